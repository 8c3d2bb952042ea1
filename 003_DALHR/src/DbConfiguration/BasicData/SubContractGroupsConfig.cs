/*
 * Maps SubContractGroups to the SubContractGroups table keyed on SubContractGroupCode, with
 * required names, a Closed flag, an MDT timestamp and the owned Audit columns. Unlike the
 * PromotionReason and Restaurant configurations, it bounds Name and Arabic_Name by NameMaxLength
 * and Arabic_NameMaxLength rather than the constants ending in 250.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration.BasicData;

public class SubContractGroupsConfig : IEntityTypeConfiguration<SubContractGroups>
{
    public void Configure(EntityTypeBuilder<SubContractGroups> builder)
    {
        builder.ToTable("SubContractGroups", DatabaseSettingsFields.Schema_dbo);
        //PK 
        builder.HasKey(e => e.SubContractGroupCode);

        builder.Property(c => c.Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.NameMaxLength);

        builder.Property(c => c.Arabic_Name)
         .IsRequired()
         .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

        // Closed keeps its SQL default for inserts that leave the column out; EF always writes
        // the value it is given.
        builder.Property(c => c.Closed)
         .HasDefaultValueSql(PropertiesDefaultValueSQL._1_).ValueGeneratedNever();

        // MDT has a SQL default and no ValueGeneratedNever, so EF treats it as generated on add:
        // an insert that leaves MDT at its CLR default omits the column and reads back the
        // database value.
        builder.Property(c => c.MDT).IsRequired()
             .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
             .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
             .HasColumnName(PropertiesColumnNameSQL.ColumnMDT);

        //owned entiti : audit

        builder.OwnsOne(b => b.Audit);

        // CreatedBy takes its default from the same PropertiesDefaultValueSQL._1_ expression as
        // Closed, but unlike Closed it is generated on add, so EF omits it from an insert when it
        // holds its CLR default.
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
