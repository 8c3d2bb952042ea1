/*
 * Serves military records over HTTP by forwarding each action to the injected IMilitaryAppService
 * and wrapping the outcome with the inherited GetOk. Put and Post first stamp the DTO's Audit from
 * ActionBy and ActionDate. Put, Post and Delete then assign a LogData built from request details
 * onto the service before calling Save or Remove. That service instance is the only state the
 * actions share, so the assignment has to come before each write call.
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
    /// Each action catches every exception and hands it to DALTATOException.GetException, so
    /// failures come back as that helper's response rather than escaping to the pipeline.
    /// </summary>
    public class MilitaryController : DALTATOControllerBaseController
    {
        #region Properties
        private readonly IMilitaryAppService _appService;
        #endregion
        #region Constructor
        /// <summary>
        /// The configuration and integration manager go to the base controller. ActionBy,
        /// ActionDate, IPAddress, MenuCode, WinUserName and IsAuditingDataEnabled must also come
        /// from there, since this class declares none of them.
        /// </summary>
        public MilitaryController(IMilitaryAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        #endregion
        #region Service Methods
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.MilitaryView })]
        [HttpGet]
        public async Task<IActionResult> GetMilitary()
        {
            try
            {
				// GetAll runs synchronously; the action is async only because the catch awaits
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
				// Unlike GetMilitary, this action has no DALTATOPermissionAction attribute, and it
				// asks the service for GetList rather than GetAll.
				var result = _appService.GetList();
				return GetOk(result);
			}
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.MilitaryView })]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(byte id)
        {
            try
            {
				// id binds from the route segment, so a trailing 5 gives GetById(5). Being a byte,
				// it accepts only 0 to 255, and a segment such as 300 cannot bind.
				var result = _appService.GetById(id);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.MilitaryView, (int)HRPrivileges.MilitaryEdit })]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, MilitaryDto value)
        {
			// The stamp is built outside the try with FillOptions.Modify, so the DTO passed to
			// Save and echoed by GetOk carries ActionBy and ActionDate as a modification.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                // This must come before Save, because the service holds this LogData for the write
                // that follows.
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Passing the route id selects the two-argument Save, while Post uses the overload
                // without an id.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.MilitaryAdd, (int)HRPrivileges.MilitaryEdit })]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] MilitaryDto value)
        {
			// FillOptions.Create marks this stamp as a creation, unlike the Modify stamp used by Put.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            try
            {
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.MilitaryDelete })]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // The response payload is the HttpStatusCode.OK value itself rather than the
                // removed record.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [DALTATOPermissionAction(new[] { (int)HRPrivileges.MilitaryView })]
        [HttpPost]
        [Route("GetMilitarySearch")]
        public async Task<IActionResult> GetMilitarySearch(QuickSearchDto search)
        {
            try
            {
                // search comes from the POST request and goes to GetAllSearch unchanged.
                var result = _appService.GetAllSearch(search);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex, "");
            }
        }
        [HttpGet]
        [Route("GetMilitaryNextSerial")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // This action also lacks a permission attribute; the value from GetNextSerial is
                // returned as is, and nothing here stores it.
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
