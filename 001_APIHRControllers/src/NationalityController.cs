/*
 * Handles nationality records through INationalityAppService: reads return the service's results
 * via GetOk. Put and Post fill the DTO's Audit from ActionBy and ActionDate. Put, Post and Delete
 * then attach a LogData of request details to the service just before writing. The injected
 * service is shared by every action of the instance, so LogData must be assigned ahead of Save or
 * Remove.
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
    /// Nationality endpoints follow the same pattern as the military ones: each action delegates to
    /// the app service and converts any exception through DALTATOException.
    /// </summary>
    public class NationalityController : DALTATOControllerBaseController
    {
        #region Properties
        /// <summary>
        /// This is held for the controller's lifetime; LogData is the one member the actions write
        /// to it.
        /// </summary>
        private readonly INationalityAppService _appService;
        #endregion
        #region Constructor
        public NationalityController(INationalityAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        #endregion
        #region Service Methods
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.NationalityView })]
        [HttpGet]
        public async Task<IActionResult> GetNationality()
        {
            try
            {
				// GetAll is called without await, so only the catch branch ever awaits.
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
				// GetList carries no permission attribute, so the NationalityView privilege listed
				// on GetNationality is not listed for it.
				var result = _appService.GetList();
				return GetOk(result);
			}
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.NationalityView })]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(byte id)
        {
            try
            {
				// Route id 12 calls GetById(12); values above 255 do not fit the byte parameter
				// and cannot bind.
				var result = _appService.GetById(id);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        /// <summary>
        /// The update lists both the View and the Edit privilege in its attribute.
        /// </summary>
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.NationalityView, (int)HRPrivileges.NationalityEdit })]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, NationalityDto value)
        {
			// The Modify stamp is assigned before the try is entered, so Audit is already in place
			// when LogData is set and Save runs.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The route id travels alongside the body DTO, and the caller receives that DTO
                // with its Audit stamp.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.NationalityAdd, (int)HRPrivileges.NationalityEdit })]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] NationalityDto value)
        {
			// The bound body gets a fresh stamp from ActionBy and ActionDate before any service
			// call.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            try
            {
                // LogData is reassigned on every write, so this Save runs with the current
                // request's details rather than whatever was set before.
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.NationalityDelete })]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Remove gets only the id; no DTO or Audit stamp is built for deletes.
                _appService.Remove(id);
                // The HttpStatusCode.OK enum value is sent as the payload.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.NationalityView })]
        [HttpPost]
        [Route("GetNationalitySearch")]
        public async Task<IActionResult> GetNationalitySearch(QuickSearchDto search)
        {
            try
            {
                // The QuickSearchDto goes to GetAllSearch with no checks here; a null search is
                // passed on as it is.
                var result = _appService.GetAllSearch(search);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [HttpGet]
        [Route("GetNationalityNextSerial")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // There is no permission attribute; the serial is produced by the service and only
                // returned.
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
