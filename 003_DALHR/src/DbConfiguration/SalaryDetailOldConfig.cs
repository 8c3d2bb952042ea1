/*
 * Maps SalaryDetailOld to the Salary_DetailsOld table keyed by SerialAuto, with text limits and
 * zero defaults on amounts. Each row is tied to a promotion, band and employee with deletes
 * restricted, so those parent rows cannot be removed while rows here still reference them.
 */
using global::DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.HR.DbConfiguration;
public class SalaryDetailOldConfig : IEntityTypeConfiguration<SalaryDetailOld>
{
    public void Configure(EntityTypeBuilder<SalaryDetailOld> builder)
    {
        builder.ToTable("Salary_DetailsOld");

        builder.HasKey(e => e.SerialAuto)
                  ;

        // PromotionCode must be set because it is the required foreign key to Promotion below.
        builder.Property(e => e.PromotionCode).IsRequired();

        builder.Property(e => e.ArabicAmount).HasMaxLength(255);

        builder.Property(e => e.ArabicNewAmount).HasMaxLength(255);

        builder.Property(e => e.CurrencyCode).HasDefaultValue((byte)0);

        builder.Property(e => e.EnglishAmount).HasMaxLength(255);

        builder.Property(e => e.EnglishNewAmount).HasMaxLength(255);

        builder.Property(e => e.LinkSerial).HasDefaultValue(0.0);

        builder.Property(e => e.NewAmount).HasDefaultValue(0.0);

        // Restrict makes deleting a Promotion, band or employee that still has rows here fail
        // instead of cascading to them.
        builder.HasOne(r => r.PromotionCodeNavigation)
            .WithMany(r => r.SalaryDetailOlds)
            .HasForeignKey(f => f.PromotionCode)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(r => r.BandCodeNavigation)
            .WithMany(r => r.SalaryDetailOlds)
            .HasForeignKey(f => f.BandCode)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(r => r.EmployeeCodeNavigation)
            .WithMany(r => r.SalaryDetailOlds)
            .HasForeignKey(f => f.EmployeeCode)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
