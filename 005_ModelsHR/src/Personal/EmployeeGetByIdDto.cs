/*
 * Carries one employee's full record as flat settable properties, plus a list of custom salary
 * detail entries and an optional social insurance object. It has no behavior of its own: outside
 * code sets and reads every value. Nothing here checks ranges, keeps a date in step with its Hijri
 * string, or ties a code to the entity it names. Properties marked `= null!` hold null at runtime
 * despite their non-nullable type, so code that builds an instance has to assign them before
 * anything reads them.
 */
using Models.HR.BasicData.HumanResource;
using Models.HR.BasicData.Payroll;

namespace Models.HR.Personal
{
    public class EmployeeGetByIdDto
    {
        /// <summary>
        /// EmployeeCode is nullable while FileNumber is a plain int, so an unset EmployeeCode reads
        /// null but an unset FileNumber reads 0; a test for "not yet assigned" has to differ
        /// between the two.
        /// </summary>
        public int? EmployeeCode { get; set; }

        public int FileNumber { get; set; }

        /// <summary>
        /// Name and Arabic_Name are non-nullable, yet null! only silences the compiler, so a fresh
        /// instance holds null in both until a caller sets them.
        /// </summary>
        public string Name { get; set; } = null!;

        public string Arabic_Name { get; set; } = null!;

        public bool? Sex { get; set; }

        /// <summary>
        /// BirthDate and BirthDateHijri are independent: the Hijri form is a free string, and
        /// nothing derives one from the other or checks that they agree. The hiring, contract,
        /// probation, experience, wage and resignation pairs below behave the same way.
        /// </summary>
        public DateTime? BirthDate { get; set; }

        public string? BirthDateHijri { get; set; }

        public int? BirthCityCode { get; set; }

        public string? BirthDestination { get; set; }

        public string? BirthDestinationArabic { get; set; }

        /// <summary>
        /// LocationCode is byte?, so it holds 0 to 255 or null; it matches the byte LocationCode
        /// key of LocationDto, as LevelCode matches LevelDto and GeneralTypeCode matches
        /// GeneralTypeDto.
        /// </summary>
        public byte? LocationCode { get; set; }
        /// <summary>
        /// DivisionCode, DepartmentCode and PositionCode are non-nullable strings that start as
        /// null through null!, while SectionCode is nullable; in EmployeeGridDto all four are
        /// nullable.
        /// </summary>
        public string DivisionCode { get; set; } = null!;

        public string DepartmentCode { get; set; } = null!;

        public string? SectionCode { get; set; }

        public string PositionCode { get; set; } = null!;

        public byte? LevelCode { get; set; }

        /// <summary>
        /// LokerNumber is a double?, so leading zeros are lost and whole numbers above
        /// 9,007,199,254,740,992 (2^53) are not all exactly representable; InsuranceNumber behaves
        /// the same.
        /// </summary>
        public double? LokerNumber { get; set; }

        public byte? IDTypeCode { get; set; }

        public string? IdIssueFrom { get; set; }

        public string? IdIssueFromArabic { get; set; }

        public string? IdNumber { get; set; }

        public string? IDpolice_station { get; set; }

        public int? IdCityCode { get; set; }

        public DateTime? IdIssueDate { get; set; }

        public DateTime? IdExpireDate { get; set; }

        public string? Blood { get; set; }

        public byte? Children_Number { get; set; }

        public byte? ContractCode { get; set; }

        public DateTime? HiringDate { get; set; }

        public string? HiringDateHijri { get; set; }

        public DateTime? ContractDate { get; set; }

        public string? ContractDateHijri { get; set; }

        public DateTime? ContractExpireDate { get; set; }

        public string? ContractExpireDateHijri { get; set; }

        public DateTime? ProbationDate { get; set; }

        public string? ProbationDateHijri { get; set; }

        public DateTime? ExperienceDate { get; set; }

        public string? ExperienceDateHijri { get; set; }

        public DateTime? NextWageReviewDate { get; set; }

        /// <summary>
        /// LastWage is typed DateTime?, not an amount, with LastWageHijri as its separate string
        /// form.
        /// </summary>
        public DateTime? LastWage { get; set; }

        public string? LastWageHijri { get; set; }

        public DateTime? ChainDate { get; set; }

        public byte? InsuranceCode { get; set; }

        public double? InsuranceNumber { get; set; }

        public string? InsureDateHijri { get; set; }

        public byte? ReligionCode { get; set; }

        public byte? NationalityCode { get; set; }

        /// <summary>
        /// Amounts such as TotalSalary, BasicSalary and OldSalary are double?, so they are binary
        /// approximations: 0.1 + 0.2 evaluates to 0.30000000000000004, and sums of these fields can
        /// differ from decimal arithmetic in the last digits.
        /// </summary>
        public double? TotalSalary { get; set; }

        public byte? MaritalCode { get; set; }

        public byte? RestaurantCode { get; set; }

        public byte? GeneralTypeCode { get; set; }

        public byte? CurrencyCode { get; set; }

        public double? TempValue { get; set; }

        /// <summary>
        /// Each bool? flag here has three states, and null is distinct from false, so code that
        /// reads a flag such as New or Hidden must decide how to treat null.
        /// </summary>
        public bool? New { get; set; }

        public byte? ResignationCode { get; set; }

        public DateTime? ResignationDate { get; set; }

        public string? ResignationDateHijri { get; set; }

        public bool? Hirable { get; set; }

        public string? ResignationComment { get; set; }

        public byte? BankCode { get; set; }

        public string? BankAccountNumber { get; set; }

        public string? MedicalId { get; set; }

        /// <summary>
        /// Active is byte?, not bool?, so it can hold any value from 0 to 255 rather than just two
        /// states.
        /// </summary>
        public byte? Active { get; set; }

        public byte? GuestCode { get; set; }

        public int? CityCode { get; set; }

        public string? EngFullAddress { get; set; }

        public string? ArabicFullAddress { get; set; }

        public string? OldFullAddress { get; set; }

        public string? Area { get; set; }

        public string? Police_Station { get; set; }

        public string? EngArea { get; set; }

        public string? EngPolice_Station { get; set; }

        public double? Minimum12 { get; set; }

        public double? FixedServeCharge { get; set; }

        public string? MotherName { get; set; }

        public string? Telephone { get; set; }

        public string? Mobile { get; set; }

        public string? EMail { get; set; }

        public double? CurrPercent { get; set; }

        public bool? Hidden { get; set; }

        public bool? Transfer { get; set; }

        public byte? VacationCalcCode { get; set; }

        public double? DayRate { get; set; }

        public string? AccountCode { get; set; }

        public string? CostCenter { get; set; }

        public string? AccountHours { get; set; }

        public double? OldSalary { get; set; }

        public string? RoomNumber { get; set; }

        public bool? RetestMedical { get; set; }

        public double? Liveinsurance { get; set; }

        public double? BasicSalary { get; set; }

        public double? AutoGrossUpTo { get; set; }

        public double? ServiceFixedFactor { get; set; }

        public double? Cola { get; set; }

        public double? Otherallowance { get; set; }

        public bool? StopPayment { get; set; }

        /// <summary>
        /// NotApplicableToHolidayAllowance and NotApplicableToTransportationAllowance are set per
        /// employee; LevelDto carries flags with similar names, and nothing here combines the two
        /// levels.
        /// </summary>
        public bool? NotApplicableToHolidayAllowance { get; set; }

        public bool? TaskForce { get; set; }

        public double? ExSalary { get; set; }

        public byte? Security { get; set; }

        public bool? ColleagueBox { get; set; }

        public string? StopSalaryReason { get; set; }

        public bool? NotApplicableToTransportationAllowance { get; set; }

        public bool? StopSalary { get; set; }

        public DateTime? ResignationPostingDate { get; set; }

        public string? ResignationPostingDateHijri { get; set; }

        public bool? NoTaxAbsolution { get; set; }

        public bool? NoTaxes { get; set; }

        /// <summary>
        /// OutofattendanceMachine also exists on LevelDto under the same name; the two are separate
        /// values.
        /// </summary>
        public bool? OutofattendanceMachine { get; set; }

        public bool? NoGrossForTaxes { get; set; }

        public bool? StopServiceCharge { get; set; }

        public bool? NoGrossForinsurance { get; set; }

        public bool? TaxsForNotResident { get; set; }

        public int? PensionCode { get; set; }

        public byte? GrossUpCode { get; set; }

        public bool? StopPaymentThisMonthOnly { get; set; }

        public string? SpecialID { get; set; }

        public int? TimeRuleCode { get; set; }

        public byte? EmployeeType { get; set; }

        public double? WorkHoures { get; set; }

        public double? SickOld { get; set; }

        public int? TaxTypeCode { get; set; }

        public int? HRStatusCode { get; set; }

        public int? PayStatusCode { get; set; }

        public bool? KeepHimActiveForOneMonth { get; set; }

        public DateTime? PostingRecordDate { get; set; }

        public double? LastMyoffsetBoll { get; set; }

        public int? EmployeeGradeCode { get; set; }

        public int? ProjectCode { get; set; }

        public int? OrganizationStructureCode { get; set; }

        /// <summary>
        /// Org4Code through Org9Code are six separate nullable strings, and nothing here makes them
        /// be filled in order.
        /// </summary>
        public string? Org4Code { get; set; }

        public string? Org5Code { get; set; }

        public string? Org6Code { get; set; }

        public string? Org7Code { get; set; }

        public string? Org8Code { get; set; }

        public string? Org9Code { get; set; }

        public DateTime? MDT { get; set; }

        public double? AttendWorkingHours { get; set; }

        /// <summary>
        /// IsInternalTrainer is a plain bool, unlike the other flags, so an unset value reads false
        /// and cannot mark "unknown".
        /// </summary>
        public bool IsInternalTrainer { get; set; }

        public string? ShortName { get; set; }

        public string? ShortNameAr { get; set; }

        public string? EmployeeGuide { get; set; }
        public string? UserImage { get; set; }

        /// <summary>
        /// CustomSalaryDetails starts as an empty list rather than null, so callers can iterate or
        /// add to it at once; SocialInsurance starts null and needs a check before its members are
        /// read.
        /// </summary>
        public List<SalaryDetailCustomForEmpDto> CustomSalaryDetails { get; set; } = new();

        public SocialInsuranceDto? SocialInsurance { get; set; }
    }
}
