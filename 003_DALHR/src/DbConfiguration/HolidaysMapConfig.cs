/*
 * Maps HolidaysMap to its table in the DatabaseSettingsFields.Schema_dbo schema, keyed by Serial.
 * It also maps two required names capped in length, a link to a religion and the owned Audit
 * columns. Configure only shapes the EF Core model, so changing it alters the generated schema and
 * needs a migration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using DAL.HR.Entities;
using SharedKernel.HR;
using SharedKernel.Global;
using SharedKernel.Global.Entities;

namespace DAL.HR.DbConfiguration
{
    public class HolidaysMapConfig : IEntityTypeConfiguration<HolidaysMap>
    {
        public void Configure(EntityTypeBuilder<HolidaysMap> builder)
        {
            // Table
            builder.ToTable("HolidaysMap", DatabaseSettingsFields.Schema_dbo);

            // Primary Key
            builder.HasKey(e => e.Serial);


            // Properties
            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);


            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);


            #region Foreign Key Start
            // A HolidaysMap points to one religion through OnlyReligionCode, and that religion
            // lists its maps in holidaysMapsNavigation. NoAction means no cascading delete is set
            // on the FK_HolidaysMap_Religion constraint, so deleting a religion never removes its
            // maps through the database.
            builder.HasOne(d => d.ReligionNavigation)
               .WithMany(p => p.holidaysMapsNavigation)
               .HasForeignKey(d => d.OnlyReligionCode)
               .OnDelete(DeleteBehavior.NoAction)
               .HasConstraintName("FK_HolidaysMap_Religion");
            #endregion
            #region Create Modify
            // Audit is an owned type, so its fields are stored as columns of the HolidaysMap
            // table, named by the HasColumnName calls below.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_).HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
            // Suppose CreationDate still holds default(DateTime) on insert. EF Core then leaves
            // the column out of the INSERT, and PropertiesDefaultValueSQL.GetDateFunctionSQL fills
            // it in the database.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL).HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
            #endregion
        }
    }
}
