/*
 * Exposes employee grade records over HTTP: full list, short list, lookup by id, create, update,
 * delete and quick search. Each action passes its input to the injected IEmployeeGradeAppService
 * and wraps the service result with GetOk. Any exception caught inside the try becomes a response
 * through DALTATOException.GetException. Create and update first stamp audit data on the DTO and
 * set the service's LogData from request values, then call Save; delete sets LogData before
 * Remove.
 */
#region

using BLL.HR._IAppServices;
using BLL.HR._IAppServices.BasicData.HumanResource;
using DAL.HR;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.HR.BasicData.HumanResource;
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
/// ActionBy, ActionDate, IPAddress, MenuCode, WinUserName, IsAuditingDataEnabled and GetOk are not
/// declared in this class, so they are inherited from DALTATOControllerBaseController.
/// </summary>
public class EmployeeGradeController : DALTATOControllerBaseController
{
    /// <summary>
    /// The only state this controller holds; every action reads or writes through it.
    /// </summary>
    private readonly IEmployeeGradeAppService _appService;

    public EmployeeGradeController(IEmployeeGradeAppService appService, IConfiguration configuration,
        IIntegrationManagerForCore integrationManager)
        : base(configuration, integrationManager)
    {
        _appService = appService;
    }

    // GET: api/EmployeeGrade
    [DALTATOPermissionAction(new[] { 4414 })]
    [HttpGet]
    
    public async Task<IActionResult> GetEmployeeGrade()
    {
        try
        {
            // Requires code 4414, while GetList below calls a separate service method and carries
            // no permission attribute.
            var result = _appService.GetAll();

            return GetOk(result);
        }
        catch (Exception ex)
        {
            // Every action ends its catch this way, and this await is the only await in the
            // action.
            return await DALTATOException.GetException(ex);
        }
    }

    // GET: api/EmployeeGrade/GetList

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

    // GET: api/EmployeeGrade/5
    [DALTATOPermissionAction(new[] { 4416 })]
    [HttpGet("{id}")]
    
    public async Task<IActionResult> Get(int id)
    {
        try
        {
            // Get requires 4416, the same code Put lists first, so reading a single record and
            // updating it share that permission.
            var result = _appService.GetById(id);

            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // PUT: api/EmployeeGrade/5
    [DALTATOPermissionAction(new[] { 4416, 4418 })]
    [HttpPut("{id}")]
    
    public async Task<IActionResult> Put(int id, EmployeeGradeDto value)
    {
        // This assignment sits before the try, so a null value throws here and is not passed to
        // GetException. Modify marks this as an update.
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            // LogData is assigned before Save so that the call which follows receives this
            // request's caller details and auditing switch. Read actions never set it.
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            // Update uses the Save overload that takes the id, and Post uses the one without it.
            // The response returns the same value object.
            _appService.Save(value, id);

            return GetOk(value);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    // POST: api/EmployeeGrade
    [DALTATOPermissionAction(new[] { 4415, 4418 })]
    [HttpPost]    
    public async Task<IActionResult> Post([FromBody] EmployeeGradeDto value)
    {
        // Create marks the DTO as new, unlike the Modify option Put uses. Like Put, this runs
        // outside the try.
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

    // DELETE: api/EmployeeGrade/5
    [DALTATOPermissionAction(new[] { 4417 })]
    [HttpDelete("{id}")]
    
    public async Task<IActionResult> Delete(byte id)
    {
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            // Here id is a byte, while Get and Put take an int, so Delete binds route ids only
            // from 0 to 255.
            _appService.Remove(id);

            // The status enum itself is the payload given to GetOk, not a deleted record.
            return GetOk(System.Net.HttpStatusCode.OK);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }
    /// <summary>
    /// Search is a POST that takes a QuickSearchDto and requires the same code 4414 as the full
    /// list action.
    /// </summary>
    [DALTATOPermissionAction(new[] { 4414 })]
    [HttpPost, Route("GetEmployeeGradeSearch")]
    
    public async Task<IActionResult> GetEmployeeGradeSearch(QuickSearchDto search)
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
