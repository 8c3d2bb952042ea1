/*
 * Publishes lookup lists for HR screens, each behind its own GET route, by forwarding to the
 * injected IHRCommonAppService. None of the actions writes data, so none sets LogData or stamps an
 * audit, and none carries a DALTATOPermissionAction attribute. Most routes come from nameof, so
 * each URL segment equals its method name. GetAllPositionsBySectionCode instead puts a template
 * with a path parameter on HttpGet. Only two actions take input: docCode from the query string and
 * sectionCode from the path.
 */
using Entities=API.HR.Controllers;
using Microsoft.AspNetCore.Mvc;
using SharedKernel.Global;
using DALTATO.ApiCoreBase;
using SharedKernel.Global.Filters;
using SharedKernel.Global.Dto;
using BLL_Interface = BLL.HR._IAppServices;
using Exceptions = SharedKernel.Global.Exceptions;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using DALTATO.Integration;
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
namespace API.HR.Controllers;
    

    /// <summary>
    /// Serves read-only lookup lists for the HR screens. Every action has the same shape: call one
    /// app-service method, wrap the rows with GetOk, and pass any exception to
    /// DALTATOException.GetException, which builds the error response.
    /// </summary>
    public class HRCommonController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Readonly and assigned once in the constructor; every lookup reads through this one
        /// service.
        /// </summary>
        private readonly BLL.HR._IAppServices.IHRCommonAppService _appService;
        
        /// <summary>
        /// The configuration and integration manager go only to the base constructor, and this
        /// class keeps just the app service.
        /// </summary>
        public HRCommonController(BLL.HR._IAppServices.IHRCommonAppService appService, Microsoft.Extensions.Configuration.IConfiguration configuration, DALTATO.Integration.IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }


        [HttpGet]
        [Route(nameof(GetMainGrade))]
        public async Task<IActionResult> GetMainGrade()
        {
            try
            {
                // The service call is synchronous even though the action is async; await appears
                // only in the catch, on GetException.
                var rows = _appService.GetMainGrade();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                // GetException is awaited and its result returned as the response, so a failing
                // lookup yields that response instead of the exception propagating out of the
                // action.
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetEducationTypeList))]
        public async Task<IActionResult> GetEducationTypeList()
        {
            try
            {
                // Whatever the service returns is handed to GetOk as is, with no filtering or
                // reshaping in this controller.
                var rows = _appService.GetEducationTypeList();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetGender))]
        public async Task<IActionResult> GetGender()
        {
            try
            {
                var rows = _appService.GetGender();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetRepeatVacationType))]
        public async Task<IActionResult> GetRepeatVacationType()
        {
            try
            {
                var rows = _appService.GetRepeatVacationType();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetCalcVacationYearlyFrom))]
        public async Task<IActionResult> GetCalcVacationYearlyFrom()
        {
            try
            {
                var rows = _appService.GetCalcVacationYearlyFrom();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetCalculateAccord))]
        public async Task<IActionResult> GetCalculateAccord()
        {
            try
            {
                // GetCalculateAccord and GetCalculateWay below are separate service methods with
                // separate routes, so changing one list does not affect the other.
                var rows = _appService.GetCalculateAccord();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetPostingBalance))]
        public async Task<IActionResult> GetPostingBalance()
        {
            try
            {
                var rows = _appService.GetPostingBalance();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetCalculateWay))]
        public async Task<IActionResult> GetCalculateWay()
        {
            try
            {
                var rows = _appService.GetCalculateWay();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetInsuranceLocal))]
        public async Task<IActionResult> GetInsuranceLocal()
        {
            try
            {
                var rows = _appService.GetInsuranceLocal();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetClosingMonthAndYear))]
        public async Task<IActionResult> GetClosingMonthAndYear()
        {
            try
            {
                // The result is passed through unchanged like every other list here, so a change
                // to its shape in the service reaches clients directly.
                var rows = _appService.GetClosingMonthAndYear();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetAbate))]
        public async Task<IActionResult> GetAbate()
        {
            try
            {
                var rows = _appService.GetAbate();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetVoluntary))]
        public async Task<IActionResult> GetVoluntary()
        {
            try
            {
                var rows = _appService.GetVoluntary();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetSalaryPaymentMethod))]
        public async Task<IActionResult> GetSalaryPaymentMethod()
        {
            try
            {
                var rows = _appService.GetSalaryPaymentMethod();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetExpirationDurationDocument))]
        public async Task<IActionResult> GetExpirationDurationDocument(int docCode)
        {
            try
            {
                // docCode reaches the service unchanged, with no range or existence check in this
                // action.
                var rows = _appService.GetExpirationDurationDocument(docCode);
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetDocumentationDone))]
        public async Task<IActionResult> GetDocumentationDone()
        {
            try
            {
                var rows = _appService.GetDocumentationDone();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
        /// <summary>
        /// The template sits on HttpGet rather than on a Route attribute, combining the fixed
        /// GetAllPositionsBySectionCode segment with {sectionCode}, so exactly one path segment
        /// supplies the value.
        /// </summary>
        [HttpGet("GetAllPositionsBySectionCode/{sectionCode}")]
        public async Task<IActionResult> GetAllPositionsBySectionCode(string sectionCode)
        {
            try
            {
                // sectionCode is a string, so it arrives as whatever text the segment held,
                // including leading zeros, and is not validated here.
                var rows = _appService.GetAllPositionsBySectionCode(sectionCode);
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
    
        [HttpGet]
        [Route(nameof(GetAccountList))]
        public async Task<IActionResult> GetAccountList()
        {
            try
            {
                // GetAccountList takes no filter argument, so any narrowing of the accounts must
                // happen inside the service or in the client.
                var rows = _appService.GetAccountList();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetCalculateTypeList))]
        public async Task<IActionResult> GetCalculateTypeList()
        {
            try
            {
                // This is a separate service method from GetCalculateWay, even though both names
                // refer to calculation.
                var rows = _appService.GetCalculateTypeList();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetSpecialRegisterList))]
        public async Task<IActionResult> GetSpecialRegisterList()
        {
            try
            {
                var rows = _appService.GetSpecialRegisterList();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetSystemPaymentList))]
        public async Task<IActionResult> GetSystemPaymentList()
        {
            try
            {
                var rows = _appService.GetSystemPaymentList();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetTaxSheetBandList))]
        public async Task<IActionResult> GetTaxSheetBandList()
        {
            try
            {
                // Like the other lists, this takes no parameter, so the service alone decides
                // which bands are returned.
                var rows = _appService.GetTaxSheetBandList();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetTaxTotal2023List))]
        public async Task<IActionResult> GetTaxTotal2023List()
        {
            try
            {
                var rows = _appService.GetTaxTotal2023List();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetEffect))]
        public async Task<IActionResult> GetEffect()
        {
            try
            {
                var rows = _appService.GetEffect();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetInsurable))]
        public async Task<IActionResult> GetInsurable()
        {
            try
            {
                var rows = _appService.GetInsurable();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetMainSalares))]
        public async Task<IActionResult> GetMainSalares()
        {
            try
            {
                var rows = _appService.GetMainSalares();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetBankFileType))]
        public async Task<IActionResult> GetBankFileType()
        {
            try
            {
                // BankController has its own bank-file lookup, GetExportFileType, which calls
                // GetBankFileDesign on IBankAppService. This action instead calls GetBankFileType
                // on IHRCommonAppService.
                var rows = _appService.GetBankFileType();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route(nameof(GetCostCenterList))]
        public async Task<IActionResult> GetCostCenterList()
        {
            try
            {
                // As everywhere in this controller, a failure here comes back as the GetException
                // response rather than as an empty list.
                var rows = _appService.GetCostCenterList();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
    }
