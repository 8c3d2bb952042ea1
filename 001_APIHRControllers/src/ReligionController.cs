/*
 * Handles religion records over HTTP, sending each request to IReligionAppService and returning
 * the result via GetOk. The grid listing and search return ReligionGridDto items. GetList, single
 * lookups and writes all use ReligionDto. Put and Post set an audit record on the body, then set
 * the service's LogData from inherited request details before calling Save; Delete sets LogData
 * before Remove. Exceptions from any action are caught and passed to
 * DALTATOException.GetException, whose result becomes the response.
 */
using Microsoft.Extensions.Configuration;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Exceptions;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using Models.HR;
using BLL.HR._IAppServices;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using DAL.HR;
using System.Net;
using System.Threading.Tasks;
using System;

namespace API.HR.Controllers
{
    public class ReligionController : DALTATOControllerBaseController
    {
        private readonly IReligionAppService _appService;
        public ReligionController(IReligionAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Shares this permission code with the search action at the end.
        /// </summary>
        [DALTATOPermissionAction(4011)]
        [HttpGet]
        public async Task<IActionResult> GetReligions()
        {
            try
            {
                // Grid-shaped items, unlike GetList, which returns full ReligionDto objects.
                IList<ReligionGridDto> obj = _appService.GetAll();
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// No permission attribute is applied to this listing.
        /// </summary>
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                // Same DTO type as GetById and the write actions.
                IList<ReligionDto> obj = _appService.GetList();
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// The id is a byte, so route values outside 0 to 255 cannot bind.
        /// </summary>
        [DALTATOPermissionAction(4013)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(byte id)
        {
            try
            {
                ReligionDto obj = _appService.GetById(id);
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4013, 4015)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, ReligionDto value)
        {
            // Outside the try block, so an exception from a null body or from CreateFactory is not
            // handled by the catch.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                // Assigned on the shared service instance before Save so the write sees this
                // request's details.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The route id is passed alongside the body rather than read from it.
                _appService.Save(value, id);
                // Responds with the same DTO instance given to Save.
                return GetOk(value);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4012, 4015)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] ReligionDto value)
        {
            // Create fill option, where Put uses Modify.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4014)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                // LogData comes before Remove here too.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // The response payload is the OK status enum value.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4011)]
        [HttpPost]
        [Route("GetReligionsSearch")]
        public async Task<IActionResult> GetReligionsSearch(QuickSearchDto search)
        {
            try
            {
                // The search DTO reaches the service unchanged.
                var obj = _appService.GetAllSearch(search);
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }
    }
}
