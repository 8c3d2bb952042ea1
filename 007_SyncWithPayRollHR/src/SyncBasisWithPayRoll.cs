/*
 * Copies one pay band (Basis) record from HR into the payroll database's Basis table.
 * SyncWithPayRoll reads the branch and payroll connection strings. On a background task it then
 * calls Add or Update according to the isAdd flag. Only after that write returns does it call
 * UpdateConfigParameter with the branch connection string. Add and Update each build one
 * parameterized statement, turn the entity's text Tax2020Code into a nullable integer, and run it
 * on a new connection. SyncDeleteBasis instead hands a delete statement to the inherited
 * SyncDelete.
 */
using Dapper;
using DAL.HR;
using DAL.HR.Entities;
using System;
using System.Data;
using System.Data.SqlClient;
using SqlServerStandIn;
using System.Text;
using System.Threading.Tasks;

namespace SyncWithPayRoll.HR
{
    /// <summary>
    /// Pushes pay band (Basis) rows from HR into the payroll database. Writes run on a background
    /// task and any exception is written to the trace log, so callers get no result and no error.
    /// </summary>
    public class SyncBasisWithPayRoll : SyncCommon
    {
        /// <summary>
        /// Returns as soon as the task is queued, so a caller can't tell whether the payroll row
        /// was written. The lambda captures the entity reference, so property changes the caller
        /// makes before the task runs end up in the statement.
        /// </summary>
        public static void SyncWithPayRoll(DAL.HR.Entities.Basis entity, bool isAdd)
        {
            // Both connection strings are read here on the calling thread, before Task.Run, so the
            // task uses the values in effect at the moment of the call.
            var connectionString = DAL.HR.ApplicationContext.ConnectionManager.BranchConnectionString;
            var payrollConnectionString = DAL.HR.ApplicationContext.ConnectionManager.PayrollConnectionString;
            // Task.Run queues the work on the thread pool and nothing awaits the returned task, so
            // an exception inside it would go unobserved without the catch below.
            Task.Run(() =>
            {
                try
                {
                    // isAdd is taken as given, with no lookup in payroll first. An add for a
                    // BandCode already present goes straight to INSERT, and an update for a
                    // missing one changes no rows.
                    if (isAdd)
                    {
                        Add(entity, payrollConnectionString);
                    }
                    else
                    {
                        Update(entity, payrollConnectionString);
                    }
                    // Reached only when Add or Update returned without throwing; any exception
                    // skips this call and lands in the catch below.
                    UpdateConfigParameter(connectionString);
                }
                catch (Exception ex)
                {
                    // entity?.BandCode prints an empty value when entity is null; the full
                    // exception text, including its stack trace, follows the colon.
                    System.Diagnostics.Trace.TraceError($"Basis payroll sync failed for BandCode {entity?.BandCode}: {ex}");
                }
            });
        }
        public static void SyncDeleteBasis(int employeeCode)
        {
            // The argument is formatted into the text as a plain integer and matched against
            // BandCode. For example, 12 gives "Delete from  Basis where BandCode=12". Running the
            // statement is left to SyncDelete.
            SyncDelete($"Delete from  Basis where BandCode={employeeCode}");
        }
        /// <summary>
        /// Inserts one Basis row. The statement is rebuilt on every call and sent with the entity's
        /// properties as parameters; nothing is returned, and any database error propagates to the
        /// caller.
        /// </summary>
        public static void Add(Basis entity, string payrollConnectionString)
        {
            int taxValue;

            // Tax2020Code is text on the entity but goes to the database as an integer. "15" gives
            // 15, while null, empty, "abc" or "15.5" give null, which is stored as NULL.
            int? tax2020Code = int.TryParse(entity.Tax2020Code, out taxValue) ? taxValue : (int?)null;
            StringBuilder sb = new StringBuilder();
            // The column list and the VALUES list below are matched by position, not by name. A
            // column added or moved in one must be added or moved at the same place in the other.
            sb.AppendLine("INSERT INTO Basis (");
            sb.AppendLine(" BandCode, Name, Arabic_Name, Taxable,");
            sb.AppendLine(" offset, ServReturn, Insurable, DayRate,");
            sb.AppendLine(" TaxFree, TaxFreePer, Basic, Free12,");
            sb.AppendLine(" Daily, Mandatory, Mandatory_E, Hide,");
            sb.AppendLine(" AccountCode, CostCenter, OutofTotal, CollectIn,");
            sb.AppendLine(" CollectInEx, Used, HideInRegister, CollectInWithReg,");
            sb.AppendLine(" SortWithReg, TaxSheetCode, MonthlyAudit, OutOfJv,");
            sb.AppendLine(" BelongTaxs, PaySlipBox, Factor, DeductInNoneWorkDaye,");
            sb.AppendLine(" DayRateNumber, DayRate2, DayRate3, SPayrollSheet,");
            sb.AppendLine(" DeductInSameBandinAbsentDays, BelongToAbsentDays, MainSalaresTypeCode, SCSpecialFactor,");
            sb.AppendLine(" RegisterSheet1Code, OutofTotalInSalariesRegister, SCExtras, RegisterGross,");
            sb.AppendLine(" OutofGrossUp, BonusSystemOnly, DayFromBand, DeductInOtherBandinAbsentDays,");
            sb.AppendLine(" GrossUpasSpecialBand, OutofStandardNet, FixedTransactionPoll, ShowinBankletter,");
            sb.AppendLine(" Closed, SeparateTaxableIfCalculatedByDays, SeparateResultToAnotherBand, AnotherBandCode,");
            sb.AppendLine(" SCSpecialPayCode, DayRate1, AlarmIfAmountMoreThan, Group1,");
            sb.AppendLine(" Group2, Group3, Group4, Group5,");
            sb.AppendLine(" Group6, Group7, Group8, Group9,");
            sb.AppendLine(" Group10, Group11, Group12, Group13,");
            sb.AppendLine(" Group14, Group15, NoneWowkDaysBandCode, SName,");
            sb.AppendLine(" SArabicName, Package, DayRateFactor1, DayRateFactor2,");
            sb.AppendLine(" DayRateFactor3, DayRateFactor4, DayRateFactor5, DayRateFactor6,");
            sb.AppendLine(" DayRateFactor7, DayRateFactor8, DayRateFactor9, DayRateFactor10,");
            sb.AppendLine(" DayRateFactor11, DayRateFactor12, DayRateFactor13, DayRateFactor14,");
            sb.AppendLine(" DayRateFactor15, ShowEmployeeCodeAtJV, TempValue, EffectInFixedTransactionPoll,");
            sb.AppendLine(" WDName, DeductInSameBandinUnpaidDays, DeductInSameBandinSickDays, DeductInSameBandinPenaltyDays,");
            sb.AppendLine(" DeductInSameBandinOtherDays, SameBandAbsent, SameBandUnpaid, SameBandSick,");
            sb.AppendLine(" SameBandPenalty, SameBandOthers, NameInJv, ");
            sb.AppendLine(" TemporaryAllowance, BeforeHireDaysPayCode, VirtualAmount,");
            sb.AppendLine(" CentralCode, NotApplicableToBeforeHireDays, ShowEmployeeAccoutAsT4, JvAllocation,");
            sb.AppendLine(" BelongToUpServiceChargeSalary, DeductInSameBandInVacation4Days, SameBandVacation4, DeductInSameBandInVacationWithSettlement,");
            sb.AppendLine(" SameBandVacationWithSettlement, DayRateBasedOn30, ComprehensiveHealthInsurance, InsuranceBasicSalary,");
            sb.AppendLine(" DeductInNoneWorkVacationDays, DayRateExceptInsurance, SubBand, SameBandSickAsFullDay,");
            sb.AppendLine(" DeductInSameBandinSickDaysAsFullDay, Tax2020Code, TaxFixedPercent, JvCreateSaveVacationAccrualDataTakenDaysFromSalaries,");
            sb.AppendLine(" AutomaticDuplicateOvertime, AutomaticDuplicateOvertimeBandCode, Tax2023Code, RepeatInCalculateBandCode,");
            sb.AppendLine(" SeparateResultToAnotherPaycodeAccordToSC, SystemEffect,MandatoryCalculateType,MaximumCalculatedAmount,");
            sb.AppendLine(" SystemPayCode,SystemTypeCode,InsideBasePayCodeOfRepeatCalculate,RepeatInCalculate,");
            sb.AppendLine(" InsideMinimumIncome,NotApplicableToChange,TerminalAwardApplicable,ShowInConsolidatedScreen,");
            sb.AppendLine(" DayRate4 ,DayRate5,DayRate6 ,DayRate7 ,DayRate8 ,DayRate9 ,");
            sb.AppendLine(" DayRate10 ,DayRate11 ,DayRate12,DayRate13,DayRate14 ,DayRate15,");
            // MDT has no parameter; it receives GETDATE() in the last VALUES position.
            sb.AppendLine(" OutOfFixedTransaction,TaxTotal2023Code, BankFileTypeCode,MDT");
            sb.AppendLine(")");
            sb.AppendLine("VALUES (");
            // LEFT caps Name and Arabic_Name at 40 characters on the server, so a 45-character
            // name is stored as its first 40; a NULL stays NULL.
            sb.AppendLine(" @BandCode, LEFT(@Name, 40) , LEFT(@Arabic_Name, 40), @Taxable,");
            sb.AppendLine(" @offset, @ServReturn, @Insurable, @DayRate,");
            sb.AppendLine(" @TaxFree, @TaxFreePer, @Basic, @Free12,");
            sb.AppendLine(" @Daily, @Mandatory, @Mandatory_E, @Hide,");
            sb.AppendLine(" @AccountCode, @CostCenter, @OutofTotal, @CollectIn,");
            sb.AppendLine(" @CollectInEx, @Used, @HideInRegister, @CollectInWithReg,");
            sb.AppendLine(" @SortWithReg, @TaxSheetCode, @MonthlyAudit, @OutOfJv,");
            sb.AppendLine(" @BelongTaxs, @PaySlipBox, @Factor, @DeductInNoneWorkDaye,");
            sb.AppendLine(" @DayRateNumber, @DayRate2, @DayRate3, @SPayrollSheet,");
            sb.AppendLine(" @DeductInSameBandinAbsentDays, @BelongToAbsentDays, @MainSalaresTypeCode, @SCSpecialFactor,");
            sb.AppendLine(" @RegisterSheet1Code, @OutofTotalInSalariesRegister, @SCExtras, @RegisterGross,");
            sb.AppendLine(" @OutofGrossUp, @BonusSystemOnly, @DayFromBand, @DeductInOtherBandinAbsentDays,");
            sb.AppendLine(" @GrossUpasSpecialBand, @OutofStandardNet, @FixedTransactionPoll, @ShowinBankletter,");
            sb.AppendLine(" @Closed, @SeparateTaxableIfCalculatedByDays, @SeparateResultToAnotherBand, @AnotherBandCode,");
            sb.AppendLine(" @SCSpecialPayCode, @DayRate1, @AlarmIfAmountMoreThan, @Group1,");
            sb.AppendLine(" @Group2, @Group3, @Group4, @Group5,");
            sb.AppendLine(" @Group6, @Group7, @Group8, @Group9,");
            sb.AppendLine(" @Group10, @Group11, @Group12, @Group13,");
            // SName and SArabicName are capped at 10 characters the same way, so a 12-character
            // short name keeps its first 10.
            sb.AppendLine(" @Group14, @Group15, @NoneWowkDaysBandCode,LEFT(@SName, 10)  ,");
            sb.AppendLine(" LEFT(@SArabicName, 10), @Package, @DayRateFactor1, @DayRateFactor2,");
            sb.AppendLine(" @DayRateFactor3, @DayRateFactor4, @DayRateFactor5, @DayRateFactor6,");
            sb.AppendLine(" @DayRateFactor7, @DayRateFactor8, @DayRateFactor9, @DayRateFactor10,");
            sb.AppendLine(" @DayRateFactor11, @DayRateFactor12, @DayRateFactor13, @DayRateFactor14,");
            sb.AppendLine(" @DayRateFactor15, @ShowEmployeeCodeAtJV, @TempValue, @EffectInFixedTransactionPoll,");
            sb.AppendLine(" @WDName, @DeductInSameBandinUnpaidDays, @DeductInSameBandinSickDays, @DeductInSameBandinPenaltyDays,");
            sb.AppendLine(" @DeductInSameBandinOtherDays, @SameBandAbsent, @SameBandUnpaid, @SameBandSick,");
            sb.AppendLine(" @SameBandPenalty, @SameBandOthers, @NameInJv, ");
            sb.AppendLine(" @TemporaryAllowance, @BeforeHireDaysPayCode, @VirtualAmount,");
            sb.AppendLine(" @CentralCode, @NotApplicableToBeforeHireDays, @ShowEmployeeAccoutAsT4, @JvAllocation,");
            sb.AppendLine(" @BelongToUpServiceChargeSalary, @DeductInSameBandInVacation4Days, @SameBandVacation4, @DeductInSameBandInVacationWithSettlement,");
            sb.AppendLine(" @SameBandVacationWithSettlement, @DayRateBasedOn30, @ComprehensiveHealthInsurance, @InsuranceBasicSalary,");
            sb.AppendLine(" @DeductInNoneWorkVacationDays, @DayRateExceptInsurance, @SubBand, @SameBandSickAsFullDay,");
            // @Tax2020Code is bound to the Int32 parameter added below, not to the entity's string
            // property.
            sb.AppendLine(" @DeductInSameBandinSickDaysAsFullDay,@Tax2020Code, @TaxFixedPercent, @JvCreateSaveVacationAccrualDataTakenDaysFromSalaries,");
            sb.AppendLine(" @AutomaticDuplicateOvertime, @AutomaticDuplicateOvertimeBandCode, @Tax2023Code, @RepeatInCalculateBandCode,");
            sb.AppendLine(" @SeparateResultToAnotherPaycodeAccordToSC, @SystemEffect,@MandatoryCalculateType,@MaximumCalculatedAmount,");
            sb.AppendLine(" @SystemPayCode,@SystemTypeCode,@InsideBasePayCodeOfRepeatCalculate,@RepeatInCalculate,");
            sb.AppendLine(" @InsideMinimumIncome,@NotApplicableToChange,@TerminalAwardApplicable,@ShowInConsolidatedScreen,");
            sb.AppendLine(" @DayRate4 ,@DayRate5,@DayRate6 ,@DayRate7 ,@DayRate8 ,@DayRate9 ,");
            sb.AppendLine(" @DayRate10 ,@DayRate11 ,@DayRate12,@DayRate13,@DayRate14 ,@DayRate15,");
            // GETDATE() stamps MDT with the database server's clock at the time of the insert, not
            // the application's.
            sb.AppendLine(" @OutOfFixedTransaction,@TaxTotal2023Code, @BankFileTypeCode, GETDATE()");
            sb.AppendLine(");");
            // The using block disposes the connection after the single Execute, whether it
            // succeeds or throws.
            using (IDbConnection connection = StandIn.NewConnection(payrollConnectionString))
            {

                // DynamicParameters built from the entity supplies its properties as parameters,
                // matched by name to the @ placeholders.
                var parameters = new DynamicParameters(entity);
                // Adding Tax2020Code by name after the template makes the parsed int? value, typed
                // Int32, the one sent for @Tax2020Code in place of the entity's string.
                parameters.Add("Tax2020Code", tax2020Code, DbType.Int32);
                // The affected-row count that Execute returns is discarded.
                connection.Execute(sb.ToString(), parameters);
            }
        }
        /// <summary>
        /// Overwrites the payroll row whose BandCode equals the entity's BandCode. BandCode is only
        /// used to find the row, so it can't be changed this way. When no row matches, nothing
        /// changes and no error is raised.
        /// </summary>
        public static void Update(Basis entity, string payrollConnectionString)
        {
            int taxValue;
            
            // Same parsing as in Add: a non-numeric or empty Tax2020Code is written as NULL,
            // replacing any value the row held.
            int? tax2020Code = int.TryParse(entity.Tax2020Code, out taxValue) ? taxValue : (int?)null;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE Basis SET");

            // Each assignment pairs a column with the parameter of the same name, so unlike the
            // INSERT, order doesn't matter. A column left out of this list keeps its old value in
            // payroll.
            sb.AppendLine(" Name = LEFT(@Name, 40), Arabic_Name = LEFT(@Arabic_Name, 40), Taxable = @Taxable, offset = @offset,");
            sb.AppendLine(" ServReturn = @ServReturn, Insurable = @Insurable, DayRate = @DayRate, TaxFree = @TaxFree,");
            sb.AppendLine(" TaxFreePer = @TaxFreePer, Basic = @Basic, Free12 = @Free12, Daily = @Daily,");
            sb.AppendLine(" Mandatory = @Mandatory, Mandatory_E = @Mandatory_E, Hide = @Hide, AccountCode = @AccountCode,");
            sb.AppendLine(" CostCenter = @CostCenter, OutofTotal = @OutofTotal, CollectIn = @CollectIn, CollectInEx = @CollectInEx,");
            sb.AppendLine(" Used = @Used, HideInRegister = @HideInRegister, CollectInWithReg = @CollectInWithReg, SortWithReg = @SortWithReg,");
            sb.AppendLine(" TaxSheetCode = @TaxSheetCode, MonthlyAudit = @MonthlyAudit, OutOfJv = @OutOfJv, BelongTaxs = @BelongTaxs,");
            sb.AppendLine(" PaySlipBox = @PaySlipBox, Factor = @Factor, DeductInNoneWorkDaye = @DeductInNoneWorkDaye, DayRateNumber = @DayRateNumber,");
            sb.AppendLine(" DayRate2 = @DayRate2, DayRate3 = @DayRate3, SPayrollSheet = @SPayrollSheet, DeductInSameBandinAbsentDays = @DeductInSameBandinAbsentDays,");
            sb.AppendLine(" BelongToAbsentDays = @BelongToAbsentDays, MainSalaresTypeCode = @MainSalaresTypeCode, SCSpecialFactor = @SCSpecialFactor, RegisterSheet1Code = @RegisterSheet1Code,");
            sb.AppendLine(" OutofTotalInSalariesRegister = @OutofTotalInSalariesRegister, SCExtras = @SCExtras, RegisterGross = @RegisterGross, OutofGrossUp = @OutofGrossUp,");
            sb.AppendLine(" BonusSystemOnly = @BonusSystemOnly, DayFromBand = @DayFromBand, DeductInOtherBandinAbsentDays = @DeductInOtherBandinAbsentDays, GrossUpasSpecialBand = @GrossUpasSpecialBand,");
            sb.AppendLine(" OutofStandardNet = @OutofStandardNet, FixedTransactionPoll = @FixedTransactionPoll, ShowinBankletter = @ShowinBankletter, Closed = @Closed,");
            sb.AppendLine(" SeparateTaxableIfCalculatedByDays = @SeparateTaxableIfCalculatedByDays, SeparateResultToAnotherBand = @SeparateResultToAnotherBand, AnotherBandCode = @AnotherBandCode, SCSpecialPayCode = @SCSpecialPayCode,");
            sb.AppendLine(" DayRate4 = @DayRate4, DayRate5 = @DayRate5, DayRate6 = @DayRate6, DayRate7 = @DayRate7,");
            sb.AppendLine(" DayRate8 = @DayRate8, DayRate9 = @DayRate9, DayRate10 = @DayRate10, DayRate11 = @DayRate11,");
            sb.AppendLine(" DayRate12 = @DayRate12, DayRate13 = @DayRate13, DayRate14 = @DayRate14, DayRate15 = @DayRate15,");
            sb.AppendLine(" ShowInConsolidatedScreen = @ShowInConsolidatedScreen, SeparateResultToAnotherPaycodeAccordToSC = @SeparateResultToAnotherPaycodeAccordToSC, OutOfFixedTransaction = @OutOfFixedTransaction, RepeatInCalculate = @RepeatInCalculate,");
            sb.AppendLine(" InsideBasePayCodeOfRepeatCalculate = @InsideBasePayCodeOfRepeatCalculate, SystemEffect = @SystemEffect, InsideMinimumIncome = @InsideMinimumIncome, NotApplicableToChange = @NotApplicableToChange,");
            sb.AppendLine(" SystemTypeCode = @SystemTypeCode, SystemPayCode = @SystemPayCode, MandatoryCalculateType = @MandatoryCalculateType, MaximumCalculatedAmount = @MaximumCalculatedAmount,");
            sb.AppendLine(" TerminalAwardApplicable = @TerminalAwardApplicable, DayRate1 = @DayRate1, AlarmIfAmountMoreThan = @AlarmIfAmountMoreThan, Group1 = @Group1,");
            sb.AppendLine(" Group2 = @Group2, Group3 = @Group3, Group4 = @Group4, Group5 = @Group5,");
            sb.AppendLine(" Group6 = @Group6, Group7 = @Group7, Group8 = @Group8, Group9 = @Group9, Group10 = @Group10,");
            sb.AppendLine(" Group11 = @Group11, Group12 = @Group12, Group13 = @Group13, Group14 = @Group14, Group15 = @Group15,");
            // Short names are cut to 10 characters as in Add, so both paths store the same value
            // for the same input.
            sb.AppendLine(" NoneWowkDaysBandCode = @NoneWowkDaysBandCode, SName = LEFT(@SName, 10) , SArabicName = LEFT(@SArabicName, 10), Package = @Package,");
            sb.AppendLine(" DayRateFactor1 = @DayRateFactor1, DayRateFactor2 = @DayRateFactor2, DayRateFactor3 = @DayRateFactor3, DayRateFactor4 = @DayRateFactor4,");
            sb.AppendLine(" DayRateFactor5 = @DayRateFactor5, DayRateFactor6 = @DayRateFactor6, DayRateFactor7 = @DayRateFactor7, DayRateFactor8 = @DayRateFactor8,");
            sb.AppendLine(" DayRateFactor9 = @DayRateFactor9, DayRateFactor10 = @DayRateFactor10, DayRateFactor11 = @DayRateFactor11, DayRateFactor12 = @DayRateFactor12,");
            sb.AppendLine(" DayRateFactor13 = @DayRateFactor13, DayRateFactor14 = @DayRateFactor14, DayRateFactor15 = @DayRateFactor15, ShowEmployeeCodeAtJV = @ShowEmployeeCodeAtJV,");
            sb.AppendLine(" TempValue = @TempValue, EffectInFixedTransactionPoll = @EffectInFixedTransactionPoll, WDName = @WDName, DeductInSameBandinUnpaidDays = @DeductInSameBandinUnpaidDays,");
            sb.AppendLine(" DeductInSameBandinSickDays = @DeductInSameBandinSickDays, DeductInSameBandinPenaltyDays = @DeductInSameBandinPenaltyDays, DeductInSameBandinOtherDays = @DeductInSameBandinOtherDays, SameBandAbsent = @SameBandAbsent,");
            sb.AppendLine(" SameBandUnpaid = @SameBandUnpaid, SameBandSick = @SameBandSick, SameBandPenalty = @SameBandPenalty, SameBandOthers = @SameBandOthers,");
            sb.AppendLine(" NameInJv = @NameInJv, TemporaryAllowance = @TemporaryAllowance,");
            sb.AppendLine(" BeforeHireDaysPayCode = @BeforeHireDaysPayCode, VirtualAmount = @VirtualAmount, CentralCode = @CentralCode, NotApplicableToBeforeHireDays = @NotApplicableToBeforeHireDays,");
            sb.AppendLine(" ShowEmployeeAccoutAsT4 = @ShowEmployeeAccoutAsT4, JvAllocation = @JvAllocation, BelongToUpServiceChargeSalary = @BelongToUpServiceChargeSalary, DeductInSameBandInVacation4Days = @DeductInSameBandInVacation4Days,");
            sb.AppendLine(" SameBandVacation4 = @SameBandVacation4, DeductInSameBandInVacationWithSettlement = @DeductInSameBandInVacationWithSettlement, SameBandVacationWithSettlement = @SameBandVacationWithSettlement, DayRateBasedOn30 = @DayRateBasedOn30,");
            sb.AppendLine(" ComprehensiveHealthInsurance = @ComprehensiveHealthInsurance, InsuranceBasicSalary = @InsuranceBasicSalary, DeductInNoneWorkVacationDays = @DeductInNoneWorkVacationDays, DayRateExceptInsurance = @DayRateExceptInsurance,");
            sb.AppendLine(" SubBand = @SubBand, SameBandSickAsFullDay = @SameBandSickAsFullDay, DeductInSameBandinSickDaysAsFullDay = @DeductInSameBandinSickDaysAsFullDay, Tax2020Code = @Tax2020Code,");
            sb.AppendLine(" TaxFixedPercent = @TaxFixedPercent, JvCreateSaveVacationAccrualDataTakenDaysFromSalaries = @JvCreateSaveVacationAccrualDataTakenDaysFromSalaries, AutomaticDuplicateOvertime = @AutomaticDuplicateOvertime, AutomaticDuplicateOvertimeBandCode = @AutomaticDuplicateOvertimeBandCode,");
            sb.AppendLine(" Tax2023Code = @Tax2023Code, RepeatInCalculateBandCode = @RepeatInCalculateBandCode, TaxTotal2023Code = @TaxTotal2023Code, BankFileTypeCode = @BankFileTypeCode,");
            // MDT is refreshed with the server clock on every update, even when no other value
            // changed.
            sb.AppendLine(" MDT=GETDATE()");

            // This WHERE keeps the values from reaching every row of Basis; it matches on BandCode
            // only.
            sb.AppendLine("WHERE BandCode = @BandCode;");
            using (IDbConnection connection = StandIn.NewConnection(payrollConnectionString))
            {
                // Parameters are built as in Add, with Tax2020Code replaced by the parsed integer.
                var parameters = new DynamicParameters(entity);
                parameters.Add("Tax2020Code", tax2020Code, DbType.Int32);
                connection.Execute(sb.ToString(), parameters);
            }
        }
    }
}
