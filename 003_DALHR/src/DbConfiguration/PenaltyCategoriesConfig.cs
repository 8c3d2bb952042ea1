/*
 * Maps the PenaltyCategories entity to its table in the configured schema, keyed by
 * PenaltyCategoryCode, with required bilingual names and the owned Audit fields stored in the same
 * row under shared column names.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class PenaltyCategoriesConfig : IEntityTypeConfiguration<PenaltyCategories>
    {
        public void Configure(EntityTypeBuilder<PenaltyCategories> builder)
        {
            builder.ToTable("PenaltyCategories", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.PenaltyCategoryCode);


            // Both names are required, so their columns are NOT NULL and saving an entity with a
            // null name fails; the maximum lengths come from shared SharedKernel constants.
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            // Unlike PenaltiesListConfig, the Audit navigation is not marked required here, so EF
            // treats the owned Audit as optional in this table.
            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired()
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);

        }
    }
}
