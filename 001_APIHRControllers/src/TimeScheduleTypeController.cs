/*
 * Provides CRUD, list, search and next-serial endpoints for time schedule types by delegating each
 * one to ITimeScheduleTypeAppService. Ids are bytes. Writes stamp an audit record from the base
 * controller's caller and time, then assign request log data to the service before saving or
 * removing. None of the actions declares a permission attribute. Exceptions from any service call
 * become the response through DALTATOException.GetException.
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
    public class TimeScheduleTypeController : DALTATOControllerBaseController
    {
        /// <summary>
        /// This injected service carries LogData as a property, so every write sets it first, from
        /// IPAddress, ActionBy, MenuCode, WinUserName and IsAuditingDataEnabled.
        /// </summary>
        private readonly ITimeScheduleTypeAppService _appService;

        public TimeScheduleTypeController(ITimeScheduleTypeAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager):base(configuration, integrationManager)
        {
            _appService = appService;
        }

        [HttpGet]        
        public async Task<IActionResult> GetTimeScheduleType()
        {
            try
            {
                // GetAll at the controller root and GetList at the GetList route are separate
                // service calls, and their result shapes are decided by the service.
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
                var data = _appService.GetList();
                return GetOk(data);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }


        /// <summary>
        /// The id is a byte, so only route values from 0 to 255 can bind to it; for example 300
        /// does not fit.
        /// </summary>
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(byte id)
        {
            try
            {
                var entity = _appService.GetById(id);
                return GetOk(entity);
            }catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, TimeScheduleTypeDto value)
        {
            // The audit record uses Modify fill options and is stamped before the try block.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, SharedKernel.Global.FillOptions.Modify);            
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Updates pass the byte route id to Save; Post calls the single-argument overload.
                _appService.Save(value, id);
                // The audited DTO is echoed back to the client instead of being re-read from the
                // service.
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [HttpPost]        
        public async Task<IActionResult> Post([FromBody] TimeScheduleTypeDto value)
        {  
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, SharedKernel.Global.FillOptions.Create);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Creation uses Save without an id; the audit stamp above uses Create fill
                // options.
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Remove gets only the id; caller details reach the service only through the
                // LogData set just above.
                _appService.Remove(id);
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [HttpPost]
        [Route("GetTimeScheduleTypeSearch")]
        public async Task<IActionResult> GetTimeScheduleTypeSearch(QuickSearchDto search)
        {
            try
            {
                // The QuickSearchDto goes to the service unchanged; no user id is injected here,
                // unlike the contract renewal search.
                var data = _appService.GetAllSearch(search);
                return GetOk(data);
            }
            catch (Exception e)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(e);
            }
        }

        [HttpGet]
        [Route("GetNextSerialTimeScheduleType")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                // The next serial is read at request time with no input and is not reserved by
                // this controller before a later Post.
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
