/*
 * Serves HTTP endpoints for specialization records, keyed by an int id. They cover an unpaged
 * grid, a plain list, a paged search, read by id, create, update, delete and the next serial.
 * Every action calls the injected ISpecializationAppService and returns its result with GetOk. Put
 * and Post first fill the DTO's Audit from the base controller's ActionBy and ActionDate. Put,
 * Post and Delete then set the service's LogData before calling Save or Remove. Any exception
 * inside an action's try block is turned into a response by DALTATOException.GetException.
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
    /// Specialization API
    /// </summary>
    public class SpecializationController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Every action delegates to this service. The write actions cast it to ILogData, so its
        /// implementation has to support that interface for those actions to reach Save or Remove.
        /// </summary>
        private readonly ISpecializationAppService _appService;

        /// <summary>
        /// Constructor
        /// </summary>
        public SpecializationController(ISpecializationAppService appService, IConfiguration configuration,
            IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }

        /// <summary>
        /// Get all Specialization values
        /// </summary>
        /// <returns>
        /// Specialization grid type
        /// </returns>
        [DALTATOPermissionAction(4165)]
        [HttpGet]
        public async Task<IActionResult> GetSpecialization()
        {
            // Exceptions become a response through DALTATOException.GetException, the only
            // awaited call.
            try
            {
                // Returns the full set of grid rows. GetSpecializationSearch returns the same rows
                // a page at a time.
                IList<SpecializationGridDto> data = _appService.GetAll();

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get all Specializations  - List
        /// </summary>
        /// <returns>
        /// Specialization list  type
        /// </returns>
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                // This list action has no DALTATOPermissionAction attribute, so no permission
                // check applies to it.
                IList<SpecializationListDto> data = _appService.GetList();

                // Each item is a list-shaped DTO, the same type Get by id returns.
                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get Specialization by id
        /// </summary>
        /// <returns>
        /// Specialization list type
        /// </returns>
        [DALTATOPermissionAction(4167)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                // The result type matches what GetList returns for each item.
                SpecializationListDto data = _appService.GetById(id);

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Save Modified Specialization Value
        /// </summary>
        [DALTATOPermissionAction(4167, 4169)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, SpecializationDto value)
        {
            // Runs outside the try block, so an exception while building the audit is not
            // converted by DALTATOException.GetException. FillOptions.Modify tags the audit as an
            // update.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);

            try
            {
                ((ILogData)_appService).LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // LogData was just set on the service, so Save sees this request's details. The
                // route id tells Save to update, where Post passes null to create.
                _appService.Save(value, id);

                // The body is the DTO the caller sent, now carrying the audit set above.
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Save new Specialization Value
        /// </summary>
        [DALTATOPermissionAction(4166, 4169)]
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] SpecializationDto value)
        {
            // Unlike Put, whose value has no [FromBody], Post reads value explicitly from the
            // request body. FillOptions.Create tags the audit as a new record.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);

            try
            {
                ((ILogData)_appService).LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // A null id makes this Save call a creation, since Post has no route id.
                _appService.Save(value, null);

                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Delete Specialization
        /// </summary>
        [DALTATOPermissionAction(4168)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                ((ILogData)_appService).LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);

                // Remove runs only after LogData is assigned, in the same order as the save
                // actions.
                _appService.Remove(id);

                // A successful delete returns the HttpStatusCode.OK value as the body.
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get Specialization By Search
        /// </summary>
        /// <returns>
        /// Specialization grid type
        /// </returns>
        [DALTATOPermissionAction(4165)]
        [HttpPost]
        [Route("GetSpecializationSearch")]
        public async Task<IActionResult> GetSpecializationSearch(QuickSearchDto search)
        {
            try
            {
                // The search criteria come in a POST body, and the result is a PagingResult of
                // grid rows. The action checks permission code 4165, the same as
                // GetSpecialization.
                PagingResult<SpecializationGridDto> data = _appService.GetAllSearch(search);

                return GetOk(data);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        /// <summary>
        /// Get next Specialization
        /// </summary>
        [HttpGet]
        [Route("GetNextSerialSpecialization")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // The next serial is a string from the service, returned as is.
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
