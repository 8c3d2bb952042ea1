/*
 * Exposes HTTP endpoints for keeping records by passing each request to an injected
 * IKeepingAppService and wrapping the result with the base controller's GetOk. Write actions first
 * stamp the incoming DTO with audit data built from ActionBy and ActionDate. They then assign
 * LogData on the service and only then call Save or Remove, and that order must be kept. Each
 * action catches any exception thrown inside its try block and returns the IActionResult that
 * DALTATOException.GetException builds from it.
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
    public class KeepingController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Set once in the constructor and shared by every action; the write actions change its
        /// LogData property before each Save or Remove.
        /// </summary>
        private readonly IKeepingAppService _appService;

        public KeepingController(IKeepingAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Unlike Get by id, this action carries no DALTATOPermissionAction attribute, and it
        /// returns the whole GetAll result with no search criteria or paging.
        /// </summary>
        [HttpGet]

        public async Task<IActionResult> GetKeeping()
        {
            try
            {
                // The service call is synchronous; the only awaited work in these actions is the
                // exception conversion in the catch block.
                var result = _appService.GetAll();
                return GetOk(result);
            }
            catch (Exception e)
            {
                // GetException receives the caught exception and an empty second argument, and its
                // awaited result becomes the action's response instead of a rethrow.
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [DALTATOPermissionAction(4348)]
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

        [DALTATOPermissionAction(4348, 4350)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, KeepingSaveDto value)
        {
            // Runs before the try block, so anything thrown while building the audit stamp is not
            // converted by GetException. FillOptions.Modify selects the update form, where Post
            // passes FillOptions.Create.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            
            try
            {
	             // Built from request context (IP address, ActionBy, MenuCode, Windows user name
	             // and the auditing flag) and assigned before Save, so it is already in place when
	             // Save runs.
	             _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The route id travels with the DTO, and the response returns the same DTO
                // instance that was handed to Save.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
      
        [DALTATOPermissionAction(4347, 4350)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] KeepingSaveDto value)
        {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            try
            {
	             _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // Save without an id is the create path, where Put calls Save(value, id).
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [DALTATOPermissionAction(4349)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
           
            try
            {
	             _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // The payload is the HttpStatusCode.OK enum value itself, not any data about the
                // removed record.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [DALTATOPermissionAction(4346)]
        [HttpPost]
        [Route("GetKeepingSearch")]
        public async Task<IActionResult> GetKeepingSearch( KeepingSearchDto search)
        {
            try
            {
                // Replaces any SrchUserId the client sent with the base controller's ActionBy, so
                // the search always runs under the caller's user id.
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
        [Route("GetKeepingByEmployeeCode")]
        public async Task<IActionResult> GetKeepingByEmployeeCode(int employeeCode)
        {
            try
            {
                // employeeCode is a plain int; if the request omits it, model binding yields 0 and
                // that 0 is still passed to the service.
                var result = _appService.GetKeepingByEmployeeCode(employeeCode);
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [HttpGet]
        [Route("GetNextSerialKeeping")]
        public async Task<IActionResult> GetNextSerialKeeping()
        {
            try
            {
                var result = _appService.GetNextSerial();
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
