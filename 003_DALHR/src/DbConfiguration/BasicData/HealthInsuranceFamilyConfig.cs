/*
 * Maps HealthInsuranceFamily to its table and links each row to one HealthInsuranceTypes row
 * through HealthInsuranceTypeCode.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration.BasicData;

public class HealthInsuranceFamilyConfig : IEntityTypeConfiguration<HealthInsuranceFamily>
{
    public void Configure(EntityTypeBuilder<HealthInsuranceFamily> builder)
    {
        builder.ToTable("HealthInsuranceFamily", SharedKernel.HR.DatabaseSettingsFields.Schema_dbo);

        builder.HasKey(e => e.HealthInsuranceFamilyCode);
        
        builder.HasOne(d => d.HealthInsuranceTypesNavigation)
                .WithMany(p => p.HealthInsuranceFamilyNavigation)
                .HasForeignKey(d => d.HealthInsuranceTypeCode)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_HealthInsuranceFamily_HealthInsuranceTypes");
    }
}
