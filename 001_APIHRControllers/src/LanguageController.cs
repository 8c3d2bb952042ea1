/*
 * Serves HTTP endpoints that read, search, create, update and delete language records and fetch
 * the next serial. Each action hands its work to the injected ILanguageAppService and wraps the
 * result with the base controller's GetOk. Before Save or Remove, the write actions stamp the DTO
 * with an audit record built from the base controller's ActionBy and ActionDate. They also copy
 * the request's IP address, user, menu code and Windows user name into the service's LogData. Any
 * exception thrown inside an action's try block is returned as the response built by
 * DALTATOException.GetException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using DALTATO.ApiCoreBase;
using BLL.HR._IAppServices;
using DAL.HR;
using Models.HR;
using SharedKernel.Global.Exceptions;
using SharedKernel.Global.Filters;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Integration;

namespace API.HR.Controllers
{
    /// <summary>
    /// Language API
    /// </summary>
    public class LanguageController : DALTATOControllerBaseController
    {
        /// <summary>
        /// The single service behind every action. Put, Post and Delete cast it to ILogData, so the
        /// registered implementation must implement that interface for those actions to reach Save
        /// or Remove.
        /// </summary>
        private readonly ILanguageAppService _appService;

        /// <summary>
        /// Constructor
        /// </summary>
        public LanguageController(ILanguageAppService appService, IConfiguration configuration,
            IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Get all language values
        /// </summary>
        /// <returns>
        /// language grid type
        /// </returns>
        [DALTATOPermissionAction(4153)]
        [HttpGet]
        public async Task<IActionResult> GetLanguage()
        {
            // Service exceptions are mapped to a response by DALTATOException.GetException. That
            // awaited call is the only asynchronous work in the action.
            try
            {
                // Returns the whole set as grid rows with no paging. GetLanguageSearch is the
                // paged alternative and checks the same permission code, 4153.
                IList<LanguageGridDto> data = _appService.GetAll();

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get all Languages  - List
        /// </summary>
        /// <returns>
        /// language list  type
        /// </returns>
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                // This list action has no DALTATOPermissionAction attribute, unlike GetLanguage
                // and the search action.
                IList<LanguageListDto> data = _appService.GetList();

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get Language by id
        /// </summary>
        /// <returns>
        /// language list type
        /// </returns>
        [DALTATOPermissionAction(4155)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                // Reading by id yields the list-shaped DTO, the same type GetList returns for each
                // item.
                LanguageListDto data = _appService.GetById(id);

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Save Modified Language Value
        /// </summary>
        [DALTATOPermissionAction(4155, 4157)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, LanguageDto value)
        {
            // The audit is built before the try block, so an exception thrown here does not pass
            // through DALTATOException.GetException. FillOptions.Modify marks the audit as an
            // update.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);

            try
            {
                ((ILogData)_appService).LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // LogData is assigned first so the service already has it when Save runs. Passing
                // the route id makes this an update, while Post calls the same Save with null.
                _appService.Save(value, id);

                // The response echoes the incoming DTO with the audit filled in here, not a record
                // read back from the service.
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Save new Language Value
        /// </summary>
        [DALTATOPermissionAction(4154, 4157)]
        [HttpPost()]
        public async Task<IActionResult> Post([FromBody] LanguageDto value)
        {
            // Post reads value explicitly from the body, while Put's value has no [FromBody] and
            // is bound by the framework's conventions.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            
            try
            {
                ((ILogData)_appService).LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                _appService.Save(value, null);

                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Delete language
        /// </summary>
        [DALTATOPermissionAction(4156)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                ((ILogData)_appService).LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // As in the save actions, Remove runs only after LogData has been set on the
                // service.
                _appService.Remove(id);

                // On success, the response body is the HttpStatusCode.OK value itself rather than
                // the deleted record.
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get Language By Search
        /// </summary>
        /// <returns>
        /// language grid type
        /// </returns>
        [DALTATOPermissionAction(4153)]
        [HttpPost]
        [Route("GetLanguageSearch")]
        public async Task<IActionResult> GetLanguageSearch(QuickSearchDto search)
        {
            try
            {
                // The QuickSearchDto arrives in a POST body, and the service answers with a
                // PagingResult of grid rows, so the caller gets one page instead of the full set.
                PagingResult<LanguageGridDto> data = _appService.GetAllSearch(search);

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get next language
        /// </summary>
        [HttpGet]
        [Route("GetNextSerialLanguage")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // The service supplies the serial as a string, and the controller returns it
                // without changing it.
                string data = _appService.GetNextSerial();

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
    }
}
