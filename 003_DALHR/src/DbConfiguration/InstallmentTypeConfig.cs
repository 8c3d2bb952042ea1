/*
 * Maps the InstallmentType lookup entity to the InstallmentTypes table in the dbo schema for EF
 * Core. Configure sets the key, required English and Arabic names, an optional serial and a
 * default for Closed. It then folds the owned Audit values into the same row under column names
 * shared with the other configurations.
 */
using DAL.HR.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;


namespace DAL.HR.DbConfiguration
{
    //*    ** Start Public class InstallmentTypeConfig    ** *//

    public class InstallmentTypeConfig : IEntityTypeConfiguration<InstallmentType>
    {

        //*    ** Start Public Function Fun Configure    ** *//


        public void Configure(EntityTypeBuilder<InstallmentType> builder)
        {

            builder.ToTable("InstallmentTypes", DatabaseSettingsFields.Schema_dbo);
            // InstallmentTypeCode is the primary key for each installment type row.
            builder.HasKey(e => e.InstallmentTypeCode);

            // Name and Arabic_Name are required and length-limited, so the database rejects rows
            // missing either name.
            builder.Property(c => c.Name).IsRequired(true).HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired(true).HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            builder.Property(c => c.Serial).IsRequired(false).HasMaxLength(PropertiesLengthFields.TitleMaxLength);
            // Closed takes the SQL default from PropertiesDefaultValueSQL._0_ when an insert
            // leaves it at its CLR default.
            builder.Property(c => c.Closed).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
           

            // Audit is an owned type, so its properties become columns of InstallmentTypes rather
            // than a separate table.
            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit)
              .Property(b => b.CreatedBy)
              .IsRequired(true)
              .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
              .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit)
                .Property(b => b.ModifiedBy)
                .IsRequired(false)
                .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            builder.OwnsOne(b => b.Audit)
              .Property(b => b.CreationDate)
              .IsRequired(true)
              .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
              .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
              .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            // ModificationDate is optional with no default, unlike CreationDate, which the
            // database fills on insert.
            builder.OwnsOne(b => b.Audit)
               .Property(b => b.ModificationDate)
                  .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
               .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);



        }



        //*    ** End Public Function Fun Configure    ** *//


    }

    //*    ** End Public class InstallmentTypeConfig    ** *//
}
