/*
 * Maps Qualification to the dbo table "Qualification", keyed by QualificationCode, with required
 * bilingual names and an optional MainGrade and Serial. Each qualification points to one education
 * type through EducationTypeCode. The education type side exposes all of its qualifications as
 * QualificationNavigation. Audit is an owned value in the same row, with the same defaults as the
 * other configurations. Deleting a referenced education type is not cascaded.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class QualificationConfig : IEntityTypeConfiguration<Qualification>
    {
        public void Configure(EntityTypeBuilder<Qualification> builder)
        {
            builder.ToTable("Qualification", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.QualificationCode);
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength250);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength250);
            // MainGrade may be null, so queries and code that read it must allow a missing value.
            builder.Property(c => c.MainGrade).IsRequired(false);
            // Serial is optional but takes its limit from Arabic_NameMaxLength, so changing that
            // constant also changes this column.
            builder.Property(c => c.Serial).IsRequired(false).HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            // With DeleteBehavior.NoAction, deleting an EducationType that still has
            // qualifications is not cascaded by EF. The database foreign key, named
            // FK_EducationTypeCode_EducationType, then rejects the delete, so the dependent rows
            // must be removed or moved first.
            builder.HasOne(d => d.EducationTypeNavigation).WithMany(p => p.QualificationNavigation)
                .HasForeignKey(d => d.EducationTypeCode).OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_EducationTypeCode_EducationType");

            builder.OwnsOne(b => b.Audit);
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
