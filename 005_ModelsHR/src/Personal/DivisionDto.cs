/*
 * Carries one division's data: its code and two names, a closed flag, a location value, int? codes
 * named for its managers and officers, FatherCode, and the division's employees.
 */
namespace Models.HR.Personal
{
    /// <summary>
    /// Division with its employees. Employees starts as an empty list, never null.
    /// </summary>
    public class DivisionDto
    {
        /// <summary>
        /// Declared non-nullable but initialised with null!, so a new instance holds null here
        /// until the code is set.
        /// </summary>
        public string DivisionCode { get; set; } = null!;

        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }

        public bool? Closed { get; set; }

        public int? MandatoryLocation { get; set; }

        public int? ManagerCode { get; set; }

        public int? PersonalManagerCode { get; set; }

        public int? HRManagerCode { get; set; }

        public int? ChiefAccountantCode { get; set; }

        public int? FinancialControlerCode { get; set; }

        public int? GeneralManagerCode { get; set; }

        public int? GovernmentRelationsOfficer { get; set; }

        public int? DirectorOfHumanResourcesCode { get; set; }

        /// <summary>
        /// A string, like DivisionCode, unlike the int? role codes around it.
        /// </summary>
        public string? FatherCode { get; set; }

        public int? AccountantCode { get; set; }

        public int? PayrollCode { get; set; }

        public int? InformationTechnologyCode { get; set; }

        public int? AccountsPayable1Code { get; set; }

        public int? AccountsPayable2Code { get; set; }

        public List<EmployeeDto> Employees { get; set; } = new();
    }
}
