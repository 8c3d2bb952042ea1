/*
 * Serves HTTP endpoints that list, fetch, search, create, update and delete employee health ID
 * card records through the injected IEmployeeHealthIDCardAppService. Each write stamps an audit
 * block on the DTO and sets the service's LogData from base-controller request values before
 * calling Save or Remove. Any exception from these steps inside the try blocks is mapped by
 * DALTATOException.GetException, and results are wrapped by GetOk.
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
    public class EmployeeHealthIDCardController : DALTATOControllerBaseController
    {
        private readonly IEmployeeHealthIDCardAppService _appService;

        public EmployeeHealthIDCardController(IEmployeeHealthIDCardAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        [HttpGet]
        public async Task<IActionResult> GetEmployeeHealthIDCard()
        {
            try
            {
                // Unlike Get, Put, Post, Delete and the search, this listing action carries no
                // DALTATOPermissionAction attribute.
                var EmployeeHealthIDCard = _appService.GetAll();
                return GetOk(EmployeeHealthIDCard);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [HttpGet("{id}")]
        [DALTATOPermissionAction(4390)]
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
        [DALTATOPermissionAction(4390, 4392)]
        public async Task<IActionResult> Put(int id, EmployeeHealthIDCardSaveDto value)
        {
            // The audit is created outside the try block with FillOptions.Modify, so the DTO
            // already carries it when Save runs. A failure here bypasses the catch below.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);

            try
            {
                // LogData must be set before Save, since this is how the service receives the
                // request's IP address, user, menu code, Windows user name and auditing flag.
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
        [DALTATOPermissionAction(4389, 4392)]
        public async Task<IActionResult> Post([FromBody] EmployeeHealthIDCardSaveDto value)
        {
            // Post builds the audit with FillOptions.Create rather than Modify, and calls Save
            // without an id.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);

            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The response body is the same DTO object passed to Save, with the audit block
                // set above.
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [HttpDelete("{id}")]
        [DALTATOPermissionAction(4391)]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // A successful delete returns the HttpStatusCode.OK value as the payload rather
                // than data about the removed card.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        [HttpPost]
        [Route("GetEmployeeHealthIDCardSearch")]
        [DALTATOPermissionAction(4388)]
        public async Task<IActionResult> GetEmployeeHealthIDCardSearch(EmployeeHealthIDCardSearchDto search)
        {
            try
            {
                // Search criteria reach GetAllSearch exactly as posted; this controller adds no
                // user scoping.
                var EmployeeHealthIDCards = _appService.GetAllSearch(search);
                return GetOk(EmployeeHealthIDCards);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
    }
}
