/*
 * Maps the VacationType entity to its SQL table for Entity Framework Core. It sets the table and
 * key, the required name columns, and an owned audit block stored in the same table. It also sets
 * database defaults and nullability for the many setting and flag columns, and defines three
 * foreign keys. EF Core calls Configure once while it builds the model, so nothing here runs per
 * query. Column names, lengths, data types and default SQL all come from the statically imported
 * SharedKernel constants.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.HR;
using static SharedKernel.Global.PropertiesColumnNameSQL;
using static SharedKernel.Global.PropertiesDataTypeSQL;
using static SharedKernel.Global.PropertiesDefaultValueSQL;
using static SharedKernel.HR.DatabaseSettingsFields;
using static SharedKernel.HR.PropertiesLengthFields;

namespace DAL.HR.DbConfiguration;

/// <summary>
/// This class has an effect only when the context's model building applies it. It holds no state.
/// </summary>
public class VacationTypeConfig : IEntityTypeConfiguration<VacationType>
{
    /// <summary>
    /// Each call records metadata on the builder. Calls are independent of order, except that a
    /// later call for the same facet of the same property replaces an earlier one.
    /// </summary>
    public void Configure(EntityTypeBuilder<VacationType> builder)
    {
        // The schema comes from Schema_dbo. Changing the string here changes which table every
        // query and migration targets.
        builder.ToTable("VacationType", Schema_dbo);

        // VacationCode is the only key column, so it alone identifies a row.
        builder.HasKey(e => e.VacationCode);

        // Both name columns are NOT NULL and limited by the shared length constants, so a missing
        // or over-long value is rejected when saved.
        builder.Property(c => c.Name).IsRequired().HasMaxLength(NameMaxLength);
        builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(Arabic_NameMaxLength);
        // Registers Audit as an owned type whose properties become columns of this same table.
        // Each later OwnsOne call on Audit returns a builder for this same owned type.
        builder.OwnsOne(b => b.Audit);

        // The explicit column names replace EF Core's default naming for owned columns, which
        // would prefix the navigation name. CreatedBy and CreationDate get database defaults on
        // insert, while the two modified fields stay nullable for rows never edited.
        builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).HasDefaultValueSql(SharedKernel.Global.PropertiesDefaultValueSQL._1_).HasColumnName(ColumnCreatedBy).IsRequired();
        builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).HasColumnName(ColumnModifiedBy).IsRequired(false);
        builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).HasColumnType(DataTypeDateTime).HasDefaultValueSql(GetDateFunctionSQL).HasColumnName(ColumnCreationDate).IsRequired();
        builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).HasColumnType(DataTypeDateTime).HasColumnName(ColumnModificationDate).IsRequired(false);

        // IsRequired(false) maps a nullable column. EF Core throws at model building if the CLR
        // type of such a property is a non-nullable value type.
        builder.Property(e => e.Abbreviation).IsRequired(false).IsRequired(false);
        // A database default applies only when an INSERT leaves the column out. EF Core omits a
        // property from the INSERT when it still holds its CLR default, so for these columns an
        // unset value is stored as the _0_ default.
        builder.Property(e => e.Discount).HasDefaultValueSql(_0_);
        builder.Property(e => e.BandCode).HasDefaultValueSql(_0_);
        builder.Property(e => e.AnnalLessenDue).HasDefaultValueSql(_0_);
        builder.Property(e => e.DayoffLessenDue).HasDefaultValueSql(_0_);
        builder.Property(e => e.HolidayLessenDue).HasDefaultValueSql(_0_);
        builder.Property(e => e.ByRequest).HasDefaultValueSql(_0_);
        builder.Property(e => e.MYColor).HasDefaultValueSql(_0_);
        builder.Property(e => e.Closed).HasDefaultValueSql(_0_);
        builder.Property(e => e.FinanceEffect).HasDefaultValueSql(_0_);
        builder.Property(e => e.ConnectWithBus).HasDefaultValueSql(_0_);
        builder.Property(e => e.DeductH).HasDefaultValueSql(_0_);
        builder.Property(e => e.TransportationAllowance).HasDefaultValueSql(_0_);
        // This is the optional foreign key used by the VacationCollectType relationship below, so
        // a vacation type may have no collect type.
        builder.Property(e => e.VacationCollectCode).IsRequired(false);
        builder.Property(e => e.HidInDiscrepancy).HasDefaultValueSql(_0_);
        builder.Property(e => e.Present).HasDefaultValueSql(_0_);
        builder.Property(e => e.RequestSystem).HasDefaultValueSql(_0_);
        builder.Property(e => e.HidinAttendanceSystem).HasDefaultValueSql(_0_);
        builder.Property(e => e.OutofHolidayPayment).HasDefaultValueSql(_0_);
        // This and the other IsRequired(false) columns get no default. Nothing supplies a value,
        // so they stay null on insert unless the entity sets them.
        builder.Property(e => e.AutomaticPenalty).IsRequired(false);
        builder.Property(e => e.ExceptionDaysPerYear).IsRequired(false);
        builder.Property(e => e.HidingInLeavesView).HasDefaultValueSql(_0_);
        builder.Property(e => e.FlexibleTimeTaken).HasDefaultValueSql(_0_);
        builder.Property(e => e.AnnalLessenInCaseMoreDays).IsRequired(false);
        builder.Property(e => e.DayoffLessenInCaseMoreDays).IsRequired(false);
        builder.Property(e => e.HolidayLessenInCaseMoreDays).IsRequired(false);
        builder.Property(e => e.DeductThisDaysInEndOfServiceReward).HasDefaultValueSql(_0_);
        builder.Property(e => e.DeductThisDaysInEndOfVacationBalance).HasDefaultValueSql(_0_);
        builder.Property(e => e.VirtualWorkingHours).HasDefaultValueSql(_0_);
        builder.Property(e => e.OutOfTotalAvailableHours).HasDefaultValueSql(_0_);
        builder.Property(e => e.ForShowOnlyInAttendanceSystem).HasDefaultValueSql(_0_);
        builder.Property(e => e.DropHolidayBalance).HasDefaultValueSql(_0_);
        builder.Property(e => e.MaximumDaysConsumedPerYear).IsRequired(false);
        builder.Property(e => e.DeductionDays).IsRequired(false);
        builder.Property(e => e.HidInAttendanceSystemTemporary).HasDefaultValueSql(_0_);
        builder.Property(e => e.WDName).IsRequired(false);
        builder.Property(e => e.OutOfImportAttendanceSheet).HasDefaultValueSql(_0_);
        builder.Property(e => e.AccountHours).IsRequired(false);
        builder.Property(e => e.ConvertToPresentLetterInAttendanceSystem).HasDefaultValueSql(_0_);
        builder.Property(e => e.YealyEvaluationPoint).IsRequired(false);
        builder.Property(e => e.YealyEvaluationExemption).IsRequired(false);
        builder.Property(e => e.DeductThisDaysWithPayWayByDays).HasDefaultValueSql(_0_);
        builder.Property(e => e.AttachedFileMandatory).HasDefaultValueSql(_0_);
        builder.Property(e => e.WF_IsMultiSelect).HasDefaultValueSql(_0_);

        builder.Property(e => e.InsideVacationPlan).HasDefaultValueSql(_0_);
        builder.Property(e => e.HaveDifferentTrack).HasDefaultValueSql(_0_);
        // Unlike its neighbours, this column uses HasDefaultValue with the literal 1 instead of
        // SQL text. EF Core leaves a non-nullable property out of the INSERT while it holds its
        // CLR default, so a new entity left at that default is stored with 1.
        builder.Property(e => e.EffectInAppraisal).HasDefaultValue(1);
        builder.Property(e => e.ShowVacationTime).HasDefaultValueSql(_0_);
        builder.Property(e => e.ShowSalaryAdvanceRequired).HasDefaultValueSql(_0_);
        builder.Property(e => e.ShowAirTicketRequired).HasDefaultValueSql(_0_);
        builder.Property(e => e.SubmitBeforRequestDate).IsRequired(false);
        builder.Property(e => e.SubmitAfterRequestDate).IsRequired(false);
        builder.Property(e => e.MustRequestBeforeDays).IsRequired(false);
        builder.Property(e => e.HiringFromMonths).IsRequired(false);
        builder.Property(e => e.GenderTypeCode).IsRequired(false);
        builder.Property(e => e.RepeatVacationTypeCode).IsRequired(false);
        builder.Property(e => e.TheMinimumNumberOfDaysAtATime).IsRequired(false);
        builder.Property(e => e.TheMaximumNumberOfDaysAtATime).IsRequired(false);
        builder.Property(e => e.BonusEffect).HasDefaultValueSql(_0_);
        builder.Property(e => e.MandatoryComment).HasDefaultValueSql(_0_);
        builder.Property(e => e.RepeatVacationYearlyCount).IsRequired(false);
        builder.Property(e => e.CalcVacationYearlyFromTypeCode).IsRequired(false);
        builder.Property(e => e.CanSplitVacation).HasDefaultValueSql(_0_);
        builder.Property(e => e.FixedNumberOfDays).IsRequired(false);
        builder.Property(e => e.IncludeWorkingHour).HasDefaultValueSql(_0_);
        builder.Property(e => e.MaxDaysPerMonth).IsRequired(false);
        builder.Property(e => e.ReplacementEmployeeRequired).HasDefaultValueSql(_0_);
        builder.Property(e => e.Serial).IsRequired(false);
        builder.Property(e => e.DiffrentEffectAccrodingToPayCode).HasDefaultValueSql(_0_);
        builder.Property(e => e.AnnualLessenInDaysYearFree).IsRequired(false);
        builder.Property(e => e.DayoffLessenInDaysYearFree).IsRequired(false);
        builder.Property(e => e.HolidayLessenInDaysYearFree).IsRequired(false);
        builder.Property(e => e.ReferenceToCalculateForTerminatedUntilEndOfMonth).HasDefaultValueSql(_0_);
        builder.Property(e => e.DropDayoffBalance).HasDefaultValueSql(_0_);
        builder.Property(e => e.ForReadOnlyInAttendanceSystem).HasDefaultValueSql(_0_);
        builder.Property(e => e.CentralCode).IsRequired(false);
        builder.Property(e => e.VacationsPlan).HasDefaultValueSql(_0_);
        builder.Property(e => e.DeductThisDaysInAirTicket).HasDefaultValueSql(_0_);
        builder.Property(e => e.AbsentPenalty).HasDefaultValueSql(_0_);
        builder.Property(e => e.AffectSCBonus).HasDefaultValueSql(_0_);
        builder.Property(e => e.UseProfileSpecialRate).HasDefaultValueSql(_0_);
        builder.Property(e => e.UseTimePenaltiesActions).HasDefaultValueSql(_0_);
        builder.Property(e => e.DuplicateCalculate).HasDefaultValueSql(_0_);
        builder.Property(e => e.DuplicateCalculateBandCode).IsRequired(false);
        builder.Property(e => e.IgnoreVacationStatusCode).HasDefaultValueSql(_0_);
        // MDT is nullable but has the GetDateFunctionSQL default. A new entity left with null
        // therefore gets the database value instead of null, typed as DataTypeDateTime and stored
        // in ColumnMDT.
        builder.Property(e => e.MDT).IsRequired(false).HasColumnType(DataTypeDateTime).HasDefaultValueSql(GetDateFunctionSQL).HasColumnName(ColumnMDT);
        builder.Property(e => e.OutOfFTE).HasDefaultValueSql(_0_);
        builder.Property(e => e.ConvertCountOfDaysTo30).HasDefaultValueSql(_0_);
        builder.Property(e => e.UseAWarningForTheMaximumNumberDaysOfSection).HasDefaultValueSql(_0_);
        builder.Property(e => e.HideInLeavesAndVacationsScreen).HasDefaultValueSql(_0_);
        builder.Property(e => e.KPIEffect).HasDefaultValueSql(_0_);
        // DayRateNumber defaults through _0_ and is also the foreign key to DayRate below. The
        // value a new row receives must exist as a DayRate key, or FK_VacationType_DayRate rejects
        // the insert.
        builder.Property(e => e.DayRateNumber).HasDefaultValueSql(_0_);
        builder.Property(e => e.LinkLeaveSalarySettlementDaysDetails).HasDefaultValueSql(_0_);
        builder.Property(e => e.DeductThisDaysInEndOfServiceRewardExceptionDays).IsRequired(false);
        builder.Property(e => e.DeductThisDaysInIncentive).HasDefaultValueSql(_0_);
        builder.Property(e => e.HidTotalColumnInAttendanceSystem).HasDefaultValueSql(_0_);
        builder.Property(e => e.DropDayoff2Only).HasDefaultValueSql(_0_);
        builder.Property(e => e.TargetSheetNoneDay).HasDefaultValueSql(_0_);
        builder.Property(e => e.ZeroTarget).HasDefaultValueSql(_0_);
        builder.Property(e => e.CantAddRequestForEmpHaveFingerPrint).HasDefaultValueSql(_0_);
        builder.Property(e => e.DisplayInMovementVacations).HasDefaultValueSql(_0_);
        builder.Property(e => e.IsMissionPlace).HasDefaultValueSql(_0_);
        builder.Property(e => e.ShowVisaRequired).HasDefaultValueSql(_0_);

        // WithMany binds this link to the principal's VacationTypeNavigation collection, so both
        // navigations describe one relationship. With NoAction, deleting a VacationCollectType
        // does not touch its vacation types, and the database refuses the delete while any of them
        // still reference it.
        builder.HasOne(d => d.VacationCollectTypeNavigation).WithMany(p => p.VacationTypeNavigation)
            .HasForeignKey(d => d.VacationCollectCode)
            .OnDelete(DeleteBehavior.NoAction)
            .HasConstraintName("FK_VacationType_VacationCollectType");

        // CentralCode is optional, so this link may be empty. The fixed constraint name keeps
        // migrations matching the existing database constraint.
        builder.HasOne(d => d.CentralVacationTypeNavigation).WithMany(p => p.VacationTypeNavigation)
            .HasForeignKey(d => d.CentralCode)
            .OnDelete(DeleteBehavior.NoAction)
            .HasConstraintName("FK_VacationType_CentralVacationType");

        // The same NoAction rule applies here: a DayRate that is still referenced by a vacation
        // type cannot be deleted.
        builder.HasOne(d => d.DayRateNavigation).WithMany(p => p.VacationTypeNavigation)
            .HasForeignKey(d => d.DayRateNumber)
            .OnDelete(DeleteBehavior.NoAction)
            .HasConstraintName("FK_VacationType_DayRate");
    }
}
