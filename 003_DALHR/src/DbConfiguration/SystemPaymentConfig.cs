/*
 * Maps SystemPayment to the SystemPayments table in the configured schema, with a code key,
 * required English and Arabic names, a Closed flag with a database default, and an owned, required
 * Audit value stored as columns of the same row.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration;

public class SystemPaymentConfig : IEntityTypeConfiguration<SystemPayment>
{
    public void Configure(EntityTypeBuilder<SystemPayment> builder)
    {


        builder.ToTable("SystemPayments", DatabaseSettingsFields.Schema_dbo);

        builder.HasKey(e => e.SystemPaymentCode);

        builder.Property(c => c.Name)
        .IsRequired(true)
        .HasMaxLength(PropertiesLengthFields.NameMaxLength);

        builder.Property(c => c.Arabic_Name)
       .IsRequired(true)
       .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);


        // EF leaves a column that has a SQL default out of the INSERT while the property still
        // holds its CLR default, so the database expression named by _0_ fills it in.
        builder.Property(e => e.Closed)
          .IsRequired(false)
           .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.OwnsOne(b => b.Audit);
        builder.Navigation(e => e.Audit).IsRequired(true);

        // Each repeated OwnsOne call returns the builder for the same owned Audit type rather than
        // adding a second one, so these chains all configure one set of columns.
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

        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate)
                  .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
             .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
    }
}
