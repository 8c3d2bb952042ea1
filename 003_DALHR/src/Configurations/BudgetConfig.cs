/*
 * Maps the Budget entity to the Budget table, keyed on the SectionCode and PositionCode pair, and
 * leaves every other column to convention.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.HR.Configurations;

public class BudgetConfig : IEntityTypeConfiguration<Budget>
{
    public void Configure(EntityTypeBuilder<Budget> builder)
    {
        builder.HasKey(e => new { e.SectionCode, e.PositionCode });

        builder.ToTable("Budget");
    }
}
