/*
 * Maps InvestigationRelatedTypes to its table for Entity Framework Core. InvestigationRelatedCode
 * is the key, the two names are required with the 250-suffixed length limits, Closed has a SQL
 * default, and the owned Audit value maps to four named columns.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration.BasicData;

public class InvestigationRelatedTypesConfig : IEntityTypeConfiguration<InvestigationRelatedTypes>
{
    public void Configure(EntityTypeBuilder<InvestigationRelatedTypes> builder)
    {
        builder.ToTable("InvestigationRelatedTypes", SharedKernel.HR.DatabaseSettingsFields.Schema_dbo);

        builder.HasKey(e => e.InvestigationRelatedCode);

        builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength250);
        builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength250);
        builder.Property(c => c.Closed).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.OwnsOne(b => b.Audit);
        // CreatedBy is required but has a SQL default, so an insert that leaves it at its CLR
        // default gets the database value rather than breaking the not-null rule.
        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired()
                .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

        builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

        builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired()
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

        // ModificationDate shares CreationDate's column type but has no default, so it stays null
        // unless the application sets it.
        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);

    }
}
