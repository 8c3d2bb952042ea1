/*
 * Maps Level to the Levels table under the shared dbo schema constant, with LevelCode as the key.
 * Text columns take their lengths from shared constants. Most flag columns get a database default
 * plus a named default constraint. Configure only shapes the EF Core model; the database schema
 * changes only when migrations or schema creation apply that model.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.HR;

namespace DAL.HR.Configurations
{
    public class LevelConfig : IEntityTypeConfiguration<Level>
    {
        public void Configure(EntityTypeBuilder<Level> builder)
        {
            builder.HasKey(e => e.LevelCode);

            builder.ToTable("Levels", DatabaseSettingsFields.Schema_dbo);

            // The constraint name is metadata only. No default value is configured for LevelCode
            // itself.
            builder.Property(e => e.LevelCode)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Levels_LevelCode");

            builder.Property(e => e.Acc)
                .HasMaxLength(PropertiesLengthFields._50_);

            builder.Property(e => e.Arabic_Name)
                .HasMaxLength(PropertiesLengthFields._30_);

            // With a default of false, EF Core leaves an unset or false Closed out of the insert
            // and the database supplies false. A new row reads the same either way, and true is
            // written explicitly.
            builder.Property(e => e.Closed)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Levels_Closed");

            // The default is given as a byte so that it matches a byte-typed property. A plain int
            // 0 would not match the property type, and building the model would fail.
            builder.Property(e => e.FollowGm)
                .HasDefaultValue((byte)0)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Levels_FollowGm");

            builder.Property(e => e.HideinAttendant)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Levels_HideinAttendant");

            builder.Property(e => e.JvClass)
                .HasMaxLength(PropertiesLengthFields._20_);

            builder.Property(e => e.LevelNotApplicableToTransportationAllowance)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Levels_LevelNotApplicableToTransportationAllowance");

            // MDT takes its SQL column type from the shared constant instead of EF Core's default
            // mapping for dates.
            builder.Property(e => e.MDT)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            builder.Property(e => e.Manager)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Levels_Manager");

            builder.Property(e => e.Name)
                .HasMaxLength(PropertiesLengthFields._30_);

            // NoSick uses the same byte default pattern as FollowGm, so the cast is needed here
            // too.
            builder.Property(e => e.NoSick)
                .HasDefaultValue((byte)0)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Levels_NoSick");

            builder.Property(e => e.NotApplicableToCalculateExtraHours)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Levels_NotApplicableToCalculateExtraHours");

            builder.Property(e => e.NotApplicableToHolidayAllowanceInLevel)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Levels_NotApplicableToHolidayAllowanceInLevel");

            builder.Property(e => e.OutOfJvHours)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Levels_OutOfJvHours");

            // Each constraint name is DF_, then the table, then the column. Renaming a property
            // here means renaming its constraint string to keep that pattern.
            builder.Property(e => e.OutofattendanceMachine)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Levels_OutofattendanceMachine");

        }
    }
}
