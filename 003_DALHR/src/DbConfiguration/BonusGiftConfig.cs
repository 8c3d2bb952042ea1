/*
 * Maps the BonusGift entity to the BonusGifts table in the dbo schema for EF Core. Configure sets
 * the key, the text lengths, the optional amount fields and a database default for Closed. It then
 * maps the owned Audit values into the same BonusGifts row under fixed column names shared with
 * the other configurations here.
 */
using DAL.HR.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;



namespace DAL.HR.DbConfiguration
{
    //*    ** Start Public class BonusGiftConfig    ** *//

    public class BonusGiftConfig : IEntityTypeConfiguration<BonusGift>
    {

        //*    ** Start Public Function Fun Configure    ** *//


        public void Configure(EntityTypeBuilder<BonusGift> builder)
        {

            builder.ToTable("BonusGifts", DatabaseSettingsFields.Schema_dbo);
            // BonusGiftCode is the primary key, so every row must carry a distinct, non-null
            // value.
            builder.HasKey(e => e.BonusGiftCode);


            builder.Property(c => c.Description).IsRequired(false).HasMaxLength(PropertiesLengthFields.NameMaxLength250);

            builder.Property(c => c.MyCondition).IsRequired(false).HasMaxLength(PropertiesLengthFields.NameMaxLength250);
            builder.Property(c => c.Serial).IsRequired(false).HasMaxLength(PropertiesLengthFields.TitleMaxLength);
            // GiftNumber through MinimumAmount are all optional, so a gift may set any mix of
            // count, amount, percent or day-rate values; nothing here links them to each other.
            builder.Property(c => c.GiftNumber).IsRequired(false);
            builder.Property(c => c.Amount).IsRequired(false);
            builder.Property(c => c.AmountPercent).IsRequired(false);
            builder.Property(c => c.DayRateNumber).IsRequired(false);
            builder.Property(c => c.MaximumAmount).IsRequired(false);
            builder.Property(c => c.MinimumAmount).IsRequired(false);
            // When an insert leaves Closed at its CLR default, EF omits the column and the SQL
            // default from PropertiesDefaultValueSQL._0_ fills it.
            builder.Property(c => c.Closed).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);


            builder.OwnsOne(b => b.Audit);

            // Each further OwnsOne call returns the same Audit owned-type builder, so each block
            // only configures one more property; HasColumnName replaces EF's default
            // Audit_-prefixed column name.
            builder.OwnsOne(b => b.Audit)
              .Property(b => b.CreatedBy)
              .IsRequired(true)
              .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
              .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            // ModifiedBy is nullable, so rows that have only been created can leave it empty.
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

            builder.OwnsOne(b => b.Audit)
               .Property(b => b.ModificationDate)
                  .IsRequired(false)
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
               .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);



        }



        //*    ** End Public Function Fun Configure    ** *//


    }

    //*    ** End Public class BonusGiftConfig    ** *//
}
