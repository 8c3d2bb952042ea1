/*
 * Maps Language to a dbo table keyed by LanguageCode. It requires both names within the plain
 * length limits and stores the owned Audit value in the same row. The audit columns are named with
 * literals rather than shared constants.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class LanguageConfig : IEntityTypeConfiguration<Language>
    {
        public void Configure(EntityTypeBuilder<Language> builder)
        {
            builder.ToTable("Languages", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.LanguageCode);
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            builder.OwnsOne(b => b.Audit);
            // These audit column names are string literals, unlike the other configurations, which
            // read them from PropertiesColumnNameSQL. A change to those constants does not reach
            // this table, and a change here does not reach the others.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired(true).HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                   .HasColumnName("Audit_CreatedBy");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false)
                    .HasColumnName("Audit_ModifiedBy");
            // A required CreationDate with a SQL default is filled by the database when EF sends
            // no value for it on insert.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired(true)
                    .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                    .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                    .HasColumnName("Audit_CreationDate");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false)
                    .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                    .HasColumnName("Audit_ModificationDate");
        }
    }
}
