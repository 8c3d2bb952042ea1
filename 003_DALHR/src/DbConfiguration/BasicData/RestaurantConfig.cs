/*
 * Maps Restaurant to the Restaurants table keyed on RestaurantCode, requires both names, and
 * stores the owned Audit value as columns of that table. The audit column names, types and
 * defaults come from the shared PropertiesColumnNameSQL, PropertiesDataTypeSQL and
 * PropertiesDefaultValueSQL constants, which PromotionReason and SubContractGroups also use, so
 * changing a constant changes each of these tables.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration.BasicData;

public class RestaurantConfig : IEntityTypeConfiguration<Restaurant>
{
    public void Configure(EntityTypeBuilder<Restaurant> builder)
    {
        builder.ToTable("Restaurants", DatabaseSettingsFields.Schema_dbo);
        //PK 
        builder.HasKey(e => e.RestaurantCode);

        builder.Property(c => c.Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.NameMaxLength250);

        builder.Property(c => c.Arabic_Name)
         .IsRequired()
         .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength250);

        //owned entiti : audit
        builder.OwnsOne(b => b.Audit);

        builder.OwnsOne(b => b.Audit)
        .Property(b => b.CreatedBy)
        .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
        .IsRequired()
        .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

        // ModifiedBy has no default and is optional, so a new row carries null here until a later
        // update writes it.
        builder.OwnsOne(b => b.Audit)
        .Property(b => b.ModifiedBy)
        .IsRequired(false)
        .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

        // This datetime column is filled by its SQL default when EF leaves it out of an insert,
        // and it cannot be null.
        builder.OwnsOne(b => b.Audit)
        .Property(b => b.CreationDate)
        .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
        .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
        .IsRequired()
        .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

        builder.OwnsOne(b => b.Audit)
        .Property(b => b.ModificationDate)
       .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
        .IsRequired(false)
        .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
    }
}
