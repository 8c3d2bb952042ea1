/*
 * Serves HTTP endpoints for payroll groups, and each action forwards to the injected
 * IPayrollGroupAppService and returns the result through GetOk. Reads return what the service
 * gives back. Create and update attach an audit stamp to the incoming DTO, and every write loads
 * the service's LogData from the request before Save or Remove runs. Any exception inside an
 * action's try block is turned into a response by DALTATOException.GetException. Ids are ints, and
 * DALTATOPermissionAction declares the required codes on the edit, delete, create and search
 * actions.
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

    public class PayrollGroupController : DALTATOControllerBaseController
    {


        /// <summary>
        /// All actions use this service; Put, Post and Delete write its LogData just before calling
        /// it.
        /// </summary>
        private readonly IPayrollGroupAppService _appService;



        #region Constructor
        /// <summary>
        /// configuration and integrationManager feed only the base controller, which provides the
        /// request values such as ActionBy, ActionDate and IPAddress.
        /// </summary>
        public PayrollGroupController(IPayrollGroupAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;

        }
        #endregion


        #region GetPayrollGroup
        /// <summary>
        /// Returns GetAll's result; this action declares no DALTATOPermissionAction.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> GetPayrollGroup()
        {
            try
            {
                // The service call is synchronous; the only await sits in the catch block.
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
        /// Reading one payroll group needs PayrollGroupEdit, the same privilege Put lists, not
        /// PayrollGroupView.
        /// </summary>
        [DALTATOPermissionAction((int)HRPrivileges.PayrollGroupEdit)]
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

        /// <summary>
        /// Two permission codes are listed. Their combination is handled by
        /// DALTATOPermissionAction.
        /// </summary>
        [DALTATOPermissionAction((int)HRPrivileges.PayrollGroupEdit , 25037)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, PayrollGroupDto value)
        {
            // Created outside the try block, so exceptions here are not mapped by
            // DALTATOException.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            try
            {
                // Filled from this request before Save, so the service holds the current IP
                // address, user, menu code, Windows user name and auditing flag.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Passing id selects the update form of Save; Post calls Save without an id.
                _appService.Save(value, id);
                // Responds with the submitted DTO plus its Modify stamp, without reading the saved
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
        /// Lists two literal codes, with 25037 also on Put; how they combine is up to
        /// DALTATOPermissionAction.
        /// </summary>
        [DALTATOPermissionAction(25034 , 25037)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] PayrollGroupDto value)
        {
            // The Create stamp is built before the try, in the same order as Put.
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

        [DALTATOPermissionAction((int)HRPrivileges.PayrollGroupDelete)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Remove's result is not used.
                _appService.Remove(id);
                // A successful delete answers with HttpStatusCode.OK passed through GetOk.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion




        #region GetPayrollGroupSearch
        /// <summary>
        /// Search requires PayrollGroupView, apart from the edit and delete privileges.
        /// </summary>
        [DALTATOPermissionAction((int)HRPrivileges.PayrollGroupView)]
        [HttpPost]
        [Route("GetPayrollGroupSearch")]
        public async Task<IActionResult> GetPayrollGroupSearch(QuickSearchDto search)
        {
            try
            {
                // The QuickSearchDto reaches GetAllSearch unchanged; the controller adds no
                // filtering of its own.
                var PayrollGroup = _appService.GetAllSearch(search);
                return GetOk(PayrollGroup);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion

        #region GetNextSerial
        /// <summary>
        /// Declares no DALTATOPermissionAction, like GetPayrollGroup and GetList.
        /// </summary>
        [HttpGet]
        [Route("GetNextSerialPayrollGroup")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                var PayrollGroup = _appService.GetNextSerial();
                // The next serial is returned as GetNextSerial produces it; this controller does
                // not reserve or store it.
                return GetOk(PayrollGroup);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        #endregion






    }
}
