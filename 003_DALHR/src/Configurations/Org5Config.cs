/*
 * Maps Org5 to the Org5 table in the default schema. Org5Code is a _20_ string key, the two names
 * use _150_, and MDT takes the shared date-time column type.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.Configurations
{
    public class Org5Config : IEntityTypeConfiguration<Org5>
    {
        public void Configure(EntityTypeBuilder<Org5> builder)
        {
            builder.HasKey(e => e.Org5Code);

            builder.ToTable("Org5");

            builder.Property(e => e.Org5Code)
                .HasMaxLength(PropertiesLengthFields._20_);

            builder.Property(e => e.Arabic_Name)
                .HasMaxLength(PropertiesLengthFields._150_);

            // FatherCode matches the key length, so it can hold any Org5Code. No foreign key is
            // declared for it in this configuration.
            builder.Property(e => e.FatherCode)
                .HasMaxLength(PropertiesLengthFields._20_);

            builder.Property(e => e.MDT)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            builder.Property(e => e.Name)
                .HasMaxLength(PropertiesLengthFields._150_);
        }
    }
}
