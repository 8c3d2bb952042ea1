/*
 * Maps EmployeeGrade to the "EmployeeGrades" table in dbo. It names the primary key constraint
 * explicitly, caps both name columns with a shared length constant, and stores the owned Audit
 * value in the same table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using DAL.HR.Entities;
using SharedKernel.HR;
using SharedKernel.Global.Entities;
using SharedKernel.Global;

namespace DAL.HR.DbConfiguration;

public class EmployeeGradeConfig : IEntityTypeConfiguration<EmployeeGrade>
{
    public void Configure(EntityTypeBuilder<EmployeeGrade> builder)
    {
        // HasName fixes the primary key constraint name in the schema instead of the EF-generated
        // one. The key can be declared before ToTable because fluent calls build one model.
        builder.HasKey(e => e.EmployeeGradeCode).HasName("PK_EmployeeGrades_EmployeeGradeCode");
        builder.ToTable(
            "EmployeeGrades",
            DatabaseSettingsFields.Schema_dbo);
        // No IsRequired call here, so nullability of both name columns follows their CLR types.
        builder.Property(e => e.Arabic_Name)
            .HasMaxLength(PropertiesLengthFields._255_);
        builder.Property(e => e.Name)
            .HasMaxLength(PropertiesLengthFields._255_);       
        // The later OwnsOne calls refine this single Audit mapping, giving each audit property its
        // shared column name.
        builder.OwnsOne(b => b.Audit);
        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy)
            .HasDefaultValueSql(PropertiesDefaultValueSQL._1_).IsRequired();
        builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy)
            .IsRequired(false);
        builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate).
            HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).IsRequired();
        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate).
            HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).IsRequired(false);
    }
}
