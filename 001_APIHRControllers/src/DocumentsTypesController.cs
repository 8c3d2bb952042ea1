/*
 * Provides HTTP endpoints for document types by delegating each action to an injected
 * IDocumentsTypesAppService and returning the result through GetOk. Put and Post stamp the DTO
 * with audit data, then set the service's LogData for the current request before Save. Delete sets
 * LogData before Remove. Any exception inside an action's try block is turned into the response by
 * DALTATOException.GetException. The quick search reads its criteria explicitly from the request
 * body. The next-serial action is routed as GetDocumentsTypesNextSerial rather than GetNextSerial.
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
    public class DocumentsTypesController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Every action calls this service, and each write action overwrites its LogData property
        /// right before calling Save or Remove.
        /// </summary>
        private readonly IDocumentsTypesAppService _appService;

        public DocumentsTypesController(IDocumentsTypesAppService appService, Microsoft.Extensions.Configuration.IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        #region CRUD
        [DALTATOPermissionAction(4085)]
        [HttpGet()]
        public async Task<IActionResult> GetDocumentsTypes()
        {
            try
            {
                // GetAll runs synchronously; the method's only await is in the catch block.
                var result = _appService.GetAll();

                return GetOk(result);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; GetException produces the IActionResult returned
                // to the caller.
                var result = await DALTATOException.GetException(ex);
                return result;
            }
        }

        /// <summary>
        /// No DALTATOPermissionAction attribute is applied to this list route.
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
        /// The id is a byte, so only values 0 to 255 can be looked up.
        /// </summary>
        [DALTATOPermissionAction(4087)]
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

        /// <summary>
        /// Put lists two codes: the first matches Get's code and the second matches the second code
        /// on Post.
        /// </summary>
        [DALTATOPermissionAction(4087,4089)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, DocumentsTypesDto value)
        {
            // The audit stamp is built before the try, so an exception from CreateFactory is not
            // routed through GetException.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);

            try
            {
                // LogData is rebuilt from this request's IP address, user, menu code, Windows user
                // name and auditing flag so the service holds current values when Save runs.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // Save receives the route id here; Post calls it with the DTO alone.
                _appService.Save(value, id);

                // Returns the request DTO as saved, with the Modify audit stamp attached.
                return GetOk(value);
            }
            catch (Exception ex)
            {
                var result = await DALTATOException.GetException(ex);
                return result;
            }
        }

        [DALTATOPermissionAction(4086, 4089)]
        [HttpPost()]
        public async Task<IActionResult> Post([FromBody] DocumentsTypesDto value)
        {
            // FillOptions.Create is used here where Put uses FillOptions.Modify.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);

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

        [DALTATOPermissionAction(4088)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                // LogData is set before Remove, in the same order the save actions use.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                _appService.Remove(id);
                // The response body is the HttpStatusCode.OK enum value, not the deleted record.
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
        /// QuickSearchDto is marked [FromBody], so the search criteria are read from the POST body.
        /// The search requires the same permission code as GetDocumentsTypes.
        /// </summary>
        [DALTATOPermissionAction(4085)]
        [HttpPost()]
        [Route("GetDocumentsTypesSearch")]
        public async Task<IActionResult> GetDocumentsTypesSearch([FromBody] QuickSearchDto search)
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

        /// <summary>
        /// The route is GetDocumentsTypesNextSerial even though the method is named GetNextSerial,
        /// so clients must call the longer path; no permission attribute is applied.
        /// </summary>
        [HttpGet]
        [Route("GetDocumentsTypesNextSerial")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                var result = _appService.GetNextSerial();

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
