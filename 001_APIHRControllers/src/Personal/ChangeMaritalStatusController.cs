using System.Net;
using BLL.HR._IAppServices.Personal;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.HR.Personal;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Exceptions;
using SharedKernel.Global.Filters;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;

namespace API.HR.Controllers.Personal;

/// <summary>
/// بانک تعریف تغییر وضعیت تاهل.
/// </summary>
public class ChangeMaritalStatusController(
        IChangeMaritalStatusAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManagerForCore)
        : DALTATOControllerBaseController(configuration, integrationManagerForCore)
{
    /// <summary>
    /// The primary-constructor parameter is kept in a readonly field that every action uses.
    /// </summary>
    readonly IChangeMaritalStatusAppService _appService = appService;

    /// <summary>
    /// بازیابی تمامی اطلاعات بر اساس پارامتر واردشده.
    /// </summary>
    /// <RefObject>
    /// <ParentObject>
    /// <Namespace>DALTATO.ExtensionMethods.Paging</Namespace>
    /// <PropertyName>PagingResult</PropertyName>
    /// </ParentObject>
    /// <Namespace>Models.HR.Personal</Namespace>
    /// <ClassName>ChangeMaritalStatusGridDto</ClassName>
    /// <Description>اطلاعات در خروجی صفحه بندی همراه با ستون های موردنظر دریافت می گردد.</Description>
    /// </RefObject>
    [HttpPost("GetAllSearch")]
    [DALTATOPermissionAction(new[] { 4364 })]
    public async Task<IActionResult> GetAll(ChangeMaritalStatusSearchDto search)
    {
        try
        {
            // The service call runs synchronously. In every action of this controller, the only
            // awaited step is the error translation in the catch block.
            var result = _appService.GetAll(search);
            return GetOk(result);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);
        }
    }

    /// <summary>
    /// بازیابی تمامی اطلاعات بر اساس پارامتر واردشده.
    /// </summary>
    /// <RefObject>
    /// <ParentObject>
    ///     <Namespace>DALTATO.ExtensionMethods.Paging</Namespace>
    ///     <PropertyName>PagingResult</PropertyName>
    /// </ParentObject>
    /// <Namespace>Models.HR.Personal</Namespace>
    /// <ClassName>ChangeMaritalStatusDto</ClassName>
    /// <Description>اطلاعات در خروجی صفحه بندی همراه با ستون های موردنظر دریافت می گردد.</Description>
    /// </RefObject>
    [HttpGet("{id}")]
    [DALTATOPermissionAction(new[] { 4364 })]
    public async Task<IActionResult> GetById(int id)
    {
        try
        {
            var result = _appService.GetById(id);
            return GetOk(result);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);
        }
    }

    /// <summary>
    /// ذخیره و یا بروزرسانی اطلاعات.
    /// </summary>
    /// <RefObject>
    /// <ParentObject>
    /// <Namespace>Models.HR.Personal</Namespace>
    /// <PropertyName>ChangeMaritalStatusSaveDto</PropertyName>
    /// </ParentObject>
    /// <Namespace>Models.HR.Personal</Namespace>
    /// <ClassName>ChangeMaritalStatusSaveDto</ClassName>
    /// </RefObject>
    [HttpPost]
    [DALTATOPermissionAction(new[] { 4365, 4368 })]
    public async Task<IActionResult> Post(ChangeMaritalStatusSaveDto dto)
    {
        // The audit stamp is built outside the try block, so an exception thrown while creating it
        // is not passed to DALTATOException. Post and Put both call the same Save.
        // FillOptions.Create here, against FillOptions.Modify in Put, is what stamps the record as
        // created rather than modified.
        dto.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
        try
        {
            // LogData is a property on the injected service rather than an argument to Save. It
            // therefore has to be assigned before Save on every call, or Save would see whatever
            // value the service already held.
            _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            var result = _appService.Save(dto);
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);
        }
    }

    /// <summary>
    /// ذخیره و یا بروزرسانی اطلاعات.
    /// </summary>
    /// <RefObject>
    /// <ParentObject>
    /// <Namespace>Models.HR.Personal</Namespace>
    /// <PropertyName>ChangeMaritalStatusSaveDto</PropertyName>
    /// </ParentObject>
    /// <Namespace>Models.HR.Personal</Namespace>
    /// <ClassName>ChangeMaritalStatusSaveDto</ClassName>
    /// </RefObject>
    [HttpPut]
    [DALTATOPermissionAction(new[] { 4366, 4368 })]
    public async Task<IActionResult> Put(ChangeMaritalStatusSaveDto dto)
    {
        // This mirrors Post but stamps the audit with FillOptions.Modify. The permission list
        // differs only in its first code, and both lists include 4368.
        dto.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            var result = _appService.Save(dto);
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);
        }
    }

    /// <summary>
    /// بازیابی وضعیت تهل کارمند با شماره پرسنلی واردشده.
    /// </summary>
    /// <RefObject>
    /// <ParentObject>
    ///   <Namespace>Microsoft.AspNetCore.Mvc</Namespace>
    ///   <PropertyName>IActionResult</PropertyName>
    /// </ParentObject>
    /// <Namespace>System</Namespace>
    /// <ClassName>Byte?</ClassName>
    /// </RefObject>
    [HttpGet("GetEmployeeMaritalStatus/{employeeCode}")]
    public async Task<IActionResult> GetEmployeeMaritalStatus(int employeeCode)
    {
        try
        {
            // employeeCode is bound from the route segment. The result is documented as a nullable
            // byte and goes to GetOk unchanged.
            var result = _appService.GetEmployeeMaritalStatus(employeeCode);
            return GetOk(result);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);
        }
    }

    /// <summary>
    /// بازیابی شماره سریال بعدی.
    /// </summary>
    /// <RefObject>
    /// <ParentObject>
    ///   <Namespace>Microsoft.AspNetCore.Mvc</Namespace>
    ///   <PropertyName>IActionResult</PropertyName>
    /// </ParentObject>
    /// <Namespace>System</Namespace>
    /// <ClassName>Int32</ClassName>
    /// </RefObject>
    [HttpGet("GetNextSerial")]
    [DALTATOPermissionAction(new[] { 4364 })]
    public async Task<IActionResult> GetNextSerial()
    {
        try
        {
            var result = _appService.GetNextSerial();
            return GetOk(result);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);
        }
    }
}
