/*
 * Exposes medical type records over HTTP through IMedicalTypeAppService, covering listing, id
 * lookup, search, create, update and delete. Each action wraps one service call in try/catch,
 * sends success through GetOk and hands any exception to DALTATOException.GetException, returning
 * its awaited result. Create and update attach an Audit stamp built from ActionBy and ActionDate,
 * then assign LogData to the service before Save, so the save runs with this request's caller
 * details.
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

public class MedicalTypeController : DALTATOControllerBaseController
{
    /// <summary>
    /// Shared across all actions; each write replaces its LogData before calling into it.
    /// </summary>
    private readonly IMedicalTypeAppService _appService;

    /// <summary>
    /// Only the base class consumes the configuration and integration manager.
    /// </summary>
    public MedicalTypeController(IMedicalTypeAppService appService,
		  IConfiguration configuration,IIntegrationManagerForCore integrationManager)
     : base(configuration, integrationManager)

    {
        _appService = appService;
    }


    /// <summary>
    /// GetAll and the search action both use permission code 4121.
    /// </summary>
    [DALTATOPermissionAction(4121)]
    [HttpGet]
    public async Task<IActionResult> GetMedicalType()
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
    /// This list endpoint declares no permission attribute.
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
    /// Ids are int here and in Put and Delete.
    /// </summary>
    [DALTATOPermissionAction(4123)]
    [HttpGet("{id}")]
    public async Task<IActionResult> Get(int id)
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
    /// Combines Get's code 4123 with 4125, which Post also lists; the route id is passed to Save
    /// separately from the DTO, and the stamped DTO is returned.
    /// </summary>
    [DALTATOPermissionAction(4123,4125)]
    [HttpPut("{id}")]
    public async Task<IActionResult> Put(int id, MedicalTypeDto value)
    {
        // Stamped before the try block; an error here bypasses DALTATOException.
        value.Audit = CreateModifyDto.CreateFactory(ActionBy,ActionDate, FillOptions.Modify);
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

    [DALTATOPermissionAction(4122,4125)]
    [HttpPost]
    public async Task<IActionResult> Post([FromBody] MedicalTypeDto value)
    {
        // FillOptions.Create is the only difference from Put's stamp; Save below then receives no
        // id.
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

    [DALTATOPermissionAction(4124)]
    [HttpDelete("{id}")]
    public async Task<IActionResult> Delete(int id)
    {
        try
        {
            _appService.LogData = LogData.CreateLogData
                            (IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Remove(id);
            // Returns the HttpStatusCode.OK value as payload after Remove completes without
            // throwing.
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e); 
        }
    }

	/// <summary>
	/// POST search taking a QuickSearchDto and returning the service's filtered result.
	/// </summary>
	[DALTATOPermissionAction(4121)]
	[HttpPost]
	[Route("GetMedicalTypeSearch")]
	public async Task<IActionResult> GetMedicalTypeSearch(QuickSearchDto search)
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
