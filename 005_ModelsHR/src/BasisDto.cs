/*
 * Carries the complete settings record of a pay band: codes and names, tax and insurance options,
 * day-rate and grouping flags, deduction rules for absence categories, journal, register and
 * payslip placement, and links to other bands. It holds no logic. BasisSaveDto adds audit data and
 * an IsAdd flag on top of it, and the grid and list shapes repeat only a handful of its values. On
 * a new instance every bool is false and every nullable or string member is null, so a false bool
 * can't be told apart from one never set.
 */
using System.Linq.Expressions;

namespace Models.HR;

public class BasisDto
{
    /// <summary>
    /// Nullable here, while BasisGridDto and BasisListDto use a plain int, so only this shape and
    /// BasisSaveDto can carry a band with no code.
    /// </summary>
    public int? BandCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public bool Taxable { get; set; }
    public bool offset { get; set; }
    public bool ServReturn { get; set; }
    /// <summary>
    /// A string rather than a bool like Taxable. BasisGridDto keeps this raw value out of JSON and
    /// sends InsurableName in its place, and BasisSearchDto filters on it as SrcInsurable.
    /// </summary>
    public string Insurable { get; set; }
    public bool DayRate { get; set; }
    /// <summary>
    /// TaxFree and TaxFreePer are nullable, so null (no value given) stays distinct from an
    /// explicit 0.
    /// </summary>
    public double? TaxFree { get; set; }
    public double? TaxFreePer { get; set; }
    public bool Basic { get; set; }
    public bool Free12 { get; set; }
    public bool Daily { get; set; }
    public bool Mandatory { get; set; }
    public bool Mandatory_E { get; set; }
    public bool Hide { get; set; }
    public string AccountCode { get; set; }
    public string CostCenter { get; set; }
    public bool OutofTotal { get; set; }
    public int? CollectIn { get; set; }
    public int? CollectInEx { get; set; }
    public bool Used { get; set; }
    public bool HideInRegister { get; set; }
    public int? CollectInWithReg { get; set; }
    public int? SortWithReg { get; set; }
    public string TaxSheetCode { get; set; }
    public bool MonthlyAudit { get; set; }
    public bool OutOfJv { get; set; }
    public bool BelongTaxs { get; set; }
    public int? PaySlipBox { get; set; }
    public double? Factor { get; set; }
    public bool DeductInNoneWorkDaye { get; set; }
    /// <summary>
    /// byte? limits the number to 0 through 255, and the same holds for the other byte? codes
    /// below.
    /// </summary>
    public byte? DayRateNumber { get; set; }
    public bool DayRate2 { get; set; }
    public bool DayRate3 { get; set; }
    public byte? SPayrollSheet { get; set; }
    public bool DeductInSameBandinAbsentDays { get; set; }
    public bool BelongToAbsentDays { get; set; }
    public byte? MainSalaresTypeCode { get; set; }
    public byte? SCSpecialFactor { get; set; }
    public byte? RegisterSheet1Code { get; set; }
    public bool OutofTotalInSalariesRegister { get; set; }
    public bool SCExtras { get; set; }
    public bool RegisterGross { get; set; }
    public bool OutofGrossUp { get; set; }
    public bool BonusSystemOnly { get; set; }
    public byte? DayFromBand {  get; set; }
    public bool DeductInOtherBandinAbsentDays {  get; set; }
    public bool GrossUpasSpecialBand {  get; set; }
    public bool OutofStandardNet {  get; set; }
    public bool FixedTransactionPoll {  get;set; }
    public bool ShowinBankletter {  get; set; }
    public bool Closed {  get; set; }
    public bool SeparateTaxableIfCalculatedByDays {  get; set; }
    public bool SeparateResultToAnotherBand {  get; set; }
    /// <summary>
    /// Stands beside the SeparateResultToAnotherBand flag, but nothing in this type requires a code
    /// when the flag is true or clears it when the flag is false.
    /// </summary>
    public int? AnotherBandCode { get; set; }
    public int? SCSpecialPayCode {  get; set; }
    /// <summary>
    /// DayRate1 to DayRate15 are separate flags, with DayRate2 and DayRate3 above and DayRate1
    /// further down, and each has a matching nullable DayRateFactorN. The pairing exists only by
    /// number, so a sixteenth entry means adding both members by hand.
    /// </summary>
    public bool DayRate4 {  get; set; }
    public bool DayRate5 {  get; set; }
    public bool DayRate6 {  get; set; }
    public bool DayRate7 {  get; set; }
    public bool DayRate8 {  get; set; }
    public bool DayRate9 {  get; set; }
    public bool DayRate10 {  get; set; }
    public bool DayRate11 {  get; set; }
    public bool DayRate12 {  get; set; }
    public bool DayRate13 {  get; set; }
    public bool DayRate14 {  get; set; }
    public bool DayRate15 {  get; set; }

    public bool ShowInConsolidatedScreen {  get; set; }
    public bool SeparateResultToAnotherPaycodeAccordToSC {  get; set; }
    public bool OutOfFixedTransaction {  get; set; }
    public bool RepeatInCalculate {  get; set; }
    public bool InsideBasePayCodeOfRepeatCalculate {  get; set; }
    /// <summary>
    /// Raw code that BasisGridDto hides from JSON in favour of SystemEffectName, and that
    /// BasisSearchDto filters on as SrcSystemEffect.
    /// </summary>
    public int? SystemEffect {  get; set; }
    public bool InsideMinimumIncome {  get; set; }
    public bool NotApplicableToChange {  get; set; }
    public short? SystemTypeCode {  get; set; }
    public byte? SystemPayCode {  get; set; }
    public int? MandatoryCalculateType {  get; set; }
    public double? MaximumCalculatedAmount {  get; set; }
    public bool TerminalAwardApplicable {  get; set; }
    public bool DayRate1 {  get; set; }
    public double? AlarmIfAmountMoreThan {  get; set; }
    /// <summary>
    /// Fifteen independent membership flags, and nothing limits how many may be true at once.
    /// </summary>
    public bool Group1 { get; set; }
    public bool Group2 { get; set; }
    public bool Group3 { get; set; }
    public bool Group4 { get; set; }
    public bool Group5 { get; set; }
    public bool Group6 { get; set; }
    public bool Group7 { get; set; }
    public bool Group8 { get; set; }
    public bool Group9 { get; set; }
    public bool Group10 { get; set; }
    public bool Group11 { get; set; }
    public bool Group12 { get; set; }
    public bool Group13 { get; set; }
    public bool Group14 { get; set; }
    public bool Group15 { get; set; }
    public int? NoneWowkDaysBandCode { get;set; }
    public string SName { get; set; }
    public string SArabicName { get; set; }
    public bool Package { get; set; }
    /// <summary>
    /// Nullable factors paired by number with the DayRateN flags, where a null factor stays
    /// distinct from 0.
    /// </summary>
    public double? DayRateFactor1 { get; set; }
    public double? DayRateFactor2 { get; set; }
    public double? DayRateFactor3 { get; set; }
    public double? DayRateFactor4 { get; set; }
    public double? DayRateFactor5 { get; set; }
    public double? DayRateFactor6 { get; set; }
    public double? DayRateFactor7 { get; set; }
    public double? DayRateFactor8 { get; set; }
    public double? DayRateFactor9 { get; set; }
    public double? DayRateFactor10 { get; set; }
    public double? DayRateFactor11 { get; set; }
    public double? DayRateFactor12 { get; set; }
    public double? DayRateFactor13 { get; set; }
    public double? DayRateFactor14 { get; set; }
    public double? DayRateFactor15 { get; set; }
    public bool ShowEmployeeCodeAtJV { get; set; }
    public double? TempValue { get; set; }
    public bool EffectInFixedTransactionPoll { get; set; }
    public string WDName { get; set; }
    /// <summary>
    /// Like DeductInSameBandinAbsentDays above, each DeductInSameBand...Days flag has a nullable
    /// SameBand... code: for unpaid, sick, penalty and other days here, then vacation and
    /// sick-as-full-day pairs further down. The flag and the code are independent members with no
    /// check between them.
    /// </summary>
    public bool DeductInSameBandinUnpaidDays { get; set; }
    public bool DeductInSameBandinSickDays { get; set; }
    public bool DeductInSameBandinPenaltyDays { get; set; }
    public bool DeductInSameBandinOtherDays { get; set; }
    public int? SameBandAbsent { get; set; }
    public int? SameBandUnpaid { get; set; }
    public int? SameBandSick { get; set; }
    public int? SameBandPenalty { get; set; }
    public int? SameBandOthers { get; set; }
    public string NameInJv { get; set; }
    public bool AllocationByLocation { get; set; }
    public bool ShowInAssignmentRequest { get; set; }
    public bool TemporaryAllowance { get; set; }
    public int? BeforeHireDaysPayCode { get; set; }
    public bool VirtualAmount { get; set; }
    public int? CentralCode { get; set; }
    public bool NotApplicableToBeforeHireDays { get;set; }
    public bool ShowEmployeeAccoutAsT4 { get; set; }
    public bool JvAllocation { get; set; }
    public bool BelongToUpServiceChargeSalary { get; set; }
    public bool DeductInSameBandInVacation4Days { get; set; }
    public int? SameBandVacation4 { get; set; }
    public bool DeductInSameBandInVacationWithSettlement { get; set; }
    public int? SameBandVacationWithSettlement { get;set; }
    public bool DayRateBasedOn30 { get; set; }
    public bool ComprehensiveHealthInsurance { get; set; }
    public bool InsuranceBasicSalary { get; set; }
    public bool DeductInNoneWorkVacationDays { get; set; }
    public bool DayRateExceptInsurance { get; set; }
    public bool SubBand { get; set; }
    public int? SameBandSickAsFullDay { get; set; }
    public bool DeductInSameBandinSickDaysAsFullDay { get; set; }
    public string Tax2020Code { get; set; }
    public double? TaxFixedPercent { get; set; }
    public bool JvCreateSaveVacationAccrualDataTakenDaysFromSalaries { get; set; }
    public bool AutomaticDuplicateOvertime { get; set; }
    public int? AutomaticDuplicateOvertimeBandCode { get; set; }
    public string Tax2023Code { get; set; }
    /// <summary>
    /// short? while BandCode is int?, so this code holds values only up to 32767; it stands beside
    /// the RepeatInCalculate flag.
    /// </summary>
    public short? RepeatInCalculateBandCode { get; set; }
    public string TaxTotal2023Code { get; set; }
    public byte? BankFileTypeCode { get; set; }
    public string BandPostKey { get; set; }
    public bool SCSpecialPayMainSalary { get; set; }
}
