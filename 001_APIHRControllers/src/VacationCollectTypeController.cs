/*
 * Serves vacation collect types over HTTP through an injected IVacationCollectTypeAppService. It
 * reads all rows, a list, one row by a byte id, a search result or the next serial, and creates,
 * updates and deletes records. Before saving, Put and Post stamp the DTO's Audit from the base
 * controller's ActionBy and ActionDate through CreateModifyDto.CreateFactory. They then set the
 * service's LogData from the caller details and call Save. Every action catches exceptions and
 * returns the awaited DALTATOException.GetException result. Successful results go through the base
 * GetOk.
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
	/// Relies on the base controller for ActionBy, ActionDate, IPAddress, MenuCode, WinUserName,
	/// IsAuditingDataEnabled and GetOk, which the actions below read.
	/// </summary>
	public class VacationCollectTypeController : DALTATOControllerBaseController
	{
		private readonly IVacationCollectTypeAppService _appService;

		public VacationCollectTypeController(IVacationCollectTypeAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
		{
			this. _appService = appService;


		}

		[HttpGet]
		public async System.Threading.Tasks.Task<IActionResult> GetVacationCollectType()
		{
			try
			{
				// The base GET route returns GetAll, while the "GetList" route returns the
				// service's GetList. The two are distinct service calls.
				var result = this._appService.GetAll();
				return base.GetOk(result);
			}
			catch (System.Exception ex)
			{
				return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
			}
		}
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
		[HttpGet("{id}")]
		public async System.Threading.Tasks.Task<IActionResult> Get(byte id)
		{
			try
			{
				// Ids are bound as byte, so only values 0 to 255 reach GetById.
				var result = this._appService.GetById(id);
				return base.GetOk(result);
			}
			catch (System.Exception ex)
			{
				return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
			}
		}
  
		[HttpPut("{id}")]
        public async System.Threading.Tasks.Task<IActionResult> Put(byte id, VacationCollectTypeDto value)
        {
			// Stamps the edit audit from the caller and the request time before saving. This
			// overwrites any Audit the client sent. Post stamps with FillOptions.Create instead.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);		
			try
            {
                this._appService.LogData = DAL.HR.LogData.CreateLogData(base.IPAddress, base.ActionBy, base.MenuCode, base.WinUserName, base.IsAuditingDataEnabled);
				// The route id goes to Save, so PUT with id 3 calls Save(value, 3) after the
				// Modify audit and LogData are in place. The submitted value, now carrying that
				// Audit, is echoed back.
				this._appService.Save(value, id);
				return base.GetOk(value);
            }
            catch (System.Exception ex)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
            }
        }
 		[HttpPost]
        public async System.Threading.Tasks.Task<IActionResult> Post([FromBody]VacationCollectTypeDto value)
        {
			// The Create audit is stamped before the try block, so it is already on the value when
			// LogData is set and Save is called with a null id. The response echoes the value with
			// this Audit included.
			value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
            try
            {
				this._appService.LogData = DAL.HR.LogData.CreateLogData(base.IPAddress, base.ActionBy, base.MenuCode, base.WinUserName, base.IsAuditingDataEnabled);
                this._appService.Save(value, null);
				return base.GetOk(value);
            }
            catch (System.Exception ex)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
            }
        }


			[HttpDelete("{id}")]
        public async System.Threading.Tasks.Task<IActionResult> Delete(byte id)
        {
				
				
            try
            {
                // Delete sets LogData just as the write actions do, so Remove runs with the same
                // caller details in place.
                this._appService.LogData = DAL.HR.LogData.CreateLogData(base.IPAddress, base.ActionBy, base.MenuCode, base.WinUserName, base.IsAuditingDataEnabled);
				this._appService.Remove(id); 
                // The OK body is the HttpStatusCode.OK value, not the deleted record.
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (System.Exception ex)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
            }
			
        }

		[HttpPost]
		[Route("GetVacationCollectTypeSearch")]
		public async System.Threading.Tasks.Task<IActionResult> GetVacationCollectTypeSearch(QuickSearchDto search)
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
		[HttpGet]
		[Route("GetNextSerial")]
		public async System.Threading.Tasks.Task<IActionResult> GetNextSerial()
		{
			try
			{
				// Only reads the next serial from the service. No LogData is set and nothing is
				// saved in this action.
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
