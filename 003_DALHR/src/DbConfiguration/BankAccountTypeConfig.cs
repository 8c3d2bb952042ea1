/*
 * Maps the BankAccountType entity to the BankAccountTypes table in the dbo schema for EF Core. It
 * sets the key and the required and length rules for the name columns. It also stores the owned
 * Audit value in the same row under fixed column names. Configure only shapes the model while it
 * is built and does not touch data at runtime.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class BankAccountTypeConfig : IEntityTypeConfiguration<BankAccountType>
    {
        public void Configure(EntityTypeBuilder<BankAccountType> builder)
        {
            builder.ToTable("BankAccountTypes", DatabaseSettingsFields.Schema_dbo);

            // BankAccountTypeCode is the primary key, and EF Core conventions decide how its value
            // is generated.
            builder.HasKey(e => e.BankAccountTypeCode);

            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            // Serial is an optional string column that uses the shared title length limit rather
            // than the name length limit.
            builder.Property(c => c.Serial)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.TitleMaxLength);
            //-------------------------------------------------------------------------------------
            builder.OwnsOne(b => b.Audit);

            // Each OwnsOne(b => b.Audit) call returns the same owned-type builder, so these
            // chained blocks add up on one Audit mapping. HasColumnName replaces the default
            // prefixed column names of the owned properties.
            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.CreatedBy)
                   .IsRequired()
                   .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.ModifiedBy)
                   .IsRequired(false)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.CreationDate)
                   .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                   .IsRequired()
                   .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.ModificationDate)
                   .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                   .IsRequired(false)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
    }
}
