/*
 * Maps the GroupBusDirection entity to its table for Entity Framework Core. It sets the key and
 * length limits on the two name columns. It also flattens the owned Audit value into four
 * explicitly named columns, with database-side defaults for the creation fields. EF Core runs
 * Configure when this class is applied to the model builder.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;


namespace DAL.HR.DbConfiguration.BasicData;
public class GroupBusDirectionConfig : IEntityTypeConfiguration<GroupBusDirection>
{
    public void Configure(EntityTypeBuilder<GroupBusDirection> builder)
    {
        builder.ToTable("GroupBusDirection", SharedKernel.HR.DatabaseSettingsFields.Schema_dbo);

        builder.HasKey(e => e.GroupBusDirectionCode);

        builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
        builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

        // The first OwnsOne registers Audit as an owned type stored in this same table. Later
        // calls return the same owned builder, so each chain only adds settings for one Audit
        // member.
        builder.OwnsOne(b => b.Audit);
        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired()
                .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

        builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

        builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired()
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);

    }
}
