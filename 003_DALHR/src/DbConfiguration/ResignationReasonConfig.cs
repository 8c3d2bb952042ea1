/*
 * Maps ResignationReason onto the ResignationReasons table in the Schema_dbo schema for Entity
 * Framework Core. It sets the key, the name rules and SQL defaults, links each reason to a general
 * terminated reason, and stores the owned Audit values as columns of the same row.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;
using static SharedKernel.Global.PropertiesColumnNameSQL;
using static SharedKernel.Global.PropertiesDataTypeSQL;
using static SharedKernel.Global.PropertiesDefaultValueSQL;
using static SharedKernel.HR.DatabaseSettingsFields;
using static SharedKernel.HR.PropertiesLengthFields;

namespace DAL.HR.DbConfiguration;

public class ResignationReasonConfig : IEntityTypeConfiguration<ResignationReason>
{
    public void Configure(EntityTypeBuilder<ResignationReason> builder)
    {
        builder.ToTable("ResignationReasons", Schema_dbo);

        builder.HasKey(e => e.ResignationCode);

        builder.Property(c => c.Name)
            .IsRequired()
            .HasMaxLength(NameMaxLength);

        builder.Property(c => c.Arabic_Name)
            .IsRequired()
            .HasMaxLength(Arabic_NameMaxLength);

        // Closed has a database default of _0_, so an insert that leaves it at its CLR default
        // lets SQL fill the value.
        builder.Property(e => e.Closed)
            .IsRequired(false)
            .HasDefaultValueSql(_0_)
            .HasColumnName(ColumnClosed);

        builder.Property(c => c.CentralCode)
            .IsRequired(false);

        builder.Property(c => c.NotCalculatedWithTurnover)
            .IsRequired(false)
            .HasDefaultValueSql(_0_);

        // HaveDifferentTrack and HideFromRequest are required, but they still carry SQL defaults,
        // so an insert that omits them gets _0_.
        builder.Property(c => c.HaveDifferentTrack)
            .IsRequired()
            .HasDefaultValueSql(_0_);
        
        builder.Property(c => c.HideFromRequest)
            .IsRequired()
            .HasDefaultValueSql(_0_);
        
        builder.Property(c => c.Serial)
            .IsRequired(false);

        // GeneralTerminatedCode is the foreign key. Because of NoAction, the database does not
        // cascade, so deleting a general reason that resignation reasons still reference fails.
        builder.HasOne(d => d.GeneralTerminatedCodeNavigation)
            .WithMany(p => p.ResignationReasonNavigation)
            .HasForeignKey(d => d.GeneralTerminatedCode)
            .OnDelete(DeleteBehavior.NoAction)
            .HasConstraintName("FK_ResignationReason_GeneralTerminatedReason");

        // Audit has no table of its own, so its properties become ResignationReasons columns.
        // CreatedBy and CreationDate are filled by SQL defaults, and the modification fields stay
        // null until they are set.
        builder.OwnsOne(b => b.Audit, b =>
        {
            b.Property(b => b.CreatedBy)
                .IsRequired()
                .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                .HasColumnName(ColumnCreatedBy);

            b.Property(b => b.ModifiedBy)
                .IsRequired(false)
                .HasColumnName(ColumnModifiedBy);

            b.Property(b => b.CreationDate)
                .IsRequired()
                .HasColumnType(DataTypeDateTime)
                .HasDefaultValueSql(GetDateFunctionSQL)
                .HasColumnName((ColumnCreationDate));

            b.Property(b => b.ModificationDate)
                .IsRequired(false)
                .HasColumnType(DataTypeDateTime)
                .HasColumnName(ColumnModificationDate);
        });
    }
}
