/*
 * Serves HTTP endpoints that list, page, read, create, update and delete qualification records and
 * fetch the next serial, all keyed by a short id. Each action delegates to the injected
 * IQualificationAppService and returns its result through GetOk. Writes follow a fixed order:
 * stamp the DTO's Audit, set the service's LogData from the base controller's request details,
 * then call Save or Remove. Errors raised inside the try blocks are converted by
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
    /// Qualification API
    /// </summary>
    public class QualificationController : DALTATOControllerBaseController
    {
        /// <summary>
        /// All actions share this service. The write actions also treat it as ILogData, so it must
        /// implement that interface before Save or Remove can be reached.
        /// </summary>
        private readonly IQualificationAppService _appService;

        /// <summary>
        /// Constructor
        /// </summary>
        public QualificationController(IQualificationAppService appService, IConfiguration configuration,
            IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Get all Qualification values
        /// </summary>
        /// <returns>
        /// Qualification grid type
        /// </returns>
        [DALTATOPermissionAction(4159)]
        [HttpGet]
        public async Task<IActionResult> GetQualification()
        {
            // Exceptions are turned into a response by DALTATOException.GetException, the only
            // awaited call here.
            try
            {
                // Returns every qualification as grid DTOs in one unpaged list.
                IList<QualificationGridDto> data = _appService.GetAll();

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get all Qualifications  - List
        /// </summary>
        /// <returns>
        /// Qualification list  type
        /// </returns>
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                // No DALTATOPermissionAction attribute applies to this list action.
                IList<QualificationListDto> data = _appService.GetList();

                // The result is a list of list-shaped DTOs. Get by id returns the full
                // QualificationDto instead.
                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get Qualification by id
        /// </summary>
        /// <returns>
        /// Qualification type
        /// </returns>
        [DALTATOPermissionAction(4161)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(short id)
        {
            try
            {
                // The id is a short, so a route value above 32767 cannot bind to it.
                QualificationDto data = _appService.GetById(id);

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }


        /// <summary>
        /// Save Modified Qualification Value
        /// </summary>
        [DALTATOPermissionAction(4161, 4163)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(short id, QualificationDto value)
        {
            // FillOptions.Modify records ActionBy and ActionDate as an update. This assignment
            // runs before the try block, so its failures are not handled by this action's catch.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);

            try
            {
                ((ILogData)_appService).LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // The service receives its LogData before saving. The non-null id is what
                // separates this update from Post, which calls Save with null.
                _appService.Save(value, id);

                // Returns the DTO as sent, plus the audit added above.
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Save new Qualification Value
        /// </summary>
        [DALTATOPermissionAction(4160, 4163)]
        [HttpPost()]
        public async Task<IActionResult> Post([FromBody] QualificationDto value)
        {
            // FillOptions.Create marks the audit as a creation. Like Put, it is built outside the
            // try block.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);

            try
            {
                ((ILogData)_appService).LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // Passing null as the id is how Post reuses Save to create a record.
                _appService.Save(value, null);

                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Delete Qualification
        /// </summary>
        [DALTATOPermissionAction(4162)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(short id)
        {
            try
            {
                ((ILogData)_appService).LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // LogData is set before Remove so the deletion carries the request's audit
                // details.
                _appService.Remove(id);

                // The success body is the HttpStatusCode.OK enum value, not the removed record.
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get Qualification By Search
        /// </summary>
        /// <returns>
        /// Qualification grid type
        /// </returns>
        [DALTATOPermissionAction(4159)]
        [HttpPost]
        [Route("GetQualificationSearch")]
        public async Task<IActionResult> GetQualificationSearch(QuickSearchDto search)
        {
            try
            {
                // QuickSearchDto comes in a POST body, and the service returns one page of grid
                // rows wrapped in a PagingResult. The action checks the same permission code,
                // 4159, as GetQualification.
                PagingResult<QualificationGridDto> data = _appService.GetAllSearch(search);

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get next Qualification
        /// </summary>
        [HttpGet]
        [Route("GetNextSerial")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // The serial is produced by the service as a string and passed through unchanged.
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
