/*
 * Maps PayrollGroup to its table when EF Core builds the model. It uses the same layout as the
 * other lookup configurations: a single code key, capped required names, an optional serial, a
 * database-defaulted Closed flag and audit columns folded into the row through the owned Audit
 * type.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class PayrollGroupConfig : IEntityTypeConfiguration<PayrollGroup>
    {
        public void Configure(EntityTypeBuilder<PayrollGroup> builder)
        {
            builder.ToTable("PayrollGroups",DatabaseSettingsFields.Schema_dbo);

            // PayrollGroupCode alone is the primary key, so two groups with the same code cannot
            // both be saved.
            builder.HasKey(e => e.PayrollGroupCode);

            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            builder.Property(c => c.Serial).IsRequired(false).HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            builder.Property(c => c.Closed).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
            builder.OwnsOne(b => b.Audit);
            // CreatedBy is required but has a SQL default. An insert that leaves it at its CLR
            // default omits the column, and the database fills it instead of rejecting the row.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_).HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
            // The column type comes from a shared constant. On insert, the SQL default expression
            // fills CreationDate when the entity leaves it unset, so callers need not stamp it.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);


        }
    }
}
