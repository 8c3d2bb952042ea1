/*
 * Maps the Faculty entity to a table in the dbo schema, keyed by FacultyCode. Both names are
 * required and length-limited, and the nullable MDT datetime column gets its default from SQL. The
 * owned Audit value is stored in the same row. Configure only records model metadata; it takes
 * effect when this configuration is applied while the EF Core model is built, and the schema
 * itself comes from migrations or database creation.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class FacultyConfig : IEntityTypeConfiguration<Faculty>
    {
        public void Configure(EntityTypeBuilder<Faculty> builder)
        {
            builder.ToTable("Faculties", DatabaseSettingsFields.Schema_dbo);
            // Every row needs a distinct FacultyCode, because it is the primary key.
            builder.HasKey(e => e.FacultyCode);
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength250);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength250);
            // MDT may be null, but on insert the database fills it from GetDateFunctionSQL when EF
            // sends no value.
            builder.Property(b => b.MDT).IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).HasColumnName(PropertiesColumnNameSQL.ColumnMDT);

            // Each OwnsOne call on the same navigation returns a builder for the one owned Audit
            // type, so the calls below add settings to it rather than declare new owned types.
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
