/*
 * Maps TaxSheetBand to the TaxSheetBands table, with a database-generated tinyint key stored under
 * the column name TaxSheetCode, required names, a defaulted Closed flag and an owned Audit value.
 * The key's property name and its column name differ, so raw SQL and queries against the table
 * must use TaxSheetCode.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration;

public class TaxSheetBandConfig : IEntityTypeConfiguration<TaxSheetBand>
{
    public void Configure(EntityTypeBuilder<TaxSheetBand> builder)
    {

        builder.ToTable("TaxSheetBands", DatabaseSettingsFields.Schema_dbo);

        // The constraint is named TaxSheetCode, matching the column name set below rather than the
        // property name.
        builder.HasKey(e => e.TaxSheetBandCode)
            .HasName("TaxSheetCode");
        // ValueGeneratedOnAdd makes the database supply the key on insert, so new bands should not
        // set it; a tinyint column only holds 0 to 255, which bounds the number of keys it can
        // take.
        builder.Property(e => e.TaxSheetBandCode)
            .HasColumnName("TaxSheetCode")
            .ValueGeneratedOnAdd()
            .HasColumnType("tinyint");

        builder.Property(c => c.Name)
        .IsRequired(true)
        .HasMaxLength(PropertiesLengthFields.NameMaxLength);

        builder.Property(c => c.Arabic_Name)
       .IsRequired(true)
       .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);


        builder.Property(e => e.Closed)
          .IsRequired(false)
           .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.OwnsOne(b => b.Audit);
        builder.Navigation(e => e.Audit).IsRequired(true);

        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy)
        .IsRequired(true)
        .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
        .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

        builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy)
       .IsRequired(false)
       .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
        // Required with a SQL default: when the property is left at its CLR default on insert, the
        // database supplies the value from GetDateFunctionSQL, stored with the DataTypeDateTime
        // column type.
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
