/*
 * Maps VacationCalculationMethodsDetail to the dbo VacationCalculationWaysDetails table, so each
 * detail row holds optional balance values for exactly one calculation method.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class VacationCalculationMethodsDetailConfig : IEntityTypeConfiguration<VacationCalculationMethodsDetail>
    {
        public void Configure(EntityTypeBuilder<VacationCalculationMethodsDetail> builder)
        {
            builder.ToTable("VacationCalculationWaysDetails", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.VacationCalculationWaysDetailsCode);

            // A required VacationCalcCode means a detail row cannot exist without a method, and
            // the two balance columns below accept null.
            builder.Property(e => e.VacationCalcCode).IsRequired();
            builder.Property(e => e.BalanceLessTenYears).IsRequired(false);
            builder.Property(e => e.BalanceMoreTenYearsOr50years).IsRequired(false);

            // This link is also set up in VacationCalculationMethodsConfig with Restrict. Only one
            // delete rule can apply, so changes here must match that side.
            builder.HasOne(d => d.VacationCalculationMethodsNavigation).WithMany(p => p.VacationCalculationMethodsDetailNavigation).HasForeignKey(d => d.VacationCalcCode)
                  .OnDelete(DeleteBehavior.Restrict); // FK_VacationCalculationWaysDetails_VacationCalculationWays
        }
    }
}
