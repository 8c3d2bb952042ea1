/*
 * Maps TaxSheet to its table with a code key, required names, an optional Serial, a required
 * template code, a defaulted Closed flag and an owned Audit value. Audit is stored in the same
 * table under the shared column names from PropertiesColumnNameSQL.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration;

public class TaxSheetConfig : IEntityTypeConfiguration<TaxSheet>
{
    public void Configure(EntityTypeBuilder<TaxSheet> builder)
    {

        builder.ToTable("TaxSheet", DatabaseSettingsFields.Schema_dbo);

        builder.HasKey(e => e.TaxSheetCode);

        builder.Property(c => c.Name)
        .IsRequired(true)
        .HasMaxLength(PropertiesLengthFields.NameMaxLength);

        builder.Property(c => c.Arabic_Name)
       .IsRequired(true)
       .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
        // Serial is optional and borrows the title length limit rather than the name limit.
        builder.Property(c => c.Serial)
      .IsRequired(false)
      .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

        // Only required-ness is set for the template code; its type and any relationship come from
        // the entity or other configuration.
        builder.Property(c => c.TaxSheetTemplateCode)
      .IsRequired(true);

        // Only a default is set for Closed, so its nullability follows the property's CLR type.
        builder.Property(c => c.Closed)
        .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.OwnsOne(b => b.Audit);

        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy)
        .IsRequired(true)
        .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
        .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

        // ModifiedBy and ModificationDate have no default and are optional, so they stay null in
        // the database unless the application sets them.
        builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy)
       .IsRequired(false)
       .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
        builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate)
          .IsRequired(true)
        .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
        .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
        .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate)
                  .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
             .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
    }
}
