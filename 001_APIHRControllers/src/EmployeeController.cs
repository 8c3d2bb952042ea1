/*
 * Exposes employee endpoints over HTTP, each action handing its inputs to the injected
 * IEmployeeAppService and returning the service result through GetOk. Every action catches any
 * exception and returns the awaited result of DALTATOException.GetException instead. The three
 * write actions (Put, Post, Delete) first set LogData on the shared service from request values
 * held by the base controller, and Put and Post also stamp an audit object onto the incoming DTO.
 * Some actions carry a DALTATOPermissionAction code; GetList, GetSalaryDetails, the two Calc
 * actions, GetEmployeesBySectionAndFilter and CalculateSocialInsurance carry none of their own.
 */
using BLL.HR._IAppServices;
using BLL.HR._IAppServices.Personal;
using DAL.HR;
using DAL.HR.Model;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Models.HR;
using Models.HR.BasicData.HumanResource;
using Models.HR.BasicData.Payroll;
using Models.HR.Personal;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Exceptions;
using DALTATO.ApiCoreBase;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Filters;
using Microsoft.Extensions.Configuration;
using SharedKernel.Global;

using DALTATO.Integration;

using System.Net;

namespace API.HR.Controllers
{
    public class EmployeeController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Single service instance used by every action. Write actions assign its LogData before
        /// calling Save or Remove, so that assignment must stay ahead of the call.
        /// </summary>
        private readonly IEmployeeAppService _appService;

        public EmployeeController(IEmployeeAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Permission code 4301 also guards Get, GetEmployeeSearch and GetNextFileNumber.
        /// </summary>
        [DALTATOPermissionAction(4301)]
        [HttpGet]
        public async Task<IActionResult> GetEmployee()
        {
            // The try body runs synchronously; the only await in these actions is on the exception
            // path.
            try
            {
                var employees = _appService.GetAll();
                return GetOk(employees);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        /// <summary>
        /// Lists employees through GetList rather than GetAll, and has no permission attribute.
        /// </summary>
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                var employees = _appService.GetList();
                return GetOk(employees);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [DALTATOPermissionAction(4301)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                var result = _appService.GetById(id);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [DALTATOPermissionAction(4303, 4305)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, EmployeeSaveDto value)
        {
            // Stamped with FillOptions.Modify before the try block, so an exception thrown here
            // does not pass through DALTATOException.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);

            try
            {
                // Built from the base controller's IP address, ActionBy, MenuCode, WinUserName and
                // auditing flag.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The route id is passed separately from the DTO; the DTO with its audit stamp is
                // what gets returned.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [DALTATOPermissionAction(4302, 4305)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] EmployeeSaveDto value)
        {
            // Same audit stamping as Put but with FillOptions.Create.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);

            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Passes 0 as the id where Put passes the route id; this is the only difference
                // between the two Save calls.
                _appService.Save(value, 0);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [DALTATOPermissionAction(4304)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // The response payload is the status enum value itself, not data about the removed
                // record.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        /// <summary>
        /// Uses POST so the search model comes in the request body, and calls the GetAll overload
        /// that takes it.
        /// </summary>
        [DALTATOPermissionAction(4301)]
        [HttpPost]
        [Route("GetEmployeeSearch")]
        public async Task<IActionResult> GetEmployeeSearch(SearchEmployeeModel search)
        {
            try
            {
                var employees = _appService.GetAll(search);
                return GetOk(employees);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        [HttpGet]
        [Route("GetNextFileNumber")]
        [DALTATOPermissionAction(4301)]
        public async Task<IActionResult> GetNextFileNumber()
        {
            try
            {
                var fileNumber = _appService.GetNextFileNumber();
                return GetOk(fileNumber);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route("GetSalaryDetails")]
        public async Task<IActionResult> GetSalaryDetails()
        {
            try
            {
                var result = _appService.GetSalaryDetails();
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        /// <summary>
        /// The amount is bound from the query string and passed unchanged to the service.
        /// </summary>
        [HttpGet]
        [Route("CalcMonthlyTax")]
        public async Task<IActionResult> CalcMonthlyTax(double amount)
        {
            try
            {
                var result = _appService.CalcMonthlyTax(amount);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        /// <summary>
        /// Both values come from the query string; insuranceCode is a byte, so only 0 to 255 bind.
        /// </summary>
        [HttpGet]
        [Route("CalcMonthlyInsurance")]
        public async Task<IActionResult> CalcMonthlyInsurance(byte insuranceCode, double insurableAmount)
        {
            try
            {
                var result = _appService.CalcMonthlyInsurance(insuranceCode, insurableAmount);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        /// <summary>
        /// Along with the query values, passes the current ActionBy to the service. sectionCode may
        /// be null and filter may be left out.
        /// </summary>
        [HttpGet]
        [Route("GetEmployeesBySectionAndFilter")]
        public async Task<IActionResult> GetEmployeesBySectionAndFilter(byte locationCode, string? sectionCode, string filter = "")
        {
            try
            {
                var employees = _appService.GetEmployeesBySectionAndFilter(locationCode, sectionCode, ActionBy, filter);
                return GetOk(employees);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }

        }
        /// <summary>
        /// Returns the calculation result but sets no LogData, unlike the write actions.
        /// </summary>
        [HttpPost]
        [Route("CalculateSocialInsurance")]
        public async Task<IActionResult> CalculateSocialInsurance(EmployeeSocialInsuranceCalcDto model)
        {
            try
            {
                var result = _appService.CalculateSocialInsurance(model);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
    }
}
