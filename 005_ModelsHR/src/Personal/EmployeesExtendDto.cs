/*
 * Holds the extended record of one employee: identity, residence, passport and entry documents,
 * housing, payroll and attendance settings, split name parts, and manager codes, plus a navigation
 * to EmployeeDto. Like the other DTOs it has no logic, and outside code supplies every value.
 * Several Hijri strings here pair by name with DateTime fields that EmployeeGetByIdDto holds, such
 * as IdIssueDate, so a complete view of one employee needs both objects.
 */
namespace Models.HR.Personal
{
    public class EmployeesExtendDto
    {
        /// <summary>
        /// EmployeeExtendCode is a non-nullable int and reads 0 until set;
        /// EmployeeExtendCodeNavigation is assigned independently of it.
        /// </summary>
        public int EmployeeExtendCode { get; set; }

        public short? TrainingCategoryCode { get; set; }

        public int? LifeInsurance1 { get; set; }

        public int? LifeInsurance2 { get; set; }

        public string? SalaryWords { get; set; }

        public string? SalaryWordsArabic { get; set; }

        public string? BankAcc2 { get; set; }

        public string? HousingRoom { get; set; }

        /// <summary>
        /// LastIncreaseDate, LastIncreaseOldBasicSalary and LastIncreaseOldTotalSalary are separate
        /// values, and nothing here updates them together when a salary changes.
        /// </summary>
        public DateTime? LastIncreaseDate { get; set; }
        public double? LastIncreaseOldBasicSalary { get; set; }

        public double? LastIncreaseOldTotalSalary { get; set; }

        public string? LastOldPosition { get; set; }

        public string? CardNumber { get; set; }

        public string? IssuePlace { get; set; }

        public DateTime? IssueDate { get; set; }

        public DateTime? ExpireDate { get; set; }

        public DateTime? ReCheckDate { get; set; }

        public bool? OutofBusSystem { get; set; }

        public int? TimeScheduleTypeCode { get; set; }

        public bool? TempBit { get; set; }

        /// <summary>
        /// HafthaNumber is a double?, so leading zeros are lost and very large numbers are not all
        /// exact.
        /// </summary>
        public double? HafthaNumber { get; set; }

        /// <summary>
        /// Each date here and its Hijri string are set separately, and nothing keeps them in
        /// agreement.
        /// </summary>
        public DateTime? HafthaIssueDate { get; set; }

        public string? HafthaIssueDateHijri { get; set; }

        public DateTime? HafthaExpireDate { get; set; }

        public string? HafthaExpireDateHijri { get; set; }

        public string? HafthaSource { get; set; }

        public string? ResidenceNumber { get; set; }

        public string? ResidenceSource { get; set; }

        public DateTime? ResidenceExpireDate { get; set; }

        public string? ResidenceExpireDateHijri { get; set; }

        public string? ResidenceJob { get; set; }

        public string? PassportNumber { get; set; }

        public DateTime? PassportIssueDate { get; set; }

        public string? PassportIssueDateHijri { get; set; }

        public DateTime? PassportExpireDate { get; set; }

        public string? PassportExpireDateHijri { get; set; }

        public string? PassportSource { get; set; }

        public string? ResponsibleName { get; set; }
        public int? ResponsibleCode { get; set; }

        /// <summary>
        /// Name1 to Name4 and Arabic_Name1 to Arabic_Name4 are independent parts, and nothing here
        /// joins them into or splits them from the Name and Arabic_Name fields of
        /// EmployeeGetByIdDto.
        /// </summary>
        public string? Name1 { get; set; }

        public string? Name2 { get; set; }

        public string? Name3 { get; set; }

        public string? Name4 { get; set; }

        public string? Arabic_Name1 { get; set; }

        public string? Arabic_Name2 { get; set; }

        public string? Arabic_Name3 { get; set; }

        public string? Arabic_Name4 { get; set; }

        public string? LaborOfficeCard { get; set; }

        /// <summary>
        /// ProbationAlarm1, 2 and 3 are three independent bool? flags, declared out of numeric
        /// order; each can be null, true or false.
        /// </summary>
        public bool? ProbationAlarm3 { get; set; }

        public string? UserID { get; set; }

        public string? LearnerID { get; set; }

        public bool? ProbationAlarm1 { get; set; }

        public bool? ProbationAlarm2 { get; set; }

        public string? Comment { get; set; }

        public bool? CostAllocationByDays { get; set; }

        /// <summary>
        /// CompanyPercent and CompanyPercent2 are int?, so only whole numbers fit: 12.5 cannot be
        /// stored, whereas CurrPercent on EmployeeGetByIdDto is a double?.
        /// </summary>
        public int? CompanyPercent { get; set; }

        public int? CompanyPercent2 { get; set; }

        public string? SpecialBankData { get; set; }

        public double? StandardNet { get; set; }

        /// <summary>
        /// ManagerCode and ManagerCode2 have the same int? type as EmployeeCode, and nothing here
        /// checks that any employee matches them.
        /// </summary>
        public int? ManagerCode { get; set; }

        public string? HandicappedNumber { get; set; }

        public string? HandicappedDescription { get; set; }

        public double? PreviousFlexibleMinutes { get; set; }

        public string? SalaryWordsBasicOnly { get; set; }

        public string? SalaryWordsArabicBasicOnly { get; set; }

        public DateTime? ResidenceIssueDate { get; set; }

        public double? StandardTaxes { get; set; }

        public string? DefaultShiftCode { get; set; }

        public string? HousingBuilding { get; set; }

        public double? HousingAmount { get; set; }

        public DateTime? HousingDate { get; set; }

        public DateTime? ExpireBankCard { get; set; }

        public DateTime? TimeStartDate { get; set; }

        public int? OleExtraCode { get; set; }

        public string? ResidenceIssueDateHijri { get; set; }

        public int? ResidenceCode { get; set; }

        public int? SponsorCode { get; set; }

        /// <summary>
        /// The DateTime counterparts of IdIssueDateHijri, IdExpireDateHijri,
        /// NextWageReviewDateHijri and ChainDateHijri live on EmployeeGetByIdDto rather than here.
        /// </summary>
        public string? IdIssueDateHijri { get; set; }

        public string? IdExpireDateHijri { get; set; }

        public string? NextWageReviewDateHijri { get; set; }

        public string? ChainDateHijri { get; set; }

        public double? AirTicketCount { get; set; }

        public string? HealthInsuranceTypeCode { get; set; }

        public double? AccruedBonus { get; set; }

        public double? AccruedAirTicketsPerMonth { get; set; }

        public bool? AllowManualWorkingAndExtraHours { get; set; }

        public bool? NotSubjectToChangeTheLackOfTimeToabsence { get; set; }

        /// <summary>
        /// OutOfAttendanceSystem is a separate property from OutofattendanceMachine on
        /// EmployeeGetByIdDto and LevelDto.
        /// </summary>
        public bool? OutOfAttendanceSystem { get; set; }

        public bool? OutOfHeadCount { get; set; }

        public int? NumberInTimeMachine { get; set; }

        public string? ExtensionNumber { get; set; }

        public string? EMail2 { get; set; }

        /// <summary>
        /// AcceptResignationDate is typed int?, so it carries a whole number, not a DateTime.
        /// </summary>
        public int? AcceptResignationDate { get; set; }

        public bool? FireTeam { get; set; }

        public bool? NotApplicableToTerminalAward { get; set; }
        public string? EntryNumber { get; set; }

        public string? EntryPort { get; set; }

        public DateTime? EntryDate { get; set; }

        public string? EntryDateHijri { get; set; }

        public string? IssueDateHijri { get; set; }

        public string? ExpireDateHijri { get; set; }

        public DateTime? StartDateOfIndemnity { get; set; }

        public string? StartDateOfIndemnityHijri { get; set; }

        public DateTime? LastStartDate { get; set; }

        public string? LastStartDateHijri { get; set; }

        public int? BankAccountTypeCode { get; set; }

        public bool? HoldAsCash { get; set; }

        public string? POBox { get; set; }

        public string? PostalCode { get; set; }

        public string? VisaNumber { get; set; }

        public double? SpecialLateMinutes { get; set; }

        public int? SalaryPayWayCode { get; set; }

        public DateTime? EmployeeAddDate { get; set; }

        public string? HousingDateHijri { get; set; }

        public string? PassportPlace { get; set; }

        public string? PassportSourceArabic { get; set; }

        public int? TimeRecordTypeCode { get; set; }

        public int? PassportPlaceCode { get; set; }

        public double? StandardNetWithAllowances { get; set; }

        public int? TimeMachinesGroupCode { get; set; }

        public bool? NotApplicableToMinimumIncome { get; set; }

        public double? SpecifiedTransportationAmount { get; set; }

        public int? ManagerCode2 { get; set; }

        public bool? OutOfTimePenaltiesActions { get; set; }

        public bool? HeHasNoRightToReceiveTheSalaryReceipt { get; set; }

        public DateTime? MDT { get; set; }

        /// <summary>
        /// EmployeeExtendCodeNavigation is declared nullable but starts null through null!, so
        /// reading its members while it is unset throws NullReferenceException.
        /// </summary>
        public EmployeeDto? EmployeeExtendCodeNavigation { get; set; } = null!;
    }
}
