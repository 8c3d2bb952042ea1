/*
 * Exposes university records over HTTP, forwarding each request to an injected
 * IUniversityAppService and returning results through the inherited GetOk. Reads cover a full set,
 * a list, one record by int id and a QuickSearchDto search. The writes are Post, Put and Delete,
 * which first set the service's LogData from base-class request values; Post and Put also stamp
 * the DTO's Audit. A next-serial endpoint has its own GetNextSerialUniversity route. Every action
 * turns a caught exception into the response produced by DALTATOException.GetException.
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

public class UniversityController : DALTATOControllerBaseController
{
    /// <summary>
    /// The single dependency for all actions; it is set once in the constructor and never
    /// reassigned.
    /// </summary>
    private readonly IUniversityAppService _appService;

    public UniversityController(IUniversityAppService appService, IConfiguration configuration,
        IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
    {
        _appService = appService;
    }

    [DALTATOPermissionAction(4171)]
    [HttpGet]
    public async Task<IActionResult> GetUniversity()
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
    /// id is an int here, so route values up to int.MaxValue bind; Put and Delete use int too.
    /// </summary>
    [DALTATOPermissionAction(4173)]
    [HttpGet("{id}")]
    public async Task<IActionResult> Get(int id)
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

    [DALTATOPermissionAction(4173, 4175)]
    [HttpPut("{id}")]
    public async Task<IActionResult> Put(int id, UniversityDto value)
    {
        // The modify audit comes from the base class's ActionBy and ActionDate and is stamped onto
        // the DTO before Save receives it.
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            // LogData is assigned first, so Save runs with this request's details already on the
            // service.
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

    [DALTATOPermissionAction(4172, 4175)]
    [HttpPost]
    public async Task<IActionResult> Post([FromBody] UniversityDto value)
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

    [DALTATOPermissionAction(4174)]
    [HttpDelete("{id}")]
    public async Task<IActionResult> Delete(int id)
    {
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Remove(id);
            // The body is the HttpStatusCode.OK enum value rather than data from Remove.
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception ex)
        {
            var exp = await DALTATOException.GetException(ex);
            return exp;
        }
    }
 
    [DALTATOPermissionAction(4171)]
    [HttpPost]
    [Route("GetUniversitySearch")]
    public async Task<IActionResult> GetUniversitySearch(QuickSearchDto search)
    {
        try
        {
            // The search criteria go to GetAllSearch unchanged; no validation or defaulting
            // happens in the controller.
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
    /// The method is named GetNextSerial but its route is GetNextSerialUniversity, so clients must
    /// call that path.
    /// </summary>
    [HttpGet]
    [Route("GetNextSerialUniversity")]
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
