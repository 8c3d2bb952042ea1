/*
 * Serves general terminated reason records over HTTP with full list, short list, lookup, create,
 * update, delete, quick search and a next-serial query. None of its actions carries a
 * DALTATOPermissionAction attribute. Each action passes its input to
 * IGeneralTerminatedReasonAppService and returns the result through GetOk, and caught exceptions
 * are converted by DALTATOException.GetException. Create and update stamp an audit DTO and set the
 * service's LogData before Save, and delete sets LogData before Remove.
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
/// GetOk and request values such as ActionBy, IPAddress, MenuCode and WinUserName are inherited
/// from DALTATOControllerBaseController, because this class does not declare them.
/// </summary>
public class GeneralTerminatedReasonController : DALTATOControllerBaseController
{
    /// <summary>
    /// The single dependency this controller keeps; all seven actions call through it.
    /// </summary>
    private readonly IGeneralTerminatedReasonAppService _appService;

    /// <summary>
    /// configuration and integrationManager are only forwarded to the base constructor and are not
    /// stored here.
    /// </summary>
    public GeneralTerminatedReasonController(IGeneralTerminatedReasonAppService appService, IConfiguration configuration,
        IIntegrationManagerForCore integrationManager)
        : base(configuration, integrationManager)
    {
        _appService = appService;
    }

    // GET: api/GeneralTerminatedReason
    [HttpGet]    
    public async Task<IActionResult> GetGeneralTerminatedReason()
    {
        try
        {
            // GetAll and the GetList action below call separate service methods, so the service
            // decides what each one returns.
            var result = _appService.GetAll();

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // GET: api/GeneralTerminatedReason/GetList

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

    // GET: api/GeneralTerminatedReason/5

    [HttpGet("{id}")]    
    public async Task<IActionResult> Get(int id)
    {
        try
        {
            // id comes from the route segment and goes to GetById unchanged.
            var result = _appService.GetById(id);

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // PUT: api/GeneralTerminatedReason/5

    [HttpPut("{id}")]    
    public async Task<IActionResult> Put(int id, GeneralTerminatedReasonDto value)
    {
        // This runs before the try, so a null value raises an exception that the catch below never
        // sees. Modify marks this as an update.
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            // Set before Save so that the service call that follows carries this request's IP
            // address, user, menu code and auditing switch.
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            // Passing id selects the update overload of Save, and Post calls it without one.
            _appService.Save(value, id);

            return GetOk(value);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // POST: api/GeneralTerminatedReason
    [HttpPost]    
    public async Task<IActionResult> Post([FromBody] GeneralTerminatedReasonDto value)
    {
        // Create, in contrast to Put's Modify. This also runs outside the try.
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

    // DELETE: api/GeneralTerminatedReason/5

    [HttpDelete("{id}")]    
    public async Task<IActionResult> Delete(int id)
    {
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            // Delete takes an int id, matching Get and Put, and sets LogData first in the same way
            // the writing actions do.
            _appService.Remove(id);

            // The status enum is passed to GetOk as the response payload.
            return GetOk(System.Net.HttpStatusCode.OK);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }
    /// <summary>
    /// Search is posted with a QuickSearchDto and, like every action here, has no permission
    /// attribute.
    /// </summary>
    [HttpPost, Route("GetGeneralTerminatedReasonSearch")]
    
    public async Task<IActionResult> GetGeneralTerminatedReasonSearch(QuickSearchDto search)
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

    [Route("GetNextSerialGeneralTerminatedReason")]
    [HttpGet]    
    public async Task<IActionResult> GetNextSerialGeneralTerminatedReason()
    {
        try
        {
            // The value goes straight to GetOk. This action sets no LogData and passes nothing to
            // Save.
            var result = _appService.GetNextSerial();

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }
}
