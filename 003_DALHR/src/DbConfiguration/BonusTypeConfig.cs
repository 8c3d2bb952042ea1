/*
 * Maps the BonusType lookup entity to the BonusTypes table in the dbo schema for EF Core.
 * Configure sets the key, the two required names, an optional serial and a default for Closed,
 * then stores the owned Audit values as columns of the same row under shared names.
 */
using DAL.HR.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;



namespace DAL.HR.DbConfiguration
{
    //*    ** Start Public class BonusTypeConfig    ** *//

    public class BonusTypeConfig : IEntityTypeConfiguration<BonusType>
    {

        //*    ** Start Public Function Fun Configure    ** *//


        public void Configure(EntityTypeBuilder<BonusType> builder)
        {

            builder.ToTable("BonusTypes", DatabaseSettingsFields.Schema_dbo);
            // BonusTypeCode is the primary key for each bonus type row.
            builder.HasKey(e => e.BonusTypeCode);

            // Name and Arabic_Name are NOT NULL columns, so the database rejects an insert or
            // update that leaves either one null.
            builder.Property(c => c.Name).IsRequired(true).HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired(true).HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            builder.Property(c => c.Serial).IsRequired(false).HasMaxLength(PropertiesLengthFields.TitleMaxLength);
            // If Closed keeps its CLR default on insert, the database default from
            // PropertiesDefaultValueSQL._0_ is written instead.
            builder.Property(c => c.Closed).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);


            builder.OwnsOne(b => b.Audit);

            // CreatedBy is required but has a SQL default, so a row saved without it still gets
            // the value from PropertiesDefaultValueSQL._1_.
            builder.OwnsOne(b => b.Audit)
              .Property(b => b.CreatedBy)
              .IsRequired(true)
              .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
              .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit)
                .Property(b => b.ModifiedBy)
                .IsRequired(false)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            // CreationDate is filled by the server-side default on insert when no value is
            // supplied.
            builder.OwnsOne(b => b.Audit)
              .Property(b => b.CreationDate)
              .IsRequired(true)
              .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
              .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
              .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            builder.OwnsOne(b => b.Audit)
               .Property(b => b.ModificationDate)
                  .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
               .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);



        }



        //*    ** End Public Function Fun Configure    ** *//


    }

    //*    ** End Public class BonusTypeConfig    ** *//
}
