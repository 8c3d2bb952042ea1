/*
 * Maps FineSpecialization to a dbo table keyed by FineSpecializationCode. It sets length limits on
 * the required bilingual names and gives Closed a database default. Its Audit value is owned and
 * stored in the same row, with fixed column names for the creator, the modifier and both dates.
 * These settings are only model metadata until this configuration is applied while the model is
 * built.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class FineSpecializationConfig : IEntityTypeConfiguration<FineSpecialization>
    {
        public void Configure(EntityTypeBuilder<FineSpecialization> builder)
        {
            builder.ToTable("FineSpecializations", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.FineSpecializationCode);
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength250);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength250);
            // Closed gets its database default from ClosedDeafultValue, so an insert that leaves
            // the property at its CLR default takes the database value instead.
            builder.Property(c => c.Closed).HasDefaultValue(PropertiesLengthFields.ClosedDeafultValue);

            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired(true).HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                        .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false)
                    .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
            // CreationDate is required but has a SQL default, so EF omits it from an insert while
            // it still holds its CLR default and the database supplies the date.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired(true)
                    .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                    .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                    .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);
            // ModificationDate stays nullable with no default, so it is empty until code sets it
            // on an update.
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false)
                    .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                    .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
    }
}
