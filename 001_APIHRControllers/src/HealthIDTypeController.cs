/*
 * Serves health ID type records over HTTP: full list, short list, lookup, create, update, delete
 * and quick search. Every action delegates to IHealthIDTypeAppService, returns the result through
 * GetOk, and converts exceptions caught inside its try with DALTATOException.GetException. Before
 * Save, create and update attach an audit DTO built from the base controller's request values and
 * set the service's LogData. Delete sets LogData before Remove.
 */
#region

using BLL.HR._IAppServices;
using DAL.HR;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.HR;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Exceptions;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.ExtensionMethods;
using DALTATO.Integration;

#endregion

namespace API.HR.Controllers;

/// <summary>
/// GetOk and the values ActionBy, ActionDate, IPAddress, MenuCode, WinUserName and
/// IsAuditingDataEnabled are inherited from DALTATOControllerBaseController.
/// </summary>
public class HealthIDTypeController : DALTATOControllerBaseController
{
    /// <summary>
    /// Holds the service every action calls; the controller keeps no other state.
    /// </summary>
    private readonly IHealthIDTypeAppService _appService;

    /// <summary>
    /// Only the service is stored, and the other two arguments go to the base constructor.
    /// </summary>
    public HealthIDTypeController(IHealthIDTypeAppService appService, IConfiguration configuration,
        IIntegrationManagerForCore integrationManager)
        : base(configuration, integrationManager)
    {
        _appService = appService;
    }

    // GET: api/HealthIDType
    [DALTATOPermissionAction(new[] { 4189 })]
    [HttpGet]    
    public async Task<IActionResult> GetHealthIDType()
    {
        try
        {
            // Guarded by code 4189, which the search action also uses. GetList below carries no
            // attribute.
            var result = _appService.GetAll();

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // GET: api/HealthIDType/GetList

    [HttpGet, Route("GetList")]    
    public async Task<IActionResult> GetList()
    {
        try
        {
            var result = _appService.GetList();

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // GET: api/HealthIDType/5
    [DALTATOPermissionAction(new[] { 4191 })]
    [HttpGet("{id}")]    
    public async Task<IActionResult> Get(int id)
    {
        try
        {
            // Code 4191 guards this action, and Put lists it too.
            var result = _appService.GetById(id);

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // PUT: api/HealthIDType/5
    [DALTATOPermissionAction(new[] { 4191, 4193 })]
    [HttpPut("{id}")]    
    public async Task<IActionResult> Put(int id, HealthIDTypeDto value)
    {
        // This assignment precedes the try, so a null value throws outside the catch. Modify marks
        // this as an update.
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            // Must come before Save so that the save sees this request's IP address, user, menu
            // code and auditing switch.
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            // The overload with id performs the update. The response echoes the value object
            // itself.
            _appService.Save(value, id);

            return GetOk(value);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // POST: api/HealthIDType
    [DALTATOPermissionAction(new[] { 4190, 4193 })]
    [HttpPost]    
    public async Task<IActionResult> Post([FromBody] HealthIDTypeDto value)
    {
        // Create stamps a new record. Code 4193 appears on both this action and Put.
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Save(value);

            return GetOk(value);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // DELETE: api/HealthIDType/5
    [DALTATOPermissionAction(new[] { 4192 })]
    [HttpDelete("{id}")]    
    public async Task<IActionResult> Delete(int id)
    {
        try
        {
            // LogData is set first here as well, so Remove gets the same request details that Save
            // does.
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Remove(id);

            // GetOk receives the status enum as its payload.
            return GetOk(System.Net.HttpStatusCode.OK);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }
    /// <summary>
    /// A POST carrying a QuickSearchDto, guarded by the same code as the full list.
    /// </summary>
    [DALTATOPermissionAction(new[] { 4189 })]
    [HttpPost, Route("GetHealthIDTypeSearch")]    
    public async Task<IActionResult> GetHealthIDTypeSearch(QuickSearchDto search)
    {
        try
        {
            // Criteria go to GetAllSearch unchanged.
            var result = _appService.GetAllSearch(search);

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

}
