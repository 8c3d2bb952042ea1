/*
 * Provides penalty category endpoints backed by IPenaltyCategoriesAppService. Each action makes
 * one service call and wraps the result with GetOk. Put and Post stamp the DTO's Audit from
 * ActionBy and ActionDate; every write also sets LogData on the service before calling Save or
 * Remove. Category ids are ints, so route values well past 255 still bind.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Net;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using BLL.HR._IAppServices;
using SharedKernel.Global.Filters;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Exceptions;
using SharedKernel.Global;
using Models.HR;
using DAL.HR;
namespace API.HR.Controllers
{
    public class PenaltyCategoriesController : DALTATOControllerBaseController
    {
        #region Properties
        /// <summary>
        /// This is set once in the constructor, and its LogData property is rewritten by Put, Post
        /// and Delete.
        /// </summary>
        private readonly IPenaltyCategoriesAppService _appService;
        #endregion
        #region Constructor
        public PenaltyCategoriesController(IPenaltyCategoriesAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        #endregion
        #region Service Methods
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.PenaltyCategoriesView })]
        [HttpGet]
        public async Task<IActionResult> GetPenaltyCategories()
        {
            try
            {
				// GetAll is not awaited; only the exception path awaits
				// DALTATOException.GetException.
				var result = _appService.GetAll();
				return GetOk(result);
			}
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
		[HttpGet]
        [Route("GetList")]
		public async Task<IActionResult> GetList()
        {
            try
            {
				// Unlike GetPenaltyCategories, this action has no DALTATOPermissionAction
				// attribute.
				var result = _appService.GetList();
				return GetOk(result);
			}
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.PenaltyCategoriesView })]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
				// Because id is an int, a route segment of 1000 binds and calls GetById(1000).
				var result = _appService.GetById(id);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.PenaltyCategoriesView, (int)HRPrivileges.PenaltyCategoriesEdit })]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, PenaltyCategoriesDto value)
        {
			// The Modify stamp is set before the try, so Save receives the DTO already carrying
			// ActionBy and ActionDate.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                // LogData is assigned ahead of Save so the update runs with this request's IP
                // address, user, menu code and auditing flag.
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The int route id is passed with the DTO to the two-argument Save.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.PenaltyCategoriesAdd, (int)HRPrivileges.PenaltyCategoriesEdit })]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] PenaltyCategoriesDto value)
        {
			// The body receives a Create stamp before LogData is set or Save is called.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            try
            {
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // No id is passed, so Save works from the body DTO alone, which is then returned.
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.PenaltyCategoriesDelete })]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Remove takes the int id only; the response carries the HttpStatusCode.OK value.
                _appService.Remove(id);
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.PenaltyCategoriesView })]
        [HttpPost]
        [Route("GetPenaltyCategoriesSearch")]
        public async Task<IActionResult> GetPenaltyCategoriesSearch(QuickSearchDto search)
        {
            try
            {
                // QuickSearchDto is forwarded untouched and the search result is returned as is.
                var result = _appService.GetAllSearch(search);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [HttpGet]
        [Route("GetPenaltyCategoriesNextSerial")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // This action carries no permission attribute and returns the next serial without
                // storing it.
                var result = _appService.GetNextSerial();
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        #endregion
    }
}
