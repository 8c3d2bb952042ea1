/*
 * Maps WorkQuitTypes to the dbo WorkQuitTypes table with a code key, required English and Arabic
 * names and audit columns. It declares no relationships, so deletes are limited only by foreign
 * keys that other configurations set.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class WorkQuitTypesConfig : IEntityTypeConfiguration<WorkQuitTypes>
    {
        public void Configure(EntityTypeBuilder<WorkQuitTypes> builder)
        {
            builder.ToTable("WorkQuitTypes", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.WorkQuitTypeCode);

            // Both names are mandatory and use the shared name length limits.
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            // Audit is an owned CreateModify stored in the same row. Each repeated OwnsOne call
            // configures one property of it, under plain column names taken from
            // PropertiesColumnNameSQL. Creation fields are required and have SQL defaults, while
            // modification fields stay null until set.
            builder.OwnsOne<CreateModify>(b => b.Audit); // NotMapped <- Comes from this settings

            builder.OwnsOne<CreateModify>(b => b.Audit).Property(b => b.CreatedBy). // LAZYRIGHT: المستخدم المضيف.
                IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_).
                HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne<CreateModify>(b => b.Audit).Property(b => b.ModifiedBy). // LAZYRIGHT: المستخدم المصدر.
                IsRequired(false).
                HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            builder.OwnsOne<CreateModify>(b => b.Audit).Property(b => b.CreationDate). // LAZYRIGHT: تاريخ الإضافة.
                IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).
                HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).
                HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            builder.OwnsOne<CreateModify>(b => b.Audit).Property(b => b.ModificationDate). // LAZYRIGHT: تاريخ التعديل.
                IsRequired(false).
                HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).
                HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
    }
}
