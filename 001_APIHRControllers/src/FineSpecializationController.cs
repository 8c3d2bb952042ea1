/*
 * Serves fine-specialization records over HTTP by delegating each request to
 * IFineSpecializationAppService and returning its result through GetOk. Creates and updates stamp
 * the DTO's Audit and attach LogData to the service before Save. Deletes attach LogData before
 * Remove. An extra GET returns what the service's GetNextSerial yields. Each action turns a caught
 * exception into the result of DALTATOException.GetException, passing an empty string as the
 * second argument.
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
	public class FineSpecializationController  : DALTATOControllerBaseController
	{
		/// <summary>
		/// The one service instance every action uses; LogData is set on it before each write call.
		/// </summary>
		private readonly IFineSpecializationAppService _appService;
		public FineSpecializationController(IFineSpecializationAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
		{
			_appService = appService;
		}

		/// <summary>
		/// The code is the entity constant plus the Page constant plus the Search control constant;
		/// the View, Edit, Add and Delete codes below are built the same way.
		/// </summary>
		[DALTATOPermissionAction(new int[]{M.FineSpecialization.FineSpecialization + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Search})]
		[HttpGet]
		public async Task<IActionResult> GetFineSpecialization()
		{
			try
			{
				var o = _appService.GetAll();
				return GetOk(o);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		/// <summary>
		/// Unlike GetFineSpecialization, this route carries no DALTATOPermissionAction attribute.
		/// </summary>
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

		[DALTATOPermissionAction(new int[]{M.FineSpecialization.FineSpecialization + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.View})]
		[HttpGet("{id}")]
		public async Task<IActionResult> Get(int id)
		{
			try
			{
				// The by-id read returns the list-shaped DTO, and that is what the client
				// receives.
				FineSpecializationListDto o = _appService.GetById(id);
				return GetOk(o);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		/// <summary>
		/// This update lists the View and Edit codes, where Post lists Add and Edit.
		/// </summary>
		[DALTATOPermissionAction(new int[]{M.FineSpecialization.FineSpecialization + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.View, M.FineSpecialization.FineSpecialization + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Edit})]
		[HttpPut("{id}")]
		public async Task<IActionResult> Put(int id, FineSpecializationDto value)
		{
			// The audit stamp with FillOptions.Modify is set before the try, so a null body
			// is not caught.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
			try
			{
				// LogData is assigned before Save so the service holds this request's IP, user,
				// menu code and auditing flag when it saves.
				_appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode,WinUserName, IsAuditingDataEnabled);
				
				_appService.Save(value, id);
				// Returns the same DTO that came in, now with its modify stamp, rather than
				// re-reading the stored record.
				return GetOk(value);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		[DALTATOPermissionAction(new int[]{M.FineSpecialization.FineSpecialization + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Add, M.FineSpecialization.FineSpecialization + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Edit})]		
		[HttpPost]
		public async Task<IActionResult> Post([FromBody]FineSpecializationDto value)
		{
			// No FillOptions argument is given, unlike the Modify stamp in Put, and this runs
			// before the try, so its failure is not handled by the catch.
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

		[DALTATOPermissionAction(new int[]{M.FineSpecialization.FineSpecialization + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Delete})]
		[HttpDelete("{id}")]
		public async Task<IActionResult> Delete(int id)
		{
			try
			{
				_appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
				_appService.Remove(id);
				// GetOk receives HttpStatusCode.OK as the payload, so the body holds that enum
				// value instead of any record data.
				return GetOk(System.Net.HttpStatusCode.OK);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		[DALTATOPermissionAction(new int[]{M.FineSpecialization.FineSpecialization + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Search})]
		[HttpPost]
		[Route("GetFineSpecializationSearch")]
		public async Task<IActionResult> GetFineSpecializationSearch(QuickSearchDto search)
		{
			try
			{
				// The QuickSearchDto is passed to the service as received.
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
		/// Clients call the route segment GetNextSerialFineSpecialization, not the method name, and
		/// no permission attribute is attached.
		/// </summary>
		[HttpGet]
        [Route("GetNextSerialFineSpecialization")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                var o = _appService.GetNextSerial();
                return GetOk(o);
            }
            catch (System.Exception exception)
            {
                // The only await sits on this error path; on success the synchronous service call
                // means the method returns without yielding.
                var r  = await DALTATOException.GetException(exception, "");
                return r;
            }
        }

	}
}
