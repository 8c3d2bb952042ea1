/*
 * Routes HTTP requests for leave transactions to an injected ILeaveTransactionAppService and
 * returns each result through the base controller's GetOk. Besides create, read, update, delete
 * and search, it exposes read-only lookups: the next serial, plus the previous transaction, the
 * previous special vacation balance and a combined data view keyed by employee code. Put and Post
 * set AuditNavigation on the DTO before anything else. They then assign LogData on the service
 * immediately before Save, as Delete does before Remove. Any exception thrown inside a try block
 * becomes the IActionResult produced by DALTATOException.GetException.
 */
using BLL.HR._IAppServices;


using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Authorization;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using Microsoft.Extensions.Configuration;
using SharedKernel.Global.Exceptions;
using Microsoft.EntityFrameworkCore;
using Models.HR;
using SharedKernel.Global.Filters;
using DAL.HR;
using SharedKernel.Global.Dto;
using System.Threading.Tasks;
using DALTATO.ExtensionMethods.Paging;
using System.Net;
using SharedKernel.Global;

namespace API.HR.Controllers
{
    public class LeaveTransactionController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Assigned once from dependency injection; every action reads it, and the write actions
        /// set its LogData before calling it.
        /// </summary>
        private readonly ILeaveTransactionAppService _appService;

        public LeaveTransactionController(ILeaveTransactionAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Carries no DALTATOPermissionAction attribute, unlike the id-based actions, and returns
        /// GetAll unfiltered.
        /// </summary>
        [HttpGet]

        public async Task<IActionResult> GetLeaveTransaction()
        {
            try
            {
                var result = _appService.GetAll();
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        /// <summary>
        /// Get and Put carry the same code pair 4321 and 4323; Post uses 4320 with 4323, and Delete
        /// uses 4322 alone.
        /// </summary>
        [DALTATOPermissionAction(4321, 4323)]

        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                var result = _appService.GetById(id);
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }

        [DALTATOPermissionAction(4321, 4323)]

        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, LeaveTransactionSaveDto value)
        {
            // Set outside the try block, so a failure here bypasses GetException; this DTO takes
            // the navigation-style audit object from CreateModifyNavigationDto with
            // FillOptions.Modify.
            value.AuditNavigation = CreateModifyNavigationDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            
            try
            {
	             // Must stay ahead of Save so that the call that follows runs with this request's
	             // log context.
	             _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The id comes from the route, not from the body, and the echoed response is the
                // DTO instance passed in.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }

        [DALTATOPermissionAction(4320, 4323)]

        [HttpPost]
        public async Task<IActionResult> Post([FromBody] LeaveTransactionSaveDto value)
        {
            // Same stamping as Put but with FillOptions.Create, done before the try block as well.
            value.AuditNavigation = CreateModifyNavigationDto.CreateFactory(ActionBy,ActionDate,FillOptions.Create);
            try
            {
	             _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // Called without an id, the create path, where Put passes the route id.
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }

        [DALTATOPermissionAction(4322)]

        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
           
            try
            {
	             _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // Returns the HttpStatusCode.OK enum value as the payload; nothing about the
                // deleted transaction is sent back.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }

        [DALTATOPermissionAction(4319)]

        [HttpPost]
        [Route("GetLeaveTransactionSearch")]
        public async Task<IActionResult> GetLeaveTransactionSearch( SearchLeaveTransactionDto search)
        {
            try
            {
                // The caller-supplied SrchUserId is always replaced by ActionBy before the search
                // runs.
                search.SrchUserId = ActionBy;
                var pagingResult = _appService.GetAllSearch(search);
                return GetOk(pagingResult);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [HttpGet]
        [Route("GetNextSerialLeaveTransaction")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // Takes no input; the result is whatever serial the service computes at the time
                // of the call.
                var result = _appService.GetNextSerial();
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [HttpGet]
        [Route("GetPreviousLeaveTransaction")]
        public async Task<IActionResult> GetPreviousLeaveTransaction(int employeeCode, int? year, int? vacationCode)
        {
            try
            {
                // year and vacationCode are nullable and forwarded unchanged, so leaving them out
                // of the query passes null to the service, while a missing employeeCode binds as
                // 0.
                var result = _appService.GetPreviousLeaveTransaction(employeeCode, year, vacationCode);
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [HttpGet]
        [Route("GetPreviousVacationSpecialBalance")]
        public async Task<IActionResult> GetPreviousVacationSpecialBalance(int employeeCode, int? year, int? vacationCode)
        {
            try
            {
                // Takes the same three arguments as GetPreviousLeaveTransaction and forwards them
                // in the same order, with the same null handling for year and vacationCode.
                var result = _appService.GetPreviousVacationSpecialBalance(employeeCode, year, vacationCode);
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [HttpGet]
        [Route("GetEmployeeLeaveTransactionComprehensiveData")]
        public async Task<IActionResult> GetEmployeeLeaveTransactionComprehensiveData(int employeeCode)
        {
            try
            {
                // Only the employee code is supplied; the content of the combined result is
                // decided entirely by the service.
                var result = _appService.GetEmployeeLeaveTransactionComprehensiveData(employeeCode);
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
    }
}
