/*
 * Provides endpoints for resignation reasons, relaying each call to IResignationReasonAppService
 * and wrapping the result in GetOk. The grid listing returns ResignationReasonGridDto and GetList
 * returns ResignationReasonListDto. Single lookups, Put and Post all use ResignationReasonSaveDto,
 * so a record read by id has the same shape the write actions accept. Writes stamp an audit DTO
 * and set the service's LogData from inherited request details before Save or Remove. A
 * next-serial endpoint returns the service's GetNextSerial result, and every action converts
 * exceptions through DALTATOException.GetException.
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
    public class ResignationReasonController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Receives LogData before each write; read actions never set it.
        /// </summary>
        private readonly IResignationReasonAppService _appService;
        public ResignationReasonController(IResignationReasonAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Uses the same permission code as the search action below.
        /// </summary>
        [DALTATOPermissionAction(4352)]
        [HttpGet]
        public async Task<IActionResult> GetResignationReason()
        {
            try
            {
                // Grid DTOs, distinct from the list DTOs that GetList returns.
                IList<ResignationReasonGridDto> obj = _appService.GetAll();
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// No permission attribute, unlike the grid listing.
        /// </summary>
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                IList<ResignationReasonListDto> obj = _appService.GetList();
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// A byte id, so only 0 to 255 can arrive from the route.
        /// </summary>
        [DALTATOPermissionAction(4354)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(byte id)
        {
            try
            {
                // Returns the save DTO type, the same one Put and Post take as their body.
                ResignationReasonSaveDto obj = _appService.GetById(id);
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// The first code is the one on the single-record Get.
        /// </summary>
        [DALTATOPermissionAction(4354, 4356)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, ResignationReasonSaveDto value)
        {
            // Runs before the try, so a null body throws outside the handled path.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                // Assigned before Save so the write uses this request's address, user, menu code
                // and auditing flag.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Passes the route id separately from the body.
                _appService.Save(value, id);
                // Echoes the DTO instance that was saved, audit included.
                return GetOk(value);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4353, 4356)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] ResignationReasonSaveDto value)
        {
            // Create fill option; Save below receives no id.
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

        [DALTATOPermissionAction(4355)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                // Delete sets LogData before Remove, like the other writes.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // The payload is HttpStatusCode.OK, not the deleted record.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4352)]
        [HttpPost]
        [Route("GetResignationReasonSearch")]
        public async Task<IActionResult> GetResignationReasonSearch(QuickSearchDto search)
        {
            try
            {
                // Search input is passed to the service as received.
                var obj = _appService.GetAllSearch(search);
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// Route name differs from the one on the relative types controller's serial action, and no
        /// permission attribute is applied.
        /// </summary>
        [HttpGet]
        [Route("GetNextSerialResignationReason")]
        public async Task<IActionResult> GetNextSerialResignationReason()
        {
            try
            {
                // The controller returns the service's value without storing it.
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
