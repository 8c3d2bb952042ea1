/*
 * Maps the MilitaryData entity, an employee's military-service record. Configure sets the table
 * and key, caps text lengths, gives Gregorian dates the shared DataTypeDateTime column type with
 * Hijri counterparts kept as short text, links each row to a city, an employee and a military
 * code, and stores the owned Audit values as named columns of the same table.
 */
using DAL.HR.Entities.Personal;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;
using DAL.HR.Entities;
using SharedKernel.Global.Entities;

namespace DAL.HR.DbConfiguration.Personal
{
    public class MilitaryDataConfig: IEntityTypeConfiguration<MilitaryData>
    {
        public void Configure(EntityTypeBuilder<MilitaryData> entity)
        {
            entity.ToTable("MilitaryData", DatabaseSettingsFields.Schema_dbo);

            entity.HasKey(e => e.MilitaryDataCode);

            entity.Property(e => e.CertificationNumber)
                .IsRequired()
                .HasMaxLength(50);

            entity.Property(e => e.District)
                .IsRequired()
                .HasMaxLength(50);

            // Each Hijri date is stored as text of at most 10 characters beside its Gregorian
            // column; nothing here ties the two together, so keeping them consistent is up to the
            // code that writes them.
            entity.Property(e => e.ExpireDateHijri).HasMaxLength(10);

            entity.Property(e => e.IssueDateHijri).HasMaxLength(10);

            entity.Property(e => e.MilitaryDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            entity.Property(e => e.MilitaryDateHijri).HasMaxLength(10);

            entity.Property(e => e.MilitaryExpireDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            entity.Property(e => e.MilitaryExpireDateHijri).HasMaxLength(10);

            entity.Property(e => e.MilitaryInformation).HasMaxLength(255);

            entity.Property(e => e.MilitaryNotes).HasMaxLength(255);

            entity.Property(e => e.StandbyExpireDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            entity.Property(e => e.StandbyExpireDateHijri).HasMaxLength(10);

            // ClientSetNull: when a tracked city, employee or military code is deleted, EF Core
            // nulls the foreign key on loaded dependents, but the database performs no cascade or
            // set-null, so rows it has not loaded that still reference the principal make the
            // delete fail.
            entity.HasOne(d => d.CityCodeNavigation)
                .WithMany(p => p.MilitaryData)
                .HasForeignKey(d => d.CityCode)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_MilitaryData_Cities");

            entity.HasOne(d => d.EmployeeCodeNavigation)
                .WithMany(p => p.MilitaryData)
                .HasForeignKey(d => d.EmployeeCode)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_MilitaryData_EmployeeCode");

            entity.HasOne(d => d.MilitaryCodeNavigation)
                .WithMany(p => p.MilitaryData)
                .HasForeignKey(d => d.MilitaryCode)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_MilitaryData_MilitaryCode");

            // These audit column names and defaults come from the same PropertiesColumnNameSQL and
            // PropertiesDefaultValueSQL members used by the other audited configurations here, so
            // a change to one mapping should be matched in the rest.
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
