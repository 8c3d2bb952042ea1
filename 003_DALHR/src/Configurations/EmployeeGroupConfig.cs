/*
 * Configures how Entity Framework Core maps EmployeeGroup to the "EmployeeGroup" table, with
 * EmployeeGroupCode as its key.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.Configurations;

public class EmployeeGroupConfig : IEntityTypeConfiguration<EmployeeGroup>
{
    public void Configure(EntityTypeBuilder<EmployeeGroup> builder)
    {
        // Each row must have a unique EmployeeGroupCode, since EF Core tracks each entity by its
        // key value.
        builder.HasKey(e => e.EmployeeGroupCode);

        builder.ToTable("EmployeeGroup");

        builder.Property(e => e.Arabic_Name).HasMaxLength(PropertiesLengthFields._150_);

        // Both date columns use the same SQL type constant, so they are stored alike.
        builder.Property(e => e.CreationDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        builder.Property(e => e.ModificationDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        builder.Property(e => e.Name).HasMaxLength(PropertiesLengthFields._150_);
    }
}
