/*
 * Maps Closing to the Closing table with a composite key of Period and Pyear, renames those two
 * key columns and stores CloseDate as a datetime column.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.HR.Configurations;

public class ClosingConfig : IEntityTypeConfiguration<Closing>
{
    public void Configure(EntityTypeBuilder<Closing> builder)
    {
        builder.HasKey(e => new { e.Period, e.Pyear });

        builder.ToTable("Closing");

        builder.Property(e => e.Period).HasColumnName("period");

        builder.Property(e => e.Pyear).HasColumnName("PYear");

        builder.Property(e => e.CloseDate).HasColumnType("datetime");
    }
}
