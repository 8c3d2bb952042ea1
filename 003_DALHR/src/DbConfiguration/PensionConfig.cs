/*
 * Maps Pension to its table in the configured schema for EF Core. The table holds required
 * bilingual names, three optional share amounts each paired with an optional pay code, and an
 * optional serial. It also has a database-defaulted Closed flag and audit columns from the owned
 * Audit type, named through shared constants.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class PensionConfig : IEntityTypeConfiguration<Pension>
    {
        public void Configure(EntityTypeBuilder<Pension> builder)
        {
            builder.ToTable("Pensions",DatabaseSettingsFields.Schema_dbo);

            builder.HasKey(e => e.PensionCode);

            // Both name caps come from the 250-length constants rather than the NameMaxLength pair
            // used by other lookup tables. Changing those shorter caps therefore leaves Pension
            // names unaffected.
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength250);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength250);
            // EF accepts IsRequired(false) only for properties whose CLR type can hold null. The
            // share and pay-code properties therefore map to nullable columns, and a pension may
            // omit any of them.
            builder.Property(c => c.CompanyShare).IsRequired(false);
            builder.Property(c => c.EmployeeShare).IsRequired(false);
            builder.Property(c => c.EmployeeShareAdd).IsRequired(false);
            builder.Property(c => c.CompanySharePayCode).IsRequired(false);
            builder.Property(c => c.EmployeeSharePayCode).IsRequired(false);
            builder.Property(c => c.EmployeeShareAddPayCode).IsRequired(false);
            builder.Property(c => c.Serial).IsRequired(false).HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            builder.Property(c => c.Closed).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_).HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);
            // ModifiedBy and ModificationDate are optional with no default, so a newly created row
            // keeps them null until it is changed.
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);


        }

    }
}
