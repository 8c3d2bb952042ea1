/*
 * Maps the Contract entity to the "Contract" table in the shared dbo schema for EF Core. Configure
 * sets the key and the required, length-limited name columns. It gives the flag columns database
 * defaults and stores the owned Audit value in the same table, under explicitly named columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using DAL.HR.Entities;
using SharedKernel.HR;
using SharedKernel.Global.Entities;
using SharedKernel.Global;

namespace DAL.HR.DbConfiguration;

public class ContractConfig : IEntityTypeConfiguration<Contract>
{
    public void Configure(EntityTypeBuilder<Contract> builder)
    {
        builder.ToTable(
            "Contract",
            DatabaseSettingsFields.Schema_dbo);
        builder.HasKey(e => e.ContractCode);
        builder.Property(c => c.Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.NameMaxLength1000);
        builder.Property(c => c.Arabic_Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength1000);
        // Closed has a SQL-side default, so an insert that leaves it at the CLR default omits the
        // column and the database fills it in.
        builder.Property(c => c.Closed)
            .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
        builder.Property(c => c.ShowInAssignmentRequest)
            .HasDefaultValue(false)
            .IsRequired();
        builder.Property(c => c.ManualExpireDate)
            .HasDefaultValue(false);
        builder.Property(c => c.DropDayoffAndHolidays)
            .HasDefaultValue(false);
        builder.Property(c => c.DropDayoff)
            .HasDefaultValue(false);
        builder.Property(c => c.DropHolidays)
            .HasDefaultValue(false);        
        // Repeated OwnsOne calls return the same owned-type builder, so this call and those below
        // configure one Audit mapping. HasColumnName replaces EF's default Audit_-prefixed column
        // names.
        builder.OwnsOne(b => b.Audit);        
        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy)
            .HasDefaultValueSql(PropertiesDefaultValueSQL._1_).IsRequired();
        builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy)
            .IsRequired(false);
        // CreationDate falls back to a SQL default expression on insert, while ModificationDate
        // below stays nullable until something sets it.
        builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate).
            HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).IsRequired();
        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate).
            HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).IsRequired(false);
        
    }
}
