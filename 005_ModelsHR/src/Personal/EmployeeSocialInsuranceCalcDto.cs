using Models.HR.BasicData.Payroll;

namespace Models.HR.Personal
{
    /// <summary>
    /// Input of the social insurance calculation: the insurance type and the salary items whose
    /// bands and amounts are summed.
    /// </summary>
    public class EmployeeSocialInsuranceCalcDto
    {
        public byte? InsuranceCode { get; set; }

        public List<SalaryDetailDto> SalaryDetails { get; set; } = new();
    }
}
