/*
 * Maps CentralVacationType to the CentralVacationTypes table, keyed by VacationCode. Beside the
 * name and audit layout shared with the other configurations here, it adds an optional Serial
 * limited to the name length, plus nullable Closed and MDT columns that both take SQL defaults.
 * The Audit columns are set up exactly as in the sibling configurations, so any change to that
 * shared layout needs the same edit here.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class CentralVacationTypeConfig : IEntityTypeConfiguration<CentralVacationType>
    {
        public void Configure(EntityTypeBuilder<CentralVacationType> builder)
        {
            builder.ToTable("CentralVacationTypes", DatabaseSettingsFields.Schema_dbo);

            builder.HasKey(e => e.VacationCode);

            builder.Property(e => e.Serial)
                .IsRequired(false)
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            // This column has a SQL default, so EF Core leaves it out of an insert while the
            // property still holds its CLR default, null. A new row then gets the database default
            // rather than NULL.
            builder.Property(e => e.Closed)
                .IsRequired(false)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_)
                .HasColumnName(PropertiesColumnNameSQL.ColumnClosed);
            builder.Property(e => e.MDT)
                .IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                .HasColumnName(PropertiesColumnNameSQL.ColumnMDT);

            builder.OwnsOne(b => b.Audit);

            // CreatedBy is required but also has a SQL default, so an insert that leaves it unset
            // still meets the NOT NULL column.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy)
                .IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
             .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy)
                .IsRequired(false)
             .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate)
                .IsRequired().HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
             .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate)
                .IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
             .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
    }
}
