/*
 * Maps DocumentsTypes to the "DocumentsTypes" table in dbo. It sets DocumentTypeCode as the key,
 * requires both name columns with length limits, and stores the owned Audit value inline under
 * shared audit column names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using DAL.HR.Entities;
using SharedKernel.HR;
using SharedKernel.Global.Entities;
using SharedKernel.Global;

namespace DAL.HR.DbConfiguration;

public class DocumentsTypesConfig : IEntityTypeConfiguration<DocumentsTypes>
{
    public void Configure(EntityTypeBuilder<DocumentsTypes> builder)
    {
        builder.ToTable(
           "DocumentsTypes",
           DatabaseSettingsFields.Schema_dbo);
        // DocumentTypeCode is the primary key EF uses to track and update rows.
        builder.HasKey(e => e.DocumentTypeCode);
        builder.Property(c => c.Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.NameMaxLength);
        builder.Property(c => c.Arabic_Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
        // The later OwnsOne calls configure this same owned type. CreatedBy and CreationDate get
        // SQL defaults when inserts omit them.
        builder.OwnsOne(b => b.Audit);
        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy)
            .HasDefaultValueSql(PropertiesDefaultValueSQL._1_).IsRequired();
        builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy)
            .IsRequired(false);
        builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate).
            HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).IsRequired();
        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate).
            HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).IsRequired(false);
    }
}
