/*
 * Serves HTTP endpoints for marital status records, and every action passes its work straight to
 * the injected IMaritalStatusAppService and returns the result through GetOk. Reads return the
 * service's result as is. Create and update first put a Create or Modify audit stamp on the DTO,
 * and all writes set the service's LogData from the request before calling Save or Remove. Every
 * action maps failures inside its try block through DALTATOException.GetException. Ids are bytes,
 * and permission checks come from DALTATOPermissionAction on selected actions.
 */
using BLL.HR._IAppServices;
using DAL.HR;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Models.HR;
using Models.HR.BasicData.HumanResource;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Exceptions;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using System;
using System.Net;
using System.Threading.Tasks;


namespace API.HR.Controllers
{

    public class MaritalStatusController : DALTATOControllerBaseController
    {


        /// <summary>
        /// Every action calls this service, and write actions set its LogData immediately before
        /// using it.
        /// </summary>
        private readonly IMaritalStatusAppService _appService;



        #region Constructor
        /// <summary>
        /// Only appService is kept; the other two arguments go to the base controller, which
        /// supplies ActionBy, ActionDate and the other request values used below.
        /// </summary>
        public MaritalStatusController(IMaritalStatusAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;

        }
        #endregion


        #region GetMaritalStatus
        /// <summary>
        /// Returns GetAll's result; no DALTATOPermissionAction is declared here.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> GetMaritalStatus()
        {
            try
            {
                // The service runs synchronously; the action awaits only
                // DALTATOException.GetException in the catch.
                var result = _appService.GetAll();
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion

        #region GetList
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                var result = _appService.GetList();
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion


        #region Get
        /// <summary>
        /// Reading one record uses the MaritalStatusEdit privilege, the same as Put, not
        /// MaritalStatusView.
        /// </summary>
        [DALTATOPermissionAction((int)HRPrivileges.MaritalStatusEdit)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(byte id)
        {
            try
            {
                var result = _appService.GetById(id);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion

        #region Update

        /// <summary>
        /// Two permission codes are listed, and DALTATOPermissionAction decides how they combine.
        /// </summary>
        [DALTATOPermissionAction((int)HRPrivileges.MaritalStatusEdit, 25031)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, MaritalStatusDto value)
        {
            // This sits outside the try block, so a failure here bypasses DALTATOException.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                // Built from the current request so the service has this caller's IP address,
                // user, menu code, Windows user name and auditing flag when Save runs.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The id argument makes this an update; Post uses the overload without it.
                _appService.Save(value, id);
                // Returns the DTO as received with its Modify stamp, not a copy reloaded after
                // saving.
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        #endregion

        #region Create

        /// <summary>
        /// Two literal codes, with 25031 shared with Put; DALTATOPermissionAction decides how they
        /// combine.
        /// </summary>
        [DALTATOPermissionAction(25028 , 25031)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] MaritalStatusDto value)
        {
            // The Create stamp is made before the try, matching the order in Put.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion

        #region Delete

        [DALTATOPermissionAction((int)HRPrivileges.MaritalStatusDelete)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // Remove's result, if any, is not used; success answers with HttpStatusCode.OK
                // wrapped by GetOk.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion




        #region GetMaritalStatusSearch
        /// <summary>
        /// Search is gated by MaritalStatusView, separate from the edit and delete privileges.
        /// </summary>
        [DALTATOPermissionAction((int)HRPrivileges.MaritalStatusView)]
        [HttpPost]
        [Route("GetMaritalStatusSearch")]
        public async Task<IActionResult> GetMaritalStatusSearch(QuickSearchDto search)
        {
            try
            {
                // QuickSearchDto is passed to GetAllSearch as is; the controller adds no criteria.
                var MaritalStatus = _appService.GetAllSearch(search);
                return GetOk(MaritalStatus);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion

        #region GetNextSerial
        /// <summary>
        /// No DALTATOPermissionAction here, as with GetMaritalStatus and GetList.
        /// </summary>
        [HttpGet]
        [Route("GetNextSerialMaritalStatus")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                var MaritalStatus = _appService.GetNextSerial();
                return GetOk(MaritalStatus);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion






    }
}
