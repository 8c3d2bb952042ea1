namespace Models.HR.Personal
{
    /// <summary>
    /// List form with the same members as the grid form, kept as a separate type for drop-downs.
    /// </summary>
    public class DivisionListDto
    {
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

        public string? FatherCode { get; set; }

        public int? AccountantCode { get; set; }

        public int? PayrollCode { get; set; }

        public int? InformationTechnologyCode { get; set; }

        public int? AccountsPayable1Code { get; set; }

        public int? AccountsPayable2Code { get; set; }
    }
}
