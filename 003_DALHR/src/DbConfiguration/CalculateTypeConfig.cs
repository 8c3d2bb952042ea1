/*
 * Holds two EF Core mappings in one class, one for Account and one for CalculateType, and each
 * Configure overload is picked by the builder type passed to it. Account gets its table name from
 * conventions and sets lengths, renamed columns and defaults. CalculateType goes to
 * dbo.CalculateTypes with a database-generated int key stored in a column named CalculateType.
 * Both mark their owned Audit as required and map its four fields to fixed column names.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class CalculateTypeConfig : IEntityTypeConfiguration<Account>, IEntityTypeConfiguration<CalculateType>
    {
        /// <summary>
        /// Account has no ToTable call, so EF Core's conventions choose its table and schema.
        /// </summary>
        public void Configure(EntityTypeBuilder<Account> builder)
        {
            builder.HasKey(e => e.AccountCode);

            builder.Property(e => e.AccountCode).HasMaxLength(50);

            builder.Property(e => e.AccountTypeText).HasMaxLength(150);

            builder.Property(e => e.Arabic_Name).HasMaxLength(200);

            builder.Property(e => e.Name).HasMaxLength(200);

            builder.Property(e => e.CostCenterLine).HasMaxLength(150);

            // The property is spelled FixedTcode3, but its column keeps the capital C of
            // FixedTCode3. The same holds for FixedTcode4 below.
            builder.Property(e => e.FixedTcode3).HasMaxLength(150)
                .HasColumnName("FixedTCode3");

            builder.Property(e => e.FixedTcode4).HasMaxLength(150)
                .HasColumnName("FixedTCode4");

            // RemoveCostCenter gets a constant column default of false, set as a model value
            // rather than as SQL text.
            builder.Property(e => e.RemoveCostCenter).HasDefaultValue(false);

            // Closed is nullable, and the SQL default PropertiesDefaultValueSQL._0_ applies when
            // an insert omits the value.
            builder.Property(e => e.Closed)
                .IsRequired(false)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
            //-------------------------------------------------------------------------------------
            builder.OwnsOne(b => b.Audit);
            // Marking the Audit navigation required makes EF Core expect an Audit instance on
            // every Account. Without it, all-null audit columns would be treated as a missing
            // owned value.
            builder.Navigation(e => e.Audit).IsRequired();

            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.CreatedBy)
                   .IsRequired()
                   .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.ModifiedBy)
                   .IsRequired(false)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.CreationDate)
                   .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                   .IsRequired()
                   .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.ModificationDate)
                   .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                   .IsRequired(false)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
        public void Configure(EntityTypeBuilder<CalculateType> builder)
        {
            // Unlike Account, CalculateType is given an explicit table in the dbo schema.
            builder.ToTable("CalculateTypes", DatabaseSettingsFields.Schema_dbo);

            // HasName sets the name of the primary key constraint, which here matches the column
            // name CalculateType chosen just below.
            builder.HasKey(e => e.CalculateTypeCode).HasName("CalculateType");
            // The property CalculateTypeCode is stored as an int column named CalculateType.
            // ValueGeneratedOnAdd lets the database produce the value on insert, and EF Core then
            // reads the new value back into the entity.
            builder.Property(e => e.CalculateTypeCode)
                .ValueGeneratedOnAdd()
                .HasColumnType("int")
                .HasColumnName("CalculateType");
            //-------------------------------------------------------------------------------------
            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            builder.Property(e => e.Closed)
                .IsRequired(false)
                .HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
            //-------------------------------------------------------------------------------------
            builder.OwnsOne(b => b.Audit);
            // As with Account, the owned Audit must always be present on a CalculateType.
            builder.Navigation(e => e.Audit).IsRequired();

            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.CreatedBy)
                   .IsRequired()
                   .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.ModifiedBy)
                   .IsRequired(false)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.CreationDate)
                   .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                   .IsRequired()
                   .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate);

            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.ModificationDate)
                   .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                   .IsRequired(false)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate);
        }
    }
}
