/*
 * Maps SocialInsuranceJob onto its table with a named primary key, length caps on the code and
 * both names, a datetime column type for MDT, and a false default for Closed.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;
using static SharedKernel.HR.PropertiesLengthFields;
using static SharedKernel.HR.DatabaseSettingsFields;
using static SharedKernel.Global.PropertiesDataTypeSQL;

namespace DAL.HR.DbConfiguration;

public class SocialInsuranceJobConfig : IEntityTypeConfiguration<SocialInsuranceJob>
{
    public void Configure(EntityTypeBuilder<SocialInsuranceJob> builder)
    {
        builder.HasKey(e => e.SocialInsuranceJobCode)
                .HasName("PK_SocialInsuranceJob_SocialInsuranceJobCode");
        builder.ToTable("SocialInsuranceJob", Schema_dbo);

        builder.Property(e => e.SocialInsuranceJobCode).HasMaxLength(_20_);
        builder.Property(e => e.Arabic_Name).HasMaxLength(_150_);
        // The annotation carries DF_SocialInsuranceJob_Closed as the name of the default
        // constraint for Closed.
        builder.Property(e => e.Closed).HasDefaultValue(false).HasAnnotation("Relational:DefaultConstraintName", "DF_SocialInsuranceJob_Closed");
        builder.Property(e => e.MDT).HasColumnType(DataTypeDateTime);
        builder.Property(e => e.Name).HasMaxLength(_150_);
    }
}
