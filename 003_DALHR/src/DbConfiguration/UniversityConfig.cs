/*
 * Maps University to the Universities table, keyed by UniversityCode, with required Name,
 * Arabic_Name and Serial columns and the owned Audit columns in the same table.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class UniversityConfig : IEntityTypeConfiguration<University>
    {
        public void Configure(EntityTypeBuilder<University> builder)
        {
            builder.ToTable("Universities", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.UniversityCode);

            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            // Serial is required here, while CentralVacationTypeConfig leaves its Serial optional.
            // Both use NameMaxLength as the limit, and a University saved with a null Serial is
            // rejected by the NOT NULL column.
            builder.Property(c => c.Serial)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy)
                .IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
             .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy)
                .IsRequired(false)
             .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate)
                .IsRequired().HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
             .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            // ModifiedBy and ModificationDate are nullable and have no default, so they stay NULL
            // until an update sets them.
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate)
                .IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
             .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
    }
}
