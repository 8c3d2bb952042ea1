/*
 * Maps Location to a table named Location under the shared dbo schema constant, keyed by
 * LocationCode. Address, company, manager and contact text columns get lengths from shared
 * constants, Closed gets a database default of false, and MyDate gets an explicit column type. No
 * relationships are configured here.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.Configurations
{
    public class LocationConfig : IEntityTypeConfiguration<Location>
    {
        public void Configure(EntityTypeBuilder<Location> builder)
        {
            builder.HasKey(e => e.LocationCode);

            // The table name is singular and set explicitly, so it does not follow the entity's
            // DbSet name.
            builder.ToTable("Location", DatabaseSettingsFields.Schema_dbo);

            // Only the constraint name is recorded here. LocationCode gets no default value in
            // this configuration.
            builder.Property(e => e.LocationCode)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Location_LocationCode");

            builder.Property(e => e.ArabicCompanyAddress)
                .HasMaxLength(PropertiesLengthFields._100_);

            builder.Property(e => e.ArabicCompanyArea)
                .HasMaxLength(PropertiesLengthFields._50_);

            // The Arabic and English names both use _200_, which is wider than Level's names use.
            // Keep the pair in step when changing either one.
            builder.Property(e => e.Arabic_Name)
                .HasMaxLength(PropertiesLengthFields._200_);

            builder.Property(e => e.Area)
                .HasMaxLength(PropertiesLengthFields._100_);

            builder.Property(e => e.AsBe)
                .HasMaxLength(PropertiesLengthFields._100_);

            builder.Property(e => e.BuildingNumber)
                .HasMaxLength(PropertiesLengthFields._50_);

            builder.Property(e => e.City)
                .HasMaxLength(PropertiesLengthFields._100_);

            // A false default means an insert that leaves Closed false or unset gets false from
            // the database. Setting true writes the value directly.
            builder.Property(e => e.Closed)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Location_Closed");

            builder.Property(e => e.CompanyArabicName)
                .HasMaxLength(PropertiesLengthFields._50_);

            // CompanyName uses _60_ while CompanyArabicName uses _50_, so the two company name
            // columns differ in size.
            builder.Property(e => e.CompanyName)
                .HasMaxLength(PropertiesLengthFields._60_);

            builder.Property(e => e.Confess)
                .HasMaxLength(PropertiesLengthFields._100_);

            // The general manager names are also uneven: _60_ for Arabic and _50_ for English.
            builder.Property(e => e.GMArabicName)
                .HasMaxLength(PropertiesLengthFields._60_);

            builder.Property(e => e.GMEnglishName)
                .HasMaxLength(PropertiesLengthFields._50_);

            builder.Property(e => e.HrManager)
                .HasMaxLength(PropertiesLengthFields._100_);

            builder.Property(e => e.Insurnumber)
                .HasMaxLength(PropertiesLengthFields._100_);

            builder.Property(e => e.LocationLogo)
                .HasMaxLength(PropertiesLengthFields._150_);

            builder.Property(e => e.LowStatus)
                .HasMaxLength(PropertiesLengthFields._100_);

            // MyDate is forced to the shared date-time SQL type instead of EF Core's default date
            // mapping.
            builder.Property(e => e.MyDate)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            builder.Property(e => e.Name)
                .HasMaxLength(PropertiesLengthFields._200_);

            builder.Property(e => e.Office)
                .HasMaxLength(PropertiesLengthFields._100_);

            builder.Property(e => e.Section)
                .HasMaxLength(PropertiesLengthFields._100_);

            builder.Property(e => e.StreetName)
                .HasMaxLength(PropertiesLengthFields._100_);

            builder.Property(e => e.Telephone)
                .HasMaxLength(PropertiesLengthFields._50_);

            // Any text property not listed in this method keeps EF Core's default unbounded
            // length.
            builder.Property(e => e.Village)
                .HasMaxLength(PropertiesLengthFields._100_);
        }
    }
}
