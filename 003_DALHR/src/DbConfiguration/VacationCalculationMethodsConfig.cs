/*
 * Maps VacationCalculationMethods to the dbo VacationCalculationWays table, which sits between
 * schedule types and two child tables. A method may point to one default TimeScheduleType. It owns
 * annual discount rows and detail rows, and both of those relationships use Restrict, so children
 * must be deleted first. Audit columns are set up the same way as in the other configurations.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class VacationCalculationMethodsConfig : IEntityTypeConfiguration<VacationCalculationMethods>
    {
        public void Configure(EntityTypeBuilder<VacationCalculationMethods> builder)
        {
            builder.ToTable("VacationCalculationWays", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.VacationCalcCode);

            // All three text columns share the 250 limit; only Serial may be null.
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.TitleMaxLength250);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.TitleMaxLength250);
            builder.Property(c => c.Serial).IsRequired(false).HasMaxLength(PropertiesLengthFields.TitleMaxLength250);

            // The value false matches a bool's CLR default, so EF Core omits the column on insert
            // and the database default supplies false.
            builder.Property(v => v.DistributionByDays).HasDefaultValue(false);
            builder.Property(c => c.Closed).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
            // ValueGeneratedNever makes EF Core always send the code set on the entity, so callers
            // must assign a unique VacationCalcCode. The SQL default only applies to inserts made
            // outside EF Core.
            builder.Property(e => e.VacationCalcCode).HasDefaultValueSql(PropertiesDefaultValueSQL._0_).ValueGeneratedNever();

            // This names the foreign key but sets no delete rule; the Restrict in
            // TimeScheduleTypeConfig applies to this same relationship.
            builder.HasOne(d => d.TimeScheduleTypeNavigation).WithMany(p => p.VacationCalculationMethodsNavigation).HasForeignKey(d => d.DefaultTimeScheduleTypeCode)
                .HasConstraintName("FK_VacationCalculationWays_TimeScheduleTypes");

            // Restrict, as the child config and the database (StartPersonal) have it: the deduction
            // rows are removed before their method, which Remove does.
            builder.HasMany(e => e.VacationCalculationMethodsAnnualDiscountNavigation).WithOne(e => e.VacationCalculationMethodsNavigation).HasForeignKey(s => s.VacationCalcCode)
             .OnDelete(DeleteBehavior.Restrict);// FK_VacationCalculationWaysAnnualDiscount_VacationCalculationWays

            // Deleting a method while its detail rows still exist is refused instead of cascading,
            // which matches VacationCalculationMethodsDetailConfig.
            builder.HasMany(e => e.VacationCalculationMethodsDetailNavigation).WithOne(d => d.VacationCalculationMethodsNavigation).HasForeignKey(d => d.VacationCalcCode)
                    .OnDelete(DeleteBehavior.Restrict);// FK_VacationCalculationWaysDetails_VacationCalculationWays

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
