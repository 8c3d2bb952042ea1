/*
 * Maps HealthIDType to its table for Entity Framework Core with a code key, required
 * length-limited names, a Closed flag with a SQL default, and the owned Audit columns under
 * explicit names.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration.BasicData;

public class HealthIDTypeConfig : IEntityTypeConfiguration<HealthIDType>
{
    public void Configure(EntityTypeBuilder<HealthIDType> builder)
    {
        builder.ToTable("HealthIDType", SharedKernel.HR.DatabaseSettingsFields.Schema_dbo);

        builder.HasKey(e => e.HealthIDTypeCode);

        builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
        builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
        // Closed gets a database default, so an insert that leaves it at its CLR default lets SQL
        // fill the column instead.
        builder.Property(c => c.Closed).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

        builder.OwnsOne(b => b.Audit);
        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired()
                .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

        builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

        // CreationDate is stored with the configured date-time column type and defaults to the SQL
        // date function, so the database server's clock stamps new rows rather than the
        // application's.
        builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired()
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);

    }
}
