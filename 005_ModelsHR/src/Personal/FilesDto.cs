/*
 * Groups flat data carriers for locations, organisation levels 4 to 9, positions and sections;
 * none of them holds logic or shared state. Most entities come in a Grid and a List variant with
 * identical scalar members. Positions and sections also have a full Dto that adds an Employees
 * collection, and sections add a department navigation. A scalar column added to one variant has
 * to be added to its siblings by hand, because no base type links them.
 */
using System;
using System.Collections.Generic;

namespace Models.HR.Personal
{
    /// <summary>
    /// Location row for grid display. Its member list matches LocationListDto exactly, and all of
    /// its reference-type properties start as null.
    /// </summary>
    public class LocationGridDto
    {
        /// <summary>
        /// A byte key, so location codes are limited to 0 to 255; MainLink uses the same byte type
        /// but is nullable.
        /// </summary>
        public byte LocationCode { get; set; }

        /// <summary>
        /// Plain string, declared without ? or an initializer, so it holds null until set; nothing
        /// here demands a value. The same applies to every string member of this class.
        /// </summary>
        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        public string ArabicCompanyAddress { get; set; }

        public string ArabicCompanyArea { get; set; }

        public string GMArabicName { get; set; }

        public string GMEnglishName { get; set; }

        public string CompanyName { get; set; }

        public string CompanyArabicName { get; set; }

        public byte? MainLink { get; set; }

        public string Telephone { get; set; }

        public string Area { get; set; }

        public string Office { get; set; }

        public string HrManager { get; set; }

        public string LowStatus { get; set; }

        public string BuildingNumber { get; set; }

        public string StreetName { get; set; }

        public string Village { get; set; }

        public string Section { get; set; }

        public string City { get; set; }

        public string Insurnumber { get; set; }

        /// <summary>
        /// Nullable, so a location with no MyDate keeps null here rather than DateTime.MinValue.
        /// </summary>
        public DateTime? MyDate { get; set; }

        public string AsBe { get; set; }

        public string Confess { get; set; }

        /// <summary>
        /// A three-state bool?: null is distinct from false and needs its own branch when tested.
        /// </summary>
        public bool? Closed { get; set; }

        public bool? IsMain { get; set; }

        /// <summary>
        /// Numeric manager reference, separate from the string HrManager above; nothing ties the
        /// two together.
        /// </summary>
        public int? ManagerCode { get; set; }

        public string LocationLogo { get; set; }
    }

    /// <summary>
    /// Same members as LocationGridDto, field for field. A change to one class has to be repeated
    /// in the other, or mapping between them drops data silently.
    /// </summary>
    public class LocationListDto
    {
        public byte LocationCode { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        public string ArabicCompanyAddress { get; set; }

        public string ArabicCompanyArea { get; set; }

        public string GMArabicName { get; set; }

        public string GMEnglishName { get; set; }

        public string CompanyName { get; set; }

        public string CompanyArabicName { get; set; }

        public byte? MainLink { get; set; }

        public string Telephone { get; set; }

        public string Area { get; set; }

        public string Office { get; set; }

        public string HrManager { get; set; }

        public string LowStatus { get; set; }

        public string BuildingNumber { get; set; }

        public string StreetName { get; set; }

        public string Village { get; set; }

        public string Section { get; set; }

        public string City { get; set; }

        public string Insurnumber { get; set; }

        public DateTime? MyDate { get; set; }

        public string AsBe { get; set; }

        public string Confess { get; set; }

        public bool? Closed { get; set; }

        public bool? IsMain { get; set; }

        public int? ManagerCode { get; set; }

        public string LocationLogo { get; set; }
    }

    /// <summary>
    /// Org4Dto through Org9Dto have identical eight-member shapes and differ only in the numbered
    /// code and group-code names. Every member is nullable, so an instance can be created empty.
    /// </summary>
    public class Org4Dto
    {
        /// <summary>
        /// The key is a nullable string, not a number, so codes compare as text: "10" sorts before
        /// "9".
        /// </summary>
        public string? Org4Code { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        /// <summary>
        /// Same string type as Org4Code; nothing here checks that the value matches an existing
        /// code or differs from this row's own code.
        /// </summary>
        public string? FatherCode { get; set; }
        public bool? Closed { get; set; }
        public int? Org4GroupCode { get; set; }
        /// <summary>
        /// Nullable date; null means no MDT value is present, because the property is not given a
        /// default.
        /// </summary>
        public DateTime? MDT { get; set; }
        public int? ManagerCode { get; set; }
    }

    /// <summary>
    /// Mirrors Org4Dto member for member; only the code and group-code names carry the 5.
    /// </summary>
    public class Org5Dto
    {
        public string? Org5Code { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public string? FatherCode { get; set; }
        public bool? Closed { get; set; }
        public int? Org5GroupCode { get; set; }
        public DateTime? MDT { get; set; }
        public int? ManagerCode { get; set; }
    }

    /// <summary>
    /// Mirrors Org4Dto member for member; only the code and group-code names carry the 6.
    /// </summary>
    public class Org6Dto
    {
        public string? Org6Code { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public string? FatherCode { get; set; }
        public bool? Closed { get; set; }
        public int? Org6GroupCode { get; set; }
        public DateTime? MDT { get; set; }
        public int? ManagerCode { get; set; }
    }

    /// <summary>
    /// Mirrors Org4Dto member for member; only the code and group-code names carry the 7.
    /// </summary>
    public class Org7Dto
    {
        public string? Org7Code { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public string? FatherCode { get; set; }
        public bool? Closed { get; set; }
        public int? Org7GroupCode { get; set; }
        public DateTime? MDT { get; set; }
        public int? ManagerCode { get; set; }
    }

    /// <summary>
    /// Mirrors Org4Dto member for member; only the code and group-code names carry the 8.
    /// </summary>
    public class Org8Dto
    {
        public string? Org8Code { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public string? FatherCode { get; set; }
        public bool? Closed { get; set; }
        public int? Org8GroupCode { get; set; }
        public DateTime? MDT { get; set; }
        public int? ManagerCode { get; set; }
    }

    /// <summary>
    /// Mirrors Org4Dto member for member; only the code and group-code names carry the 9.
    /// </summary>
    public class Org9Dto
    {
        public string? Org9Code { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public string? FatherCode { get; set; }
        public bool? Closed { get; set; }
        public int? Org9GroupCode { get; set; }
        public DateTime? MDT { get; set; }
        public int? ManagerCode { get; set; }
    }

    /// <summary>
    /// Full position record: it has every scalar of PositionGridDto and PositionListDto plus an
    /// Employees collection. All scalars are nullable, including the string key.
    /// </summary>
    public class PositionDto
    {
        public string? PositionCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public byte? LevelCode { get; set; }
        /// <summary>
        /// The salary figures are double?, so amounts are binary floating point; values such as 0.1
        /// are not stored exactly, and totals can drift by tiny fractions.
        /// </summary>
        public double? AverageSalary { get; set; }
        public bool? HealthCertificate { get; set; }
        public byte? GuestCode { get; set; }
        /// <summary>
        /// Budget and Actual are short?, capped at 32,767, while BudgetLocal, BudgetForeigner,
        /// ActualLocal and ActualForeigner below are double? with no link enforced between the two
        /// sets.
        /// </summary>
        public short? Budget { get; set; }
        public short? Actual { get; set; }
        public short? GradeCode { get; set; }
        public bool? Closed { get; set; }
        /// <summary>
        /// Nothing here requires MinimumSalary to be at most MaximumSalary, or AverageSalary to
        /// fall between them; any such check lives elsewhere.
        /// </summary>
        public double? MaximumSalary { get; set; }
        public double? MinimumSalary { get; set; }
        public int? Extra { get; set; }
        public bool? CertificateOfMeasuringtheLevelOfSkillRequired { get; set; }
        public double? AutomaticRaiseAmount { get; set; }
        public bool? IsFirstPosition { get; set; }
        /// <summary>
        /// Same nullable string type as PositionCode. No rule here stops it from naming the
        /// position's own code.
        /// </summary>
        public string? UpperPosition { get; set; }
        public bool? InFirstSlide { get; set; }
        public bool? IsDifferent { get; set; }
        public bool? HiddenInChart { get; set; }
        public bool? HideEmployees { get; set; }
        public bool? SubPosition { get; set; }
        public int? Shape { get; set; }
        public bool? DrivingLicenceRequired { get; set; }
        public bool? MarineCertificateRequired { get; set; }
        public bool? RescueCertificateRequired { get; set; }
        public int? ShowEmployeeMax { get; set; }
        public double? BudgetLocal { get; set; }
        public double? BudgetForeigner { get; set; }
        public double? ActualLocal { get; set; }
        public double? ActualForeigner { get; set; }
        public int? EnglishLanguageGradeCode { get; set; }
        public string? WDName { get; set; }
        public string? PerformanceFormType { get; set; }
        public double? AutomaticRaiseTotalLessThan { get; set; }
        public int? JobCategoryCode { get; set; }
        public int? MappingCode { get; set; }
        public string? JobDescriptionFileName { get; set; }
        public int? PositionGroupCode { get; set; }
        public string? CentralCode { get; set; }

        /// <summary>
        /// Initialized to an empty list, so a new PositionDto can be added to at once without a
        /// null check, unless something assigns null later.
        /// </summary>
        public List<EmployeeDto> Employees { get; set; } = new List<EmployeeDto>();
    }

    /// <summary>
    /// Grid row with the same scalar members as PositionDto but no Employees collection, so mapping
    /// into it drops employee data.
    /// </summary>
    public class PositionGridDto
    {
        public string? PositionCode { get; set; }

        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }

        public byte? LevelCode { get; set; }

        public double? AverageSalary { get; set; }

        public bool? HealthCertificate { get; set; }

        public byte? GuestCode { get; set; }

        public short? Budget { get; set; }

        public short? Actual { get; set; }

        public short? GradeCode { get; set; }

        public bool? Closed { get; set; }

        public double? MaximumSalary { get; set; }

        public double? MinimumSalary { get; set; }

        public int? Extra { get; set; }

        public bool? CertificateOfMeasuringtheLevelOfSkillRequired { get; set; }

        public double? AutomaticRaiseAmount { get; set; }

        public bool? IsFirstPosition { get; set; }

        public string? UpperPosition { get; set; }

        public bool? InFirstSlide { get; set; }

        public bool? IsDifferent { get; set; }

        public bool? HiddenInChart { get; set; }

        public bool? HideEmployees { get; set; }

        public bool? SubPosition { get; set; }

        public int? Shape { get; set; }

        public bool? DrivingLicenceRequired { get; set; }

        public bool? MarineCertificateRequired { get; set; }

        public bool? RescueCertificateRequired { get; set; }

        public int? ShowEmployeeMax { get; set; }

        public double? BudgetLocal { get; set; }

        public double? BudgetForeigner { get; set; }

        public double? ActualLocal { get; set; }

        public double? ActualForeigner { get; set; }

        public int? EnglishLanguageGradeCode { get; set; }

        public string? WDName { get; set; }

        public string? PerformanceFormType { get; set; }

        public double? AutomaticRaiseTotalLessThan { get; set; }

        public int? JobCategoryCode { get; set; }

        public int? MappingCode { get; set; }

        public string? JobDescriptionFileName { get; set; }

        public int? PositionGroupCode { get; set; }

        public string? CentralCode { get; set; }
    }
    /// <summary>
    /// Identical to PositionGridDto member for member; edits to one must be mirrored in the other
    /// and in PositionDto.
    /// </summary>
    public class PositionListDto
    {
        public string? PositionCode { get; set; }

        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }

        public byte? LevelCode { get; set; }

        public double? AverageSalary { get; set; }

        public bool? HealthCertificate { get; set; }

        public byte? GuestCode { get; set; }

        public short? Budget { get; set; }

        public short? Actual { get; set; }

        public short? GradeCode { get; set; }

        public bool? Closed { get; set; }

        public double? MaximumSalary { get; set; }

        public double? MinimumSalary { get; set; }

        public int? Extra { get; set; }

        public bool? CertificateOfMeasuringtheLevelOfSkillRequired { get; set; }

        public double? AutomaticRaiseAmount { get; set; }

        public bool? IsFirstPosition { get; set; }

        public string? UpperPosition { get; set; }

        public bool? InFirstSlide { get; set; }

        public bool? IsDifferent { get; set; }

        public bool? HiddenInChart { get; set; }

        public bool? HideEmployees { get; set; }

        public bool? SubPosition { get; set; }

        public int? Shape { get; set; }

        public bool? DrivingLicenceRequired { get; set; }

        public bool? MarineCertificateRequired { get; set; }

        public bool? RescueCertificateRequired { get; set; }

        public int? ShowEmployeeMax { get; set; }

        public double? BudgetLocal { get; set; }

        public double? BudgetForeigner { get; set; }

        public double? ActualLocal { get; set; }

        public double? ActualForeigner { get; set; }

        public int? EnglishLanguageGradeCode { get; set; }

        public string? WDName { get; set; }

        public string? PerformanceFormType { get; set; }

        public double? AutomaticRaiseTotalLessThan { get; set; }

        public int? JobCategoryCode { get; set; }

        public int? MappingCode { get; set; }

        public string? JobDescriptionFileName { get; set; }

        public int? PositionGroupCode { get; set; }

        public string? CentralCode { get; set; }
    }

    /// <summary>
    /// Full section record. It adds a DepartmentDto navigation and an Employees list to the scalars
    /// shared with SectionGridDto and SectionListDto.
    /// </summary>
    public class SectionDto
    {
        /// <summary>
        /// The null! initializer only silences nullable warnings; the value really starts as null
        /// and has to be filled by whatever builds the object. The same holds for DepartmentCode,
        /// CostCenter and TempSort.
        /// </summary>
        public string SectionCode { get; set; } = null!;

        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }

        public string DepartmentCode { get; set; } = null!;

        public string CostCenter { get; set; } = null!;

        /// <summary>
        /// Section Budget and Actual are int?, wider than the short? used on positions, so copying
        /// section counts into position fields can overflow past 32,767.
        /// </summary>
        public int? Budget { get; set; }

        public int? Actual { get; set; }

        public int? Cagual_Actual { get; set; }

        public bool? Closed { get; set; }

        public int? ActualManager { get; set; }

        public int? ActualNormal { get; set; }

        public string TempSort { get; set; } = null!;

        public int? MandatoryLocation { get; set; }

        public int? BudgetManager { get; set; }

        public int? BudgetNormal { get; set; }

        public int? ManagerCode { get; set; }

        public DateTime? LastTimeCheckDate { get; set; }

        public bool? AllowedCreditHours { get; set; }

        public int? OccupancyTypeCode { get; set; }

        public double? BudgetLocal { get; set; }

        public double? BudgetForeigner { get; set; }

        public double? ActualLocal { get; set; }

        public double? ActualForeigner { get; set; }

        public int? FPCode { get; set; }

        public string? WDName { get; set; }

        public int? ProgramMappingCode { get; set; }

        public int? CollegeMappingCode { get; set; }

        public int? DepartmentMappingCode { get; set; }

        /// <summary>
        /// A second nullable manager reference beside ManagerCode; the two are independent, and
        /// either, both or neither may be set.
        /// </summary>
        public int? ManagerCode2 { get; set; }

        public int? SectionGroupCode { get; set; }

        public string? CentralCode { get; set; }

        /// <summary>
        /// Declared as non-nullable but starts as null via null!. Reading
        /// DepartmentCodeNavigation.Name before it is filled throws NullReferenceException.
        /// </summary>
        public DepartmentDto DepartmentCodeNavigation { get; set; } = null!;

        /// <summary>
        /// Starts as an empty list, so callers can add employees without creating it first.
        /// </summary>
        public List<EmployeeDto> Employees { get; set; } = new List<EmployeeDto>();
    }

    /// <summary>
    /// Grid variant of the section: same scalars, no Employees, and its navigation uses
    /// DepartmentListDto instead of DepartmentDto.
    /// </summary>
    public class SectionGridDto
    {
        public string SectionCode { get; set; } = null!;

        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }

        public string DepartmentCode { get; set; } = null!;

        public string CostCenter { get; set; } = null!;

        public int? Budget { get; set; }

        public int? Actual { get; set; }

        public int? Cagual_Actual { get; set; }

        public bool? Closed { get; set; }

        public int? ActualManager { get; set; }

        public int? ActualNormal { get; set; }

        public string TempSort { get; set; } = null!;

        public int? MandatoryLocation { get; set; }

        public int? BudgetManager { get; set; }

        public int? BudgetNormal { get; set; }

        public int? ManagerCode { get; set; }

        public DateTime? LastTimeCheckDate { get; set; }

        public bool? AllowedCreditHours { get; set; }

        public int? OccupancyTypeCode { get; set; }

        public double? BudgetLocal { get; set; }

        public double? BudgetForeigner { get; set; }

        public double? ActualLocal { get; set; }

        public double? ActualForeigner { get; set; }

        public int? FPCode { get; set; }

        public string? WDName { get; set; }

        public int? ProgramMappingCode { get; set; }

        public int? CollegeMappingCode { get; set; }

        public int? DepartmentMappingCode { get; set; }

        public int? ManagerCode2 { get; set; }

        public int? SectionGroupCode { get; set; }

        public string? CentralCode { get; set; }

        /// <summary>
        /// Typed as DepartmentListDto, not DepartmentDto, so it cannot be assigned from
        /// SectionDto.DepartmentCodeNavigation without mapping; it also starts as null through
        /// null!.
        /// </summary>
        public DepartmentListDto DepartmentCodeNavigation { get; set; } = null!;

    }

    /// <summary>
    /// Scalar-only section variant with neither a navigation nor Employees, so it serializes
    /// without nested objects.
    /// </summary>
    public class SectionListDto
    {
        /// <summary>
        /// Same null! pattern as SectionDto: it starts as null despite the non-nullable
        /// declaration.
        /// </summary>
        public string SectionCode { get; set; } = null!;

        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }

        public string DepartmentCode { get; set; } = null!;

        public string CostCenter { get; set; } = null!;

        public int? Budget { get; set; }

        public int? Actual { get; set; }

        public int? Cagual_Actual { get; set; }

        public bool? Closed { get; set; }

        public int? ActualManager { get; set; }

        public int? ActualNormal { get; set; }

        public string TempSort { get; set; } = null!;

        public int? MandatoryLocation { get; set; }

        public int? BudgetManager { get; set; }

        public int? BudgetNormal { get; set; }

        public int? ManagerCode { get; set; }

        public DateTime? LastTimeCheckDate { get; set; }

        public bool? AllowedCreditHours { get; set; }

        public int? OccupancyTypeCode { get; set; }

        public double? BudgetLocal { get; set; }

        public double? BudgetForeigner { get; set; }

        public double? ActualLocal { get; set; }

        public double? ActualForeigner { get; set; }

        public int? FPCode { get; set; }

        public string? WDName { get; set; }

        public int? ProgramMappingCode { get; set; }

        public int? CollegeMappingCode { get; set; }

        public int? DepartmentMappingCode { get; set; }

        public int? ManagerCode2 { get; set; }

        public int? SectionGroupCode { get; set; }

        public string? CentralCode { get; set; }
    }
}
