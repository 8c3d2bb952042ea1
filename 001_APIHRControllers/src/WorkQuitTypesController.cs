/*
 * Serves work quit types over HTTP through an injected IWorkQuitTypesAppService. It reads all
 * rows, a list, one row by a byte id, a search result or the next serial, and creates, updates and
 * deletes records. Permission codes come from DALTATOPermissionActionAttribute: 4127 on the base
 * GET and the search, 4129 on get-by-id, 4129 and 4131 on Put, 4128 and 4131 on Post, and 4130 on
 * Delete. GetList and GetNextSerial carry none. Put and Post stamp Audit from ActionBy and
 * ActionDate, then set LogData and call Save. Every action returns the awaited
 * DALTATOException.GetException result when an exception is caught.
 */
using Microsoft.AspNetCore.Mvc;
using BLL.HR._IAppServices;
using DALTATO.ApiCoreBase;
using Microsoft.Extensions.Configuration;
using SharedKernel.Global.Exceptions;
using System;
using System.Net;
using Microsoft.Extensions.Localization;

using Models.HR;
using System.Collections.Generic;
using DALTATO.Integration;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using DAL.HR;
using SharedKernel.Global.Filters;

namespace API.HR.Controllers
{
	/// <summary>
	/// The base controller supplies the caller details (ActionBy, ActionDate, IPAddress, MenuCode,
	/// WinUserName, IsAuditingDataEnabled) and GetOk.
	/// </summary>
	public class WorkQuitTypesController : DALTATOControllerBaseController
	{
		private readonly IWorkQuitTypesAppService _appService;

		public WorkQuitTypesController(IWorkQuitTypesAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
		{
			this. _appService = appService;


		}

		/// <summary>
		/// Code 4127 also guards GetWorkQuitTypesSearch, so reading all rows and searching share
		/// one code.
		/// </summary>
		[DALTATOPermissionActionAttribute(4127)]
		[HttpGet]
		public async System.Threading.Tasks.Task<IActionResult> GetWorkQuitTypes()
		{
			try
			{
				var result = this._appService.GetAll();
				return base.GetOk(result);
			}
			catch (System.Exception ex)
			{
				return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
			}
		}
		  /// <summary>
		  /// This action has no permission attribute, unlike the base GET route.
		  /// </summary>
		  [HttpGet]
        [Route("GetList")]
        public async System.Threading.Tasks.Task<IActionResult> GetList()
		{
			try
			{
				var result = this._appService.GetList();
				return base.GetOk(result);
			}
			catch (System.Exception ex)
			{
				return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
			}
		}

		[DALTATOPermissionActionAttribute(4129)]
		[HttpGet("{id}")]
		public async System.Threading.Tasks.Task<IActionResult> Get(byte id)
		{
			try
			{
				// The id is bound as byte, so only values 0 to 255 reach GetById.
				var result = this._appService.GetById(id);
				return base.GetOk(result);
			}
			catch (System.Exception ex)
			{
				return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
			}
		}

		/// <summary>
		/// Put needs 4129, the get-by-id code, listed along with 4131, which Post also uses.
		/// </summary>
		[DALTATOPermissionActionAttribute(4129, 4131)]
		[HttpPut("{id}")]
        public async System.Threading.Tasks.Task<IActionResult> Put(byte id, WorkQuitTypesDto value)
        {
			// Audit is stamped with FillOptions.Modify outside the try block, replacing any Audit
			// sent in the request.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);		
			try
            {
                this._appService.LogData = DAL.HR.LogData.CreateLogData(base.IPAddress, base.ActionBy, base.MenuCode, base.WinUserName, base.IsAuditingDataEnabled);
				// The route id goes to Save, so PUT with id 4 calls Save(value, 4). The value with
				// its new Audit is echoed back.
				this._appService.Save(value, id);
				return base.GetOk(value);
            }
            catch (System.Exception ex)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
            }
        }
		[DALTATOPermissionActionAttribute(4128, 4131)]
		[HttpPost]
        public async System.Threading.Tasks.Task<IActionResult> Post([FromBody]WorkQuitTypesDto value)
        {
			// Post uses FillOptions.Create, where Put uses FillOptions.Modify.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            try
            {
				this._appService.LogData = DAL.HR.LogData.CreateLogData(base.IPAddress, base.ActionBy, base.MenuCode, base.WinUserName, base.IsAuditingDataEnabled);
                // A null id separates this create call from Put's Save(value, id).
                this._appService.Save(value, null);
				return base.GetOk(value);
            }
            catch (System.Exception ex)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
            }
        }

		[DALTATOPermissionActionAttribute(4130)]
		[HttpDelete("{id}")]
        public async System.Threading.Tasks.Task<IActionResult> Delete(byte id)
        {
				
				
            try
            {
                // LogData is set before Remove so the caller details are in place when Remove
                // runs.
                this._appService.LogData = DAL.HR.LogData.CreateLogData(base.IPAddress, base.ActionBy, base.MenuCode, base.WinUserName, base.IsAuditingDataEnabled);
				this._appService.Remove(id); 
                // The OK body is the HttpStatusCode.OK value rather than the removed record.
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (System.Exception ex)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
            }
			
        }

		[DALTATOPermissionActionAttribute(4127)]
		[HttpPost]
		[Route("GetWorkQuitTypesSearch")]
		public async System.Threading.Tasks.Task<IActionResult> GetWorkQuitTypesSearch(QuickSearchDto search)
		{
			try
			{
				// The search criteria go unchanged to GetAllSearch, and the result is returned as
				// is.
				var model = this._appService.GetAllSearch(search);
				return base.GetOk(model);
			}
			catch (System.Exception ex)
			{
				return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
			}
		}
		/// <summary>
		/// The route here is "GetWorkQuitTypesNextSerial", not "GetNextSerial" as in the other
		/// controllers. Clients must call this name even though the method is GetNextSerial.
		/// </summary>
		[HttpGet]
		[Route("GetWorkQuitTypesNextSerial")]
		public async System.Threading.Tasks.Task<IActionResult> GetNextSerial()
		{
			try
			{
				// Only reads the next serial. Nothing is saved, and no LogData is set.
				var result = this._appService.GetNextSerial();
				return base.GetOk(result);
			}
			catch (System.Exception ex)
			{
				return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
			}
		}
	}
}
