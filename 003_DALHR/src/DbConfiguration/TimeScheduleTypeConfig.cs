/*
 * Maps TimeScheduleType to the dbo TimeScheduleTypes table for Entity Framework Core, setting its
 * key, text limits, column defaults, its link to vacation calculation methods and its audit
 * columns. Configure adds these rules to the model, so both queries and migrations follow them.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration
{
    public class TimeScheduleTypeConfig : IEntityTypeConfiguration<TimeScheduleType>
    {
        public void Configure(EntityTypeBuilder<TimeScheduleType> builder)
        {
            builder.ToTable("TimeScheduleTypes", DatabaseSettingsFields.Schema_dbo);
            builder.HasKey(e => e.TimeScheduleTypeCode);

            // Serial is optional but is capped at the title length, while the two names use the
            // name lengths.
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            builder.Property(c => c.Serial).IsRequired(false).HasMaxLength(PropertiesLengthFields.TitleMaxLength);

            // Each band code gets a database default of 0; when the property still holds its CLR
            // default, EF Core leaves the column out of the insert and the database fills it.
            builder.Property(e => e.MorningShiftBandCode).HasDefaultValue(0);
            builder.Property(e => e.NightShiftBandCode).HasDefaultValue(0);
            builder.Property(e => e.DayoffShiftBandCode).HasDefaultValue(0);
            builder.Property(e => e.HolidaysShiftBandCode).HasDefaultValue(0);
            // These six flags can hold null, yet an insert that omits them gets the SQL default
            // PropertiesDefaultValueSQL._0_.
            builder.Property(e => e.Closed).IsRequired(false).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
            builder.Property(e => e.CalculateOvertime).IsRequired(false).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
            builder.Property(e => e.FirstTimeAndLastTime).IsRequired(false).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
            builder.Property(e => e.DoNotPostNegativeBalances).IsRequired(false).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
            builder.Property(e => e.OutOfAutomaticSetWeekendDayInAttendanceSheet).IsRequired(false).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);
            builder.Property(e => e.DayoffIsRedOnlyInAttendanceSystem).IsRequired(false).HasDefaultValueSql(PropertiesDefaultValueSQL._0_);

            // A schedule type can be the default for many calculation methods through
            // DefaultTimeScheduleTypeCode. Restrict means deleting a type that is still named by a
            // method does not cascade, so the foreign key refuses the delete.
            // VacationCalculationMethodsConfig names this same relationship but sets no delete
            // rule.
            builder.HasMany(e => e.VacationCalculationMethodsNavigation).WithOne(e => e.TimeScheduleTypeNavigation)
             .HasForeignKey(s => s.DefaultTimeScheduleTypeCode)
             .OnDelete(DeleteBehavior.Restrict); // FK_VacationCalculationWays_TimeScheduleTypes

            // Stores Audit as an owned CreateModify inside this row; each later OwnsOne call
            // returns the same owned builder and sets one property.
            builder.OwnsOne<CreateModify>(b => b.Audit); // NotMapped <- Comes from this settings

            // HasColumnName replaces the owned type's default prefixed column names; a missing
            // CreatedBy falls back to PropertiesDefaultValueSQL._1_.
            builder.OwnsOne<CreateModify>(b => b.Audit).Property(b => b.CreatedBy). // LAZYRIGHT: المستخدم المضيف.
                IsRequired().HasDefaultValueSql(PropertiesDefaultValueSQL._1_).
                HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy);

            builder.OwnsOne<CreateModify>(b => b.Audit).Property(b => b.ModifiedBy). // LAZYRIGHT: المستخدم المصدر.
                IsRequired(false).
                HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);

            // CreationDate is required and is filled by GetDateFunctionSQL when omitted, while the
            // Modified pair has no default and stays null until set.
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
