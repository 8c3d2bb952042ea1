/*
 * Maps EmployeeCriminalInvestigation to a dbo table with EF Core. Its key is the employee code,
 * which is also the foreign key to Employee, so each employee has at most one row. Every card,
 * date and request field is optional, with sizes taken from PropertiesLengthFields. An owned Audit
 * block shares the table and is marked required both before and after its columns are configured.
 */
using DAL.HR.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration;

public class EmployeeCriminalInvestigationConfig : IEntityTypeConfiguration<EmployeeCriminalInvestigation>
{
    public void Configure(EntityTypeBuilder<EmployeeCriminalInvestigation> builder)
    {
        _ = builder.ToTable(nameof(EmployeeCriminalInvestigation), DatabaseSettingsFields.Schema_dbo);

        // Primary Key Configuration
        _ = builder.HasKey(e => e.EmployeeCode);

        // The caller must supply EmployeeCode, because EF does not expect the database to generate
        // it; the value is copied from an existing employee.
        builder.Property(e => e.EmployeeCode)
                .ValueGeneratedNever();

        // Properties Configuration
        _ = builder.Property(c => c.CardNumber)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields._255_);

        _ = builder.Property(c => c.IssueDate)
                .IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        _ = builder.Property(c => c.ExpireDate)
                .IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        _ = builder.Property(c => c.IssuePlace)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields._255_);

        // Hijri dates are optional text capped at PropertiesLengthFields._10_, and nothing links
        // them to the datetime IssueDate and ExpireDate.
        _ = builder.Property(c => c.IssueDateHijri)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields._10_);

        _ = builder.Property(c => c.ExpireDateHijri)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields._10_);

        _ = builder.Property(c => c.Comment)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields._255_);

        _ = builder.Property(c => c.RequestDate)
                .IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        _ = builder.Property(c => c.RequestDateHijri)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields._10_);

        _ = builder.Property(c => c.IncomingNumber)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields._150_);

        // The relationship is declared one-to-many, but because the foreign key is the primary
        // key, the table holds one row per employee. NoAction makes deleting an employee who still
        // has a row here fail in the database instead of cascading.
        _ = builder.HasOne(d => d.EmployeeCodeNavigation)
                .WithMany(p => p.EmployeeCriminalInvestigations)
                .HasForeignKey(d => d.EmployeeCode)
                .OnDelete(DeleteBehavior.NoAction);

        _ = builder.OwnsOne(b => b.Audit);

        // A required Audit navigation means EF expects a non-null Audit on every saved entity.
        _ = builder.Navigation(e => e.Audit).IsRequired(true);

        _ = builder.OwnsOne(b => b.Audit, a =>
        {
            // EF omits CreatedBy and CreationDate on insert when they are left at their CLR
            // defaults, so the SQL defaults supply the values.
            _ = a.Property(b => b.CreatedBy)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy)
                .IsRequired()
                .HasDefaultValueSql(PropertiesDefaultValueSQL._1_);

            _ = a.Property(b => b.CreationDate)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .IsRequired()
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL);

            _ = a.Property(b => b.ModifiedBy)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy)
                .IsRequired(false);

            _ = a.Property(b => b.ModificationDate)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .IsRequired(false);
        });

        _ = builder.Navigation(e => e.Audit).IsRequired(true);

    }
}
