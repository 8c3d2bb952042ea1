/*
 * Maps HealthInsuranceTypes, the parent side of the HealthInsuranceFamily relation, to its table.
 * HealthInsuranceTypeCode is the key that family rows reference, the names use the 250-suffixed
 * length constants, and Audit is flattened into named columns.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration.BasicData;

public class HealthInsuranceTypesConfig : IEntityTypeConfiguration<HealthInsuranceTypes>
{
    public void Configure(EntityTypeBuilder<HealthInsuranceTypes> builder)
    {
        builder.ToTable("HealthInsuranceTypes", SharedKernel.HR.DatabaseSettingsFields.Schema_dbo);

        builder.HasKey(e => e.HealthInsuranceTypeCode);

        builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength250);
        builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength250);
        builder.Property(c => c.Closed).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.OwnsOne(b => b.Audit);
        // HasColumnName overrides EF's default naming for owned members, which would otherwise
        // prefix each column with the navigation name Audit.
        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired()
                .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

        // ModifiedBy and ModificationDate are optional, so a row can be inserted with only the
        // creation audit fields, which the database can fill from its defaults.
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
