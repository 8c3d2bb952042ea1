/*
 * Serves HTTP endpoints for installment types, and each action hands its work directly to the
 * injected IInstallmentTypeAppService and returns the result through GetOk. Read actions pass the
 * service's result through unchanged. Write actions first stamp an audit object on the incoming
 * DTO, then fill the service's LogData from the base controller's request values, and only then
 * call Save or Remove. Each action catches any exception raised inside its try block and returns
 * what DALTATOException.GetException produces. Access rules are set per action with
 * DALTATOPermissionAction.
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

    public class InstallmentTypeController : DALTATOControllerBaseController
    {


        /// <summary>
        /// Every action delegates to this service. The write actions set its LogData property right
        /// before calling Save or Remove, so that call sees the values built for the current
        /// action.
        /// </summary>
        private readonly IInstallmentTypeAppService _appService;



        #region Constructor
        /// <summary>
        /// configuration and integrationManager go only to the base controller. Its members
        /// ActionBy, ActionDate, IPAddress, MenuCode, WinUserName and IsAuditingDataEnabled are
        /// what the write actions read.
        /// </summary>
        public InstallmentTypeController(IInstallmentTypeAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;

        }
        #endregion


        #region GetInstallmentType
        /// <summary>
        /// Returns the GetAll result and declares no DALTATOPermissionAction of its own.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> GetInstallmentType()
        {
            try
            {
                // The service call runs synchronously; the only await in these actions is on the
                // error path.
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
        /// Reading one record requires code 25023, the same code Put uses, not the search code
        /// 25021.
        /// </summary>
        [DALTATOPermissionAction(25023)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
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

        [DALTATOPermissionAction(25023)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, InstallmentTypeDto value)
        {
            // This runs outside the try block, so a failure while building the audit stamp is not
            // passed through DALTATOException.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                // Rebuilt from the current request before Save, so the service gets this caller's
                // IP address, user, menu code, Windows user name and auditing flag.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Passing id together with the DTO marks this as an update; Post calls the same
                // Save without an id.
                _appService.Save(value, id);
                // Sends back the DTO as received plus its Modify audit stamp, not a record read
                // again after saving.
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        #endregion

        #region Create

        [DALTATOPermissionAction(25025)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] InstallmentTypeDto value)
        {
            // The Create stamp is also built before the try, like the Modify stamp in Put.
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

        [DALTATOPermissionAction(25024)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Remove's return value, if any, is not used.
                _appService.Remove(id);
                // On success the body is the HttpStatusCode.OK value itself, passed through GetOk.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion




        #region GetInstallmentTypeSearch
        /// <summary>
        /// Search has its own code, 25021, separate from the edit (25023), create (25025) and
        /// delete (25024) codes.
        /// </summary>
        [DALTATOPermissionAction(25021)]
        [HttpPost]
        [Route("GetInstallmentTypeSearch")]
        public async Task<IActionResult> GetInstallmentTypeSearch(QuickSearchDto search)
        {
            try
            {
                // The controller does no filtering itself; the QuickSearchDto reaches GetAllSearch
                // unchanged.
                var InstallmentType = _appService.GetAllSearch(search);
                return GetOk(InstallmentType);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion

        #region GetNextSerial
        /// <summary>
        /// Like GetInstallmentType and GetList, this action declares no DALTATOPermissionAction.
        /// </summary>
        [HttpGet]
        [Route("GetNextSerialInstallmentType")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                var InstallmentType = _appService.GetNextSerial();
                return GetOk(InstallmentType);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion






    }
}
