/*
 * Handles HTTP requests for keeping type records through IKeepingTypeAppService: list, lookup by
 * id, search, create, update, delete and a next-serial query. Actions call the service
 * synchronously and pass its result to GetOk, and DALTATOException.GetException turns failures
 * into responses. Writes stamp the DTO's Audit and set the service's LogData before Save or
 * Remove.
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

public class KeepingTypeController : DALTATOControllerBaseController
{
	/// <summary>
	/// One service instance per controller; each write overwrites its LogData.
	/// </summary>
	private readonly IKeepingTypeAppService _appService;

	public KeepingTypeController(IKeepingTypeAppService appService,
		 IConfiguration configuration, IIntegrationManagerForCore integrationManager)
	  : base(configuration, integrationManager)
	{
		_appService = appService;
	}

	/// <summary>
	/// Neither this action nor GetList declares a permission code, while the id-based and search
	/// actions do.
	/// </summary>
	[HttpGet]
	public async Task<IActionResult> GetKeepingType()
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



	[DALTATOPermissionAction(4342)]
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
	/// Requires Get's code 4342 alongside 4344, which Post also lists; the route id goes to Save
	/// next to the DTO.
	/// </summary>
	[DALTATOPermissionAction(4342, 4344)]
	[HttpPut("{id}")]
	public async Task<IActionResult> Put(int id, KeepingTypeDto value)
	{
		value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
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

	[DALTATOPermissionAction(4341, 4344)]
	[HttpPost]
	public async Task<IActionResult> Post([FromBody] KeepingTypeDto value)
	{
		// FillOptions.Create distinguishes this stamp from Put's Modify stamp before LogData is
		// built.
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

	[DALTATOPermissionAction(4343)]
	[HttpDelete("{id}")]
	public async Task<IActionResult> Delete(int id)
	{
		try
		{
			_appService.LogData = LogData.CreateLogData
							(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
			_appService.Remove(id);
			// The payload is the HttpStatusCode.OK value, sent once Remove returns.
			return GetOk(HttpStatusCode.OK);
		}
		catch (Exception e)
		{
			return await DALTATOException.GetException(e);

		}
	}

	/// <summary>
	/// Search is a POST taking a QuickSearchDto, guarded by 4340, a code no other action here uses.
	/// </summary>
	[DALTATOPermissionAction(4340)]
	[HttpPost]
	[Route("GetKeepingTypeSearch")]
	public async Task<IActionResult> GetKeepingTypeSearch(QuickSearchDto search)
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
	/// <summary>
	/// Returns whatever GetNextSerial produces; like the list actions it declares no permission
	/// code and takes no input.
	/// </summary>
	[HttpGet]
	[Route("GetNextSerialKeepingType")]
	public async Task<IActionResult> GetNextSerialKeepingType()
	{
		try
		{
			var result = _appService.GetNextSerial();
			return GetOk(result);
		}
		catch (Exception e)
		{
			return await DALTATOException.GetException(e);

		}
	}
}
