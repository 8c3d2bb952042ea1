/*
 * Serves HTTP endpoints for contract renewals over IContractsRenewalAppService, adding audit
 * stamps and request log data on writes and forcing the caller in as the search user. Create and
 * update share the service's Save, told apart by whether the route id is passed as a second
 * argument. A separate endpoint marks a whole list of renewals as documentation done in a single
 * service call. Every action converts a thrown exception into its response through
 * DALTATOException.GetException.
 */
using BLL.HR._IAppServices;
using DAL.HR;
using Microsoft.AspNetCore.Mvc;
using Models.HR;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Integration;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace API.HR.Controllers
{
    public class ContractsRenewalController : DALTATOControllerBaseController
    {
        /// <summary>
        /// LogData is a settable property on this injected service, so each write assigns it from
        /// the request context before the service call.
        /// </summary>
        private readonly IContractsRenewalAppService _appService;

        public ContractsRenewalController(IContractsRenewalAppService appService, Microsoft.Extensions.Configuration.IConfiguration configuration, IIntegrationManagerForCore integrationManager): base(configuration, integrationManager)
        {
            _appService = appService;
        }

        [HttpGet]        
        public async Task<IActionResult> GetContractsRenewal()
        {
            try
            {
                // This action has no permission attribute, unlike Get by id, and returns whatever
                // GetAll yields without filtering.
                var data = _appService.GetAll();
                return GetOk(data);
            }catch(Exception e)
            {
                // The exception is not rethrown; the awaited GetException result is returned as
                // the response.
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [HttpGet("{id}")]
        [DALTATOPermissionAction(4378)]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                var entity = _appService.GetById(id);
                return GetOk(entity);
            }catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [HttpPut("{id}")]
        [DALTATOPermissionAction(4378, 4380)]
        public async Task<IActionResult> Put(int id, ContractsRenewalSaveDto value)
        {
            // The audit stamp uses Modify fill options with the caller and time from the base
            // controller, and it is set before the try block.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, SharedKernel.Global.FillOptions.Modify);            
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The update path passes the route id; Post uses the single-argument Save overload
                // instead.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }
        
        [HttpPost]
        [DALTATOPermissionAction(4377, 4380)]
        public async Task<IActionResult> Post([FromBody] ContractsRenewalSaveDto value)
        {  
            // Create fill options mark the audit data as belonging to a new record.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, SharedKernel.Global.FillOptions.Create);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // No id argument is passed here; compare Save(value, id) in Put.
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }


        [HttpPost]
        [Route("SaveDocumentationDone")]
        [DALTATOPermissionAction(4394)]
        public async Task<IActionResult> SaveDocumentationDone(List<int> contractsRenewalCodes)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The whole list of renewal codes goes to the service in one call together with
                // the caller and timestamp; the controller does not check whether the list is
                // empty.
                _appService.SaveDocumentationDone(contractsRenewalCodes, ActionBy, ActionDate);
                // The body is the HttpStatusCode.OK enum value, not the updated records.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }


        [HttpDelete("{id}")]
        [DALTATOPermissionAction(4379)]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Remove takes only the id; the caller reaches the service solely through the
                // LogData set above, unlike SaveDocumentationDone, which also receives ActionBy
                // and ActionDate.
                _appService.Remove(id);
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [HttpPost]
        [Route("GetContractsRenewalSearch")]
        [DALTATOPermissionAction(4376)]
        public async Task<IActionResult> GetContractsRenewalSearch(ContractsRenewalSearchDto search)
        {
            try
            {
               // The user filter is overwritten with the caller before searching, so a SrchUserId
               // sent by the client is dropped.
               search.SrchUserId = ActionBy;
                var data = _appService.GetAllSearch(search);
                return GetOk(data);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [HttpGet]
        [Route("GetContractsRenewalByEmployeeCode")]
        public async Task<IActionResult> GetContractsRenewalByEmployeeCode(int employeeCode)
        {
            try
            {
                // The lookup is by employee code rather than renewal id, and this action carries
                // no permission attribute.
                var data = _appService.GetContractsRenewalByEmployeeCode(employeeCode);
                return GetOk(data);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }


    }
}
