/*
 * Maps Org4 for EF Core with a string key, Org4Code, sized by _20_. The table name is passed
 * without a schema, so the model's default schema applies. Names use _150_, and MDT uses the
 * shared date-time type.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.Configurations
{
    public class Org4Config : IEntityTypeConfiguration<Org4>
    {
        public void Configure(EntityTypeBuilder<Org4> builder)
        {
            builder.HasKey(e => e.Org4Code);

            builder.ToTable("Org4");

            builder.Property(e => e.Org4Code)
                .HasMaxLength(PropertiesLengthFields._20_);

            builder.Property(e => e.Arabic_Name)
                .HasMaxLength(PropertiesLengthFields._150_);

            // FatherCode has the key's _20_ length, so any Org4Code value fits in it. No
            // relationship is configured for it here.
            builder.Property(e => e.FatherCode)
                .HasMaxLength(PropertiesLengthFields._20_);

            builder.Property(e => e.MDT)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            builder.Property(e => e.Name)
                .HasMaxLength(PropertiesLengthFields._150_);
        }
    }
}
