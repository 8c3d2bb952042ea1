/*
 * Serves HTTP endpoints for contract groups by delegating each action to an injected
 * IContractGroupsAppService and returning its result through GetOk. Put and Post take a
 * SubContractGroupsDto and stamp it with audit data. They also copy ActionDate into its MDT field,
 * then set the service's LogData for this request before calling Save. Delete sets LogData the
 * same way before calling Remove. Any exception inside an action's try block is handed to
 * DALTATOException.GetException, and the result of that call becomes the response.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using Models.HR;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Exceptions;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace API.HR.Controllers
{
    public class ContractGroupController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Write actions assign LogData on this service before each Save or Remove, so that
        /// property always reflects the latest write request.
        /// </summary>
        private readonly IContractGroupsAppService _appService;

        public ContractGroupController(IContractGroupsAppService appService, Microsoft.Extensions.Configuration.IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        #region CRUD
        [DALTATOPermissionAction(4055)]
        [HttpGet()]
        public async Task<IActionResult> GetContractGroup()
        {
            try
            {
                // GetAll runs synchronously; the surrounding async signature only matters for the
                // await in the catch.
                var result = _appService.GetAll();

                return GetOk(result);
            }
            catch (Exception ex)
            {
                // Failures are converted here rather than rethrown, so callers receive whatever
                // result GetException builds.
                var result = await DALTATOException.GetException(ex);
                return result;
            }
        }

        /// <summary>
        /// This list route has no DALTATOPermissionAction attribute, unlike GetContractGroup above.
        /// </summary>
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
                var result = await DALTATOException.GetException(ex);
                return result;
            }
        }

        /// <summary>
        /// The id is a byte, so only group ids from 0 to 255 can be addressed.
        /// </summary>
        [DALTATOPermissionAction(4057)]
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
                var result = await DALTATOException.GetException(ex);
                return result;
            }
        }

        [DALTATOPermissionAction(4057, 4059)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, SubContractGroupsDto value)
        {
            // The audit stamp and MDT are set before the try, so a failure in either is not
            // converted by GetException.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
            // MDT is filled from ActionDate, the same property the audit stamp above is built
            // from.
            value.MDT = this.ActionDate;
            try
            {
                // LogData must be assigned before Save so the service holds this request's IP
                // address, user and menu code when saving.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // Passing the route id to Save distinguishes this update from Post's call with the
                // DTO alone.
                _appService.Save(value, id);

                // Returns the DTO as sent, now carrying the Modify audit stamp and MDT.
                return GetOk(value);
            }
            catch (Exception ex)
            {
                var result = await DALTATOException.GetException(ex);
                return result;
            }
        }

        [DALTATOPermissionAction(4056, 4059)]
        [HttpPost()]
        public async Task<IActionResult> Post([FromBody] SubContractGroupsDto value)
        {
            // FillOptions.Create is used here where Put uses FillOptions.Modify.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            // Post fills MDT the same way Put does, so new and modified groups both carry it.
            value.MDT = this.ActionDate;
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                var result = await DALTATOException.GetException(ex);
                return result;
            }
        }

        [DALTATOPermissionAction(4058)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                _appService.Remove(id);
                // The response body is the HttpStatusCode.OK enum value rather than any removed
                // data.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var result = await DALTATOException.GetException(ex);
                return result;
            }
        }
        #endregion

        /// <summary>
        /// The search is a POST carrying QuickSearchDto criteria and requires the same permission
        /// code as GetContractGroup.
        /// </summary>
        [DALTATOPermissionAction(4055)]
        [HttpPost()]
        [Route("GetContractGroupSearch")]
        public async Task<IActionResult> GetContractGroupSearch(QuickSearchDto search)
        {
            try
            {
                var result = _appService.GetAllSearch(search);

                return GetOk(result);
            }
            catch (Exception ex)
            {
                var result = await DALTATOException.GetException(ex);
                return result;
            }
        }
    }
}
