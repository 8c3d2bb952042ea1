/*
 * Exposes bank account types over HTTP by passing each request to the injected
 * IBankAccountTypeAppService and wrapping what comes back with the base controller's GetOk. The
 * write actions first stamp an audit on the incoming DTO from the inherited ActionBy and
 * ActionDate. They then set LogData on the service from request details before calling Save or
 * Remove. Any exception thrown inside an action's try block is turned into a response by awaiting
 * DALTATOException.GetException.
 */
using Entities=API.HR.Controllers;
using Microsoft.AspNetCore.Mvc;
using SharedKernel.Global;
using DALTATO.ApiCoreBase;
using SharedKernel.Global.Filters;
using SharedKernel.Global.Dto;
using BLL_Interface = BLL.HR._IAppServices;
using Exceptions = SharedKernel.Global.Exceptions;
using AutoMapper;
using System.Net;
using Microsoft.AspNetCore.Http;
using DALTATO.Integration;
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
namespace API.HR.Controllers;
    

    /// <summary>
    /// This controller does the CRUD and search for bank account types. Reads, writes, deletes and
    /// search each carry their own permission codes through DALTATOPermissionAction, while GetAll,
    /// GetList and GetNextSerial have no permission attribute.
    /// </summary>
    public class BankAccountTypeController : DALTATOControllerBaseController
    {
        private readonly BLL.HR._IAppServices.IBankAccountTypeAppService _appService;
        
        public BankAccountTypeController(BLL.HR._IAppServices.IBankAccountTypeAppService appService, Microsoft.Extensions.Configuration.IConfiguration configuration, DALTATO.Integration.IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        
        /// <summary>
        /// With no template this action answers at the controller's own route. ASP.NET Core ranks
        /// literal segments above parameters, so the GetList segment below is matched ahead of the
        /// {id} parameter of Get.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> GetBankAccountType()
        {
            // The service calls are synchronous, and the only await is on GetException in the
            // catch, so an action yields only when it fails.
            try
            {

                var rows = _appService.GetAll();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }

        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                var rows = _appService.GetList();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
        
        [DALTATOPermissionAction(new int[] { 25005 })]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {

                var result = _appService.GetById(id);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
        
        [DALTATOPermissionAction(new int[] { 25007, 25005 })]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, Models.HR.BankAccountTypeDto value)
        {
            // This runs before the try, so if value did not bind and is null, the exception is not
            // turned into a response by GetException.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, SharedKernel.Global.FillOptions.Modify);

            try
            {
                // LogData is assigned on the service right before Save, so the save runs with this
                // request's IP address, user, menu code, Windows user name and auditing flag.
                // Moving it after the call would leave whatever value was last assigned.
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The route id goes to Save beside the DTO, while Post calls the one-argument
                // overload.
                _appService.Save(value, id);
                // Echoes the same object handed to Save, including the Audit stamped above, rather
                // than a row read back.
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
        
        [DALTATOPermissionAction(new int[] { 25007, 25004 })]
        [HttpPost()]
        public async Task<IActionResult> Post([FromBody] Models.HR.BankAccountTypeDto value)
        {
            // FillOptions.Create marks this as a create, so the audit stamps the creator rather
            // than the modifier.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, SharedKernel.Global.FillOptions.Create);

            try
            {
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
        
        [DALTATOPermissionAction(new int[] { 25006 })]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {

                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);

                // The argument is the HttpStatusCode.OK enum value, not the deleted row.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
        
        [DALTATOPermissionAction(new int[] { 25003 })]
        [HttpPost()]
        [Route(nameof(GetBankAccountTypeSearch))]
        public async Task<IActionResult> GetBankAccountTypeSearch(QuickSearchDto search)
        {
            try
            {
                PagingResult<Models.HR.BankAccountTypeGridDto> result = _appService.GetAllSearch(search);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
        
        [HttpGet]
        [Route("GetNextSerialBankAccountType")]
        public async Task<IActionResult> GetNextSerial()
        {
            try
            {
                string result = _appService.GetNextSerial();
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
    }
