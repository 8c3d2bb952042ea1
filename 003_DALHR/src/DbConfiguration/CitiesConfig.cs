/*
 * Maps the Cities entity to the Cities table, with CityCode as its single-column primary key. Name
 * and Arabic_Name are required and limited by the PropertiesLengthFields constants, and the owned
 * Audit columns take the shared audit column names.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class CitiesConfig : IEntityTypeConfiguration<Cities>
    {
        public void Configure(EntityTypeBuilder<Cities> builder)
        {
            builder.ToTable("Cities", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.CityCode);

            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy)
                .IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
             .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy)
                .IsRequired(false)
             .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            // CreationDate is required and filled by a SQL default, while ModificationDate below
            // stays nullable. A newly inserted row therefore has a creation stamp but no
            // modification stamp until code sets one.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate)
                .IsRequired().HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
             .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate)
                .IsRequired(false).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
             .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
    }
}
