/*
 * Maps the CityAllowanceLevel entity: its table, key, three required columns and its link to a
 * city.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration.BasicData
{
    public  class CityAllowanceLevelConfig : IEntityTypeConfiguration<CityAllowanceLevel>
    {

        public void Configure(EntityTypeBuilder<CityAllowanceLevel> builder)
        {
            builder.ToTable("CityAllowanceLevel", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.CityAllowanceLevelCode);
            builder.Property(e => e.CityCode).IsRequired();
            builder.Property(c => c.LevelCode).IsRequired();
            builder.Property(c => c.TransportationAllowance).IsRequired();


            // Each allowance level points at one city through CityCode, with the city's
            // CityAllowanceLevelNavigation as the inverse; NoAction means deleting a city that
            // still has levels is not cascaded, so those rows must be removed first.
            builder.HasOne(d => d.CityNavigation)
                .WithMany(p => p.CityAllowanceLevelNavigation)
                .HasForeignKey(d => d.CityCode)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_CityCode_Cities");
        }
    }
}
