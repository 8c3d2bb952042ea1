/*
 * Provides the HTTP endpoints for investigation-related type records, delegating each to
 * IInvestigationRelatedTypeAppService. Reads return the service's result through GetOk. Writes
 * stamp Audit, set LogData from IPAddress, ActionBy, MenuCode, WinUserName and
 * IsAuditingDataEnabled, then call Save or Remove. Every service call sits in try/catch, and a
 * thrown exception becomes the awaited result of DALTATOException.GetException.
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
public class InvestigationRelatedTypeController : DALTATOControllerBaseController
{
    /// <summary>
    /// Holds the one service used by every action; each write reassigns its LogData.
    /// </summary>
    private readonly IInvestigationRelatedTypeAppService _appService;

    /// <summary>
    /// Only the service is kept; configuration and the integration manager are handed to the base
    /// constructor.
    /// </summary>
    public InvestigationRelatedTypeController(IInvestigationRelatedTypeAppService appService,
		  IConfiguration configuration,IIntegrationManagerForCore integrationManager)
     : base(configuration, integrationManager)

    {
        _appService = appService;
    }

    /// <summary>
    /// Returns everything the service's GetAll yields, with no filter applied here.
    /// </summary>
    [DALTATOPermissionAction(4091)]
    [HttpGet]
    public async Task<IActionResult> GetInvestigationRelatedType()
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
    /// No permission attribute is declared on this list endpoint.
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
    /// Ids are int for Get, Put and Delete alike.
    /// </summary>
    [DALTATOPermissionAction(4093)]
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


    [DALTATOPermissionAction(4093,4095)]
    [HttpPut("{id}")]
    public async Task<IActionResult> Put(int id, InvestigationRelatedTypeDto value)
    {
        // Audit stamp is built before the try block, so an exception here is not mapped by
        // DALTATOException.
        value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            // LogData is set after the audit stamp and just before Save, so Save runs with this
            // request's log values.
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


    /// <summary>
    /// Mirrors Put, except the stamp uses FillOptions.Create and Save gets no id; the returned DTO
    /// includes the new Audit.
    /// </summary>
    [DALTATOPermissionAction(4092,4095)]
    [HttpPost]
    public async Task<IActionResult> Post([FromBody] InvestigationRelatedTypeDto value)
    {
        value.Audit = CreateModifyDto.CreateFactory(ActionBy,ActionDate, FillOptions.Create);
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


    [DALTATOPermissionAction(4094)]
    [HttpDelete("{id}")]
    public async Task<IActionResult> Delete(int id)
    {
        try
        {
            // Remove gets only the id; on success the payload is HttpStatusCode.OK rather than a
            // record.
            _appService.LogData = LogData.CreateLogData
                            (IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Remove(id);
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);
		
        }
    }

    /// <summary>
    /// Search is a POST taking a QuickSearchDto and shares permission code 4091 with the plain list
    /// in GetInvestigationRelatedType.
    /// </summary>
    [DALTATOPermissionAction(4091)]
    [HttpPost]
	[Route("GetInvestigationRelatedTypeSearch")]
	public async Task<IActionResult> GetInvestigationRelatedTypeSearch(QuickSearchDto search)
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
