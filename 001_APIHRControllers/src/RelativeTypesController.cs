/*
 * Serves list, lookup, write, search and next-serial endpoints for relative types by forwarding
 * each action to IRelativeTypesAppService and returning its result through GetOk. Write actions
 * attach an audit DTO to the body, then set the service's LogData from inherited request details
 * before Save or Remove runs. Three DTO shapes are in play: grid DTOs for the full listing, list
 * DTOs for GetList and single lookups, and RelativeTypesDto for incoming writes. Any exception is
 * caught and converted by DALTATOException.GetException.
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
    public class RelativeTypesController : DALTATOControllerBaseController
    {
        private readonly IRelativeTypesAppService _appService;
        public RelativeTypesController(IRelativeTypesAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Shares its permission code with the search action further down.
        /// </summary>
        [DALTATOPermissionAction(4133)]
        [HttpGet]
        public async Task<IActionResult> GetRelativeTypes()
        {
            try
            {
                // Returns grid-shaped DTOs, unlike GetList, which returns list DTOs.
                IList<RelativeTypesGridDto> obj = _appService.GetAll();
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// Has no permission attribute, unlike the grid listing above.
        /// </summary>
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                IList<RelativeTypesListDto> obj = _appService.GetList();
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// The byte id admits only route values from 0 to 255.
        /// </summary>
        [DALTATOPermissionAction(4135)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(byte id)
        {
            try
            {
                // Returns a RelativeTypesListDto rather than the RelativeTypesDto that Put and
                // Post accept, so a client editing a record sends a different type from the one it
                // read.
                RelativeTypesListDto obj = _appService.GetById(id);
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// The first of the two codes is the one on the single-record Get above.
        /// </summary>
        [DALTATOPermissionAction(4135, 4137)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, RelativeTypesDto value)
        {
            // Set outside the try block, so a null body throws here without passing through the
            // catch.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                // Assigned before Save so the service carries this request's details during the
                // write.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The route id and the body are passed as separate arguments.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// The second code matches the second code on Put.
        /// </summary>
        [DALTATOPermissionAction(4134, 4137)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] RelativeTypesDto value)
        {
            // Create fill option here, against Modify in Put; Save then gets no id.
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

        [DALTATOPermissionAction(4136)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                // Set before Remove as well, since Delete is also a write.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // Returns the HttpStatusCode.OK enum value as the payload.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4133)]
        [HttpPost]
        [Route("GetRelativeTypesSearch")]
        public async Task<IActionResult> GetRelativeTypesSearch(QuickSearchDto search)
        {
            try
            {
                var obj = _appService.GetAllSearch(search);
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// Takes no arguments and has no permission attribute.
        /// </summary>
        [HttpGet]
        [Route("GetRelativeTypeNextSerial")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // The controller returns whatever GetNextSerial yields without storing it.
                var obj = _appService.GetNextSerial();
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }
    }
}
