/*
 * Serves HTTP endpoints for penalty records by delegating each request to an injected
 * IPenaltiesAppService and returning its output through GetOk. Updates and creates stamp
 * AuditNavigation on the DTO, then set LogData on the service before calling Save, as Delete does
 * before Remove. Searches always run with SrchUserId taken from ActionBy. The remaining lookups
 * are keyed by employee code, one of them together with a penalty code. Exceptions raised inside
 * each try block are handed to DALTATOException.GetException, whose result is returned instead.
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
using DAL.HR.models;
using SharedKernel.Global.Dto;
using System.Threading.Tasks;
using DALTATO.ExtensionMethods.Paging;
using System.Net;
using SharedKernel.Global;

namespace API.HR.Controllers
{
    public class PenaltiesController : DALTATOControllerBaseController
    {
        /// <summary>
        /// The single service instance used by all actions; LogData is written onto it before each
        /// Save or Remove.
        /// </summary>
        private readonly IPenaltiesAppService _appService;

        public PenaltiesController(IPenaltiesAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// No DALTATOPermissionAction attribute is applied here, and GetAll is returned without
        /// filtering or paging.
        /// </summary>
        [HttpGet]

        public async Task<IActionResult> GetPenalties()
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
        /// Get carries 4315 alone, while Put adds 4317, the same second code that Post pairs with
        /// 4314.
        /// </summary>
        [DALTATOPermissionAction(4315)]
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

        [DALTATOPermissionAction(4315, 4317)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, PenaltiesSaveDto value)
        {
            // Outside the try block, so an exception from building the audit stamp is not passed
            // to GetException; FillOptions.Modify selects the update form.
            value.AuditNavigation = CreateModifyNavigationDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            
            try
            {
	             // Assigned right before Save so the save that follows sees this request's IP
	             // address, user, menu code, Windows user name and auditing flag.
	             _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Save gets the route id as a separate argument; the response is the DTO as handed
                // to Save.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
      
        [DALTATOPermissionAction(4314, 4317)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] PenaltiesSaveDto value)
        {
            // Create stamp built with FillOptions.Create, again before the try block.
            value.AuditNavigation = CreateModifyNavigationDto.CreateFactory(ActionBy,ActionDate,FillOptions.Create);
            try
            {
	             _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // The overload without an id is used for creation.
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [DALTATOPermissionAction(4316)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
           
            try
            {
	             _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // Sends the enum value HttpStatusCode.OK as the response payload.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [DALTATOPermissionAction(4313)]
        [HttpPost]
        [Route("GetPenaltiesSearch")]
        public async Task<IActionResult> GetPenaltiesSearch( DAL.HR.Model.SearchPenaltiesModel search)
        {
            try
            {
                // Overwrites whatever SrchUserId the client posted with ActionBy before searching.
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
        [Route("GetNextSerialPenalties")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // No parameters; the service alone determines the serial returned.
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
        [Route("GetPenaltiesByEmployeeCode")]
        public async Task<IActionResult> GetPenaltiesByEmployeeCode(int employeeCode)
        {
            try
            {
                // employeeCode binds as 0 when it is missing from the request and is forwarded as
                // is.
                var result = _appService.GetPenaltiesByEmployeeCode(employeeCode);
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }

        [HttpGet]
        [Route("GetEmployeePenaltyLevel")]
        public async Task<IActionResult> GetEmployeePenaltyLevel(int employeeCode, int penaltyCode)
        {
            try
            {
                // Both codes are non-nullable ints, so a missing query value reaches the service
                // as 0 rather than failing binding.
                var result = _appService.GetEmployeePenaltyLevel(employeeCode, penaltyCode);
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }

        [HttpGet]
        [Route("GetEmployeePenaltyComprehensiveData")]
        public async Task<IActionResult> GetEmployeePenaltyComprehensiveData(int employeeCode)
        {
            try
            {
                // Forwards only the employee code; the result is returned exactly as the service
                // produces it.
                var result = _appService.GetEmployeePenaltyComprehensiveData(employeeCode);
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
