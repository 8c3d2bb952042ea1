/*
 * Reads hand back the pension service's results directly through GetOk: all records, the list, one
 * record by id, search results and the next serial. Writes stamp an Audit on the incoming
 * PensionDto, set LogData on the service from the request context, and then call Save or Remove.
 * The by-id read returns the same PensionDto type that Put and Post accept. Only the by-id,
 * update, create, delete and search actions carry permission codes, each the sum of the Pension,
 * Page and a navigation-control constant.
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
	/// <summary>
	/// Endpoints for retirement schemes; each action passes to the app service and turns any
	/// exception into the response from DALTATOException.GetException.
	/// </summary>
	public class PensionController  : DALTATOControllerBaseController
	{
		/// <summary>
		/// The single service all actions share; writes assign its LogData property immediately
		/// before calling it.
		/// </summary>
		private readonly IPensionAppService _appService;
		public PensionController(IPensionAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
		{
			_appService = appService;
		}

		/// <summary>
		/// No DALTATOPermissionAction is attached to this action or to GetList below.
		/// </summary>
		[HttpGet]
		public async Task<IActionResult> GetPension()
		{
			try
			{
				var o = _appService.GetAll();
				return GetOk(o);
			}
			catch (System.Exception exception)
			{
				// This await runs only when the synchronous service call throws, so a successful
				// request finishes without yielding.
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

		[DALTATOPermissionAction(new int[]{M.Pension.Pension + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.View})]
		[HttpGet("{id}")]
		public async Task<IActionResult> Get(int id)
		{
			try
			{
				// The value is typed as the full PensionDto, the same shape Put and Post take in.
				PensionDto o = _appService.GetById(id);
				return GetOk(o);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		/// <summary>
		/// The update lists the View and Edit codes; Post lists Add and Edit.
		/// </summary>
		[DALTATOPermissionAction(new int[]{M.Pension.Pension + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.View, M.Pension.Pension + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Edit})]
		[HttpPut("{id}")]
		public async Task<IActionResult> Put(int id, PensionDto value)
		{
			// The audit is set outside the try with FillOptions.Modify, so an update records
			// the modified stamp; a null body throws here and is not handled by the catch.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
			try
			{
				// Assigned before Save so the service has this request's IP, user, menu code,
				// Windows user name and auditing flag when the save runs.
				_appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode,WinUserName, IsAuditingDataEnabled);
				
				_appService.Save(value, id);
				// The response body is the submitted DTO with its audit stamp, not a fresh read
				// after the save.
				return GetOk(value);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		[DALTATOPermissionAction(new int[]{M.Pension.Pension + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Add, M.Pension.Pension + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Edit})]		
		[HttpPost]
		public async Task<IActionResult> Post([FromBody]PensionDto value)
		{
			// Calls the factory without FillOptions; this line is outside the try, so a failure
			// here skips the GetException handling.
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

		[DALTATOPermissionAction(new int[]{M.Pension.Pension + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Delete})]
		[HttpDelete("{id}")]
		public async Task<IActionResult> Delete(int id)
		{
			try
			{
				// The audit context is set before Remove, in the same order the writes use before
				// Save.
				_appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
				_appService.Remove(id);
				// Responds with the HttpStatusCode.OK enum value as the payload rather than the
				// deleted record.
				return GetOk(System.Net.HttpStatusCode.OK);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		[DALTATOPermissionAction(new int[]{M.Pension.Pension + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Search})]
		[HttpPost]
		[Route("GetPensionSearch")]
		public async Task<IActionResult> GetPensionSearch(QuickSearchDto search)
		{
			try
			{
				// The search criteria reach the service unchanged.
				var o = _appService.GetAllSearch( search);
				return GetOk(o);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		/// <summary>
		/// Exposed under the route segment GetNextSerialPension, not the method name, with no
		/// permission attribute.
		/// </summary>
		[HttpGet]
        [Route("GetNextSerialPension")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                var o = _appService.GetNextSerial();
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
