/*
 * Maps PromotionReason to the PromotionReasons table keyed on PromotionReasonCode, with required
 * names, two flags defaulting to false, and an owned Audit value stored as columns of the same
 * table. Each repeated OwnsOne(b => b.Audit) call returns the builder for that one ownership, so
 * the calls add settings to it rather than create new owned types.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration.BasicData;

public class PromotionReasonConfig : IEntityTypeConfiguration<PromotionReason>
{
    public void Configure(EntityTypeBuilder<PromotionReason> builder)
    {
        builder.ToTable("PromotionReasons", DatabaseSettingsFields.Schema_dbo);
        //PK 
        builder.HasKey(e => e.PromotionReasonCode);

        builder.Property(c => c.Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.NameMaxLength250);

        builder.Property(c => c.Arabic_Name)
         .IsRequired()
         .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength250);

        // IsPromotionReasons and SocialIncrease both have a database default of false, so a false
        // value left out of an insert still stores false.
        builder.Property(c => c.IsPromotionReasons).IsRequired()
            .HasDefaultValue(false);

        builder.Property(c => c.SocialIncrease)
             .HasDefaultValue(false);

        //owned entiti : audit
        builder.OwnsOne(b => b.Audit);

        // CreatedBy and CreationDate have SQL defaults, so an insert that leaves them at their CLR
        // default takes the database value; ModifiedBy and ModificationDate stay nullable until an
        // update sets them.
        builder.OwnsOne(b => b.Audit)
        .Property(b => b.CreatedBy)
        .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
        .IsRequired()
        .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

        builder.OwnsOne(b => b.Audit)
        .Property(b => b.ModifiedBy)
        .IsRequired(false)
        .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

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
