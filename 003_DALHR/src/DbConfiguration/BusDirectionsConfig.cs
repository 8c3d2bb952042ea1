/*
 * Maps the BusDirections entity to the BusDirections table in the schema given by
 * DatabaseSettingsFields.Schema_dbo, with DirectionCode as its primary key, two required
 * length-limited name columns and an owned Audit value. Entity Framework Core runs Configure while
 * it builds its model, once this configuration has been applied to the model builder.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class BusDirectionsConfig : IEntityTypeConfiguration<BusDirections>
    {
        public void Configure(EntityTypeBuilder<BusDirections> builder)
        {
            builder.ToTable("BusDirections", DatabaseSettingsFields.Schema_dbo);

            builder.HasKey(e => e.DirectionCode);

            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            // Audit is an owned type, so its members become columns of this same table. Each later
            // OwnsOne call reaches this same ownership and sets up one column.
            builder.OwnsOne(b => b.Audit);
            // Without HasColumnName the column name would carry the navigation prefix, as in
            // Audit_CreatedBy.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy)
                .IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
             .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy)
                .IsRequired(false)
             .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate)
                .IsRequired().HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
             .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate)
                .IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
             .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
    }
}
