/*
 * Serves HTTP create, read, update, delete and search calls for central vacation types. Each
 * action delegates to an injected ICentralVacationTypeAppService and returns its output through
 * the base GetOk helper. Before Save or Remove, the write actions place request context from the
 * base class onto the service's LogData, and Put and Post stamp the DTO's Audit first. A
 * GetNextSerial endpoint exposes the service's next serial value. Any exception in an action is
 * turned into the response returned by DALTATOException.GetException.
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

public class CentralVacationTypeController : DALTATOControllerBaseController
{
    /// <summary>
    /// Held for the controller's lifetime; each action makes exactly one service call on it.
    /// </summary>
    private readonly ICentralVacationTypeAppService _appService;

    public CentralVacationTypeController(ICentralVacationTypeAppService appService, IConfiguration configuration,
        IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
    {
        _appService = appService;
    }

    [HttpGet]
    public async Task<IActionResult> GetCentralVacationType()
    {
        try
        {
            var res = _appService.GetAll();
            return GetOk(res);
        }
        catch (Exception ex)
        {
            // GetException is awaited here and its result becomes the action's response, so
            // callers see that result instead of an unhandled exception.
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
    /// id binds as a byte, limiting route values to 0–255.
    /// </summary>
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

    [HttpPut("{id}")]
    public async Task<IActionResult> Put(byte id, CentralVacationTypeDto value)
    {
        // FillOptions.Modify marks this as an update audit; Post builds the same record with
        // FillOptions.Create.
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            // Assigned immediately before Save, so the service holds this request's IP address,
            // user, menu code, Windows user name and auditing flag when Save runs.
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Save(value, id);
            // Echoes the incoming DTO with its new Audit rather than anything returned by Save.
            return GetOk(value);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }

    [HttpPost]
    public async Task<IActionResult> Post([FromBody] CentralVacationTypeDto value)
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

    [HttpDelete("{id}")]
    public async Task<IActionResult> Delete(byte id)
    {
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Remove(id);
            // On success the body is HttpStatusCode.OK; if Remove throws, control goes to the
            // catch instead.
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }

    [HttpPost]
    [Route("GetCentralVacationTypeSearch")]
    public async Task<IActionResult> GetCentralVacationTypeSearch(QuickSearchDto search)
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
    /// <summary>
    /// A parameterless read that hands the service's GetNextSerial result to GetOk unchanged.
    /// </summary>
    [HttpGet]
    [Route("GetNextSerial")]
    public async Task<IActionResult> GetNextSerial()
    {
        try
        {
            var res = _appService.GetNextSerial();
            return GetOk(res);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }
}
