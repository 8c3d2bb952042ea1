/*
 * Serves vacation types over HTTP through an injected IVacationTypeAppService. It reads all rows,
 * a list, one row by a byte id, a search result or the next serial, and creates, updates and
 * deletes records. Most actions carry DALTATOPermissionActionAttribute codes: 4195 on the base GET
 * and the search, 4197 on get-by-id, 4197 and 4199 on Put, 4196 and 4199 on Post, and 4198 on
 * Delete. GetList and GetNextSerial carry no such attribute. Writes stamp Audit, set LogData, then
 * call Save. Every action turns exceptions into the awaited DALTATOException.GetException result.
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
	/// The base controller supplies the caller values used for Audit and LogData, and GetOk for
	/// every successful response.
	/// </summary>
	public class VacationTypeController : DALTATOControllerBaseController
	{
		private readonly IVacationTypeAppService _appService;

		public VacationTypeController(IVacationTypeAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
		{
			this. _appService = appService;


		}
		/// <summary>
		/// Code 4195 guards both this action and GetVacationTypeSearch, so read-all and search
		/// share one code.
		/// </summary>
		[DALTATOPermissionActionAttribute(4195)]
		[HttpGet]
		public async System.Threading.Tasks.Task<IActionResult> GetVacationType()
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
		  /// This action has no permission attribute, unlike the base GET route next to it.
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
		[DALTATOPermissionActionAttribute(4197)]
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
		/// Put lists 4197, the same code as get-by-id, along with 4199, which Post also lists.
		/// </summary>
		[DALTATOPermissionActionAttribute(4197, 4199)]
		[HttpPut("{id}")]
        public async System.Threading.Tasks.Task<IActionResult> Put(byte id, VacationTypeDto value)
        {
			// Audit is stamped with FillOptions.Modify before the try block. Any Audit the client
			// sent is replaced by ActionBy and ActionDate.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);		
			try
            {
                this._appService.LogData = DAL.HR.LogData.CreateLogData(base.IPAddress, base.ActionBy, base.MenuCode, base.WinUserName, base.IsAuditingDataEnabled);
				// Save gets the route id, so PUT with id 12 calls Save(value, 12). The stamped
				// value is echoed back in the response.
				this._appService.Save(value, id);
				return base.GetOk(value);
            }
            catch (System.Exception ex)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
            }
        }
		[DALTATOPermissionActionAttribute(4196, 4199)]
		[HttpPost]
        public async System.Threading.Tasks.Task<IActionResult> Post([FromBody]VacationTypeDto value)
        {
			// Post uses FillOptions.Create, where Put uses FillOptions.Modify.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            try
            {
				this._appService.LogData = DAL.HR.LogData.CreateLogData(base.IPAddress, base.ActionBy, base.MenuCode, base.WinUserName, base.IsAuditingDataEnabled);
                // A null id is what separates this call from Put's Save(value, id).
                this._appService.Save(value, null);
				return base.GetOk(value);
            }
            catch (System.Exception ex)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
            }
        }

		[DALTATOPermissionActionAttribute(4198)]
		[HttpDelete("{id}")]
        public async System.Threading.Tasks.Task<IActionResult> Delete(byte id)
        {
				
				
            try
            {
                // LogData is set before Remove, in the same order the write actions use.
                this._appService.LogData = DAL.HR.LogData.CreateLogData(base.IPAddress, base.ActionBy, base.MenuCode, base.WinUserName, base.IsAuditingDataEnabled);
				this._appService.Remove(id); 
                // The body of the OK response is the HttpStatusCode.OK value, not the removed row.
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (System.Exception ex)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
            }
			
        }

		[DALTATOPermissionActionAttribute(4195)]
		[HttpPost]
		[Route("GetVacationTypeSearch")]
		public async System.Threading.Tasks.Task<IActionResult> GetVacationTypeSearch(QuickSearchDto search)
		{
			try
			{
				var model = this._appService.GetAllSearch(search);
				return base.GetOk(model);
			}
			catch (System.Exception ex)
			{
				return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
			}
		}
		[HttpGet]
		[Route("GetNextSerial")]
		public async System.Threading.Tasks.Task<IActionResult> GetNextSerial()
		{
			try
			{
				// Reads the next serial without saving anything. No permission attribute applies
				// to this action.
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
