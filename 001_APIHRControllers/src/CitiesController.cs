/*
 * Handles HTTP requests for city records, each passed straight to an injected ICitiesAppService
 * and wrapped by the inherited GetOk helper. The requests cover reads, quick search, create,
 * update, delete, a next-serial lookup and a grouped bus-direction list. The write actions set the
 * service's LogData from request details exposed by the base class before calling Save or Remove.
 * Create and update also stamp the CitiesDto's Audit with Create or Modify options first.
 * Exceptions from any action are caught and replaced by the awaited result of
 * DALTATOException.GetException.
 */
using BLL.HR._IAppServices;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.HR;
using Models.HR.BasicData;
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

public class CitiesController : DALTATOControllerBaseController
{
    private readonly ICitiesAppService _appService;

    /// <summary>
    /// configuration and integrationManager go only to the base constructor; the controller keeps
    /// just the app service.
    /// </summary>
    public CitiesController(ICitiesAppService appService, IConfiguration configuration,
        IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
    {
        _appService = appService;
    }

    [DALTATOPermissionAction(4049)]
    [HttpGet]
    public async Task<IActionResult> GetCities()
    {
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
    /// Get and Delete bind id as byte (0–255), while Put below binds it as int.
    /// </summary>
    [DALTATOPermissionAction(4051)]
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

    [DALTATOPermissionAction(4051, 4053)]
    [HttpPut("{id}")]
    public async Task<IActionResult> Put(int id, CitiesDto value)
    {
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            // Built fresh per request from base-class values, then set on the service right before
            // Save so that call has this request's context.
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Save(value, id);
            return GetOk(value);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }

    [DALTATOPermissionAction(4050, 4053)]
    [HttpPost]
    public async Task<IActionResult> Post([FromBody] CitiesDto value)
    {
        // The create audit is stamped on the body DTO before the try block, using the base class's
        // ActionBy and ActionDate.
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Save(value);
            // Returns the same value instance that was passed to Save, not a separately loaded
            // record.
            return GetOk(value);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }

    [DALTATOPermissionAction(4052)]
    [HttpDelete("{id}")]
    public async Task<IActionResult> Delete(byte id)
    {
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Remove(id);
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }

    [DALTATOPermissionAction(4049)]
    [HttpPost]
    [Route("GetCitiesSearch")]
    public async Task<IActionResult> GetCitiesSearch(QuickSearchDto search)
    {
        try
        {
            var res = _appService.GetAllSearch(search);
            return GetOk(res);
        }
        catch (Exception ex)
        {
            // The awaited GetException result is returned directly, so every failure in this
            // action, including one from GetAllSearch, yields that result.
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }
    /// <summary>
    /// The route name GetListGroupBusDirection differs from the method name, and clients call the
    /// route. The grouped list comes from GetGroupBusDirectionAll and is returned as is.
    /// </summary>
    [HttpGet]
    [Route("GetListGroupBusDirection")]
    public async Task<IActionResult> GroupBusDirectionList()
    {
        try
        {
            var res = _appService.GetGroupBusDirectionAll();
            return GetOk(res);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }
    /// <summary>
    /// Reads the next serial from the service with no input and returns it through GetOk.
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
