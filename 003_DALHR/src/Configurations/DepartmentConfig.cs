/*
 * Maps Department to the Departments table in the DatabaseSettingsFields.Schema_dbo schema, bounds
 * its text columns with shared length constants, and links each department to one Division through
 * DivisionCode.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.HR;

namespace DAL.HR.Configurations;

public class DepartmentConfig : IEntityTypeConfiguration<Department>
{
    public void Configure(EntityTypeBuilder<Department> builder)
    {
        builder.HasKey(e => e.DepartmentCode);

        builder.ToTable("Departments", DatabaseSettingsFields.Schema_dbo);

        builder.Property(e => e.DepartmentCode).HasMaxLength(PropertiesLengthFields._20_);
        builder.Property(e => e.Arabic_Name).HasMaxLength(PropertiesLengthFields._150_);
        // Because the database default is false, EF can leave a false Closed out of an insert and
        // the named default constraint supplies the same value.
        builder.Property(e => e.Closed)
            .HasDefaultValue(false)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Departments_Closed");
        // Uses the same length constant as Division's DivisionCode key, so this foreign key column
        // matches the key it references, and the two must change together.
        builder.Property(e => e.DivisionCode).HasMaxLength(PropertiesLengthFields._20_);
        builder.Property(e => e.Name).HasMaxLength(PropertiesLengthFields._150_);
        builder.Property(e => e.TempSort).HasMaxLength(PropertiesLengthFields._2_);

        builder.HasOne(d => d.DivisionCodeNavigation)
            .WithMany(p => p.Departments)
            .HasForeignKey(d => d.DivisionCode)
            .HasConstraintName("FK_Departments_Divisions");
    }
}
