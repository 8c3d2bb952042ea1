/*
 * Maps the ContractsRenewal entity to a dbo table with EF Core. Configure sets a named primary
 * key, required Gregorian dates with optional Hijri text beside them, three foreign keys and an
 * owned Audit block stored in the same table. Each renewal row points at an old contract and a new
 * contract through two separate relationships to the same principal, and at one employee.
 */
using DAL.HR.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration;

public class ContractsRenewalConfig : IEntityTypeConfiguration<ContractsRenewal>
{
    public void Configure(EntityTypeBuilder<ContractsRenewal> builder)
    {
        _ = builder.ToTable(nameof(ContractsRenewal), DatabaseSettingsFields.Schema_dbo);

        // Primary Key Configuration
        _ = builder.HasKey(e => e.ContractsRenewalCode).HasName("PK_HR_ContractsRenewal");

        _ = builder.Property(e => e.Serial)
            .IsRequired();

        _ = builder.Property(e => e.ContractCodeNew)
            .IsRequired();

        _ = builder.Property(e => e.ContractCodeOld)
            .IsRequired();

        _ = builder.Property(e => e.ContractDateNew)
            .IsRequired()
            .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        // Hijri dates are optional text of up to 10 characters; nothing here keeps them in step
        // with the required datetime columns.
        _ = builder.Property(e => e.ContractDateNewHijri)
            .IsRequired(false)
            .HasMaxLength(10);

        _ = builder.Property(e => e.ContractDateOld)
            .IsRequired()
            .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        _ = builder.Property(e => e.ContractDateOldHijri)
            .IsRequired(false)
            .HasMaxLength(10);

        _ = builder.Property(e => e.ContractExpireDateNew)
            .IsRequired()
            .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        _ = builder.Property(e => e.ContractExpireDateNewHijri)
            .IsRequired(false)
            .HasMaxLength(10);

        _ = builder.Property(e => e.ContractExpireDateOld)
            .IsRequired()
            .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        _ = builder.Property(e => e.ContractExpireDateOldHijri)
            .IsRequired(false)
            .HasMaxLength(10);

        // DocumentationDone is nullable, so EF leaves a null value out of the INSERT and the
        // database stores the default from PropertiesDefaultValueSQL._0_ instead.
        _ = builder.Property(e => e.DocumentationDone)
            .IsRequired(false)
            .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        _ = builder.Property(e => e.RenewalDate)
            .IsRequired(false)
            .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        // The old and new contract codes reference the same principal type, so each relationship
        // names its own inverse collection and constraint; with a shared inverse, EF could not
        // tell the two foreign keys apart.
        _ = builder.HasOne(d => d.ContractCodeOldNavigation)
            .WithMany(p => p.ContractCodeOld)
            .HasForeignKey(d => d.ContractCodeOld)
            .HasConstraintName("FK_ContractsRenewal_ContractCodeOld")
            .OnDelete(DeleteBehavior.NoAction);

        _ = builder.HasOne(d => d.ContractCodeNewNavigation)
            .WithMany(p => p.ContractCodeNew)
            .HasForeignKey(d => d.ContractCodeNew)
            .HasConstraintName("FK_ContractsRenewal_ContractCodeNew")
            .OnDelete(DeleteBehavior.NoAction);

        // NoAction means deleting a referenced contract or employee does not cascade to renewals,
        // and the database rejects the delete while renewals still point at it.
        _ = builder.HasOne(d => d.EmployeeCodeNavigation)
            .WithMany(p => p.ContractsRenewal)
            .HasForeignKey(d => d.EmployeeCode)
            .HasConstraintName("FK_ContractsRenewal_Employee")
            .OnDelete(DeleteBehavior.NoAction);

        // As an owned type, Audit's properties become columns of this table; the call below
        // configures those columns.
        _ = builder.OwnsOne(b => b.Audit);

        _ = builder.OwnsOne(b => b.Audit, a =>
        {
            // EF omits required properties that are still at their CLR default on insert, so the
            // SQL default values fill CreatedBy and CreationDate.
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

    }
}
