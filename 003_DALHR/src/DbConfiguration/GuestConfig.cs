/*
 * Maps Guest to its table in the DatabaseSettingsFields.Schema_dbo schema. GuestCode is the key,
 * Name and Arabic_Name are required and capped in length, and the owned Audit value adds four
 * audit columns. EF Core runs Configure while it builds the model once this configuration is
 * applied, so edits here change the database schema and migrations.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class GuestConfig : IEntityTypeConfiguration<Guest>
    {
        public void Configure(EntityTypeBuilder<Guest> builder)
        {
            // Table
            builder.ToTable("Guest", DatabaseSettingsFields.Schema_dbo);

            // Primary Key
            builder.HasKey(e => e.GuestCode);
            // The key is generated when a row is inserted, so new Guest objects should leave
            // GuestCode unset.
            builder.Property(e => e.GuestCode).ValueGeneratedOnAdd();
            // Properties
            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            #region Create Modify
            // Each later OwnsOne call returns the builder for this same owned Audit type, so the
            // chained calls add to one mapping and do not create new ones.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_).HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
            #endregion
        }
    }
}
