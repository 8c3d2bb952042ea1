/*
 * Serves promotion records through an injected IPromotionAppService and pins the system type to 0
 * on Put, Post and both search paths, so a client cannot choose another. Listing and search both
 * go through SearchPromotions with the user id taken from ActionBy, while single reads go through
 * GetPromotion. Writes stamp audit data, set LogData on the service, then call Save. Delete also
 * sets LogData, but Remove additionally receives ActionBy and ActionDate directly. Exceptions
 * inside each try block are turned into the returned IActionResult by
 * DALTATOException.GetException.
 */
using BLL.HR._IAppServices;


using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Authorization;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using Microsoft.Extensions.Configuration;
using SharedKernel.Global.Exceptions;
using Microsoft.EntityFrameworkCore;
using Models.HR.Personal;
using SharedKernel.Global.Filters;
using DAL.HR;
using SharedKernel.Global.Dto;
using System.Threading.Tasks;
using DALTATO.ExtensionMethods.Paging;
using System.Net;
using DAL.HR.Model;
using SharedKernel.Global;

namespace API.HR.Controllers
{
    public class PromotionController:DALTATOControllerBaseController
    {
        /// <summary>
        /// Shared by all actions; the write actions assign its LogData before calling it.
        /// </summary>
        private readonly IPromotionAppService _appService;

        public PromotionController(IPromotionAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        [DALTATOPermissionAction(4334)]
        [HttpGet]
        public async Task<IActionResult> GetPromotion()
        {
            try
            {
                // Builds the search criteria inline with only SrchSystemType and SrchUserId, so
                // every other criterion keeps its default and this listing is a search with no
                // further filters.
                var result = _appService.SearchPromotions(new()
                {
                    SrchSystemType = 0,
                    SrchUserId = ActionBy,
                });
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [DALTATOPermissionAction(4334)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                // Uses the same GetPromotion service call as the GetPromotion route action, here
                // with the id taken from the path.
                var result = _appService.GetPromotion(id);
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }

        [DALTATOPermissionAction(4336, 4338)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, PromotionSelectDto value)
        {
            // Forced to 0 before saving, replacing any SystemType the client sent; this and the
            // audit stamp run outside the try block.
            value.SystemType = 0;
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            
            try
            {
	             _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
      
        [DALTATOPermissionAction(4335, 4338)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] PromotionSelectDto value)
        {
            value.SystemType = 0;
            // FillOptions.Create marks the stamp as a creation, where Put uses FillOptions.Modify.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            try
            {
	             _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // Post supplies 0 as the id where Put supplies the route id.
                _appService.Save(value, 0);
                return GetOk(value);
            }
            catch (Exception e)
            {
                var ex=await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [DALTATOPermissionAction(4337)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
           
            try
            {
	             _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Remove receives ActionBy and ActionDate as arguments in addition to the LogData
                // set just above.
                _appService.Remove(id,ActionBy,ActionDate);
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [DALTATOPermissionAction(4334)]
        [HttpPost]
        [Route("GetPromotionSearch")]
        public async Task<IActionResult> GetPromotionSearch( SearchPromotionModel search)
        {
            try
            {
                //filter/criteria override value
                search.SrchSystemType = 0;
                // Set after SrchSystemType, so neither the client's system type nor its user id
                // reaches SearchPromotions.
                search.SrchUserId = ActionBy;
                var pagingResult = _appService.SearchPromotions(search);
                return GetOk(pagingResult);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }

        [HttpGet]
        [Route("GetPromotionForNew")]
        [DALTATOPermissionAction(4334)]
        public async Task<IActionResult> GetPromotionForNew(int employeeCode)
        {
            try
            {
                // Keyed by employee code rather than promotion code; the result comes straight
                // from GetPromotionForNew.
                var result=_appService.GetPromotionForNew(employeeCode);
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        /// <summary>
        /// This GetPromotion overload sits on the GetPromotion route and takes promotionCode from
        /// the query string, while the id overload takes it from the path.
        /// </summary>
        [HttpGet]
        [Route("GetPromotion")]
        [DALTATOPermissionAction(4334)]
        public async Task<IActionResult> GetPromotion(int promotionCode)
        {
            try
            {
                var result=_appService.GetPromotion(promotionCode);
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
        
        [HttpGet]
        [Route("CheckExistingOpenChangeDepartmentStatus")]
        public async Task<IActionResult> CheckExistingOpenChangeDepartmentStatus(int employeeCode)
        {
            try
            {
                // Carries no permission attribute, and it always passes the fixed second argument
                // 1 to CheckExistingOpenItem; callers cannot supply a different value.
                var result=_appService.CheckExistingOpenItem(employeeCode, 1);
                return GetOk(result);
            }
            catch (Exception e)
            {
                var ex = await DALTATOException.GetException(e, "");
                return ex;
            }
        }
    }
}
