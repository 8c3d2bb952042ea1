/*
 * Configures SocialInsurance as a one-to-one extension of Employee. The employee's code serves as
 * both primary key and foreign key, so each employee has at most one row. Share and ceiling
 * amounts default to zero through named default constraints. The dates use a shared column type,
 * and the Hijri dates and form numbers are capped text columns.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class SocialInsuranceConfig : IEntityTypeConfiguration<SocialInsurance>
    {
        public void Configure(EntityTypeBuilder<SocialInsurance> builder)
        {
            // The key is the same EmployeeCode that points at Employee. A second insurance row for
            // one employee therefore fails on the key.
            builder.HasKey(e => e.EmployeeCode);

            builder.ToTable("SocialInsurance",DatabaseSettingsFields.Schema_dbo);

            // ValueGeneratedNever means EF expects the caller to set EmployeeCode to the owning
            // employee's code before saving, rather than the database generating it.
            builder.Property(e => e.EmployeeCode)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SocialInsurance_EmployeeCode")
                .ValueGeneratedNever();

            // The 0.0 default is also the CLR default for the value. EF omits the column on insert
            // when the share is zero, and the constraint named
            // DF_SocialInsurance_BasicCompanyShare supplies the same zero.
            builder.Property(e => e.BasicCompanyShare).HasDefaultValue(0.0).HasAnnotation("Relational:DefaultConstraintName", "DF_SocialInsurance_BasicCompanyShare");

            builder.Property(e => e.BasicEmployeeShare).HasDefaultValue(0.0).HasAnnotation("Relational:DefaultConstraintName", "DF_SocialInsurance_BasicEmployeeShare");

            builder.Property(e => e.HireFormDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            // Hijri dates are kept as short text, separate from the datetime Gregorian columns, so
            // the two forms are not linked by the schema.
            builder.Property(e => e.HireFormDateHijri).HasMaxLength(PropertiesLengthFields._10_);

            builder.Property(e => e.HireFormNumber).HasMaxLength(PropertiesLengthFields._100_);

            builder.Property(e => e.InsuranceDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            builder.Property(e => e.InsuranceDateHijri).HasMaxLength(PropertiesLengthFields._10_);

            builder.Property(e => e.InsuranceSeparationDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            builder.Property(e => e.InsuranceSeparationDateHijri).HasMaxLength(PropertiesLengthFields._10_);

            builder.Property(e => e.MaxBasic).HasDefaultValue(0.0).HasAnnotation("Relational:DefaultConstraintName", "DF_SocialInsurance_MaxBasic");

            builder.Property(e => e.MaxVariable).HasDefaultValue(0.0).HasAnnotation("Relational:DefaultConstraintName", "DF_SocialInsurance_MaxVariable");

            builder.Property(e => e.SocialInsuranceComment).HasMaxLength(PropertiesLengthFields._255_);

            builder.Property(e => e.SocialInsuranceLastChangeDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            builder.Property(e => e.TerminatedFormDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            builder.Property(e => e.TerminatedFormDateHijri).HasMaxLength(PropertiesLengthFields._10_);

            builder.Property(e => e.TerminatedFormNumber).HasMaxLength(PropertiesLengthFields._100_);

            builder.Property(e => e.VariableCompanyShare).HasDefaultValue(0.0).HasAnnotation("Relational:DefaultConstraintName", "DF_SocialInsurance_VariableCompanyShare");

            builder.Property(e => e.VariableEmployeeShare).HasDefaultValue(0.0).HasAnnotation("Relational:DefaultConstraintName", "DF_SocialInsurance_VariableEmployeeShare");

            // HasForeignKey<SocialInsurance> makes this the dependent side. Restrict means
            // deleting an Employee that still has an insurance row is refused rather than
            // cascading, so the row must be removed first.
            builder.HasOne(d => d.Employee)
                .WithOne(p => p.SocialInsurance)
                .HasForeignKey<SocialInsurance>(d => d.EmployeeCode)
                .OnDelete(DeleteBehavior.Restrict);

          
        }
    }
}
