/*
 * Serves tax-sheet records and their templates over HTTP through ITaxSheetAppService, wrapping
 * each service result in GetOk. Writes stamp the incoming TaxSheetDto's Audit, assign LogData on
 * the service from the request context, and then call Save or Remove. Two template endpoints read
 * template data: one returns everything GetTaxSheetTemplate yields, and the other passes a
 * template code to the service. Any exception thrown inside an action's try becomes the result of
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
	public class TaxSheetController  : DALTATOControllerBaseController
	{
		/// <summary>
		/// Shared by every action; its LogData property is overwritten before each Save or Remove.
		/// </summary>
		private readonly ITaxSheetAppService _appService;
		public TaxSheetController(ITaxSheetAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
		{
			_appService = appService;
		}

		/// <summary>
		/// This action carries no DALTATOPermissionAction attribute, and neither does GetList.
		/// </summary>
		[HttpGet]
		public async Task<IActionResult> GetTaxSheet()
		{
			try
			{
				var o = _appService.GetAll();
				return GetOk(o);
			}
			catch (System.Exception exception)
			{
				// The service calls are synchronous, so this error-path await is the only point
				// where the action can yield.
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

		[DALTATOPermissionAction(new int[]{M.TaxSheet.TaxSheet + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.View})]
		[HttpGet("{id}")]
		public async Task<IActionResult> Get(int id)
		{
			try
			{
				// The by-id read is typed as TaxSheetDto, the same type Put and Post accept.
				TaxSheetDto o = _appService.GetById(id);
				return GetOk(o);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		/// <summary>
		/// The update lists the View and Edit codes, each built as entity plus Page plus a control
		/// constant.
		/// </summary>
		[DALTATOPermissionAction(new int[]{M.TaxSheet.TaxSheet + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.View, M.TaxSheet.TaxSheet + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Edit})]
		[HttpPut("{id}")]
		public async Task<IActionResult> Put(int id, TaxSheetDto value)
		{
			// Stamped before the try block, so an exception here bypasses the GetException
			// handling; Modify sets this stamp apart from Post's.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
			try
			{
				// The request's IP, user, menu code, Windows user name and auditing flag are
				// placed on the service before Save reads them.
				_appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode,WinUserName, IsAuditingDataEnabled);
				
				_appService.Save(value, id);
				// Echoes the submitted DTO with its audit stamp instead of reloading the saved
				// record.
				return GetOk(value);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		[DALTATOPermissionAction(new int[]{M.TaxSheet.TaxSheet + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Add, M.TaxSheet.TaxSheet + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Edit})]		
		[HttpPost]
		public async Task<IActionResult> Post([FromBody]TaxSheetDto value)
		{
			// The factory is called without FillOptions for a new record.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate);
			try
			{
				// The same LogData step as Put, taken before Save.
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

		[DALTATOPermissionAction(new int[]{M.TaxSheet.TaxSheet + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Delete})]
		[HttpDelete("{id}")]
		public async Task<IActionResult> Delete(int id)
		{
			try
			{
				_appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
				_appService.Remove(id);
				// The body passed to GetOk is the HttpStatusCode.OK enum value, not the removed
				// tax sheet.
				return GetOk(System.Net.HttpStatusCode.OK);
			}
			catch (System.Exception exception)
			{
				var r  = await DALTATOException.GetException(exception, "");
				return r;
			}
		}

		[DALTATOPermissionAction(new int[]{M.TaxSheet.TaxSheet + M.SSTUIControlsTypes.Page + M.DALTATONavigationControls.Search})]
		[HttpPost]
		[Route("GetTaxSheetSearch")]
		public async Task<IActionResult> GetTaxSheetSearch(QuickSearchDto search)
		{
			try
			{
				// The QuickSearchDto goes to the service as received.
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
		/// Callers use the segment GetNextSerialTaxSheet, not the method name, and no permission
		/// attribute applies.
		/// </summary>
		[HttpGet]
        [Route("GetNextSerialTaxSheet")]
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

        [HttpGet]
        [Route("GetTaxSheetTemplate")]
        public async Task<IActionResult> GetTaxSheetTemplate()
        {
            try
            {
                // Takes no arguments; the client receives whatever template data the service
                // returns.
                var o = _appService.GetTaxSheetTemplate();
                return GetOk(o);
            }
            catch (System.Exception exception)
            {
                var r  = await DALTATOException.GetException(exception, "");
                return r;
            }
        }

        [HttpGet]
        [Route("GetTaxSheetTemplateByTemplate")]
        public async Task<IActionResult> GetTaxSheetTemplateByTemplate(int taxSheetTemplateCode)
        {
            try
            {
                // taxSheetTemplateCode is not part of the route template, so it is bound from the
                // request, typically the query string, for example
                // GetTaxSheetTemplateByTemplate?taxSheetTemplateCode=3.
                var o = _appService.GetTaxSheetTemplateByTemplate(taxSheetTemplateCode);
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
