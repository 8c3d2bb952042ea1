/*
 * Maps Grade to the dbo table named "Grade", keyed by GradeCode. Name, Arabic_Name and Serial are
 * all required and length-limited. Audit is an owned value kept in the same row, with defaults for
 * the creator and the creation date.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class GradeConfig : IEntityTypeConfiguration<Grade>
    {
        public void Configure(EntityTypeBuilder<Grade> builder)
        {
            builder.ToTable("Grade", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.GradeCode);
            // These limits come from NameMaxLength and Arabic_NameMaxLength, not the 250 variants
            // used by Faculty and FineSpecialization, so those constants decide whether one name
            // fits both tables.
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            // Serial is required and capped by TitleMaxLength, so every Grade insert must carry a
            // Serial value.
            builder.Property(c => c.Serial).IsRequired().HasMaxLength(PropertiesLengthFields.TitleMaxLength);
            builder.OwnsOne(b => b.Audit);
            // On insert, CreatedBy takes its default from the SQL text in
            // PropertiesDefaultValueSQL._1_ whenever EF leaves it out.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired(true).HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                        .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false)
                    .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired(true)
                    .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                    .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                    .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false)
                    .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                    .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
    }
}
