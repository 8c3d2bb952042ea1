/*
 * Maps the Bank entity to the Banks table in dbo for EF Core. Most columns are optional strings
 * capped by shared length constants, and BankCode is the key. Two foreign keys tie each bank to a
 * file-design row and a currency row. The owned Audit value is mapped column by column into the
 * same table, in the same way as the bank account type mapping.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class BankConfig : IEntityTypeConfiguration<Bank>
    {
        public void Configure(EntityTypeBuilder<Bank> builder)
        {
            builder.ToTable("Banks", DatabaseSettingsFields.Schema_dbo);

            builder.HasKey(e => e.BankCode);

            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            builder.Property(c => c.Serial)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            // BankNet is only marked optional and has no length, so its store type comes from its
            // CLR type alone.
            builder.Property(c => c.BankNet)
                .IsRequired(false);

            // The two net text columns use the separate TitleMaxLength250 limit, not the
            // TitleMaxLength used by most text columns here.
            builder.Property(c => c.StringNet)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength250);

            builder.Property(c => c.ArbStringNet)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength250);

            builder.Property(c => c.Branch)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            builder.Property(c => c.AccountNumber)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            // CompanyCode uses TitleMaxLength50, so changing TitleMaxLength does not change this
            // column.
            builder.Property(c => c.CompanyCode)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength50);

            builder.Property(c => c.CompanyAddress)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            builder.Property(c => c.BankAddress)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            // Like BankNet, EmployeesCountDigits is only marked optional and no length applies to
            // it.
            builder.Property(c => c.EmployeesCountDigits)
                .IsRequired(false);

            builder.Property(c => c.NetSalariesAccount)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            builder.Property(c => c.TotalAmountFormat)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            builder.Property(c => c.BankShortName)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            builder.Property(c => c.AccountNumber2)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            builder.Property(c => c.SpecialText1)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            builder.Property(c => c.SpecialText2)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            builder.Property(c => c.SpecialText3)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            // ExportFileType is the foreign key to the bank file design. With NoAction, deleting a
            // design row that banks still reference is not cascaded, and the database refuses the
            // delete while the reference exists.
            builder.HasOne(d => d.BankFileDesignNavigation)
                .WithMany(p => p.BankNavigation)
                .HasForeignKey(d => d.ExportFileType)
                .HasConstraintName("FK_Banks_ExportFileType")
                .OnDelete(DeleteBehavior.NoAction);

            // CurrencyCode links each bank to a currency, and the currency side holds the inverse
            // collection BankNavigation. NoAction again keeps a currency delete from removing
            // banks.
            builder.HasOne(d => d.CurrencyNavigation)
                .WithMany(p => p.BankNavigation)
                .HasForeignKey(d => d.CurrencyCode)
                .HasConstraintName("FK_Banks_CurrencyCode")
                .OnDelete(DeleteBehavior.NoAction);
            //-------------------------------------------------------------------------------------
            builder.OwnsOne(b => b.Audit);

            // Each OwnsOne call reaches the same Audit owned type, so each block adds one
            // property's settings. CreatedBy is required and takes the SQL default
            // PropertiesDefaultValueSQL._1_ when the insert leaves it at its CLR default.
            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.CreatedBy)
                   .IsRequired()
                   .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.ModifiedBy)
                   .IsRequired(false)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            // CreationDate is stored with the shared date-time column type and falls back to the
            // database expression in GetDateFunctionSQL, so rows inserted without a date still get
            // one.
            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.CreationDate)
                   .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                   .IsRequired()
                   .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            // ModificationDate stays nullable with no default, so a row that was never modified
            // keeps it empty.
            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.ModificationDate)
                   .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                   .IsRequired(false)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
    }
}
