/*
 * Maps the Position entity to the dbo.Positions table. PositionCode is the primary key, and
 * several text columns get length limits. Many columns get database defaults, each with an
 * explicit constraint name. CentralCode gets a column collation. No relationships are declared in
 * this file.
 */
using DAL.HR.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Query;

using SharedKernel.HR;

namespace DAL.HR.Configurations;

public class PositionConfig : IEntityTypeConfiguration<Position>
{
    public void Configure(EntityTypeBuilder<Position> builder)
    {
        // The key is the string PositionCode itself, so callers assign codes, and a code is
        // limited to the same length set on the next line but one.
        builder.HasKey(e => e.PositionCode);;
        builder.ToTable("Positions", DatabaseSettingsFields.Schema_dbo);
        builder.Property(e => e.PositionCode).HasMaxLength(PropertiesLengthFields._30_);
        // The short cast makes the default's type match the property's type. EF Core rejects a
        // default whose type differs from the property, for example a plain int 0 on a short. The
        // annotation fixes the constraint name that migrations generate. Without it, the database
        // name would be generated automatically.
        builder.Property(e => e.Actual).HasDefaultValue((short)0).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_Actual");;
        builder.Property(e => e.Arabic_Name).HasMaxLength(PropertiesLengthFields._150_);
        // 0d is a double literal, which matches a double property.
        builder.Property(e => e.AverageSalary).HasDefaultValue(0d).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_AverageSalary");;
        builder.Property(e => e.Budget).HasDefaultValue((short)0).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_Budget");;
        // Arabic_CI_AS is a case-insensitive, accent-sensitive SQL Server collation. Database
        // comparisons on CentralCode ignore letter case but not accents.
        builder.Property(e => e.CentralCode).HasMaxLength(PropertiesLengthFields._20_).UseCollation("Arabic_CI_AS");;
        // Each default here equals the CLR default value (false or 0). When EF omits the column
        // because the property still holds that value, the database default gives the same result.
        builder.Property(e => e.CertificateOfMeasuringtheLevelOfSkillRequired).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_CertificateOfMeasuringtheLevelOfSkillRequired");;
        builder.Property(e => e.Closed).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_Closed");;
        builder.Property(e => e.DrivingLicenceRequired).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_DrivingLicenceRequired");;
        builder.Property(e => e.GradeCode).HasDefaultValue((short)0).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_GradeCode");;
        // GuestCode and LevelCode use byte literals, which means those properties are byte typed.
        builder.Property(e => e.GuestCode).HasDefaultValue((byte)0).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_GuestCode");;
        builder.Property(e => e.HealthCertificate).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_HealthCertificate");;
        builder.Property(e => e.HiddenInChart).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_HiddenInChart");;
        builder.Property(e => e.HideEmployees).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_HideEmployees");;
        builder.Property(e => e.InFirstSlide).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_InFirstSlide");;
        builder.Property(e => e.IsDifferent).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_IsDifferent");;
        builder.Property(e => e.IsFirstPosition).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_IsFirstPosition");;
        // This is the widest text limit in the table, since the column holds a file name.
        builder.Property(e => e.JobDescriptionFileName).HasMaxLength(PropertiesLengthFields._500_);
        builder.Property(e => e.LevelCode).HasDefaultValue((byte)0).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_LevelCode");;
        builder.Property(e => e.MarineCertificateRequired).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_MarineCertificateRequired");;
        builder.Property(e => e.Name).HasMaxLength(PropertiesLengthFields._150_);
        builder.Property(e => e.PerformanceFormType).HasMaxLength(PropertiesLengthFields._50_);
        builder.Property(e => e.RescueCertificateRequired).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_RescueCertificateRequired");;
        builder.Property(e => e.SubPosition).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_Positions_SubPosition");;
        // UpperPosition is mapped only as a length-limited string. No foreign key to Positions is
        // declared here.
        builder.Property(e => e.UpperPosition).HasMaxLength(PropertiesLengthFields._20_);
        builder.Property(e => e.WDName).HasMaxLength(PropertiesLengthFields._200_);
    }
}
