/*
 * Exposes promotion reasons over HTTP by passing each request to the injected
 * IPromotionReasonAppService and wrapping its result with GetOk. Reads return lists or one DTO.
 * Writes first stamp an audit record on the incoming DTO, then set the service's LogData from
 * request details inherited from the base controller, and only then call Save or Remove. Each
 * action catches any exception and returns whatever DALTATOException.GetException produces, so the
 * outcome of a request is decided in the service layer.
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
    public class PromotionReasonController : DALTATOControllerBaseController
    {
        private readonly IPromotionReasonAppService _appService;
        /// <summary>
        /// Configuration and the integration manager are handed only to the base class; this
        /// controller keeps just the service.
        /// </summary>
        public PromotionReasonController(IPromotionReasonAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Carries the same permission code as the search action at the end, so both listings are
        /// gated alike.
        /// </summary>
        [DALTATOPermissionAction(4097)]
        [HttpGet]
        public async Task<IActionResult> GetPromotionReason()
        {
            try
            {
                // The service call is synchronous; the method is async only because the exception
                // path awaits.
                IList<PromotionReasonListDto> obj = _appService.GetAll();
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        /// <summary>
        /// Carries no permission attribute, unlike the listing above, though it returns the same
        /// DTO type through a different service method.
        /// </summary>
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetPromotionReasonList()
        {
            try
            {
                IList<PromotionReasonListDto> obj = _appService.GetList();
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }


        /// <summary>
        /// The id is a byte, so only route values from 0 to 255 can bind to it.
        /// </summary>
        [DALTATOPermissionAction(4099)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(byte id)
        {
            try
            {
                PromotionReasonDto obj = _appService.GetById(id);
                return GetOk(obj);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4099, 4101)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, PromotionReasonDto value)
        {
            // Built before the try block, so a null body or a failure in CreateFactory is not
            // turned into a response by the catch below.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                // Assigned before Save so the service holds this request's address, user, menu
                // code and auditing flag when the write runs.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The route id travels as a separate argument from the body, and this action does
                // not compare the two.
                _appService.Save(value, id);
                // Echoes the same DTO instance passed to Save, including the Modify audit set
                // above.
                return GetOk(value);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4098, 4101)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] PromotionReasonDto value)
        {
            // Uses the Create fill option where Put uses Modify, and Save below is called without
            // an id.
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

        [DALTATOPermissionAction(4100)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                // Delete also sets LogData first, before Remove runs.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // The payload is the HttpStatusCode.OK enum value, not the removed record.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception x)
            {
                return await DALTATOException.GetException(x);
            }
        }

        [DALTATOPermissionAction(4097)]
        [HttpPost]
        [Route("GetPromotionReasonSearch")]
        public async Task<IActionResult> GetPromotionReasonSearch(QuickSearchDto search)
        {
            try
            {
                // The QuickSearchDto is handed to the service as received.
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
