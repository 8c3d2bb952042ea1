/*
 * Maps the BankFileDesign entity to the BankFileDesign table in the dbo schema for Entity
 * Framework Core. When the mapping is applied, Configure sets the primary key, column lengths and
 * nullability, and SQL-side defaults. It also folds the owned Audit value into columns of the same
 * table.
 */
namespace DAL.HR.DbConfiguration
{
    using global::SharedKernel.Global.Entities;
    using global::SharedKernel.HR;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using Microsoft.EntityFrameworkCore.Proxies;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using global::SharedKernel.Global;

    /// <summary>
    /// Implementing IEntityTypeConfiguration keeps this mapping outside the DbContext. It takes
    /// effect only when applied to the model builder.
    /// </summary>
    public class BankFileDesignConfig : IEntityTypeConfiguration<Entities.BankFileDesign>
    {
        public void Configure(EntityTypeBuilder<Entities.BankFileDesign> builder)
        {
            
            builder.ToTable("BankFileDesign", DatabaseSettingsFields.Schema_dbo);

            // BankFileNumber does not match EF's Id or TypeNameId key convention, so the key must
            // be declared here or model building finds no key.
            builder.HasKey(e => e.BankFileNumber);

            // Required text properties become NOT NULL columns. Their lengths come from shared
            // constants, so changing a constant changes every table that uses it.
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            builder.Property(c => c.Serial).IsRequired(false).HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            // With a database default on a nullable flag, an insert where Closed is null leaves
            // the column out and the SQL default fills it. An explicit false is sent as given.
            builder.Property(c => c.Closed).IsRequired(false).HasDefaultValueSql(PropertiesDefaultValueSQL.FalseDefaultValueSQL);
            builder.Property(c => c.FileType).IsRequired(false);
            builder.Property(c => c.FileSort).IsRequired(false);
            builder.Property(c => c.FirstLineColumnsCount).IsRequired(false);
            builder.Property(c => c.SecondLineColumnsCount).IsRequired(false);
            builder.Property(c => c.DetailsColumnsCount).IsRequired(false);
            builder.Property(c => c.LastLineColumnsCount).IsRequired(false);
            builder.Property(c => c.ThirdLineColumnsCount).IsRequired(false);
            builder.Property(c => c.BankCondition).IsRequired(false).HasMaxLength(PropertiesLengthFields.TitleMaxLength);
            builder.Property(c => c.ShowSelectDateRequired).IsRequired(false).HasDefaultValueSql(PropertiesDefaultValueSQL.FalseDefaultValueSQL);
            builder.Property(c => c.ShowFoundationsFilter).IsRequired(false).HasDefaultValueSql(PropertiesDefaultValueSQL.FalseDefaultValueSQL);
            builder.Property(c => c.ShowMainAddedFilter).IsRequired(false).HasDefaultValueSql(PropertiesDefaultValueSQL.FalseDefaultValueSQL);
            builder.Property(c => c.AddGosiToIncomeAndDeduction).IsRequired(false).HasDefaultValueSql(PropertiesDefaultValueSQL.FalseDefaultValueSQL);
            builder.Property(c => c.AddGosiToIncomeAndDeduction).IsRequired(false).HasDefaultValueSql(PropertiesDefaultValueSQL.FalseDefaultValueSQL);
            // Later OwnsOne calls on Audit return the same owned-type builder, so each following
            // line configures one more Audit column.
            builder.OwnsOne(b => b.Audit);

                            // CreatedBy is NOT NULL, but the database supplies the logged-in user
                            // when the insert omits it.
                            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultLogInUserDefaultValueSQL).HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);
                builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

                // The database stamps CreationDate through its date function when no value is
                // sent.
                builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);
                // The modification fields have no default, so they stay null until code sets them.
                builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);

        }
    }
}
