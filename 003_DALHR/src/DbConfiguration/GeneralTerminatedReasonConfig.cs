/*
 * Maps GeneralTerminatedReason to the "GeneralTerminatedReasons" table in dbo. Configure sets
 * GeneralTerminatedCode as the key and requires both length-limited names. It gives Closed a
 * renamed column with a SQL default, leaves Serial optional, and stores the owned Audit value
 * inline under shared column names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using DAL.HR.Entities;
using SharedKernel.HR;
using SharedKernel.Global.Entities;
using SharedKernel.Global;

namespace DAL.HR.DbConfiguration;

public class GeneralTerminatedReasonConfig : IEntityTypeConfiguration<GeneralTerminatedReason>
{
    public void Configure(EntityTypeBuilder<GeneralTerminatedReason> builder)
    {
        builder.ToTable(
            "GeneralTerminatedReasons",
            DatabaseSettingsFields.Schema_dbo);
        builder.HasKey(e => e.GeneralTerminatedCode);
        builder.Property(c => c.Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.NameMaxLength);
        builder.Property(c => c.Arabic_Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
        // Closed uses the shared column-name constant and a database default, which applies when
        // an insert leaves the value unset.
        builder.Property(e => e.Closed)
           .HasDefaultValueSql(PropertiesDefaultValueSQL._0_)
        .HasColumnName(PropertiesColumnNameSQL.ColumnClosed).IsRequired(false);
        // Serial is explicitly optional and has no length cap.
        builder.Property(c => c.Serial)
            .IsRequired(false);
        // Repeated OwnsOne calls reuse one owned Audit builder. CreatedBy and CreationDate are
        // required with SQL defaults, and the modification pair is nullable.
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
