/*
 * Maps the EducationType entity to its table in the schema held by
 * DatabaseSettingsFields.Schema_dbo, with a code key and two required, length-limited name
 * columns.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration;

public class EducationTypeConfig : IEntityTypeConfiguration<EducationType>
{
    public void Configure(EntityTypeBuilder<EducationType> builder)
    {

        builder.ToTable("EducationType", DatabaseSettingsFields.Schema_dbo);

        // The key is set explicitly because EF Core's key convention only picks up properties
        // named Id or EducationTypeId, not a name ending in Code.
        builder.HasKey(e => e.EducationTypeCode);

        builder.Property(c => c.Name)
       .IsRequired(true)
       .HasMaxLength(PropertiesLengthFields.NameMaxLength);

        builder.Property(c => c.Arabic_Name)
       .IsRequired(true)
       .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
    }
}
