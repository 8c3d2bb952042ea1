/*
 * Maps DayRate to the "DayRate" table in dbo. Configure sets its key, optional and required text
 * columns with their length caps, and a nullable Closed flag with a SQL default. It also flattens
 * the owned Audit value into the same table under shared audit column names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using DAL.HR.Entities;
using SharedKernel.HR;
using SharedKernel.Global;

namespace DAL.HR.DbConfiguration;

public class DayRateConfig : IEntityTypeConfiguration<DayRate>
{
    public void Configure(EntityTypeBuilder<DayRate> builder)
    {
        builder.ToTable(
         "DayRate",
         DatabaseSettingsFields.Schema_dbo);
        builder.HasKey(e => e.DayRateCode);
        // Serial is an optional string; its length is capped by the same constant as Name.
        builder.Property(e => e.Serial)
            .IsRequired(false)
        .HasMaxLength(PropertiesLengthFields.NameMaxLength);
        builder.Property(c => c.Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.NameMaxLength);
        builder.Property(c => c.Arabic_Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
        // RussianName is optional and uses the title length constant, not the name length.
        builder.Property(c => c.RussianName)
            .IsRequired(false)
            .HasMaxLength(PropertiesLengthFields.TitleMaxLength);
        // Closed is renamed through the shared column-name constant. The SQL default applies when
        // an insert leaves the value unset.
        builder.Property(e => e.Closed)
         .HasDefaultValueSql(PropertiesDefaultValueSQL._0_)
         .HasColumnName(PropertiesColumnNameSQL.ColumnClosed).IsRequired(false);
        // Every later OwnsOne call reuses this owned Audit type. CreatedBy and CreationDate are
        // required and default in SQL, while the modification pair stays nullable.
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
