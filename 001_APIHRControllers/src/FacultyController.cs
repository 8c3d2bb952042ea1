/*
 * Serves faculty records over HTTP by passing each request to the injected IFacultyAppService and
 * wrapping the service result with GetOk. Read actions return what the service gives: all records,
 * the list, one record by id, or search results. Write actions first stamp the incoming DTO's
 * Audit, then assign LogData on the service from the request context, then call Save or Remove.
 * Every action catches any exception and returns the result built by
 * DALTATOException.GetException.
 */
using System.Threading.Tasks;
using M = Models.HR.ModelsConst;
using Microsoft.AspNetCore.Mvc;
using DAL.HR;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Filters;
using SharedKernel.Global.Exceptions;
using DALTATO.ApiCoreBase;
using Microsoft.Extensions.Configuration;
using DALTATO.Integration;
using SharedKernel.Global;

namespace API.HR.Controllers  
{
	public class FacultyController  : DALTATOControllerBaseController
	{
		/// <summary>
		/// Shared by all actions; write actions put the audit context on this service through its
		/// LogData property rather than passing it as an argument.
		/// </summary>
		private readonly IFacultyAppService _appService;
		public FacultyController(IFacultyAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
		{
			_appService = appService;
		}

		/// <summary>
		/// Each permission code is the sum of three constants: the entity's, the Page control
		/// type's and a navigation control's, here Search.
		/// </summary>
		[DALTATOPermissionAction(new int[]{M.Faculty.Faculty   + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Search})]
		[HttpGet]
		public async Task<IActionResult> GetFaculty()
		{
			try
			{
				var o = _appService.GetAll();
				return GetOk(o);
			}
			catch (System.Exception exception)
			{
				// This is the only await in the action; the service calls are synchronous, so a
				// successful request completes without yielding.
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		[HttpGet]
		[Route("GetList")]
		public async Task<IActionResult> GetList()
		{
			try
			{
				var o = _appService.GetList();
				return GetOk(o);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		[DALTATOPermissionAction(new int[]{M.Faculty.Faculty   + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.View})]
		[HttpGet("{id}")]
		public async Task<IActionResult> Get(short id)
		{
			try
			{
				// Faculty ids are short, so a route value outside -32768 to 32767 cannot bind to
				// id.
				FacultyListDto o = _appService.GetById(id);
				return GetOk(o);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		[DALTATOPermissionAction(new int[]{M.Faculty.Faculty   + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Add, M.Faculty.Faculty   + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Edit})]
		[HttpPut("{id}")]
		public async Task<IActionResult> Put(short id, FacultyDto value)
		{
			// The stamp is applied before LogData and Save, so the DTO handed to Save already
			// carries it.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
			try
			{
				// LogData holds the IP address, acting user, menu code, Windows user name and
				// auditing flag, and is set before Save so it is in place when Save runs.
				_appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode,WinUserName, IsAuditingDataEnabled);
				
				_appService.Save(value, id);
				// Responds with the request DTO itself, carrying the audit stamp, not a record
				// read back after saving.
				return GetOk(value);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		/// <summary>
		/// Creating a faculty lists the Add and Edit codes.
		/// </summary>
		[DALTATOPermissionAction(new int[]{M.Faculty.Faculty   + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Add, M.Faculty.Faculty   + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Edit})]		
		[HttpPost]
		public async Task<IActionResult> Post([FromBody]FacultyDto value)
		{
			// The factory is called without FillOptions here, where Put passes FillOptions.Modify.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate);
			try
			{
				_appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode,WinUserName, IsAuditingDataEnabled);
				
				_appService.Save(value);
				return GetOk(value);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		[DALTATOPermissionAction(new int[]{M.Faculty.Faculty   + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Delete})]
		[HttpDelete("{id}")]
		public async Task<IActionResult> Delete(short id)
		{
			try
			{
				_appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
				_appService.Remove(id);
				// The payload given to GetOk is the HttpStatusCode.OK enum value, not the removed
				// record.
				return GetOk(System.Net.HttpStatusCode.OK);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		[DALTATOPermissionAction(new int[]{M.Faculty.Faculty   + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Search})]
		[HttpPost]
		[Route("GetFacultySearch")]
		public async Task<IActionResult> GetFacultySearch(QuickSearchDto search)
		{
			try
			{
				// The criteria object goes to the service unchanged.
				var o = _appService.GetAllSearch( search);
				return GetOk(o);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

	}
}
