/*
 * Maps the PenaltiesList entity to its table for Entity Framework Core: Configure sets the schema,
 * key, column lengths and database defaults, then maps the owned Audit value into the same table
 * using shared column names, types and defaults from SharedKernel constants.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class PenaltiesListConfig : IEntityTypeConfiguration<PenaltiesList>
    {
        public void Configure(EntityTypeBuilder<PenaltiesList> builder)
        {
            builder.ToTable("PenaltiesList", DatabaseSettingsFields.Schema_dbo);
            // PenaltyCode alone is the key, so one context cannot track two penalties with the
            // same code.
            builder.HasKey(e => e.PenaltyCode);


            // With a database default, EF leaves a property out of the INSERT while it holds its
            // CLR default, so these 0 and false values come from the database rather than the
            // application.
            builder.Property(e => e.Amount1).HasDefaultValue(0d);
            builder.Property(e => e.Amount2).HasDefaultValue(0d);
            builder.Property(e => e.Amount3).HasDefaultValue(0d);
            builder.Property(e => e.Amount4).HasDefaultValue(0d);
            builder.Property(e => e.AmountValue).HasDefaultValue(0d);
            builder.Property(e => e.Arabic_Name).HasMaxLength(150);
            builder.Property(e => e.CloseModification).HasDefaultValue(false);
            builder.Property(e => e.Closed).HasDefaultValue(false);
            builder.Property(e => e.DescriptionArabic1).HasMaxLength(100);
            builder.Property(e => e.DescriptionArabic2).HasMaxLength(100);
            builder.Property(e => e.DescriptionArabic3).HasMaxLength(100);
            builder.Property(e => e.DescriptionArabic4).HasMaxLength(100);
            builder.Property(e => e.DescriptionEnglish1).HasMaxLength(100);
            builder.Property(e => e.DescriptionEnglish2).HasMaxLength(100);
            builder.Property(e => e.DescriptionEnglish3).HasMaxLength(100);
            builder.Property(e => e.DescriptionEnglish4).HasMaxLength(100);
            builder.Property(e => e.IgnoreDelayedDays).HasDefaultValue(false);
            builder.Property(e => e.ItemNumber).HasMaxLength(50);
            builder.Property(e => e.Name).HasMaxLength(150);
            builder.Property(e => e.PenaltiesListSerial).HasMaxLength(150);
            builder.Property(e => e.YealyEvaluationPoint).HasDefaultValue(0d);
            builder.OwnsOne(b => b.Audit);
            // Marks the owned Audit as required, so EF expects an Audit value on every saved
            // penalty.
            builder.Navigation(e => e.Audit).IsRequired();

            // Each OwnsOne call returns the builder for the same owned Audit type, so these calls
            // add to one mapping; HasColumnName replaces EF's default owned column name, such as
            // Audit_CreatedBy.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired()
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            // ModifiedBy and ModificationDate have no default and stay null on new rows until code
            // sets them.
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
    }
}
