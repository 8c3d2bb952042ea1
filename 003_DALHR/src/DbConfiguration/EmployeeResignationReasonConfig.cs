/*
 * Maps the EmployeeResignationReason entity for Entity Framework Core onto a dbo table. Each row
 * ties one employee to one resignation reason through two required foreign keys, neither of which
 * cascades deletes. The owned Audit value is flattened into the same table with fixed column names
 * and database-side defaults.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class EmployeeResignationReasonConfig : IEntityTypeConfiguration<EmployeeResignationReason>
    {
        public void Configure(EntityTypeBuilder<EmployeeResignationReason> builder)
        {
            builder.ToTable("EmployeeResignationReasons", DatabaseSettingsFields.Schema_dbo);

            builder.HasKey(e => e.EmployeeResignationReasonCode);

            builder
               .Property(c => c.EmployeeCode)
               .IsRequired(true);
            builder
               .Property(c => c.ResignationCode)
               .IsRequired(true);

            // The database constraint does not cascade. Deleting a resignation reason or employee
            // that rows here still reference is rejected by the foreign key until those rows are
            // removed.
            builder.HasOne(d => d.ResignationCodeNavigation)
               .WithMany(p => p.EmployeeResignationReasonNavigation)
               .HasForeignKey(d => d.ResignationCode)
               .OnDelete(DeleteBehavior.NoAction)
               .HasConstraintName("FK_EmployeeResignationReason_ResignationReason");

            builder.HasOne(d => d.EmployeeCodeNavigation)
               .WithMany(p => p.EmployeeResignationReasonNavigation)
               .HasForeignKey(d => d.EmployeeCode)
               .OnDelete(DeleteBehavior.NoAction)
               .HasConstraintName("FK_EmployeeResignationReason_Employee");

            // Each OwnsOne call returns the builder for the same Audit navigation, so the chains
            // below add to one owned mapping stored in this table.
            builder.OwnsOne(b => b.Audit);
            // The SQL default applies only when an insert omits CreatedBy. EF Core omits it when
            // the property holds its CLR default.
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
