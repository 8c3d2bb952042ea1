/*
 * Declares lookup sources for HR screens. Most methods return LookupDto lists; the rest return
 * education types, positions by section code, closing month and year, or a document and
 * certification record by document code. Unlike every other contract here, it does not inherit
 * ILogData and declares no save or remove.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.Personal;

namespace BLL.HR._IAppServices;

public interface IHRCommonAppService
{
    List<LookupDto> GetMainGrade();

    IList<EducationTypeListDto> GetEducationTypeList();

    List<LookupDto> GetGender();

    List<LookupDto> GetRepeatVacationType();

    List<LookupDto> GetCalcVacationYearlyFrom();

    List<LookupDto> GetCalculateAccord();

    List<LookupDto> GetPostingBalance();

    List<LookupDto> GetCalculateWay();

    List<LookupDto> GetInsuranceLocal();

    /// <summary>
    /// Returns a single ClosingYearandMonthDto rather than a list.
    /// </summary>
    ClosingYearandMonthDto GetClosingMonthAndYear();

    List<LookupDto> GetAbate();

    List<LookupDto> GetVoluntary();

    List<LookupDto> GetEmployeeStatus();

    List<LookupDto> GetSalaryPaymentMethod();

    LocalDocumentAndCertification GetExpirationDurationDocument(int docCode);

    List<LookupDto> GetDocumentationDone();

    /// <summary>
    /// The section code is passed as a string, not a number.
    /// </summary>
    List<PositionDto> GetAllPositionsBySectionCode(string sectionCode);

    List<LookupDto> GetAccountList();
    List<LookupDto> GetCalculateTypeList();
    List<LookupDto> GetSpecialRegisterList();
    List<LookupDto> GetSystemPaymentList();
    List<LookupDto> GetTaxSheetBandList();
    List<LookupDto> GetTaxTotal2023List();
    List<LookupDto> GetEffect();
    List<LookupDto> GetInsurable();

    List<LookupDto> GetMainSalares();

    List<LookupDto> GetBankFileType();

    List<LookupDto> GetCostCenterList();
}
