/*
 * Maps the Section entity to the dbo.Sections table with the string SectionCode as its key. It
 * sets length limits on text columns and named database defaults on counters and flags. It adds an
 * Arabic collation on CentralCode and a datetime column type on LastTimeCheckDate. Each section is
 * linked to a department through DepartmentCode.
 */
using DAL.HR.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.Configurations;

public class SectionConfig : IEntityTypeConfiguration<Section>
{
    public void Configure(EntityTypeBuilder<Section> builder)
    {
        builder.HasKey(e => e.SectionCode);;
        builder.ToTable("Sections", DatabaseSettingsFields.Schema_dbo);
        builder.Property(e => e.SectionCode).HasMaxLength(PropertiesLengthFields._20_);
        // The plain int literal 0 means these counter properties are int typed. Position's
        // equivalents use short, so copying defaults between the two configurations needs the
        // literal type changed.
        builder.Property(e => e.Actual).HasDefaultValue(0).HasAnnotation("Relational:DefaultConstraintName", "DF_Sections_Actual");;
        builder.Property(e => e.ActualManager).HasDefaultValue(0).HasAnnotation("Relational:DefaultConstraintName", "DF_Sections_ActualManager");;
        builder.Property(e => e.ActualNormal).HasDefaultValue(0).HasAnnotation("Relational:DefaultConstraintName", "DF_Sections_ActualNormal");;
        builder.Property(e => e.AllowedCreditHours).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Sections_AllowedCreditHours");;
        builder.Property(e => e.Arabic_Name).HasMaxLength(PropertiesLengthFields._150_);
        builder.Property(e => e.Budget).HasDefaultValue(0).HasAnnotation("Relational:DefaultConstraintName", "DF_Sections_Budget");;
        builder.Property(e => e.Cagual_Actual).HasDefaultValue(0).HasAnnotation("Relational:DefaultConstraintName", "DF_Sections_Cagual_Actual");;
        // This uses the same case-insensitive collation as Positions.CentralCode, so code lookups
        // behave alike in both tables.
        builder.Property(e => e.CentralCode).HasMaxLength(PropertiesLengthFields._20_).UseCollation("Arabic_CI_AS");;
        builder.Property(e => e.Closed).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Sections_Closed");;
        builder.Property(e => e.CostCenter).HasMaxLength(PropertiesLengthFields._150_);
        builder.Property(e => e.DepartmentCode).HasMaxLength(PropertiesLengthFields._20_);
        // The column type is set explicitly so that EF does not pick its own default date type for
        // this property.
        builder.Property(e => e.LastTimeCheckDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);
        builder.Property(e => e.Name).HasMaxLength(PropertiesLengthFields._150_);
        builder.Property(e => e.TempSort).HasMaxLength(PropertiesLengthFields._2_);
        builder.Property(e => e.WDName).HasMaxLength(PropertiesLengthFields._200_);
        // DepartmentCode is both a mapped column and the foreign key. Department exposes the
        // matching Sections collection, so EF fixes up both sides when either is loaded. The
        // constraint name is fixed for migrations.
        builder.HasOne(d => d.DepartmentCodeNavigation).WithMany(p => p.Sections).HasForeignKey(d => d.DepartmentCode).HasConstraintName("FK_Sections_Departments");
    }
}
