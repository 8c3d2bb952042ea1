/*
 * Exposes the penalties list over HTTP through IPenaltiesListService. Reads, a quick search and a
 * next-serial lookup pass the service result to GetOk. Writes set an Audit stamp on the body DTO
 * and a LogData of request details on the service, then call Save or Remove. Because LogData lives
 * on the shared service instance, each write assigns it immediately before the call that uses it.
 * An extra read returns penalties together with their descriptions.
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
    /// <summary>
    /// The controller derives from DALTATOControllerBaseController, which provides GetOk, ActionBy,
    /// ActionDate, IPAddress and the other request values used below.
    /// </summary>
    public class PenaltiesListController : DALTATOControllerBaseController
    {
        #region Properties
        /// <summary>
        /// The field is typed as IPenaltiesListService, and its LogData property is the only thing
        /// the actions change on it.
        /// </summary>
        private readonly IPenaltiesListService _appService;
        #endregion
        #region Constructor
        public PenaltiesListController(IPenaltiesListService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        #endregion
        #region Service Methods
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.PenaltiesListView })]
        [HttpGet]
        public async Task<IActionResult> GetPenaltiesList()
        {
            try
            {
				// The service call is synchronous; awaiting happens only when an exception is
				// turned into a response.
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
				// No permission attribute applies here, unlike the View-protected
				// GetPenaltiesList.
				var result = _appService.GetList();
				return GetOk(result);
			}
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.PenaltiesListView })]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(byte id)
        {
            try
            {
				// The id is a byte, so for example a route ending in 40 gives GetById(40), while
				// anything past 255 cannot bind.
				var result = _appService.GetById(id);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.PenaltiesListView, (int)HRPrivileges.PenaltiesListEdit })]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, PenaltiesListDto value)
        {
			// The stamp is set with FillOptions.Modify outside the try, so Save sees who changed
			// the record and when.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                // This precedes Save so the service holds the IP address, ActionBy, MenuCode,
                // WinUserName and auditing flag during the update.
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The two-argument Save receives the route id, whereas Post omits it.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.PenaltiesListAdd, (int)HRPrivileges.PenaltiesListEdit })]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] PenaltiesListDto value)
        {
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            try
            {
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Save gets the body alone, and that same DTO instance is returned.
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.PenaltiesListDelete })]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Only the id reaches Remove; the success payload is the HttpStatusCode.OK value,
                // not the removed item.
                _appService.Remove(id);
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.PenaltiesListView })]
        [HttpPost]
        [Route("GetPenaltiesListSearch")]
        public async Task<IActionResult> GetPenaltiesListSearch(QuickSearchDto search)
        {
            try
            {
                // The search criteria pass unchanged from the POST body to GetAllSearch.
                var result = _appService.GetAllSearch(search);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [HttpGet]
        [Route("GetPenaltiesListNextSerial")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // No permission attribute is applied; the serial is simply returned.
                var result = _appService.GetNextSerial();
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [HttpGet]
        [Route("GetPenaltiesListWithDescription")]
        public async Task<IActionResult> GetPenaltiesListWithDescription()
        {
            try
            {
                // This read has no permission attribute and returns whatever
                // GetPenaltiesListWithDescription yields, through the same GetOk wrapper.
                var result = _appService.GetPenaltiesListWithDescription();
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
