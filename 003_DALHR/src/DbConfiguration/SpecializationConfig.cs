/*
 * Maps Specialization to the Specializations table, keyed by SpecializationCode, with required
 * names and the owned Audit columns stored in the same table.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class SpecializationConfig : IEntityTypeConfiguration<Specialization>
    {
        public void Configure(EntityTypeBuilder<Specialization> builder)
        {
            builder.ToTable("Specializations", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.SpecializationCode);

            // Both name columns use the 250-suffixed constants, not the NameMaxLength and
            // Arabic_NameMaxLength used for Cities and Universities, so this table's limits can
            // differ from theirs.
            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength250);
            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength250);

            builder.OwnsOne(b => b.Audit);
            // HasColumnName gives each audit column a shared name from PropertiesColumnNameSQL
            // instead of the Audit_ prefix EF Core would build from the navigation.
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
