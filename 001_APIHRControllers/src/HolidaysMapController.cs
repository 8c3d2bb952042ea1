/*
 * Exposes HTTP endpoints over IHolidaysMapsServices for reading, searching, creating, updating and
 * deleting holiday map records. Every action calls the service synchronously, passes the result to
 * GetOk, and returns whatever DALTATOException.GetException yields when the call throws. Writes
 * first stamp the DTO's Audit with the acting user and date. They then set the service's LogData
 * from request details held by the base controller, and only after that call Save or Remove, so
 * the service sees this request's values.
 */
using System.Net;
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Models.HR;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Exceptions;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;

namespace API.HR.Controllers;

public class HolidaysMapController : DALTATOControllerBaseController
{
    /// <summary>
    /// The single service instance used by every action; each write action overwrites its LogData.
    /// </summary>
    private readonly IHolidaysMapsServices _appService;

    /// <summary>
    /// Configuration and the integration manager go only to the base controller; this class keeps
    /// just the service.
    /// </summary>
    public HolidaysMapController(IHolidaysMapsServices appService,
		  IConfiguration configuration,IIntegrationManagerForCore integrationManager)
     : base(configuration, integrationManager)
    {
        _appService = appService;
    }

    /// <summary>
    /// Search takes its criteria as an HRSearchDto from the request body and returns the service's
    /// filtered result, under the same permission code as the plain list in GetHolidaysMap.
    /// </summary>
    [DALTATOPermissionAction(4018)]
    [HttpPost]
    [Route("GetHolidaysMapSearch")]
    public async Task<IActionResult> GetHolidaysMapSearch([FromBody] HRSearchDto search)
    {
        try
        {
            var result = _appService.GetAllSearch(search);
            return GetOk(result);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e); 
        }
    }

    [DALTATOPermissionAction(4018)]
    [HttpGet]
    public async Task<IActionResult> GetHolidaysMap()
    {
        try
        {
            var result = _appService.GetAll();
            return GetOk(result);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e); 
        }
    }


    /// <summary>
    /// Carries no DALTATOPermissionAction attribute, so no permission code is declared for this
    /// list here.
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
        catch (Exception e)
        {
            return await DALTATOException.GetException(e); 
        }
    }


    
    [DALTATOPermissionAction(4020)]
    [HttpGet("{id}")]
    public async Task<IActionResult> Get(long id)
    {
        try
        {
            var result = _appService.GetById(id);
            return GetOk(result);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);
        }
    }


    /// <summary>
    /// The route id is passed to Save beside the DTO, and the DTO is sent back with its Modify
    /// audit stamp already filled in.
    /// </summary>
    [DALTATOPermissionAction(4020, 4022)]
    [HttpPut("{id}")]
    public async Task<IActionResult> Put(long id, HolidaysMapDto value)
    {
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            _appService.LogData = LogData.CreateLogData
                            (IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Save(value, id);
            return GetOk(value);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e); 
        }
    }
  

    /// <summary>
    /// Same flow as Put but with FillOptions.Create and no id, so Save receives only the DTO.
    /// </summary>
    [DALTATOPermissionAction(4019, 4022)]
    [HttpPost]
    public async Task<IActionResult> Post([FromBody] HolidaysMapDto value)
    {
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
        try
        {
            _appService.LogData = LogData.CreateLogData
                            (IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Save(value);
            return GetOk(value);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e); 
        }
    }


    [DALTATOPermissionAction(4021)]
    [HttpDelete("{id}")]
    public async Task<IActionResult> Delete(long id)
    {
        try
        {
            _appService.LogData = LogData.CreateLogData
                            (IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Remove(id);
            // The response payload is the HttpStatusCode.OK value itself, not the removed record.
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e); 
        }
    }


}
