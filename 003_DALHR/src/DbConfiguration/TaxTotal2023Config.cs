/*
 * Maps TaxTotal2023 to its table in the configured schema: a required Unicode code column limited
 * to the _100_ length, required names, a Closed flag with a database default, and a required owned
 * Audit value. Audit's creator and creation date get database defaults on insert, while its
 * modification fields stay nullable.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration;

public class TaxTotal2023Config : IEntityTypeConfiguration<TaxTotal2023>
{
    public void Configure(EntityTypeBuilder<TaxTotal2023> builder)
    {

        builder.ToTable("TaxTotal2023", DatabaseSettingsFields.Schema_dbo);


        // IsUnicode(true) stores the code as a Unicode string whose length is capped by
        // PropertiesLengthFields._100_; being required, it cannot be null.
        builder.Property(e => e.TaxTotal2023Code)
            .HasMaxLength(PropertiesLengthFields._100_)
            .IsUnicode(true)
             .IsRequired(true);




        builder.Property(c => c.Name)
        .IsRequired(true)
        .HasMaxLength(PropertiesLengthFields.NameMaxLength);

        builder.Property(c => c.Arabic_Name)
       .IsRequired(true)
       .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

        builder.Property(e => e.Closed)
          .IsRequired(false)
           .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.OwnsOne(b => b.Audit);
        // Marking the navigation required means every TaxTotal2023 row must carry an Audit value,
        // which keeps the required owned columns non-null.
        builder.Navigation(e => e.Audit).IsRequired(true);

        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy)
        .IsRequired(true)
        .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
        .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

        builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy)
       .IsRequired(false)
       .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
        builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate)
          .IsRequired(true)
        .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
        .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
        .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

        // ModificationDate is optional and has no default, so a freshly inserted row has no value
        // here unless the application sets one.
        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate)
                  .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
             .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);

    }
}
