/*
 * Describes one employee record: identity, organisational codes, ID card, contract, insurance,
 * pay, resignation, contact and accounting fields. Nearly all are nullable, so an unset column
 * reads as null. Scalar codes such as DivisionCode or PositionCode sit beside navigation
 * properties for the matching entity, and collections start as empty lists so callers can add to
 * them without a null check. Most dates have a parallel Hijri string, and nothing in the class
 * keeps the two in step, so code that changes one must set the other.
 */
using DAL.HR.Entities.Personal;
using SharedKernel.Global.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities;

/// <summary>
/// Only EmployeeCode, FileNumber and IsInternalTrainer are non-nullable, so a new instance starts
/// with 0, 0 and false for them and null everywhere else.
/// </summary>
public class Employee
{
    // 1. Primary Key
    public int EmployeeCode { get; set; }

    // 2. Basic Info & Identity (SQL: int, nvarchar, bit, datetime)
    public int FileNumber { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    /// <summary>
    /// Three states: true, false, or null when never set. The class gives no meaning to either
    /// value.
    /// </summary>
    public bool? Sex { get; set; } // Bit in SQL
    public DateTime? BirthDate { get; set; }
    public string? BirthDateHijri { get; set; }
    public int? BirthCityCode { get; set; }
    public string? BirthDestination { get; set; }
    public string? BirthDestinationArabic { get; set; }

    // 3. Codes & Hierarchy
    public byte? LocationCode { get; set; }
    /// <summary>
    /// Same string type as Division.DivisionCode. The loaded Division sits in
    /// DivisionCodeNavigation, and assigning one of the two does not update the other.
    /// </summary>
    public string? DivisionCode { get; set; }               // Char(2)
    public string? DepartmentCode { get; set; }             // Char(4)
    public string? SectionCode { get; set; }                // Char(4)
    public string? PositionCode { get; set; }               // Char(6)
    public byte? LevelCode { get; set; }                    // Tinyint
    public double? LokerNumber { get; set; }                // Float

    // 4. ID Card Info (SQL: tinyint, int)
    public byte? IDTypeCode { get; set; }
    public string? IdIssueFrom { get; set; }
    public string? IdIssueFromArabic { get; set; }
    /// <summary>
    /// Kept as text rather than a number, so leading zeros and non-digit characters are preserved
    /// as stored.
    /// </summary>
    public string? IdNumber { get; set; }
    public string? IDpolice_station { get; set; }
    public int? IdCityCode { get; set; }                    // Int
    public DateTime? IdIssueDate { get; set; }
    public DateTime? IdExpireDate { get; set; }
    public string? Blood { get; set; }
    /// <summary>
    /// Tinyint maps to byte, so the count tops out at 255.
    /// </summary>
    public byte? Children_Number { get; set; }              // Tinyint

    // 5. Contract & Hiring (SQL: int, varchar)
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
    /// <summary>
    /// NextWageReviewDate is one of the dates with no Hijri string, along with ChainDate,
    /// IdIssueDate and IdExpireDate.
    /// </summary>
    public DateTime? NextWageReviewDate { get; set; }
    /// <summary>
    /// Despite its name this is a DateTime, not an amount. Its Hijri twin is LastWageHijri.
    /// </summary>
    public DateTime? LastWage { get; set; }
    public string? LastWageHijri { get; set; }
    public DateTime? ChainDate { get; set; }

    // 6. Insurance (SQL: tinyint, int)
    public byte? InsuranceCode { get; set; }
    public double? InsuranceNumber { get; set; }
    public string? InsureDateHijri { get; set; }

    // 7. Personal & Salary (SQL: float, tinyint)
    public byte? ReligionCode { get; set; }
    public byte? NationalityCode { get; set; }
    /// <summary>
    /// Stored on its own: nothing here derives it from BasicSalary, Cola or Otherallowance. The
    /// caller has to keep these values consistent when pay changes.
    /// </summary>
    public double? TotalSalary { get; set; }
    public byte? MaritalCode { get; set; }
    public byte? RestaurantCode { get; set; }
    public byte? GeneralTypeCode { get; set; }
    public byte? CurrencyCode { get; set; }
    public double? TempValue { get; set; }                  // Float

    // 8. Resignation (SQL: tinyint, bit, datetime)
    public bool? New { get; set; }
    public byte? ResignationCode { get; set; }
    public DateTime? ResignationDate { get; set; }
    public string? ResignationDateHijri { get; set; }
    public bool? Hirable { get; set; }
    public string? ResignationComment { get; set; }

    // 9. Bank & IDs (SQL: tinyint)
    public byte? BankCode { get; set; }
    public string? BankAccountNumber { get; set; }
    public string? MedicalId { get; set; }

    // 10. Status & Location (SQL: tinyint, int)
    public byte? Active { get; set; }
    public byte? GuestCode { get; set; }
    public int? CityCode { get; set; }                      // Int
    public string? EngFullAddress { get; set; }
    public string? ArabicFullAddress { get; set; }
    public string? OldFullAddress { get; set; }
    public string? Area { get; set; }
    public string? Police_Station { get; set; }
    public string? EngArea { get; set; }
    public string? EngPolice_Station { get; set; }

    // 11. Float Values (Money/Percentages)
    public double? Minimum12 { get; set; }
    public double? FixedServeCharge { get; set; }

    // 13. Contact (SQL: nvarchar)
    public string? MotherName { get; set; }
    public string? Telephone { get; set; }
    public string? Mobile { get; set; }
    public string? EMail { get; set; }

    // 14. Other Booleans & Numbers
    public double? CurrPercent { get; set; }                // Float
    public bool? Hidden { get; set; }
    public bool? Transfer { get; set; }
    public byte? VacationCalcCode { get; set; }
    public double? DayRate { get; set; }                    // Float

    // 15. Accounting (SQL: nvarchar)
    public string? AccountCode { get; set; }
    public string? CostCenter { get; set; }
    public string? AccountHours { get; set; }
    /// <summary>
    /// OldSalary and ExSalary are separate stored doubles, and neither is derived from BasicSalary.
    /// </summary>
    public double? OldSalary { get; set; }
    public string? RoomNumber { get; set; }
    public bool? RetestMedical { get; set; }
    public double? Liveinsurance { get; set; }

    // 16. Pay Structure (SQL: float)
    public double? BasicSalary { get; set; }
    public double? AutoGrossUpTo { get; set; }
    public double? ServiceFixedFactor { get; set; }
    public double? Cola { get; set; }
    public double? Otherallowance { get; set; }
    /// <summary>
    /// StopPayment, StopSalary, StopPaymentThisMonthOnly and StopServiceCharge are independent
    /// nullable flags. The class allows any combination of them.
    /// </summary>
    public bool? StopPayment { get; set; }
    public bool? NotApplicableToHolidayAllowance { get; set; }
    public bool? TaskForce { get; set; }
    public double? ExSalary { get; set; }

    // 17. Security & Flags (SQL: tinyint, bit)
    public byte? Security { get; set; }
    public bool? ColleagueBox { get; set; }
    public string? StopSalaryReason { get; set; }
    public bool? NotApplicableToTransportationAllowance { get; set; }
    public bool? StopSalary { get; set; }
    public DateTime? ResignationPostingDate { get; set; }
    public string? ResignationPostingDateHijri { get; set; }
    public bool? NoTaxAbsolution { get; set; }
    public bool? NoTaxes { get; set; }
    public bool? OutofattendanceMachine { get; set; }
    public bool? NoGrossForTaxes { get; set; }
    public bool? StopServiceCharge { get; set; }
    public bool? NoGrossForinsurance { get; set; }
    public bool? TaxsForNotResident { get; set; }

    // 18. Integration Keys (SQL: int, tinyint, nvarchar)
    public int? PensionCode { get; set; }                   // Int
    public byte? GrossUpCode { get; set; }                  // Tinyint
    public bool? StopPaymentThisMonthOnly { get; set; }
    public string? SpecialID { get; set; }
    public int? TimeRuleCode { get; set; }                  // Int
    public byte? EmployeeType { get; set; }                 // Tinyint
    /// <summary>
    /// WorkHoures and AttendWorkingHours are separate doubles with no link between them here.
    /// </summary>
    public double? WorkHoures { get; set; }                 // Float
    public double? SickOld { get; set; }                    // Float
    public int? TaxTypeCode { get; set; }                   // Int
    public int? HRStatusCode { get; set; }                  // Int
    public int? PayStatusCode { get; set; }                 // Int
    public bool? KeepHimActiveForOneMonth { get; set; }
    public DateTime? PostingRecordDate { get; set; }
    public double? LastMyoffsetBoll { get; set; }           // Float
    public int? EmployeeGradeCode { get; set; }
    public int? ProjectCode { get; set; }                   // Int
    public int? OrganizationStructureCode { get; set; }     // Int
    /// <summary>
    /// The Org4Code to Org9Code strings sit beside the integer OrganizationStructureCode. None of
    /// them has a navigation property in this class.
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
    /// Non-nullable, so it reads false when unset, while the nullable flags above read null.
    /// </summary>
    public bool IsInternalTrainer { get; set; }
    public string? ShortName { get; set; }
    public string? ShortNameAr { get; set; }
    public string? EmployeeGuide { get; set; }
    public int? WorkQuitTypeCode { get; set; }

    /// <summary>
    /// Created and modified details live in this CreateModify object, not in columns on Employee.
    /// It stays null until assigned.
    /// </summary>
    public virtual CreateModify? Audit { get; set; }
    // Navigation Properties
    public virtual EmployeesExtend? EmployeesExtend { get; set; }
    public virtual Location? LocationCodeNavigation { get; set; }
    public virtual Section? SectionCodeNavigation { get; set; }
    public virtual Division? DivisionCodeNavigation { get; set; }
    public virtual Department? DepartmentCodeNavigation { get; set; }
    public virtual Position? PositionCodeNavigation { get; set; }
    public virtual Level? LevelCodeNavigation { get; set; }
    public virtual EmployeeGrade? EmployeeGradeCodeNavigation { get; set; }
    /// <summary>
    /// Starts as an empty List so Add works on a fresh instance. The property is virtual, so a
    /// derived type can override its getter.
    /// </summary>
    public virtual ICollection<SalaryDetail> SalaryDetails { get; set; } = new List<SalaryDetail>();
    public virtual MaritalStatus? MaritalStatusCodeNavigation { get; set; }
    public virtual Currency? CurrencyCodeNavigation { get; set; }
    public virtual Nationality? NationalityCodeNavigation { get; set; }
    public virtual VacationCalculationMethods? VacationCalculationMethodsCodeNavigation { get; set; }
    public virtual ICollection<Penalties> Penalties { get; set; } = new List<Penalties>();
    public virtual ICollection<LeaveTransaction> LeaveTransactionNavigation { get; set; } = new List<LeaveTransaction>();
    /// <summary>
    /// Unlike the other collections, this one is declared nullable, so it can be assigned null.
    /// Check it before enumerating.
    /// </summary>
    public virtual ICollection<Keeping>? KeepingNavigation { get; set; } = new List<Keeping>();
    public virtual Contract? ContractCodeNavigation { get; set; }
    public virtual ICollection<ChangeMaritalStatus> ChangeMaritalStatusNavigation { get; set; } = new List<ChangeMaritalStatus>();
    public virtual GeneralType? GeneralTypeCodeNavigation { get; set; }
    public virtual ICollection<WorkCube> WorkCubeNavigation { get; set; } = new List<WorkCube>();
    public virtual ICollection<EmployeeResignationReason> EmployeeResignationReasonNavigation { get; set; } = new List<EmployeeResignationReason>();
    public virtual Guest? GuestCodeNavigation { get; set; }
    public virtual WorkQuitTypes? WorkQuitTypeCodeNavigation { get; set; }
    public virtual ICollection<Promotion> Promotions { get; set; } = new List<Promotion>();
    /// <summary>
    /// One-to-one partner: SocialInsurance carries an EmployeeCode of the same int type and an
    /// Employee navigation that points back here.
    /// </summary>
    public virtual SocialInsurance? SocialInsurance { get; set; }
    public virtual ICollection<HealthCard> HealthCards { get; set; } = new List<HealthCard>();
    public virtual ICollection<ContractsRenewal> ContractsRenewal { get; set; } = new List<ContractsRenewal>();
    /// <summary>
    /// Kept apart from SalaryDetails above, and the two collections are filled independently.
    /// </summary>
    public virtual ICollection<SalaryDetailOld> SalaryDetailOlds { get; set; } = new List<SalaryDetailOld>();
    public virtual ICollection<EmployeeHealthIDCard> EmployeeHealthIDCards { get; set; } = new List<EmployeeHealthIDCard>();
    public virtual ICollection<MilitaryData> MilitaryData { get; set; } = new List<MilitaryData>();
    public virtual ICollection<EmployeeCriminalInvestigation> EmployeeCriminalInvestigations { get; set; } = new List<EmployeeCriminalInvestigation>();
}
