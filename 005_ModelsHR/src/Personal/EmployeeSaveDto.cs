/*
 * Carries the data for saving one employee record and checks it with FluentValidation before it is
 * stored. EmployeeSaveDto holds personal, identity, contract, payroll, tax and organisation
 * values, plus nested extension and social insurance objects and a list of salary lines.
 * EmployeeValidator sets up all its rules in its constructor. They require an English and an
 * Arabic name within maximum lengths and at least one salary line. Band codes on the salary lines
 * must be distinct, and each line needs a positive amount. They also check the order of birth,
 * hiring, probation and contract dates, and each date rule is skipped while either date it
 * compares is missing.
 */
using FluentValidation;
using Models.HR.BasicData.HumanResource;
using Models.HR.BasicData.Payroll;
using Models.HR.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace Models.HR.Personal
{
    /// <summary>
    /// Most members are nullable, so a value left out of a request stays null rather than taking
    /// the type's default. Null and absent are therefore indistinguishable to the validator below.
    /// </summary>
    public class EmployeeSaveDto
    {
        public int? EmployeeCode { get; set; }
        /// <summary>
        /// Unlike EmployeeCode above, this is not nullable, so when the JSON omits it the value
        /// becomes 0.
        /// </summary>
        public int FileNumber { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool? Sex { get; set; }
        public DateTime? BirthDate { get; set; }
        /// <summary>
        /// Hijri values are kept as free text next to their DateTime counterparts; no rule here
        /// checks that the two agree or that the text parses.
        /// </summary>
        public string BirthDateHijri { get; set; }
        public int? BirthCityCode { get; set; }
        public string BirthDestination { get; set; }
        public string BirthDestinationArabic { get; set; }
        public byte? LocationCode { get; set; }
        public string DivisionCode { get; set; }
        public string DepartmentCode { get; set; }
        public string SectionCode { get; set; }
        public string PositionCode { get; set; }
        public byte? LevelCode { get; set; }
        public double? LokerNumber { get; set; }
        public byte? IDTypeCode { get; set; }
        public string IdIssueFrom { get; set; }
        public string IdIssueFromArabic { get; set; }
        public string IdNumber { get; set; }
        public string IDpolice_station { get; set; }
        public int? IdCityCode { get; set; }
        public DateTime? IdIssueDate { get; set; }
        public DateTime? IdExpireDate { get; set; }
        public string Blood { get; set; }
        public byte? Children_Number { get; set; }
        public byte? ContractCode { get; set; }
        public DateTime? HiringDate { get; set; }
        public string HiringDateHijri { get; set; }
        public DateTime? ContractDate { get; set; }
        public string ContractDateHijri { get; set; }
        public DateTime? ContractExpireDate { get; set; }
        public string ContractExpireDateHijri { get; set; }
        public DateTime? ProbationDate { get; set; }
        public string ProbationDateHijri { get; set; }
        public DateTime? ExperienceDate { get; set; }
        public string ExperienceDateHijri { get; set; }
        public DateTime? NextWageReviewDate { get; set; }
        public DateTime? LastWage { get; set; }
        public string LastWageHijri { get; set; }
        public DateTime? ChainDate { get; set; }
        public byte? InsuranceCode { get; set; }
        public double? InsuranceNumber { get; set; }
        public string InsureDateHijri { get; set; }
        public byte? ReligionCode { get; set; }
        public byte? NationalityCode { get; set; }
        public double? TotalSalary { get; set; }
        public byte? MaritalCode { get; set; }
        public byte? RestaurantCode { get; set; }
        public byte? GeneralTypeCode { get; set; }
        public byte? CurrencyCode { get; set; }
        public double? TempValue { get; set; }
        public bool? New { get; set; }
        public byte? ResignationCode { get; set; }
        public DateTime? ResignationDate { get; set; }
        public string ResignationDateHijri { get; set; }
        public bool? Hirable { get; set; }
        public string ResignationComment { get; set; }
        public byte? BankCode { get; set; }
        public string BankAccountNumber { get; set; }
        public string MedicalId { get; set; }
        public byte? Active { get; set; }
        public byte? GuestCode { get; set; }
        public int? CityCode { get; set; }
        public string EngFullAddress { get; set; }
        public string ArabicFullAddress { get; set; }
        public string OldFullAddress { get; set; }
        public string Area { get; set; }
        public string Police_Station { get; set; }
        public string EngArea { get; set; }
        public string EngPolice_Station { get; set; }
        public double? Minimum12 { get; set; }
        public double? FixedServeCharge { get; set; }
        public string MotherName { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string EMail { get; set; }
        public double? CurrPercent { get; set; }
        public bool? Hidden { get; set; }
        public bool? Transfer { get; set; }
        public byte? VacationCalcCode { get; set; }
        public double? DayRate { get; set; }
        public string AccountCode { get; set; }
        public string CostCenter { get; set; }
        public string AccountHours { get; set; }
        public double? OldSalary { get; set; }
        public string RoomNumber { get; set; }
        public bool? RetestMedical { get; set; }
        public double? Liveinsurance { get; set; }
        public double? BasicSalary { get; set; }
        public double? AutoGrossUpTo { get; set; }
        public double? ServiceFixedFactor { get; set; }
        public double? Cola { get; set; }
        public double? Otherallowance { get; set; }
        public bool? StopPayment { get; set; }
        public bool? NotApplicableToHolidayAllowance { get; set; }
        public bool? TaskForce { get; set; }
        public double? ExSalary { get; set; }
        public byte? Security { get; set; }
        public bool? ColleagueBox { get; set; }
        public string StopSalaryReason { get; set; }
        public bool? NotApplicableToTransportationAllowance { get; set; }
        public bool? StopSalary { get; set; }
        public DateTime? ResignationPostingDate { get; set; }
        public string ResignationPostingDateHijri { get; set; }
        public bool? NoTaxAbsolution { get; set; }
        public bool? NoTaxes { get; set; }
        public bool? OutofattendanceMachine { get; set; }
        public bool? NoGrossForTaxes { get; set; }
        public bool? StopServiceCharge { get; set; }
        public bool? NoGrossForinsurance { get; set; }
        public bool? TaxsForNotResident { get; set; }
        public int? PensionCode { get; set; }
        public byte? GrossUpCode { get; set; }
        public bool? StopPaymentThisMonthOnly { get; set; }
        public string SpecialID { get; set; }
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
        public string Org4Code { get; set; }
        public string Org5Code { get; set; }
        public string Org6Code { get; set; }
        public string Org7Code { get; set; }
        public string Org8Code { get; set; }
        public string Org9Code { get; set; }
        public DateTime? MDT { get; set; }
        public double? AttendWorkingHours { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted value deserializes as false.
        /// </summary>
        public bool IsInternalTrainer { get; set; }
        public string ShortName { get; set; }
        public string ShortNameAr { get; set; }
        public string EmployeeGuide { get; set; }
        public string UserImage { get; set; }
        /// <summary>
        /// System.Text.Json neither reads nor writes this property, so Audit stays null after
        /// deserialization until code sets it.
        /// </summary>
        [JsonIgnore]
        public SharedKernel.Global.Dto.CreateModifyDto Audit { get; set; }
        public EmployeesExtendDto EmployeesExtend { get; set; }
        public SocialInsuranceDto SocialInsurance { get; set; }
        /// <summary>
        /// Starts as an empty list, so a request that omits it fails the NotEmpty rule rather than
        /// NotNull; an explicit JSON null still replaces it with null.
        /// </summary>
        public List<SalaryDetailDto> SalaryDetails { get; set; } = new();
    }
    public class EmployeeValidator : AbstractValidator<EmployeeSaveDto>
    {
        /// <summary>
        /// Rules on the same property are independent, so one bad value can produce several
        /// messages at once.
        /// </summary>
        public EmployeeValidator()
        {

            // WithMessage only replaces the message of the validator just before it. Here that is
            // NotEmpty, so a null name fails NotNull with FluentValidation's default text and,
            // under the default cascade, NotEmpty as well. The Length lower bound of 0 means only
            // the maximum applies; for example, a name one character over NameMaxLength gets the
            // formatted length message.
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired).Length(0, SharedKernel.HR.PropertiesLengthFields.NameMaxLength).
                 WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, SharedKernel.HR.PropertiesLengthFields.NameMaxLength));

            // Same pattern as Name. A null Arabic_Name yields both the default NotNull message and
            // Arabic_NameRequired.
            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired).Length(0, SharedKernel.HR.PropertiesLengthFields.Arabic_NameMaxLength).
                 WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, SharedKernel.HR.PropertiesLengthFields.Arabic_NameMaxLength));

            // A null list fails NotNull, and HaveUniqueBandCodes returns true for null. Because of
            // that, the duplicate message is only raised when the list exists and actually repeats
            // a band code.
            RuleFor(x => x.SalaryDetails).NotNull().NotEmpty().WithMessage(HRCommonRes.EmployeeSalarydetailsrequired).
                Must((salaryDetails) => HaveUniqueBandCodes(salaryDetails)).WithMessage(HRCommonRes.MsgCanNotDuplicateBandSalary);

            // Runs the child rules on each salary line, so errors are reported per element with
            // its index. A null list gives no per-line errors here.
            RuleForEach(x => x.SalaryDetails).ChildRules(details =>
            {
                // Both validators carry the same message, so a missing amount and an amount of 0
                // or below (e.g. -5) read alike to the caller.
                details.RuleFor(x => x.Amount).NotNull().WithMessage(HRCommonRes.AmountMustGreaterThanZero).GreaterThan(0).WithMessage(HRCommonRes.AmountMustGreaterThanZero);

            });

            // The When condition covers the whole rule and stops BirthDate.Value from throwing
            // when it is null. GreaterThan is strict: a hiring date at exactly the birth date-time
            // fails, one tick later passes.
            RuleFor(x => x.HiringDate).GreaterThan(x => x.BirthDate.Value).When(x => x.HiringDate.HasValue && x.BirthDate.HasValue).WithMessage(HRCommonRes.HiringDateMustGraterThanBirthDate);

            // Strict as well. An expiry equal to the contract date, e.g. both at midnight on the
            // same day, is rejected.
            RuleFor(x => x.ContractExpireDate).GreaterThan(x => x.ContractDate.Value).When(x => x.ContractExpireDate.HasValue && x.ContractDate.HasValue).WithMessage(HRCommonRes.ContractExpireDateMustGraterThanContractDate);

            // A second, separate rule on ContractExpireDate, so it can fail alongside the one
            // above. Its comparisons are not strict, so an expiry equal to the hiring or probation
            // date passes.
            RuleFor(x => x.ContractExpireDate).Must((model, endDate) =>
            {

                // A missing expiry passes; the comparisons below would otherwise involve a null
                // end date.
                if (!endDate.HasValue) return true;

                // Check HiringDate
                if (model.HiringDate.HasValue && endDate < model.HiringDate)
                    return false;

                // Check ProbationDate
                if (model.ProbationDate.HasValue && endDate < model.ProbationDate)
                    return false;
                // Reached when the expiry is on or after every date that is present; missing
                // hiring or probation dates are simply skipped.
                return true;

            }).WithMessage(HRCommonRes.ContractExpireDateGraterContractExpireDateHiringDate);

        }
        /// <summary>
        /// Counts distinct band codes with default equality and compares that to the list length.
        /// For example, codes 1, 2, 1 give 2 distinct against 3 items, so the check fails. An empty
        /// list gives 0 against 0 and passes, leaving NotEmpty to report it.
        /// </summary>
        bool HaveUniqueBandCodes(List<SalaryDetailDto> salaryDetails) => salaryDetails == null || salaryDetails.Select(x => x.BandCode).Distinct().Count() == salaryDetails.Count;
    }
}
