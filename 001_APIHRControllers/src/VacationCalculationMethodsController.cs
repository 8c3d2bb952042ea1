/*
 * Offers CRUD, list, search and next-serial endpoints for vacation calculation methods, each one
 * passing straight to IVacationCalculationMethodsAppService with byte ids. Permission attributes
 * differ by action: reads and search carry 4201, create 4202, update 4203, delete 4204, and Get by
 * id lists both 4201 and 4203. GetList and GetNextSerial carry none. Writes stamp an audit record
 * and set the service's LogData before saving or removing, and any exception is turned into the
 * response by DALTATOException.GetException.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;
using System.Collections.Generic;
using SharedKernel.Global.Filters;
using BLL.HR;
using BLL.HR._IAppServices;
using DAL.HR;
using Models.HR;
using SharedKernel.Global.Dto;
using System.Net;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.ApiCoreBase;
using Microsoft.Extensions.Configuration;
using DALTATO.Integration;
namespace API.HR.Controllers
{
    public class VacationCalculationMethodsController : DALTATOControllerBaseController
    {
        /// <summary>
        /// LogData is a property on this injected instance, so each write assigns it before calling
        /// Save or Remove.
        /// </summary>
        private readonly IVacationCalculationMethodsAppService _appService;

        public VacationCalculationMethodsController(IVacationCalculationMethodsAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager):base(configuration, integrationManager)
        {
            _appService = appService;
        }

        [DALTATOPermissionAction(4201)]
        [HttpGet]        
        public async Task<IActionResult> GetVacationCalculationMethods()
        {
            try
            {
                // Returns GetAll's result as is; the root GET shares permission code 4201 with the
                // search endpoint.
                var data = _appService.GetAll();
                return GetOk(data);
            }catch(Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                // Unlike the root GET, this list endpoint declares no permission attribute.
                var data = _appService.GetList();
                return GetOk(data);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }


        /// <summary>
        /// Two codes are listed here, and one of them, 4203, is shared with Put, so the same
        /// attribute covers both reading and updating a single record.
        /// </summary>
        [DALTATOPermissionAction(4201, 4203)]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(byte id)
        {
            try
            {
                // The byte id limits bindable route values to 0 through 255.
                var entity = _appService.GetById(id);
                return GetOk(entity);
            }catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [DALTATOPermissionAction(4203)]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, VacationCalculationMethodsDto value)
        {
            // The audit record uses Modify fill options and is set before the try block, using the
            // base controller's caller and time.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, SharedKernel.Global.FillOptions.Modify);            
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Updates pass the route id; Post uses the Save overload without an id.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [DALTATOPermissionAction(4202)]
        [HttpPost]        
        public async Task<IActionResult> Post([FromBody] VacationCalculationMethodsDto value)
        {  
            // Create fill options are used here, so the audit stamp marks a new record.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, SharedKernel.Global.FillOptions.Create);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The saved DTO, now carrying its audit stamp, is returned to the client.
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [DALTATOPermissionAction(4204)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Only the id is passed; the caller reaches the service through the LogData
                // assigned just above.
                _appService.Remove(id);
                // The body is the HttpStatusCode.OK enum value rather than the deleted record.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [DALTATOPermissionAction(4201)]
        [HttpPost]
        [Route("GetVacationCalculationMethodsSearch")]
        public async Task<IActionResult> GetVacationCalculationMethodsSearch(QuickSearchDto search)
        {
            try
            {
                // The search DTO goes to the service without any server-side overrides such as a
                // caller user id.
                var data = _appService.GetAllSearch(search);
                return GetOk(data);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [HttpGet]
        [Route("GetNextSerialVacationCalculationMethods")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // The serial is computed at request time from no input and is not held for a later
                // Post, and this route has no permission attribute.
                var data = _appService.GetNextSerial();
                return GetOk(data);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }
    }
}
