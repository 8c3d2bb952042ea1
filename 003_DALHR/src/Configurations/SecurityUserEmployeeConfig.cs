/*
 * Maps SecurityUserEmployee to a table of the same name with SecurityUserEmployeeCode as its key.
 * No schema is given, so the model's default schema applies.
 */
using DAL.HR.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.HR.Configurations;

public class SecurityUserEmployeeConfig : IEntityTypeConfiguration<SecurityUserEmployee>
{
    public void Configure(EntityTypeBuilder<SecurityUserEmployee> builder)
    {
        builder.HasKey(e => e.SecurityUserEmployeeCode);
        builder.ToTable("SecurityUserEmployee");
    }
}
