/*
 * Serves HTTP endpoints that list, fetch, search, create, update and delete health card records
 * via the injected IHealthCardAppService. Write actions stamp the DTO's audit block, then set the
 * service's LogData from the base controller's request values, then call Save or Remove. Search
 * differs from the employee-level controllers by overwriting the posted user id with the caller's
 * ActionBy before querying.
 */
using BLL.HR._IAppServices;
using DAL.HR;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Models.HR;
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
    public class HealthCardController : DALTATOControllerBaseController
    {
        private readonly IHealthCardAppService _appService;

        public HealthCardController(IHealthCardAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// The full listing and GetHealthCardSearch share permission code 4358.
        /// </summary>
        [HttpGet]
        [DALTATOPermissionAction(4358)]
        public async Task<IActionResult> GetHealthCard()
        {
            try
            {
                var HealthCard = _appService.GetAll();
                return GetOk(HealthCard);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [HttpGet("{id}")]
        [DALTATOPermissionAction(4360)]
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
        [DALTATOPermissionAction(4360, 4362)]
        public async Task<IActionResult> Put(int id, HealthCardSaveDto value)
        {
            // The Modify audit is built before the try, so Save always receives a DTO already
            // stamped with ActionBy and ActionDate.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);

            try
            {
                // Setting LogData first matters: Save and Remove take no request context, so this
                // assignment is how they get the caller's IP address, user, menu code and auditing
                // flag.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [HttpPost]
        [DALTATOPermissionAction(4359, 4362)]
        public async Task<IActionResult> Post([FromBody] HealthCardSaveDto value)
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
        [DALTATOPermissionAction(4361)]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // The payload is the HttpStatusCode.OK enum value, not the deleted record.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        [HttpPost]
        [Route("GetHealthCardSearch")]
        [DALTATOPermissionAction(4358)]
        public async Task<IActionResult> GetHealthCardSearch(HealthCardSearchDto search)
        {
            try
            {
                // Any SrchUserId sent in the body is replaced with ActionBy, so the search always
                // runs with the current caller's id. For example, a body carrying another user's
                // id still searches with the caller's own id.
                search.SrchUserId = ActionBy;
                var HealthCards = _appService.GetAllSearch(search);
                return GetOk(HealthCards);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
    }
}
