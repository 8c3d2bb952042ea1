/*
 * Maps the Currency entity to the Currencies table in the dbo schema for EF Core. Configure sets
 * the key, the required names, optional rate, piaster names, salary account and serial, and a
 * default for Closed. The owned Audit values are stored in the same Currencies row under the
 * shared audit column names.
 */
using DAL.HR.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;


namespace DAL.HR.DbConfiguration
{
    //*    ** Start Public class CurrencyConfig    ** *//

    public class CurrencyConfig : IEntityTypeConfiguration<Currency>
    {

        //*    ** Start Public Function Fun Configure    ** *//


        public void Configure(EntityTypeBuilder<Currency> builder)
        {

            builder.ToTable("Currencies", DatabaseSettingsFields.Schema_dbo);
            // CurrencyCode is the primary key for each currency row.
            builder.HasKey(e => e.CurrencyCode);
            builder.Property(c => c.Name).IsRequired(true).HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired(true).HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            // Rate is optional, and no column type or precision is set here, so the provider's
            // default mapping for its CLR type applies.
            builder.Property(c => c.Rate).IsRequired(false);
            // Both piaster name columns reuse the Arabic_NameMaxLength limit, whatever language
            // they hold.
            builder.Property(c => c.ArabicPiaster).IsRequired(false).HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            builder.Property(c => c.EnglishApiaster).IsRequired(false).HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            // NetSalariesAccount has its own limit from PropertiesLengthFields._30_ rather than
            // one of the name or title lengths.
            builder.Property(c => c.NetSalariesAccount).IsRequired(false).HasMaxLength(PropertiesLengthFields._30_);
            builder.Property(c => c.Serial).IsRequired(false).HasMaxLength(PropertiesLengthFields.TitleMaxLength);
            builder.Property(c => c.Closed).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

            // This call registers Audit as owned; the later OwnsOne calls reuse that same mapping
            // to configure each of its properties.
            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit)
              .Property(b => b.CreatedBy)
              .IsRequired(true)
              .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
              .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit)
                .Property(b => b.ModifiedBy)
                .IsRequired(false)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            // CreationDate uses the shared date-time column type and a server-side default from
            // GetDateFunctionSQL, so inserts without a value still get one.
            builder.OwnsOne(b => b.Audit)
              .Property(b => b.CreationDate)
              .IsRequired(true)
              .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
              .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
              .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            // ModificationDate is nullable and has no default, so it stays empty until a caller
            // sets it.
            builder.OwnsOne(b => b.Audit)
               .Property(b => b.ModificationDate)
                  .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
               .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);



        }



        //*    ** End Public Function Fun Configure    ** *//


    }

    //*    ** End Public class CurrencyConfig    ** *//
}
