/*
 * Serves Basis records over HTTP through IBasisAppService: lookups, saves, deletes, a
 * caller-scoped search, the next serial number and an employee-profile list. Each action makes one
 * synchronous service call inside try/catch and wraps the result with GetOk from the base
 * controller. The methods are async only because the catch awaits DALTATOException.GetException.
 * Put, Post and Delete first assign the service's LogData from base-class request values, so that
 * property is set on the injected service right before each write.
 */
using BLL.HR._IAppServices;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Models.HR;
using SharedKernel.Global.Exceptions;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using System;
using System.Net;
using System.Threading.Tasks;
using DAL.HR;
using Microsoft.AspNetCore.Mvc.Filters;
using SharedKernel.Global.Dto;
using DALTATO.Integration;
using Microsoft.Extensions.Configuration;
using static DAL.HR.LogData;
using SharedKernel.Global;

namespace API.HR.Controllers
{
    /// <summary>
    /// Controller is intended for operations with Basis
    /// </summary>
    public class BasisController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Every action reaches this service, but only Put, Post and Delete assign its LogData, so
        /// the read actions leave that property as they find it.
        /// </summary>
        private readonly IBasisAppService _appService;

        public BasisController(IBasisAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }


        /// <summary>
        /// Get all the record
        /// </summary>
        /// <returns></returns> 
        [HttpGet]
        public async Task<IActionResult> GetBasis()
        {
            try
            {
                // GetBasis, GetList, GetNextBandCode and GetListEmployeeProfile have no
                // DALTATOPermissionAction attribute, while the id, write and search actions each
                // name one or two codes.
                var data = _appService.GetAll();
                return GetOk(data);
            }
            catch (Exception ex)
            {
                // Any exception, including one from the app service, becomes the error response
                // built by DALTATOException instead of leaving the action.
                var error = await DALTATOException.GetException(ex);
                return error;
            }
        }  

        /// <summary>
        /// Routing ranks the literal GetList segment above this {id} parameter, so a GET to GetList
        /// reaches GetList; an id here must convert to int.
        /// </summary>
        [HttpGet("{id}")]
        [DALTATOPermissionAction(4410)]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                var data = _appService.GetById(id);
                return GetOk(data);
            }
            catch (Exception ex)
            {
                var error = await DALTATOException.GetException(ex);
                return error;
            }

        }


        [HttpPut("{id}")]
        [DALTATOPermissionAction(4410, 4412)]
        public async Task<IActionResult> Put(int id, BasisSaveDto value)
        {

            // The caller and time are stamped as a modification before saving. Post uses
            // FillOptions.Create instead.
            value.Audit = SharedKernel.Global.Dto.CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);

            try
            {
                // LogData is set before Save so the service holds this request's IP address,
                // caller, menu code, WinUserName and auditing flag when the save runs.
                _appService.LogData = CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value, id);
                // The reply echoes the DTO as received plus the Audit stamp set above, not a
                // record read back from storage.
                return GetOk(value);
            }
            catch (Exception ex)
            {
                var error = await DALTATOException.GetException(ex);
                return error;
            }

        }


        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                var data = _appService.GetList();
                return GetOk(data);
            }
            catch (Exception ex)
            {
                var error = await DALTATOException.GetException(ex);
                return error;
            }
        }

        [HttpPost]
        [DALTATOPermissionAction(4409, 4412)]
        public async Task<IActionResult> Post([FromBody] BasisSaveDto value)
        {

            // This assignment sits before the try, so an exception raised while building the audit
            // is not turned into the DALTATOException response.
            value.Audit = SharedKernel.Global.Dto.CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);

            try
            {
                _appService.LogData = CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The one-argument Save is the create call; Put passes the route id as a second
                // argument.
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                var error = await DALTATOException.GetException(ex);
                return error;
            }
        }

        [HttpDelete("{id}")]
        [DALTATOPermissionAction(4411)]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // The payload is the HttpStatusCode.OK enum value, not the removed record.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var error = await DALTATOException.GetException(ex);
                return error;
            }
        }

        [HttpPost]
        [Route("GetBasisSearch")]
        [DALTATOPermissionAction(4408)]
        public async Task<IActionResult> GetBasisSearch(BasisSearchDto search)
        {
            try
            {
                // SrchUserId is overwritten with ActionBy, so any value the client sent in that
                // field is replaced before GetAllSearch sees the filter; the QuickSearchDto
                // actions in the other controllers add no such value.
                search.SrchUserId = ActionBy;
                var data = _appService.GetAllSearch(search);
                return GetOk(data);

            }
            catch (Exception ex)
            {
                var error = await DALTATOException.GetException(ex);
                return error;
            }
        }

        [HttpGet]
        [Route("GetNextBandCode")]
        public async Task<IActionResult> GetNextBandCode()
        {
            try
            {
                // The route says band code, but the number comes from GetNextSerial as an int, and
                // no permission attribute guards it.
                int _nextSerial = _appService.GetNextSerial() ;
                return GetOk(_nextSerial);
            }
            catch (Exception ex)
            {
                var error = await DALTATOException.GetException(ex);
                return error;
            }
        }

        [HttpGet]
        [Route("GetListEmployeeProfile")]
        public async Task<IActionResult> GetListEmployeeProfile()
        {
            try
            {
                var data = _appService.GetListEmployeeProfile();
                return GetOk(data);
            }
            catch (Exception ex)
            {
                var error = await DALTATOException.GetException(ex);
                return error;
            }
        }
    }
}
