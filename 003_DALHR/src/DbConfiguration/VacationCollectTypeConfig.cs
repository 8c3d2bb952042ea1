/*
 * Maps VacationCollectType onto the VacationCollectTypes table, keyed by VacationCollectCode. It
 * caps the name lengths, gives Closed and MDT SQL defaults, and stores the owned Audit values as
 * columns of the same row, following the pattern of the resignation reason mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using DAL.HR.Entities;
using static SharedKernel.Global.PropertiesColumnNameSQL;
using static SharedKernel.Global.PropertiesDefaultValueSQL;
using static SharedKernel.Global.PropertiesDataTypeSQL;
using static SharedKernel.HR.DatabaseSettingsFields;
using static SharedKernel.HR.PropertiesLengthFields;
using SharedKernel.Global;

namespace DAL.HR.DbConfiguration;
public class VacationCollectTypeConfig : IEntityTypeConfiguration<VacationCollectType>
{
    public void Configure(EntityTypeBuilder<VacationCollectType> builder)
    {
        builder.ToTable("VacationCollectTypes", Schema_dbo);

        builder.HasKey(e => e.VacationCollectCode);

        // Serial is optional, but it shares the NameMaxLength cap used for Name.
        builder.Property(e => e.Serial)
            .IsRequired(false)
            .HasMaxLength(NameMaxLength);

        builder.Property(c => c.Name)
            .IsRequired()
            .HasMaxLength(NameMaxLength);

        builder.Property(c => c.Arabic_Name)
            .IsRequired()
            .HasMaxLength(Arabic_NameMaxLength);


        builder.Property(e => e.Closed)
            .IsRequired(false)
            .HasDefaultValueSql(_0_)
            .HasColumnName(ColumnClosed);
        
        // MDT is nullable, yet it defaults to the GetDateFunctionSQL expression. An insert that
        // omits it is therefore stamped by the database server rather than by the application.
        builder.Property(e => e.MDT)
            .IsRequired(false)
            .HasColumnType(DataTypeDateTime)
            .HasDefaultValueSql(GetDateFunctionSQL)
            .HasColumnName(ColumnMDT);
        
        // CreatedBy and CreationDate are required and get SQL defaults, so inserts that omit them
        // are still filled. ModifiedBy and ModificationDate stay null until an update sets them.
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
