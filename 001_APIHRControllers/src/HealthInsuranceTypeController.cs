/*
 * Serves health insurance type records over HTTP: full list, short list, lookup, create, update,
 * delete and quick search. Each action passes its input to IHealthInsuranceTypeAppService, wraps
 * the result with GetOk, and turns exceptions caught inside its try into a response through
 * DALTATOException.GetException. Create and update set audit data on the DTO and assign the
 * service's LogData before Save, and delete assigns LogData before Remove.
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
/// Request values such as ActionBy, IPAddress and MenuCode, and the GetOk helper, are inherited
/// from DALTATOControllerBaseController, because none of them is declared here.
/// </summary>
public class HealthInsuranceTypeController : DALTATOControllerBaseController
{
    /// <summary>
    /// The single field; all actions read and write through this service.
    /// </summary>
    private readonly IHealthInsuranceTypeAppService _appService;

    /// <summary>
    /// configuration and integrationManager are only forwarded to the base class.
    /// </summary>
    public HealthInsuranceTypeController(IHealthInsuranceTypeAppService appService, IConfiguration configuration,
        IIntegrationManagerForCore integrationManager)
        : base(configuration, integrationManager)
    {
        _appService = appService;
    }

    // GET: api/HealthInsuranceType
    [DALTATOPermissionAction(new[] { 4079 })]
    [HttpGet]    
    public async Task<IActionResult> GetHealthInsuranceType()
    {
        try
        {
            // Code 4079 guards this action and the search action. GetList below carries no
            // permission attribute.
            var result = _appService.GetAll();

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // GET: api/HealthInsuranceType/GetList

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

    // GET: api/HealthInsuranceType/5
    [DALTATOPermissionAction(new[] { 4081 })]
    [HttpGet("{id}")]    
    public async Task<IActionResult> Get(int id)
    {
        try
        {
            // Code 4081 is required here and is also the first code Put lists.
            var result = _appService.GetById(id);

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // PUT: api/HealthInsuranceType/5
    [DALTATOPermissionAction(new[] { 4081, 4083 })]
    [HttpPut("{id}")]    
    public async Task<IActionResult> Put(int id, HealthInsuranceTypeDto value)
    {
        // This is outside the try, so a null value throws before any catch can handle it. Modify
        // marks this as an update.
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            // Assigned before Save so that the save call carries this request's caller details and
            // auditing switch. Read actions leave it unset.
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            // Update goes through the Save overload that takes id. The value object passed in is
            // what gets returned.
            _appService.Save(value, id);

            return GetOk(value);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // POST: api/HealthInsuranceType
    [DALTATOPermissionAction(new[] { 4080, 4083 })]
    [HttpPost]    
    public async Task<IActionResult> Post([FromBody] HealthInsuranceTypeDto value)
    {
        // Create marks the DTO as new. Post and Put both list code 4083.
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

    // DELETE: api/HealthInsuranceType/5
    [DALTATOPermissionAction(new[] { 4082 })]
    [HttpDelete("{id}")]    
    public async Task<IActionResult> Delete(int id)
    {
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            // Remove runs after LogData is set, in the same order the writing actions use.
            _appService.Remove(id);

            // The payload handed to GetOk is the status enum value.
            return GetOk(System.Net.HttpStatusCode.OK);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }
    /// <summary>
    /// Takes a QuickSearchDto on a POST and requires the same code 4079 as the full list.
    /// </summary>
    [DALTATOPermissionAction(new[] { 4079 })]
    [HttpPost, Route("GetHealthInsuranceTypeSearch")]    
    public async Task<IActionResult> GetHealthInsuranceTypeSearch(QuickSearchDto search)
    {
        try
        {
            // The search criteria go to GetAllSearch unchanged, and its result is returned as is.
            var result = _appService.GetAllSearch(search);

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

}
