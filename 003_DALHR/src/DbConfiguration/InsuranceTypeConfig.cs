/*
 * Maps the InsuranceType entity to the InsuranceTypes table for EF Core, so that migrations and
 * queries share one schema definition. EF Core calls Configure once while it builds the model,
 * whenever this configuration is applied to the context. The method sets the key and table, the
 * string column sizes and the database-side defaults. It also sets the owned Audit columns and the
 * foreign key to the nationality entity. Nothing here runs per query; changes take effect through
 * the model and the migrations made from it.
 */
using DAL.HR.Entities;

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;

using SharedKernel.HR;
using SharedKernel.Global;

namespace DAL.HR.DbConfiguration;

public class InsuranceTypeConfig : IEntityTypeConfiguration<InsuranceType>
{
    /// <summary>
    /// Every call works on the same builder, so a later setting on a property adds to an earlier
    /// one or replaces it.
    /// </summary>
    public void Configure(EntityTypeBuilder<InsuranceType> builder)
    {
        // InsuranceCode is the primary key here, in place of the Id that EF Core would pick by
        // convention.
        builder.HasKey(e => e.InsuranceCode);

        // The schema comes from a shared constant, so every HR table can point at the same schema
        // from one place.
        builder.ToTable("InsuranceTypes", DatabaseSettingsFields.Schema_dbo);

        // HasMaxLength only sizes the column in migrations; EF Core does not check the length, so
        // a longer value fails at the database on save.
        builder.Property(e => e.Name)
                .HasMaxLength(PropertiesLengthFields._150_);

        builder.Property(e => e.Arabic_Name)
                .HasMaxLength(PropertiesLengthFields._150_);

        // The default is a SQL expression written into the column's DDL. The annotation gives the
        // constraint a fixed name, so later migrations can find and drop it by that name.
        builder.Property(e => e.BE)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_BE");

        builder.Property(e => e.BC)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_BC");

        builder.Property(e => e.BMAX)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_BMAX");

        builder.Property(e => e.VE)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_VE");

        builder.Property(e => e.VC)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_VC");

        builder.Property(e => e.VMAX)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_VMAX");

        // A constant default on a bool means EF Core leaves the column out of an INSERT whenever
        // the value is false, and the database default fills it. Here that default is also false,
        // so the stored value is the same either way.
        builder.Property(e => e.BEOpen)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_BEOpen");

        builder.Property(e => e.BCOpen)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_BCOpen");

        builder.Property(e => e.BMAXOpen)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_BMAXOpen");

        builder.Property(e => e.VEOpen)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_VEOpen");

        builder.Property(e => e.VCOpen)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_VCOpen");

        builder.Property(e => e.VMAXOpen)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_VMAXOpen");

        builder.Property(e => e.PercentOfSC)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_PercentOfSC");

        builder.Property(e => e.Area)
                .HasMaxLength(PropertiesLengthFields._100_);

        builder.Property(e => e.Office)
                .HasMaxLength(PropertiesLengthFields._100_);

        builder.Property(e => e.CompanyName)
                .HasMaxLength(PropertiesLengthFields._100_);

        builder.Property(e => e.HrManager)
                .HasMaxLength(PropertiesLengthFields._100_);

        builder.Property(e => e.LowStatus)
                .HasMaxLength(PropertiesLengthFields._100_);

        builder.Property(e => e.BuildingNumber)
                .HasMaxLength(PropertiesLengthFields._50_);

        builder.Property(e => e.StreetName)
                .HasMaxLength(PropertiesLengthFields._100_);

        builder.Property(e => e.Village)
                .HasMaxLength(PropertiesLengthFields._100_);

        builder.Property(e => e.Section)
                .HasMaxLength(PropertiesLengthFields._100_);

        builder.Property(e => e.City)
                .HasMaxLength(PropertiesLengthFields._100_);

        builder.Property(e => e.Insurnumber)
                .HasMaxLength(PropertiesLengthFields._100_);

        // The column type comes from a shared constant and overrides the type EF Core would
        // otherwise choose for this date property.
        builder.Property(e => e.MyDate)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        builder.Property(e => e.AsBe)
                .HasMaxLength(PropertiesLengthFields._100_);

        builder.Property(e => e.Confess)
                .HasMaxLength(PropertiesLengthFields._100_);

        // The literal is cast to byte so that the type of the default matches the byte property;
        // EF Core checks that these types are compatible when it builds the model.
        builder.Property(e => e.MinimumDaysToCalculateInCaseOfResignation)
                .HasDefaultValue((byte) 0)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_InsuranceTypes_MinimumDaysToCalculateInCaseOfResignation");

        // From here on, defaults carry no constraint-name annotation, so their constraint names
        // are left to the database or the migration generator.
        builder.Property(e => e.MedicalBasicEmployee)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.MedicalBasicCompany)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.MedicalVariableEmployee)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.MedicalVariableCompany)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.PercentOfPool)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.InsuranceForm)
                .HasDefaultValue(false);

        builder.Property(e => e.MinimumBasic)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.MinimumTotalInsurance)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        // This line adds no settings of its own; the property is configured as the foreign key in
        // the relationship at the end of the method.
        builder.Property(e => e.MandatoryNationality);

        builder.Property(e => e.SupportEmployee)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.SupportCompany)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.PensionEmployee)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.PensionCompany)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.RiskEmployee)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.RiskCompany)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.InsuranceLocal)
                .HasDefaultValue((byte) 0);

        builder.Property(e => e.SCCalculateWay)
                .HasDefaultValue((byte) 0);

        // Like the resignation counterpart above, this byte default of zero is written into the
        // schema, but without a named constraint.
        builder.Property(e => e.MinimumDaysToCalculateInCaseOfNewHire)
                .HasDefaultValue((byte) 0);
                
        builder.Property(e => e.MaximumInsuranceBasicSalary)
               .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.ExemptionPercentage)
               .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.MaximumExemption)
               .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.MinimumInsuranceBasicSalary)
               .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.InsuranceBasicSalaryFactor)
               .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.Property(e => e.ActivityStarted)
               .HasMaxLength(PropertiesLengthFields._50_);

        builder.Property(e => e.TaxRegistrationNumber)
               .HasMaxLength(PropertiesLengthFields._100_);

        builder.Property(e => e.CalculationIfAppointmentResignationInSameMonth)
               .HasDefaultValue(false);

        // The size of this column comes from the smallest shared length constant in the file, so
        // longer status text fails at the database.
        builder.Property(e => e.InsuranceStatus)
               .HasMaxLength(PropertiesLengthFields._10_);

        builder.Property(e => e.AutomaticYearlyUpdatePercent)
               .HasDefaultValue(false);

        // IsRequired(false) makes the column nullable, and its length is taken from the shared
        // title-length constant, not from a numeric length field.
        builder.Property(c => c.Serial)
            .IsRequired(false)
            .HasMaxLength(PropertiesLengthFields.TitleMaxLength);


        // Closed gets the same SQL zero default as the numeric fields, so inserts that leave it
        // out store zero.
        builder.Property(c => c.Closed)
               .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        // Map the Value Object to the SAME table as the parent.
        // This tells EF Core that 'Audit' is not a table, but a set of properties *within* the InsuranceTypes table.
        builder.OwnsOne(b => b.Audit);

        // HasColumnName replaces the name EF Core would give an owned property, which would
        // otherwise include the navigation name. CreatedBy is required and falls back to a SQL
        // default when EF Core omits it.
        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_).HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);
        // The modification fields are optional, so rows that were never edited keep NULL in these
        // columns.
        builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
        // CreationDate is required, and its default is the server date expression from the shared
        // constants, so the database stamps the row when no value is sent.
        builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);
        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);

        // MandatoryNationality is the foreign key to the nationality entity, and each nationality
        // lists its InsuranceTypes. Restrict blocks deleting a nationality while insurance types
        // still refer to it.
        builder.HasOne(d => d.NationalityCodeNavigation)
               .WithMany(p => p.InsuranceTypes)
               .HasForeignKey(d => d.MandatoryNationality)
               .OnDelete(DeleteBehavior.Restrict);
    }
}
