/*
 * Serves employee resignation records over HTTP by passing requests to
 * IEmployeeResignationAppService and wrapping results with GetOk. Every action catches any
 * exception and returns the awaited result of DALTATOException.GetException. Post and Delete call
 * SetServiceLogData before touching the service, and Post also stamps a create audit on the DTO.
 * Only the search action carries a permission code, and it overwrites the caller-supplied user id
 * with ActionBy.
 */
using System.Net;
using BLL.HR._IAppServices;
using BLL.HR._IAppServices.Personal;
using DAL.HR;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Models.HR;
using Models.HR.Personal;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Exceptions;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.ExtensionMethods.Paging;
using Microsoft.Extensions.Configuration;
using SharedKernel.Global;

using DALTATO.Integration;


namespace API.HR.Controllers
{
    public class EmployeeResignationController : DALTATOControllerBaseController
    {
        private readonly IEmployeeResignationAppService _appService;

        public EmployeeResignationController(IEmployeeResignationAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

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

        [HttpPost]
        public async Task<IActionResult> Post([FromBody] EmployeeResignationSaveDto value)
        {
            try
            {
                // Unlike EmployeeController, the audit is stamped inside the try, so a failure
                // here still goes through DALTATOException.
                value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
                SetServiceLogData();

                // Save takes ActionDate as its second argument rather than an id.
                _appService.Save(value, ActionDate);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                // Log data must be set before Remove so the service has it during deletion.
                SetServiceLogData();

                _appService.Remove(id);
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [HttpPost("GetEmployeeResignationSearch")]
        [DALTATOPermissionAction(4328)]
        public async Task<IActionResult> GetEmployeeResignationSearch(EmployeeResignationSearcDto search)
        {
            try
            {
                // Replaces any SrchUserId sent by the client with the current ActionBy before
                // searching.
                search.SrchUserId = ActionBy;
                var employeeResignations = _appService.GetAllSearch(search);
                return GetOk(employeeResignations);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Shared by Post and Delete so both set the service's LogData from the same
        /// base-controller request values.
        /// </summary>
        private void SetServiceLogData()
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
        }
    }
}
