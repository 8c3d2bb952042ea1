/*
 * Maps GeneralType for EF Core, with GeneralTypeCode as the primary key and both names capped by
 * the shared _150_ length constant. There is no ToTable call, so the table name comes from EF Core
 * conventions.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.HR;

namespace DAL.HR.Configurations
{
    public class GeneralTypeConfig : IEntityTypeConfiguration<GeneralType>
    {
        public void Configure(EntityTypeBuilder<GeneralType> builder)
        {
            builder.HasKey(e => e.GeneralTypeCode);

            // This only names the key's default constraint as model metadata. No default value is
            // configured for GeneralTypeCode.
            builder.Property(e => e.GeneralTypeCode)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_GeneralTypes_GeneralTypeCode");

            builder.Property(e => e.Arabic_Name)
                .HasMaxLength(PropertiesLengthFields._150_);

            builder.Property(e => e.Name)
                .HasMaxLength(PropertiesLengthFields._150_);


        }
    }
}
