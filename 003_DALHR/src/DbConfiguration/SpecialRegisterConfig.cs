/*
 * Maps SpecialRegister to its table in the configured schema, with a code key, two required name
 * columns, a nullable Closed flag with a database default, and an owned Audit value. Audit's
 * members are stored as columns of the same table, renamed through PropertiesColumnNameSQL, so
 * each row carries its own creation and modification stamps.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration;

public class SpecialRegisterConfig : IEntityTypeConfiguration<SpecialRegister>
{
    public void Configure(EntityTypeBuilder<SpecialRegister> builder)
    {

        builder.ToTable("SpecialRegister", DatabaseSettingsFields.Schema_dbo);

        // HasName sets only the primary key constraint's name, which differs from the key
        // property; migrations and any existing database must use the same name.
        builder.HasKey(e => e.RegisterSheetCode)
       .HasName("RegisterSheet1Code");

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
        // With Audit marked required, its required members can map to non-null columns; an
        // optional owned type sharing the table would have all its columns made nullable.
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

        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate)
                  .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
             .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
    }
}
