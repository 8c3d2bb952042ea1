/*
 * Maps Military to its table in the DatabaseSettingsFields.Schema_dbo schema. MilitaryCode is a
 * key generated on insert, Name and Arabic_Name are required and capped in length, and the owned
 * Audit value adds four audit columns. Configure affects only the EF Core model, so edits here
 * change the schema and need a migration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using DAL.HR.Entities;
using SharedKernel.HR;
using SharedKernel.Global;
using SharedKernel.Global.Entities;

namespace DAL.HR.DbConfiguration
{
    public class MilitaryConfig : IEntityTypeConfiguration<Military>
    {
        public void Configure(EntityTypeBuilder<Military> builder)
        {
            // Table
            builder.ToTable("Military", DatabaseSettingsFields.Schema_dbo);

            // Primary Key
            builder.HasKey(e => e.MilitaryCode);

            // MilitaryCode is generated when a row is added, so callers should not assign it on
            // new entities.
            builder.Property(e => e.MilitaryCode).ValueGeneratedOnAdd();

            // Properties
            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            #region Create Modify
            // Audit is owned, so its properties become columns of the Military table, not a
            // separate table.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_).HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);
            // ModificationDate is nullable and has no default, so it stays empty until code sets
            // it on an update.
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
            #endregion
        }
    }
}
