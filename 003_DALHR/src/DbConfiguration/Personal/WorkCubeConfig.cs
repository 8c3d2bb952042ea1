/*
 * Maps the WorkCube entity for one employee: key and table, required issue number and place with
 * length caps, Gregorian dates in the shared date-time type with Hijri text copies, a NoAction
 * link to the employee, and the owned Audit columns.
 */
using DAL.HR.Entities.Personal;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;
using SharedKernel.Global.Entities;

namespace DAL.HR.DbConfiguration.Personal
{
    public class WorkCubeConfig: IEntityTypeConfiguration<WorkCube>
    {
        public void Configure(EntityTypeBuilder<WorkCube> entity)
        {
            entity.HasKey(e => e.WorkCubeCode);

            entity.ToTable("WorkCube", DatabaseSettingsFields.Schema_dbo);

            entity.Property(e => e.CubeIssueDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            entity.Property(e => e.CubeIssueDateHijri).HasMaxLength(10);

            entity.Property(e => e.CubeIssueNumber)
                .IsRequired()
                .HasMaxLength(100);

            entity.Property(e => e.CubeIssuePlace)
                .IsRequired()
                .HasMaxLength(150);

            // Only CubeSavedDate is marked optional explicitly; IsRequired(false) needs the CLR
            // property to be nullable, otherwise EF Core rejects the model while building it.
            entity.Property(e => e.CubeSavedDate)
                .IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            entity.Property(e => e.CubeSavedDateHijri).HasMaxLength(10);

            // NoAction leaves deletion to the database constraint, which refuses to delete an
            // employee who still has work-cube rows, so those rows must go first.
            entity.HasOne(d => d.EmployeeCodeNavigation)
                .WithMany(p => p.WorkCubeNavigation)
                .HasForeignKey(d => d.EmployeeCode)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_WorkCube_Employee");

            // CreatedBy and CreationDate use HasDefaultValueSql, so EF Core leaves them out of an
            // insert when they hold the CLR default and the database fills them in.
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
