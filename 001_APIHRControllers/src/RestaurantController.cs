/*
 * Manages restaurant records over HTTP by forwarding each action to IRestaurantAppService and
 * returning its result through GetOk. Unlike the byte-keyed controllers beside it, ids here are
 * int. The full listing returns RestaurantDto items, the same type used for lookups and writes,
 * while GetList returns RestaurantListDto. Writes stamp an audit DTO and set the service's LogData
 * from inherited request details before calling Save or Remove. Any exception is caught and
 * converted by DALTATOException.GetException.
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
    public class RestaurantController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Its LogData is set by each write action before the call.
        /// </summary>
        private readonly IRestaurantAppService _appService;
        public RestaurantController(IRestaurantAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Shares its permission code with the search action at the end.
        /// </summary>
        [DALTATOPermissionAction(4115)]
        [HttpGet]
        public async Task<IActionResult> GetRestaurant()
        {
            try
            {
                // Full RestaurantDto items, not a separate grid type.
                IList<RestaurantDto> obj = _appService.GetAll();
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// Carries no permission attribute.
        /// </summary>
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                IList<RestaurantListDto> obj = _appService.GetList();
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// The id is an int, so the full signed 32-bit range binds.
        /// </summary>
        [DALTATOPermissionAction(4117)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                // Same DTO type as the write actions accept.
                RestaurantDto obj = _appService.GetById(id);
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4117, 4119)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, RestaurantDto value)
        {
            // Outside the try block, so a null body throws before the catch can handle it.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                // Set before Save so the service holds this request's details during the write.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The route id and the body go to Save as separate arguments.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4116, 4119)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] RestaurantDto value)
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

        [DALTATOPermissionAction(4118)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                // Remove is preceded by LogData, as with the other writes.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // Returns the OK status enum as the payload.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4115)]
        [HttpPost]
        [Route("GetRestaurantSearch")]
        public async Task<IActionResult> GetRestaurantSearch(QuickSearchDto search)
        {
            try
            {
                // The QuickSearchDto is passed on to the service as received.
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
