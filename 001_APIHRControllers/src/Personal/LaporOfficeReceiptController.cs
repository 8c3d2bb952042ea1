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
/// سند رسید کلتورها.
/// </summary>
public class LaporOfficeReceiptController(ILaporOfficeReceiptAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManagerForCore)
    : DALTATOControllerBaseController(configuration, integrationManagerForCore)
{
    readonly ILaporOfficeReceiptAppService _appService = appService;

    /// <summary>
    /// بازیابی تمامی اطلاعات بر اساس پارامتر واردشده.
    /// </summary>
    /// <RefObject>
    /// <ParentObject>
    ///     <Namespace>DALTATO.ExtensionMethods.Paging</Namespace>
    ///     <PropertyName>PagingResult</PropertyName>
    /// </ParentObject>
    /// <Namespace>Models.HR.Personal</Namespace>
    /// <ClassName>WorkCubeGridDto</ClassName>
    /// <Description>اطلاعات در خروجی صفحه بندی همراه با ستون های موردنظر دریافت می گردد.</Description>
    /// </RefObject>
    [HttpPost("GetAllSearch")]
    [DALTATOPermissionAction(new[] { 4382 })]
    public async Task<IActionResult> GetAll(WorkCubeSearchDto search)
    {
        try
        {
            // The service call is synchronous. The only awaited step in each action is the error
            // translation in the catch block.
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
    /// <ClassName>WorkCubeDto</ClassName>
    /// <Description>اطلاعات در خروجی صفحه بندی همراه با ستون های موردنظر دریافت می گردد.</Description>
    /// </RefObject>
    [HttpGet("{id}")]
    [DALTATOPermissionAction(new[] { 4382 })]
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
    /// ذخیره و یا بروزرسانی و یا حذف اطلاعات بانک تعریف سند رسید تجهیزات.
    /// </summary>
    /// <RefObject>
    ///     <Namespace>Models.HR.Personal</Namespace>
    ///     <ClassName>WorkCubeSaveDto</ClassName>
    /// </RefObject>
    [HttpPost]
    [DALTATOPermissionAction(new[] { 4383, 4386 })]
    public async Task<IActionResult> Post(WorkCubeSaveDto dto)
    {
        // The audit stamp is created before the try block, so a failure while building it does not
        // go through DALTATOException. FillOptions.Create here, against Modify in Put, is the only
        // difference in what Post and Put hand to Save.
        dto.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
        try
        {
            // LogData lives on the injected service, not in the DTO. Every write action, including
            // Delete, assigns it immediately before calling the service.
            _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Save(dto);
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);
        }
    }

    /// <summary>
    /// ذخیره و یا بروزرسانی و یا حذف اطلاعات بانک تعریف سند رسید تجهیزات.
    /// </summary>
    /// <RefObject>
    ///     <Namespace>Models.HR.Personal</Namespace>
    ///     <ClassName>WorkCubeSaveDto</ClassName>
    /// </RefObject>
    [HttpPut]
    [DALTATOPermissionAction(new[] { 4384, 4386 })]
    public async Task<IActionResult> Put(WorkCubeSaveDto dto)
    {
        // This matches Post except for FillOptions.Modify and the first permission code; 4386
        // appears in both lists.
        dto.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Modify);
        try
        {
            _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Save(dto);
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);
        }
    }

    /// <summary>
    /// ذخیره و یا بروزرسانی و یا حذف اطلاعات بانک تعریف سند رسید تجهیزات.
    /// </summary>
    /// <RefObject>
    ///     <Namespace>System</Namespace>
    ///     <ClassName>Int32</ClassName>
    /// </RefObject>
    [HttpDelete("{id}")]
    [DALTATOPermissionAction(new[] { 4385 })]
    public async Task<IActionResult> Delete(int id)
    {
        try
        {
            // Delete builds no audit stamp. Apart from the id taken from the route, LogData is the
            // only request data that reaches the service.
            _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            _appService.Delete(id);
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);
        }
    }
}
