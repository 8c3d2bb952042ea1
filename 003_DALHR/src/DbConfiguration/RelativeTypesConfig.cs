/*
 * Maps RelativeTypes to its table in the configured schema with RelativeTypeCode as key, following
 * the same pattern as PenaltyCategoriesConfig: required names plus owned audit columns in the same
 * row.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class RelativeTypesConfig : IEntityTypeConfiguration<RelativeTypes>
    {
        public void Configure(EntityTypeBuilder<RelativeTypes> builder)
        {
            builder.ToTable("RelativeTypes", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.RelativeTypeCode);


            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            builder.OwnsOne(b => b.Audit);

            // CreatedBy and CreationDate are required and get database-side defaults from
            // SharedKernel SQL expressions, so a row inserted while they hold their CLR default
            // still receives values from the database.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired()
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            // ModificationDate uses the same column type as CreationDate but has no default, so it
            // stays null until code sets it.
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);

        }
    }
}
