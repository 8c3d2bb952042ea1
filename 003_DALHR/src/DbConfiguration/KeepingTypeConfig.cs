/*
 * Maps KeepingType to the KeepingTypes table in the DatabaseSettingsFields.Schema_dbo schema. It
 * sets a named primary key, two required names capped in length, an optional Closed flag with a
 * database default, two optional columns and the owned Audit columns. EF Core applies this while
 * it builds the model, so changes here reach the schema through migrations.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class KeepingTypeConfig : IEntityTypeConfiguration<KeepingType>
    {
        public void Configure(EntityTypeBuilder<KeepingType> builder)
        {
            // Table
            builder.ToTable("KeepingTypes", DatabaseSettingsFields.Schema_dbo);

            // Primary Key
            builder.HasKey(e => e.KeepingTypeCode).HasName("PK_HR_KeepingTypes");



            // Properties
            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            // Closed may be null, yet it has a database default. If it holds its CLR default on
            // insert, EF Core omits it and PropertiesDefaultValueSQL._0_ supplies the stored
            // value.
            builder.Property(e => e.Closed)
                .IsRequired(false)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_).HasColumnName(PropertiesColumnNameSQL.ColumnClosed);

            // CentralCode and Serial both map to nullable columns with no default, so they may
            // stay empty.
            builder.Property(c => c.CentralCode).IsRequired(false);

            builder.Property(c => c.Serial).IsRequired(false);
            #region Create Modify
            builder.OwnsOne(b => b.Audit);
            // If CreatedBy still holds its CLR default on insert, EF Core leaves it out of the
            // INSERT and the database applies PropertiesDefaultValueSQL._1_.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_).HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
            #endregion
        }
    }
}
