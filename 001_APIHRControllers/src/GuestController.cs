/*
 * Serves guest records over HTTP: full list, short list, lookup, create, update, delete and quick
 * search, each delegated to IGuestAppService. Every action wraps its service result in GetOk and
 * sends caught exceptions through DALTATOException.GetException. Create and update stamp audit
 * data on the DTO and assign LogData to the service before Save, and delete assigns LogData before
 * Remove. Record ids are typed as byte in Get, Put and Delete.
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
/// Request values such as ActionBy, ActionDate and IPAddress, and the GetOk helper, are not
/// declared here and come from the base controller.
/// </summary>
public class GuestController : DALTATOControllerBaseController
{
    /// <summary>
    /// The only field; every action goes through this service.
    /// </summary>
    private readonly IGuestAppService _appService;

    /// <summary>
    /// The two base arguments are handed to DALTATOControllerBaseController, and only the service
    /// is kept.
    /// </summary>
    public GuestController(IGuestAppService appService, IConfiguration configuration,
        IIntegrationManagerForCore integrationManager)
        : base(configuration, integrationManager)
    {
        _appService = appService;
    }

    // GET: api/Guest
    [DALTATOPermissionAction(new[] { 4025 })]
    [HttpGet]    
    public async Task<IActionResult> GetGuest()
    {
        try
        {
            // Requires code 4025, shared with the search action. GetList below has no permission
            // attribute.
            var result = _appService.GetAll();

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // GET: api/Guest/GetList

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

    // GET: api/Guest/5
    [DALTATOPermissionAction(new[] { 4027 })]
    [HttpGet("{id}")]    
    public async Task<IActionResult> Get(byte id)
    {
        try
        {
            // id is a byte, so only route values from 0 to 255 bind to it. Put and Delete use the
            // same type.
            var result = _appService.GetById(id);

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // PUT: api/Guest/5
    [DALTATOPermissionAction(new[] { 4027, 4029 })]
    [HttpPut("{id}")]    
    public async Task<IActionResult> Put(byte id, GuestDto value)
    {
        // This runs before the try, so a null value fails here without reaching the catch. Modify
        // marks the record as changed.
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            // LogData is set before Save so that the save receives this request's caller and
            // auditing details. The read actions skip this step.
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            // The id overload of Save performs the update. The same value object is returned to
            // the caller.
            _appService.Save(value, id);

            return GetOk(value);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // POST: api/Guest
    [DALTATOPermissionAction(new[] { 4026, 4029 })]
    [HttpPost]    
    public async Task<IActionResult> Post([FromBody] GuestDto value)
    {
        // Create stamps the DTO as new. Both Post and Put list code 4029 next to their own code.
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

    // DELETE: api/Guest/5
    [DALTATOPermissionAction(new[] { 4028 })]
    [HttpDelete("{id}")]    
    public async Task<IActionResult> Delete(byte id)
    {
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            // The byte id is passed straight to Remove, after LogData has been set.
            _appService.Remove(id);

            // The HttpStatusCode value itself is what GetOk returns as the body.
            return GetOk(System.Net.HttpStatusCode.OK);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }
    /// <summary>
    /// Uses the same code 4025 as the full list, and takes its criteria as a QuickSearchDto on a
    /// POST.
    /// </summary>
    [DALTATOPermissionAction(new[] { 4025 })]
    [HttpPost, Route("GetGuestSearch")]    
    public async Task<IActionResult> GetGuestSearch(QuickSearchDto search)
    {
        try
        {
            var result = _appService.GetAllSearch(search);

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

}
