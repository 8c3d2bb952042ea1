/*
 * Serves HTTP endpoints for insurance types, and each action passes its work to the injected
 * IInsuranceTypeAppService and wraps the result with GetOk. Updates and creates attach an audit
 * stamp to the incoming DTO before anything else runs. Writes and deletes then copy request
 * details from the base controller into the service's LogData before calling Save or Remove. Any
 * exception raised inside an action's try block is turned into a response by
 * DALTATOException.GetException. Record ids are bytes here, and searches take a type-specific
 * search DTO instead of the shared quick-search one.
 */
using BLL.HR._IAppServices.BasicData.HumanResource;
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

    public class InsuranceTypeController : DALTATOControllerBaseController
    {


        /// <summary>
        /// The one service used by every action; write actions assign its LogData before each Save
        /// or Remove call.
        /// </summary>
        private readonly IInsuranceTypeAppService _appService;



        #region Constructor
        /// <summary>
        /// The base controller receives configuration and integrationManager and provides the
        /// request values, such as ActionBy and IPAddress, that the write actions use.
        /// </summary>
        public InsuranceTypeController(IInsuranceTypeAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;

        }
        #endregion


        #region GetInsuranceType
        /// <summary>
        /// Returns GetAll's result with no DALTATOPermissionAction on this action.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> GetInsuranceType()
        {
            try
            {
                // The call is synchronous; the action awaits only when it handles an exception.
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
        /// Fetching a single record is gated by InsuranceTypeEdit, the same privilege Put lists.
        /// </summary>
        [DALTATOPermissionAction((int)HRPrivileges.InsuranceTypeEdit)]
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
        /// Lists two permission codes. How they combine is decided by DALTATOPermissionAction.
        /// </summary>
        [DALTATOPermissionAction((int)HRPrivileges.InsuranceTypeEdit, 4311)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, InsuranceTypeDto value)
        {
            // Built before the try block, so errors here escape the DALTATOException mapping.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                // Set just before Save so the service carries this request's IP address, user,
                // menu code, Windows user name and auditing flag.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Supplying id makes Save treat the DTO as an update; Post calls Save with no id.
                _appService.Save(value, id);
                // Responds with the DTO as posted plus the Modify audit stamp, without reading the
                // record back.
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
        /// Two literal codes are listed, and 4311 also appears on Put; DALTATOPermissionAction
        /// decides how they combine.
        /// </summary>
        [DALTATOPermissionAction(4308 , 4311)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] InsuranceTypeDto value)
        {
            // Built before the try, as in Put, so it runs before LogData is set or Save is called.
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

        [DALTATOPermissionAction((int)HRPrivileges.InsuranceTypeDelete)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // Remove's result is not used; a successful delete answers with HttpStatusCode.OK
                // passed through GetOk.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion



        #region GetInsuranceTypeSearch
        /// <summary>
        /// Search needs InsuranceTypeView, a separate privilege from the edit and delete ones.
        /// </summary>
        [DALTATOPermissionAction((int)HRPrivileges.InsuranceTypeView)]
        [HttpPost]
        [Route("GetInsuranceTypeSearch")]
        public async Task<IActionResult> GetInsuranceTypeSearch(InsuranceTypeAPiSearchDto search)
        {
            try
            {
                // The search object goes to GetAllSearch untouched; the controller applies no
                // criteria of its own.
                var InsuranceType = _appService.GetAllSearch(search);
                return GetOk(InsuranceType);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion

        #region GetNextSerial
        /// <summary>
        /// Declares no DALTATOPermissionAction, just like the list actions above.
        /// </summary>
        [HttpGet]
        [Route("GetNextSerialInsuranceType")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                var InsuranceType = _appService.GetNextSerial();
                return GetOk(InsuranceType);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion





    }
}
