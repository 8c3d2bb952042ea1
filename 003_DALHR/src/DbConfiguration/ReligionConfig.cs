/*
 * Maps the Religion entity to its table in the configured schema with the same name and audit
 * mapping as the other lookup tables; it differs in that the database generates the key on insert.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class ReligionConfig : IEntityTypeConfiguration<Religion>
    {
        public void Configure(EntityTypeBuilder<Religion> builder)
        {
            builder.ToTable("Religion", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.ReligionCode);


            // ValueGeneratedOnAdd makes the database supply ReligionCode on insert, so new
            // Religion entities should leave the key at its CLR default; EF reads the generated
            // value back after SaveChanges.
            builder.Property(e => e.ReligionCode).ValueGeneratedOnAdd();
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);          

            // Audit is mapped as an owned type stored in the Religion table; the following calls
            // configure its columns one property at a time.
            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired()
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);

        }
    }
}
