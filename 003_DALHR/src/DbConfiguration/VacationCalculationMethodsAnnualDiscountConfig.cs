using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    /// <summary>
    /// Maps the yearly deduction rows, where each row belongs to one leave calculation method.
    /// </summary>
    public class VacationCalculationMethodsAnnualDiscountConfig : IEntityTypeConfiguration<VacationCalculationMethodsAnnualDiscount>
    {
        public void Configure(EntityTypeBuilder<VacationCalculationMethodsAnnualDiscount> builder)
        {
            builder.ToTable("VacationCalculationWaysAnnualDiscount", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.AnnualVacationDiscountCode);

            // Required, so every deduction row must point to an existing calculation method.
            builder.Property(e => e.VacationCalcCode).IsRequired();
            builder.Property(e => e.AnnualDiscountCalculate).IsRequired(false);         

            // The parent config sets this same foreign key to Restrict too. EF Core keeps only one
            // delete rule for a relationship, so any change must be made on both sides to match.
            builder.HasOne(e => e.VacationCalculationMethodsNavigation).WithMany(e => e.VacationCalculationMethodsAnnualDiscountNavigation).HasForeignKey(e => e.VacationCalcCode)
            .OnDelete(DeleteBehavior.Restrict); // FK_VacationCalculationWaysAnnualDiscount_VacationCalculationWays
        }
    }
}
