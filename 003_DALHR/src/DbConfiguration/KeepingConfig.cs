/*
 * Maps the Keeping entity for Entity Framework Core onto a dbo table. Each row belongs to one
 * employee and one keeping type, with a required FromDate, an optional RetrieveDate and Retrieve
 * value, and value, count and text fields. The primary key constraint gets an explicit name, and
 * both relationships are required and non-cascading. The owned Audit value is stored in the same
 * table with database-side defaults.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class KeepingConfig : IEntityTypeConfiguration<Keeping>
    {
        public void Configure(EntityTypeBuilder<Keeping> builder)
        {
            builder.ToTable("Keeping", DatabaseSettingsFields.Schema_dbo);

            // Naming the key fixes the constraint name in generated migrations instead of EF
            // Core's table-based default.
            builder.HasKey(e => e.KeepingCode)
               .HasName("PK_HR_Keeping");

            builder
               .Property(c => c.Serial)
               .IsRequired(true);
            builder
               .Property(c => c.EmployeeCode)
               .IsRequired(true);
            builder
               .Property(c => c.FromDate)
               .IsRequired(true)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);
            builder
               .Property(c => c.RetrieveDate)
               .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);
            builder
               .Property(c => c.KeepingValue)
               .IsRequired(false);
            // Retrieve stays nullable while also having a SQL default, so a row can hold null, the
            // default or an explicit value. The default is used only when an insert omits the
            // column.
            builder
               .Property(c => c.Retrieve)
               .IsRequired(false)
               .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
            builder
               .Property(c => c.KeepingTypeCode)
               .IsRequired(true);
            builder
               .Property(c => c.KeepingCount)
               .IsRequired(false);
            builder
               .Property(c => c.KeepingDescriptionNumber)
               .IsRequired(false)
               .HasMaxLength(PropertiesLengthFields._200_);
            builder
               .Property(c => c.KeepingDeception)
               .IsRequired(false)
               .HasMaxLength(PropertiesLengthFields.NameMaxLength500);

            // Both relationships use required foreign keys with NoAction. A keeping type or
            // employee still referenced by rows here cannot be deleted until those rows are
            // removed.
            builder.HasOne(d => d.KeepingTypeCodeNavigation)
               .WithMany(p => p.KeepingNavigation)
               .HasForeignKey(d => d.KeepingTypeCode)
               .OnDelete(DeleteBehavior.NoAction)
               .HasConstraintName("FK_Keeping_KeepingType");

            builder.HasOne(d => d.EmployeeCodeNavigation)
               .WithMany(p => p.KeepingNavigation)
               .HasForeignKey(d => d.EmployeeCode)
               .OnDelete(DeleteBehavior.NoAction)
               .HasConstraintName("FK_Keeping_Employee");

            // All OwnsOne calls target the same Audit navigation, so its four properties share one
            // owned mapping in this table.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy)
               .IsRequired(true)
               .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy)
               .HasDefaultValueSql(PropertiesDefaultValueSQL._1_);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy)
               .IsRequired(false)
               .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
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
