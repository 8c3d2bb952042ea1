/*
 * Exposes HTTP endpoints for bus direction records and forwards each request to an injected
 * IBusDirectionsAppService, returning its result through the inherited GetOk helper. Before
 * calling the service, the write actions (Put, Post, Delete) attach a LogData built from
 * base-class request values such as IPAddress, ActionBy and MenuCode. Put and Post also stamp an
 * audit record on the incoming DTO first. Every action catches any exception and returns whatever
 * DALTATOException.GetException produces for it.
 */
using BLL.HR._IAppServices;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.HR;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Exceptions;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using System;
using System.Net;
using System.Threading.Tasks;
using DAL.HR;

namespace API.HR.Controllers;

public class BusDirectionsController : DALTATOControllerBaseController
{
    /// <summary>
    /// Injected once per controller instance and used by every action. The write actions set its
    /// LogData property immediately before their Save or Remove call.
    /// </summary>
    private readonly IBusDirectionsAppService _appService;

    public BusDirectionsController(IBusDirectionsAppService appService, IConfiguration configuration,
        IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
    {
        _appService = appService;
    }

    [DALTATOPermissionAction(4043)]
    [HttpGet]
    public async Task<IActionResult> GetBusDirections()
    {
        // The service call runs synchronously; the only await in each action is on the exception
        // path inside catch.
        try
        {
            var res = _appService.GetAll();
            return GetOk(res);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }
    [HttpGet]
    [Route("GetList")]
    public async Task<IActionResult> GetList()
    {
        try
        {
            var res = _appService.GetList();
            return GetOk(res);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }

    /// <summary>
    /// id is a byte, so only route values 0–255 can bind to it.
    /// </summary>
    [DALTATOPermissionAction(4045)]
    [HttpGet("{id}")]
    public async Task<IActionResult> Get(byte id)
    {
        try
        {
            var res = _appService.GetById(id);
            return GetOk(res);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }

    [DALTATOPermissionAction(4045, 4047)]
    [HttpPut("{id}")]
    public async Task<IActionResult> Put(byte id, BusDirectionsDto value)
    {
        // Stamped before Save, so the DTO carries modify audit data into the service. The response
        // echoes this same DTO, audit included, rather than a reloaded record.
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            // Passes the route id alongside the DTO; Post calls the one-argument form instead.
            _appService.Save(value, id);
            return GetOk(value);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }

    [DALTATOPermissionAction(4044, 4047)]
    [HttpPost]
    public async Task<IActionResult> Post([FromBody] BusDirectionsDto value)
    {
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Save(value);
            return GetOk(value);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }

    [DALTATOPermissionAction(4046)]
    [HttpDelete("{id}")]
    public async Task<IActionResult> Delete(byte id)
    {
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Remove(id);
            // The payload is the HttpStatusCode.OK enum value itself, not the removed record.
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }

    /// <summary>
    /// A POST that takes a QuickSearchDto and hands it unchanged to GetAllSearch; the result goes
    /// back through GetOk as is.
    /// </summary>
    [DALTATOPermissionAction(4043)]
    [HttpPost]
    [Route("GetBusDirectionsSearch")]
    public async Task<IActionResult> GetBusDirectionsSearch(QuickSearchDto search)
    {
        try
        {
            var res = _appService.GetAllSearch(search);
            return GetOk(res);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }
}
