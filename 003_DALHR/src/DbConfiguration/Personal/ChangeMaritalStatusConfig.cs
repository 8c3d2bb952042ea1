/*
 * Maps the ChangeMaritalStatus entity, which records an employee moving from an old to a new
 * marital status on an effective date. Configure sets the table and a named key, marks the core
 * columns required, wires three NoAction foreign keys and stores the owned Audit values as named
 * columns of the same table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;
using DAL.HR.Entities;
using DAL.HR.Entities.Personal;
using SharedKernel.Global.Entities;

namespace DAL.HR.DbConfiguration.Personal
{
    public class ChangeMaritalStatusConfig : IEntityTypeConfiguration<ChangeMaritalStatus>
    {
        public void Configure(EntityTypeBuilder<ChangeMaritalStatus> entity)
        {
            entity.ToTable("ChangeMaritalStatus", DatabaseSettingsFields.Schema_dbo);

            // Names the primary key constraint explicitly rather than using the name EF Core would
            // generate.
            entity.HasKey(e => e.ChangeMaritalStatusCode)
                .HasName("PK_ChangeMaritalStatusCode");

            entity.Property(c => c.Serial).IsRequired();

            entity.Property(c => c.EmployeeCode).IsRequired();

            entity.Property(c => c.NewStatus).IsRequired();

            entity.Property(c => c.OldStatus).IsRequired();

            entity.Property(c => c.EffectDate)
                .IsRequired()
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);


            // OldStatus and NewStatus reference the same principal type, so each gets its own
            // inverse collection; sharing one would leave EF Core unable to tell the two
            // relationships apart.
            entity.HasOne(d => d.OldMaritalStatusNavigation)
                .WithMany(m => m.OldChangeMaritalStatusNavigation)
                .HasForeignKey(d => d.OldStatus)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_ChangeMaritalStatus_OldMaritalStatus");

            entity.HasOne(d => d.NewMaritalStatusNavigation)
                .WithMany(m => m.NewChangeMaritalStatusNavigation)
                .HasForeignKey(d => d.NewStatus)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_ChangeMaritalStatus_NewMaritalStatus");

            entity.HasOne(d => d.EmployeeCodeNavigation)
                .WithMany(p => p.ChangeMaritalStatusNavigation)
                .HasForeignKey(d => d.EmployeeCode)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_ChangeMaritalStatus_Employee");


            // Audit columns get fixed names instead of owner-prefixed ones; CreatedBy and
            // CreationDate carry database defaults, while ModifiedBy and ModificationDate stay
            // null until a change fills them.
            entity.OwnsOne(b => b.Audit, b =>
            {

                b.Property(b => b.CreatedBy)
                    .IsRequired()
                    .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                    .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);
                b.Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
                b.Property(b => b.CreationDate)
                    .IsRequired()
                    .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                    .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                    .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);
                b.Property(b => b.ModificationDate).IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
            });
        }
    }
}
