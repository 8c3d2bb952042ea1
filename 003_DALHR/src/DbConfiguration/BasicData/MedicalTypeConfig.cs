/*
 * Maps MedicalType to the MedicalTypes table for Entity Framework Core. It sets a code key,
 * required names, five flags defaulting to false, two optional balance settings, and the same
 * owned Audit columns as the other basic-data configurations.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration.BasicData;
public class MedicalTypeConfig : IEntityTypeConfiguration<MedicalType>
{
    public void Configure(EntityTypeBuilder<MedicalType> builder)
    {
        builder.ToTable("MedicalTypes", SharedKernel.HR.DatabaseSettingsFields.Schema_dbo);

        builder.HasKey(e => e.MedicalTypeCode);

        builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength250);
        // Both name columns are capped with PropertiesLengthFields.NameMaxLength250.
        builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength250);

        // Each of these five flags gets a false column default in the schema, so rows inserted
        // without setting them read as false.
        builder.Property(c => c.ForFemaleOnly).HasDefaultValue(false);
        builder.Property(c => c.ForMarriedOnly).HasDefaultValue(false);
        builder.Property(c => c.CreateBalance).HasDefaultValue(false);
        builder.Property(c => c.OnceOnly).HasDefaultValue(false);
        builder.Property(c => c.WithFirstCreateOnly).HasDefaultValue(false);

        // BalanceCalculateType and DefaultBalancePerYear are nullable columns, so a medical type
        // can be stored with no balance settings at all.
        builder.Property(c => c.BalanceCalculateType).IsRequired(false);
        builder.Property(c => c.DefaultBalancePerYear).IsRequired(false);

        // The Audit mapping repeats the one in the other configurations, so the four audit columns
        // keep the same names, types and defaults in every table.
        builder.OwnsOne(b => b.Audit);
        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired()
                .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

        builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

        builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired()
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
    }
}
