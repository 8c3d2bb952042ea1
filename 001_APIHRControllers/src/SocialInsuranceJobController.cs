/*
 * Exposes social insurance job records over HTTP through one injected
 * ISocialInsuranceJobAppService. The GET actions read all rows, a list, one row by id or a search
 * result, and PUT, POST and DELETE write through the same service. Every action wraps its service
 * call in try/catch, hands a successful result to the base GetOk, and returns the awaited result
 * of DALTATOException.GetException for any exception. The service calls are synchronous, so the
 * only await is on the exception path. Write actions assign LogData on the service first, then
 * call Save or Remove. Ids are strings here, and the DTO is saved as received, with no Audit
 * stamped.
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
using Models.HR.BasicData.HumanResource;
using BLL.HR._IAppServices.BasicData.HumanResource;
using SharedKernel.Global.Dto;
using DAL.HR;
using SharedKernel.Global.Filters;

namespace API.HR.Controllers
{
	/// <summary>
	/// Takes IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled and GetOk from
	/// DALTATOControllerBaseController, and passes configuration and integrationManager up to it.
	/// </summary>
	public class SocialInsuranceJobController : DALTATOControllerBaseController
	{
		private readonly ISocialInsuranceJobAppService _appService;

		public SocialInsuranceJobController(ISocialInsuranceJobAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
		{
			this. _appService = appService;


		}

		[HttpGet]
		public async System.Threading.Tasks.Task<IActionResult> GetSocialInsuranceJob()
		{
			try
			{
				// GetAll and GetList are separate service calls behind two GET routes: this action
				// answers the controller's base route, and GetList answers the "GetList"
				// sub-route.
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
		public async System.Threading.Tasks.Task<IActionResult> Get(string id)
		{
			try
			{
				// The id is bound from the route as a string and reaches GetById unchanged, with
				// no parsing or checks here.
				var result = this._appService.GetById(id);
				return base.GetOk(result);
			}
			catch (System.Exception ex)
			{
				return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
			}
		}

		[HttpPut("{id}")]
        public async System.Threading.Tasks.Task<IActionResult> Put(string id, SocialInsuranceJobDto value)
        {
				
            try
            {
                // LogData is set on the service field before Save runs and carries the caller's IP
                // address, user, menu code, Windows user name and auditing flag. Moving this line
                // after Save would make Save run before these values are assigned.
                this._appService.LogData = DAL.HR.LogData.CreateLogData(base.IPAddress, base.ActionBy, base.MenuCode, base.WinUserName, base.IsAuditingDataEnabled);
				// Save gets the route id, so PUT with id "7" calls Save(value, "7"). The response
				// echoes the submitted value, not a record read back from the service.
				this._appService.Save(value, id);
				return base.GetOk(value);
            }
            catch (System.Exception ex)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
            }
        }
 		[HttpPost]
        public async System.Threading.Tasks.Task<IActionResult> Post([FromBody]SocialInsuranceJobDto value)
        {
			
            try
            {
				this._appService.LogData = DAL.HR.LogData.CreateLogData(base.IPAddress, base.ActionBy, base.MenuCode, base.WinUserName, base.IsAuditingDataEnabled);
                // A null id marks this as the create call of the same Save that Put uses with a
                // route id.
                this._appService.Save(value, null);
				return base.GetOk(value);
            }
            catch (System.Exception ex)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
            }
        }


			[HttpDelete("{id}")]
        public async System.Threading.Tasks.Task<IActionResult> Delete(string id)
        {
				
				
            try
            {
                this._appService.LogData = DAL.HR.LogData.CreateLogData(base.IPAddress, base.ActionBy, base.MenuCode, base.WinUserName, base.IsAuditingDataEnabled);
				this._appService.Remove(id); 
                // The body of the OK response is the HttpStatusCode.OK value itself, not the
                // removed record.
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (System.Exception ex)
            {
                return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
            }
			
        }

		[HttpPost]
		[Route("GetSocialInsuranceJobSearch")]
		public async System.Threading.Tasks.Task<IActionResult> GetSocialInsuranceJobSearch(QuickSearchDto search)
		{
			try
			{
				// The QuickSearchDto goes straight to GetAllSearch, and its result is returned
				// unchanged.
				var model = this._appService.GetAllSearch(search);
				return base.GetOk(model);
			}
			catch (System.Exception ex)
			{
				return await SharedKernel.Global.Exceptions.DALTATOException.GetException(ex);
			}
		}
	}
}
