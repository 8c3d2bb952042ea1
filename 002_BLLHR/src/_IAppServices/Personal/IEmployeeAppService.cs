/*
 * Declares the employee service contract: file numbering, lookup, paged and unpaged listings, save
 * and remove, salary details, and tax and social-insurance calculations.
 */
using DAL.HR.Model;
using Models.HR.BasicData.Payroll;
using Models.HR.Personal;
using DALTATO.ExtensionMethods.Paging;
using Models.HR.BasicData.HumanResource;

namespace BLL.HR._IAppServices.Personal;

public interface IEmployeeAppService : ILogData
{
    int GetNextFileNumber();
    EmployeeGetByIdDto GetById(int id);
    /// <summary>
    /// The paged overload takes a SearchEmployeeModel; the parameterless GetAll below returns a
    /// plain List instead.
    /// </summary>
    PagingResult<EmployeeGridDto> GetAll(SearchEmployeeModel search);
    List<EmployeeDto> GetAll();
    List<EmployeeListDto> GetList();
    /// <summary>
    /// The id is a plain int defaulting to 0, not a nullable value.
    /// </summary>
    int Save(EmployeeSaveDto model, int id = 0);
    int Remove(int id);
    List<SalaryDetailGridDto> GetSalaryDetails();
    double CalcMonthlyTax(double amount);
    /// <summary>
    /// The insurance code is a byte, matching the byte keys of the insurance-type service.
    /// </summary>
    SocialInsuranceDto CalcMonthlyInsurance(byte insuranceCode, double insurableAmount);
    /// <summary>
    /// The filter defaults to an empty string and the location code is a byte, while the section
    /// code is a string.
    /// </summary>
    List<EmployeeListDto> GetEmployeesBySectionAndFilter(byte locationCode, string sectionCode, int userCode, string filter = "");
    SocialInsuranceDto CalculateSocialInsurance(EmployeeSocialInsuranceCalcDto model);

}
