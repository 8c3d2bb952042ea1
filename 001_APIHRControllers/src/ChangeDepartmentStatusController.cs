/*
 * Exposes HTTP endpoints for department status changes by routing every call through the promotion
 * application service and pinning the system type to Departments. Reads either build or adjust a
 * SearchPromotionModel, or pass an id or employee code straight to the service. Writes stamp the
 * DTO with that system type and with an audit record built from the base controller's ActionBy and
 * ActionDate. They then assign request log data to the service before calling Save or Remove. Each
 * action wraps its service call in a try and hands any exception to DALTATOException.GetException,
 * returning that awaited result in place of the GetOk response.
 */
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Common;
using DAL.HR.Model;
using Microsoft.AspNetCore.Mvc;
using Models.HR.Personal;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.ExtensionMethods;
using DALTATO.Integration;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace API.HR.Controllers
{
    /// <summary>
    /// Request context (ActionBy, ActionDate, IPAddress, MenuCode, WinUserName,
    /// IsAuditingDataEnabled) and GetOk come from the base controller, which also receives the
    /// configuration and integration manager through the constructor.
    /// </summary>
    public class ChangeDepartmentStatusController : DALTATOControllerBaseController
    {
        /// <summary>
        /// LogData is a settable property on this injected instance rather than a Save or Remove
        /// argument, so every write path assigns it before the service call.
        /// </summary>
        private readonly IPromotionAppService _appService;

        public ChangeDepartmentStatusController(IPromotionAppService appService, Microsoft.Extensions.Configuration.IConfiguration configuration, IIntegrationManagerForCore integrationManager): base(configuration, integrationManager)
        {
            _appService = appService;
        }

        [DALTATOPermissionAction(4370)]
        [HttpGet]
        public async Task<IActionResult> GetChangeDepartmentStatus()
        {
            try
            {
                // A fresh model with only SrchSystemType set is sent, so SrchUserId keeps its
                // default here, unlike GetChangeDepartmentStatusSearch, which fills it with the
                // caller.
                var data = _appService.SearchPromotions(new SearchPromotionModel()
                {
                    SrchSystemType = (int)CommonEnums.PromotionsSystemType.Departments
                });
                return GetOk(data);
            }
            catch (Exception e)
            {
                // The service calls are synchronous; this awaited GetException call is the only
                // await, and its result becomes the response instead of the exception propagating.
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [DALTATOPermissionAction(4370)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                // No system type is set or checked on this path; the id goes to GetPromotion
                // unchanged.
                var entity = _appService.GetPromotion(id);
                return GetOk(entity);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [DALTATOPermissionAction(4372, 4374)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, PromotionSelectDto value)
        {
            // Any SystemType the client sent is overwritten, so a PUT here is always saved under
            // Departments; the audit record uses Modify fill options.
            value.SystemType = (int)CommonEnums.PromotionsSystemType.Departments;
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, SharedKernel.Global.FillOptions.Modify);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Save receives the route id; Post calls the same method with 0 instead.
                _appService.Save(value, id);
                // The DTO, now carrying the forced SystemType and Audit, is echoed back to the
                // client.
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [DALTATOPermissionAction(4371, 4374)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] PromotionSelectDto value)
        {
            value.SystemType = (int)CommonEnums.PromotionsSystemType.Departments;
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, SharedKernel.Global.FillOptions.Create);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Zero takes the place of the route id that Put passes to the same Save method.
                _appService.Save(value, 0);
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [DALTATOPermissionAction(4373)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Remove receives the caller and timestamp as arguments, in addition to the
                // LogData assigned above.
                _appService.Remove(id, ActionBy, ActionDate);
                // The payload is the HttpStatusCode.OK enum value wrapped by GetOk.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [DALTATOPermissionAction(4370)]
        [HttpPost]
        [Route("GetChangeDepartmentStatusSearch")]
        public async Task<IActionResult> GetChangeDepartmentStatusSearch(SearchPromotionModel search)
        {
            try
            {
                // Both fields are replaced on the server, so any values the client sent for the
                // system type or user id are discarded before searching.
                search.SrchSystemType = (int)CommonEnums.PromotionsSystemType.Departments;
                search.SrchUserId = ActionBy;

                var data = _appService.SearchPromotions(search);
                return GetOk(data);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [DALTATOPermissionAction(4370)]
        [HttpGet]
        [Route("GetChangeDepartmentStatusForNew")]
        public async Task<IActionResult> GetChangeDepartmentStatusForNew(int employeeCode)
        {
            try
            {
                // The employee code goes to GetPromotionForNew and its result is returned as is.
                var data = _appService.GetPromotionForNew(employeeCode);
                return GetOk(data);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [DALTATOPermissionAction(4370)]
        [HttpGet]
        [Route("GetChangeDepartmentStatus")]
        public async Task<IActionResult> GetChangeDepartmentStatus(int promotionCode)
        {
            try
            {
                // Same service call as Get(id), reached through a query string at a named route
                // instead of a path segment.
                var data = _appService.GetPromotion(promotionCode);
                return GetOk(data);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [HttpGet]
        [Route("CheckExistingOpenPromotion")]
        public async Task<IActionResult> CheckExistingOpenPromotion(int employeeCode)
        {
            try
            {
                // The employee code and an explicit system type value go to CheckExistingOpenItem,
                // and this action carries no permission attribute.
                var data = _appService.CheckExistingOpenItem(employeeCode, (int)CommonEnums.PromotionsSystemType.Promotion);

                return GetOk(data);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }
    }
}
