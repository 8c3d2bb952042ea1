/*
 * Maps the City entity: a CityCode key and two required names of at most 100 characters each.
 */
using DAL.HR.Entities.Personal;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.HR.DbConfiguration.Personal
{
    public class CityConfig: IEntityTypeConfiguration<City>
    {
        public void Configure(EntityTypeBuilder<City> entity)
        {
            entity.HasKey(e => e.CityCode);

            // No schema argument is given, so the table falls under the model's default schema.
            entity.ToTable("City");

            entity.Property(e => e.Arabic_Name)
                .IsRequired()
                .HasMaxLength(100);

            entity.Property(e => e.Name)
                .IsRequired()
                .HasMaxLength(100);
        }
    }
}
