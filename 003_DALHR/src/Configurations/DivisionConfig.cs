/*
 * Maps Division to the Divisions table keyed on DivisionCode, with length-bounded text columns and
 * a Closed flag defaulting to false; its Departments relationship is configured from the
 * Department side.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.HR;

namespace DAL.HR.Configurations;

public class DivisionConfig : IEntityTypeConfiguration<Division>
{
    public void Configure(EntityTypeBuilder<Division> builder)
    {
        builder.HasKey(e => e.DivisionCode);

        builder.ToTable("Divisions", DatabaseSettingsFields.Schema_dbo);

        builder.Property(e => e.DivisionCode).HasMaxLength(PropertiesLengthFields._20_);
        builder.Property(e => e.Arabic_Name).HasMaxLength(PropertiesLengthFields._60_);
        builder.Property(e => e.Closed)
            .HasDefaultValue(false)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Divisions_Closed");
        // FatherCode shares DivisionCode's length constant, but no relationship is configured for
        // it here, so it is mapped as a plain column.
        builder.Property(e => e.FatherCode).HasMaxLength(PropertiesLengthFields._20_);
        builder.Property(e => e.Name).HasMaxLength(PropertiesLengthFields._60_);
    }
}
