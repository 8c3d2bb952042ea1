/*
 * Serves HTTP read, search, create, update and delete endpoints for insurer type records through
 * IInsurerTypesAppService. Each action wraps one synchronous service call in try/catch: success
 * goes through GetOk, and any exception goes through the awaited DALTATOException.GetException.
 * Create and update set the DTO's Audit from the base controller's ActionBy and ActionDate before
 * building LogData. LogData is assigned to the service just ahead of Save or Remove.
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

public class InsurerTypesController : DALTATOControllerBaseController
{
    /// <summary>
    /// Shared by all actions of one controller instance; each write replaces the LogData on it.
    /// </summary>
    private readonly IInsurerTypesAppService _appService;

    public InsurerTypesController(IInsurerTypesAppService appService,
		  IConfiguration configuration,IIntegrationManagerForCore integrationManager)
     : base(configuration, integrationManager)
    {
        _appService = appService;
    }

    [DALTATOPermissionAction(4073)]
    [HttpGet]
    public async Task<IActionResult> GetInsurer()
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
    /// Declares no permission code, unlike GetInsurer, although both read from the same service.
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



    /// <summary>
    /// Ids here are bytes, so only route values from 0 to 255 fit this parameter; Put and Delete
    /// use the same type.
    /// </summary>
    [DALTATOPermissionAction(4075)]
    [HttpGet("{id}")]
    public async Task<IActionResult> Get(byte id)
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
    /// Lists Get's read code 4075 together with 4077, which Post also lists. The id travels to Save
    /// separately from the body, and the stamped DTO is returned.
    /// </summary>
    [DALTATOPermissionAction(4075,4077)]
    [HttpPut("{id}")]
    public async Task<IActionResult> Put(byte id, InsurerDto value)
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

    [DALTATOPermissionAction(4074,4077)]
    [HttpPost]
    public async Task<IActionResult> Post([FromBody] InsurerDto value)
    {
        // FillOptions.Create marks this stamp as a creation, where Put uses FillOptions.Modify.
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

    [DALTATOPermissionAction(4076)]
    [HttpDelete("{id}")]
    public async Task<IActionResult> Delete(byte id)
    {
        try
        {
            _appService.LogData = LogData.CreateLogData
                            (IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Remove(id);
            // Answers with the HttpStatusCode.OK enum value as payload once Remove returns without
            // throwing.
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);

        }
    }

    /// <summary>
    /// Quick search reads a QuickSearchDto from the body and returns the service's filtered result
    /// under GetInsurer's permission code 4073.
    /// </summary>
    [DALTATOPermissionAction(4073)]
    [HttpPost]
    [Route("GetInsurerTypesSearch")]
    public async Task<IActionResult> GetInsurerTypesSearch([FromBody] QuickSearchDto search)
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
}
