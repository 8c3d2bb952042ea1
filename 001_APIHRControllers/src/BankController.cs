/*
 * Exposes banks over HTTP through the injected IBankAppService, with the same read, save, delete
 * and search pattern used for bank account types, plus a lookup of bank file designs. Ids are
 * typed as byte, so only path values from 0 to 255 can bind to them. Write actions stamp an audit
 * on the DTO and set LogData on the service before saving or removing. GetBank, GetList,
 * GetNextSerial and GetExportFileType carry no permission attribute.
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
    

    public class BankController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Readonly and set once by the constructor from dependency injection; every action goes
        /// through it.
        /// </summary>
        private readonly BLL.HR._IAppServices.IBankAppService _appService;
        
        /// <summary>
        /// configuration and integrationManager go straight to the base controller, which this
        /// class relies on for ActionBy, ActionDate, IPAddress, MenuCode, WinUserName and
        /// IsAuditingDataEnabled.
        /// </summary>
        public BankController(BLL.HR._IAppServices.IBankAppService appService, Microsoft.Extensions.Configuration.IConfiguration configuration, DALTATO.Integration.IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        
        [HttpGet]
        public async Task<IActionResult> GetBank()
        {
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
        
        [DALTATOPermissionAction(new int[] { 25059 })]
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(byte id)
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
        
        /// <summary>
        /// Each code listed here also appears on another action: 25059 on Get and 25061 on Post.
        /// </summary>
        [DALTATOPermissionAction(new int[] { 25059, 25061 })]
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(byte id, Models.HR.BankDto value)
        {
            // FillOptions.Modify makes the audit record the modifier. This line sits outside the
            // try, so a null body throws without going through GetException.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, SharedKernel.Global.FillOptions.Modify);

            try
            {
                // Set before Save so the save runs with the current request's IP address, user,
                // menu code, Windows user name and auditing flag.
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
        
        [DALTATOPermissionAction(new int[] { 25058, 25061 })]
        [HttpPost()]
        public async Task<IActionResult> Post([FromBody] Models.HR.BankDto value)
        {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, SharedKernel.Global.FillOptions.Create);

            try
            {
                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The one-argument Save is the create path, while Put passes the id as a second
                // argument.
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
        
        [DALTATOPermissionAction(new int[] { 25060 })]
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(byte id)
        {
            try
            {

                _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);

                // Passes the HttpStatusCode.OK enum value as the payload, since there is no row to
                // return after Remove.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
        
        [DALTATOPermissionAction(new int[] { 25057 })]
        [HttpPost()]
        [Route(nameof(GetBankSearch))]
        public async Task<IActionResult> GetBankSearch(QuickSearchDto search)
        {
            try
            {
                PagingResult<Models.HR.BankGridDto> result = _appService.GetAllSearch(search);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
        
        [HttpGet]
        [Route("GetNextSerialBank")]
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

        [HttpGet]
        [Route(nameof(GetExportFileType))]
        public async Task<IActionResult> GetExportFileType()
        {
            try
            {
                var rows = _appService.GetBankFileDesign();
                return GetOk(rows);
            }
            catch (Exception ex)
            {
                return await Exceptions.DALTATOException.GetException(ex);
            }
        }
        
    }
