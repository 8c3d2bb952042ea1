/*
 * Serves HTTP endpoints that list, fetch, search, create, update and delete employee criminal
 * investigation records, each forwarding to the injected IEmployeeCriminalInvestigationAppService.
 * Write actions first stamp an audit block on the incoming DTO, then set the service's LogData
 * from request values held by the base controller, and only then call Save or Remove. Every action
 * catches any exception and returns DALTATOException.GetException's result, while success goes
 * through the base class's GetOk.
 */
using BLL.HR._IAppServices;
using BLL.HR._IAppServices.Personal;
using DAL.HR;
using DAL.HR.Model;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Models.HR;
using Models.HR.BasicData.HumanResource;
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
    public class EmployeeCriminalInvestigationController : DALTATOControllerBaseController
    {
        private readonly IEmployeeCriminalInvestigationAppService _appService;

        public EmployeeCriminalInvestigationController(IEmployeeCriminalInvestigationAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        [HttpGet]
        public async Task<IActionResult> GetEmployeeCriminalInvestigation()
        {
            try
            {
                // The service call is synchronous; the only awaited work in these actions is the
                // exception mapping in the catch block.
                var EmployeeCriminalInvestigation = _appService.GetAll();
                return GetOk(EmployeeCriminalInvestigation);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [HttpGet("{id}")]
        [DALTATOPermissionAction(4404)]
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

        [HttpPut("{id}")]
        [DALTATOPermissionAction(4404, 4406)]
        public async Task<IActionResult> Put(int id, EmployeeCriminalInvestigationSaveDto value)
        {
            // The Modify audit is built before the try block, so an exception thrown while
            // creating it is not turned into a response by DALTATOException.GetException.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);

            try
            {
                // LogData is assigned on the injected service just before the write because Save
                // and Remove take no request context as arguments. This hands them the caller's IP
                // address, user, menu code, Windows user name and auditing flag.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Put passes the route id to the two-argument Save overload, while Post calls the
                // one-argument overload with only the body.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [HttpPost]
        [DALTATOPermissionAction(4403, 4406)]
        public async Task<IActionResult> Post([FromBody] EmployeeCriminalInvestigationSaveDto value)
        {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);

            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [HttpDelete("{id}")]
        [DALTATOPermissionAction(4405)]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // The response payload is the HttpStatusCode.OK enum value itself, not the removed
                // record or its id.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        [HttpPost]
        [Route("GetEmployeeCriminalInvestigationSearch")]
        [DALTATOPermissionAction(4402)]
        public async Task<IActionResult> GetEmployeeCriminalInvestigationSearch(EmployeeCriminalInvestigationSearchDto search)
        {
            try
            {
                // The search DTO is handed to GetAllSearch unchanged; no user id is filled in
                // here, unlike the health card search.
                var EmployeeCriminalInvestigations = _appService.GetAllSearch(search);
                return GetOk(EmployeeCriminalInvestigations);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
    }
}
