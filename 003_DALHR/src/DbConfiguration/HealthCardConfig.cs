/*
 * Maps the HealthCard entity for Entity Framework Core onto a dbo table of cards, each linked to
 * an employee. Apart from Closed, the columns configured here are nullable. Each of the four dates
 * is stored twice: as a datetime column and as a length-limited Hijri string. The owned Audit
 * value is flattened into the same table with database-side defaults.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class HealthCardConfig : IEntityTypeConfiguration<HealthCard>
    {
        public void Configure(EntityTypeBuilder<HealthCard> builder)
        {
            builder.ToTable("HealthCard", DatabaseSettingsFields.Schema_dbo);

            builder.HasKey(e => e.HealthCardCode);

            // The card number is optional but capped by PropertiesLengthFields._50_. The database
            // rejects a longer value on save.
            builder
               .Property(c => c.CardNumber)
               .IsRequired(false)
               .HasMaxLength(PropertiesLengthFields._50_);
            builder
               .Property(c => c.IssueDate)
               .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);
            builder
               .Property(c => c.ExpireDate)
               .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);
            builder
               .Property(c => c.EndTrainingDate)
               .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);
            builder
               .Property(c => c.InvoiceDate)
               .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);
            builder
               .Property(c => c.IssuePlace)
               .IsRequired(false)
               .HasMaxLength(PropertiesLengthFields._150_);
            // The Hijri twins are plain strings. Nothing in this mapping keeps them in agreement
            // with the datetime columns above, so each pair is written independently.
            builder
               .Property(c => c.IssueDateHijri)
               .IsRequired(false)
               .HasMaxLength(PropertiesLengthFields._10_);
            builder
               .Property(c => c.ExpireDateHijri)
               .IsRequired(false)
               .HasMaxLength(PropertiesLengthFields._10_);
            builder
               .Property(c => c.EndTrainingDateHijri)
               .IsRequired(false)
               .HasMaxLength(PropertiesLengthFields._10_);
            builder
               .Property(c => c.InvoiceDateHijri)
               .IsRequired(false)
               .HasMaxLength(PropertiesLengthFields._10_);
            builder
               .Property(c => c.InvoiceNumber)
               .IsRequired(false)
               .HasMaxLength(PropertiesLengthFields._100_);
            // Closed has no IsRequired call, so its nullability follows its CLR type. The SQL
            // default fills it only when an insert leaves the column out.
            builder
               .Property(c => c.Closed)
               .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

            // EmployeeCode is not marked required here, so whether a card may lack an employee
            // follows the property's CLR type. The non-cascading constraint blocks deleting an
            // employee whose cards still reference it.
            builder.HasOne(d => d.EmployeeCodeNavigation)
               .WithMany(p => p.HealthCards)
               .HasForeignKey(d => d.EmployeeCode)
               .OnDelete(DeleteBehavior.NoAction)
               .HasConstraintName("FK_HealthCard_EmployeeCode");

            // Repeated OwnsOne calls configure the one Audit navigation. Its properties are stored
            // as HealthCard columns under the names set below.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy)
               .IsRequired(true)
               .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy)
               .HasDefaultValueSql(PropertiesDefaultValueSQL._1_);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy)
               .IsRequired(false)
               .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
            // CreationDate is required but has a SQL default, so an insert that leaves it at its
            // CLR default lets the database supply it.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate)
               .IsRequired(true)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
               .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate)
               .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate)
               .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
               .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
    }
}
