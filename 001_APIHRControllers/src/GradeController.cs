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
    /// Grade API
    /// </summary>
    public class GradeController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Injected per controller instance. Reads go straight to it, while writes first hand it
        /// this request's audit data through ILogData.
        /// </summary>
        private readonly IGradeAppService _appService;

        /// <summary>
        /// Constructor
        /// </summary>
        public GradeController(IGradeAppService appService, IConfiguration configuration,
            IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Get all grade values
        /// </summary>
        /// <returns>
        /// Grade grid type
        /// </returns>
        [DALTATOPermissionAction(4177)]
        [HttpGet]
        public async Task<IActionResult> GetGrade()
        {
            // Every action follows the same shape. Service exceptions are turned into an HTTP
            // response by DALTATOException.GetException, which is the only awaited call, so the
            // successful path runs synchronously.
            try
            {
                IList<GradeGridDto> data = _appService.GetAll();

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get all Grade  - List
        /// </summary>
        /// <returns>
        /// Grade list  type
        /// </returns>
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                // Unlike the grid and search actions, this list action carries no
                // DALTATOPermissionAction attribute, so that permission check does not apply to
                // it.
                IList<GradeListDto> data = _appService.GetList();

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get Grade by id
        /// </summary>
        /// <returns>
        /// Grade list type
        /// </returns>
        [DALTATOPermissionAction(4179)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                GradeListDto data = _appService.GetById(id);

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
 
        /// <summary>
        /// Save Modified Grade Value
        /// </summary>
        [DALTATOPermissionAction(4179, 4181)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, GradeDto value)
        {
            // The edit-only audit stamp (who and when) is set before the try block. An exception
            // here is not passed through GetException.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);

            // The log data must be assigned before Save so the audit record carries this caller's
            // address, user and menu. The cast throws if the service does not implement ILogData,
            // and the catch below handles that.
            try
            {
                ((ILogData)_appService).LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // The route id is passed separately from the body, and this non-null id is what
                // separates an update from the create in Post.
                _appService.Save(value, id);

                // The response echoes the submitted DTO, including the audit stamp filled above.
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Save new Grade Value
        /// </summary>
        [DALTATOPermissionAction(4178, 4181)]
        [HttpPost()]
        public async Task<IActionResult> Post([FromBody] GradeDto value)
        {
            // The create-only audit stamp is set outside the try, the same as in Put.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);

            try
            {
                ((ILogData)_appService).LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // A null id tells Save to create a new entry instead of updating one.
                _appService.Save(value, null);

                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

       
        /// <summary>
        /// Delete Grade
        /// </summary>
        [DALTATOPermissionAction(4180)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                ((ILogData)_appService).LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // The log data is assigned first so the deletion is audited against this caller.
                _appService.Remove(id);

                // The body is the HttpStatusCode.OK value itself, not a deleted entity.
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get Grade By Search
        /// </summary>
        /// <returns>
        /// Grade grid type
        /// </returns>
        [DALTATOPermissionAction(4177)]
        [HttpPost]
        [Route("GetGradeSearch")]
        public async Task<IActionResult> GetGradeSearch(QuickSearchDto search)
        {
            try
            {
                // The paging and filtering come from the posted QuickSearchDto. A POST is used so
                // the criteria travel in the body.
                PagingResult<GradeGridDto> data = _appService.GetAllSearch(search);

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get next Grade
        /// </summary>
        [HttpGet]
        [Route("GetNextSerialGrade")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // The serial code is returned as a string. This route has no permission attribute,
                // and its name differs per controller (GetNextSerialGrade here).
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
