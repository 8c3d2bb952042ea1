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
/// بانک تعریف مربوط به اطلاعات نظامی.
/// </summary>
public class MilitaryDataController(
        IMilitaryDataAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManagerForCore)
        : DALTATOControllerBaseController(configuration, integrationManagerForCore)
{
    /// <summary>
    /// The primary-constructor parameter is stored once in a readonly field used by all actions.
    /// </summary>
    readonly IMilitaryDataAppService _appService = appService;

    /// <summary>
    /// بازیابی تمامی اطلاعات بر اساس پارامتر واردشده.
    /// </summary>
    /// <RefObject>
    /// <ParentObject>
    ///      <Namespace>DALTATO.ExtensionMethods.Paging</Namespace>
    ///      <PropertyName>PagingResult</PropertyName>
    /// </ParentObject>
    /// <Namespace>Models.HR.Personal</Namespace>
    /// <ClassName>MilitaryDataGridDto</ClassName>
    /// <Description>اطلاعات در خروجی صفحه بندی همراه با ستون های موردنظر دریافت می گردد.</Description>
    /// </RefObject>
    [HttpPost("GetAllSearch")]
    [DALTATOPermissionAction(new[] { 4396 })]
    public async Task<IActionResult> GetAll(MilitaryDataSearchDto search)
    {
        try
        {
            // The service call runs synchronously. The only awaited step in these actions is the
            // error translation in the catch block.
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
    /// <ClassName>MilitaryDataDto</ClassName>
    /// <Description>اطلاعات در خروجی صفحه بندی همراه با ستون های موردنظر دریافت می گردد.</Description>
    /// </RefObject>
    [HttpGet("{id}")]
    [DALTATOPermissionAction(new[] { 4396 })]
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
    /// ذخیره و یا بروزرسانی و یا حذف اطلاعات. هر متد مربوط به هر رکورد در زمان ارسال پارامتر ها و مشخصات نام هر رکورد و مقدار رکورد به کدام بخش می باشد
    /// </summary>
    /// <RefObject>
    /// <ParentObject>
    /// <Namespace>Models.HR.Personal</Namespace>
    /// <PropertyName>MilitaryDataSaveDto</PropertyName>
    /// </ParentObject>
    /// <Namespace>Models.HR.Personal</Namespace>
    /// <ClassName>MilitaryDataSaveDto</ClassName>
    /// </RefObject>
    [HttpPost]
    [DALTATOPermissionAction(new[] { 4397, 4400 })]
    public async Task<IActionResult> Post(MilitaryDataSaveDto dto)
    {
        // The audit stamp is created before entering the try block, so an exception raised while
        // building it bypasses DALTATOException. Post and Put call the same Save. The FillOptions
        // value, Create here and Modify in Put, decides whether the stamp records a creation or a
        // modification.
        dto.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, FillOptions.Create);
        try
        {
            // LogData is set on the injected service rather than passed to Save. Each write action
            // assigns it right before the service call, so Save and Delete see the current
            // request's caller, IP address and menu code.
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
    /// ذخیره و یا بروزرسانی و یا حذف اطلاعات. هر متد مربوط به هر رکورد در زمان ارسال پارامتر ها و مشخصات نام هر رکورد و مقدار رکورد به کدام بخش می باشد
    /// </summary>
    /// <RefObject>
    /// <ParentObject>
    /// <Namespace>Models.HR.Personal</Namespace>
    /// <PropertyName>MilitaryDataSaveDto</PropertyName>
    /// </ParentObject>
    /// <Namespace>Models.HR.Personal</Namespace>
    /// <ClassName>MilitaryDataSaveDto</ClassName>
    /// </RefObject>
    [HttpPut]
    [DALTATOPermissionAction(new[] { 4398, 4400 })]
    public async Task<IActionResult> Put(MilitaryDataSaveDto dto)
    {
        // This is the same flow as Post with FillOptions.Modify. The permission lists differ in
        // their first code and share 4400.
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
    /// ذخیره و یا بروزرسانی و یا حذف اطلاعات. هر متد مربوط به هر رکورد در زمان ارسال پارامتر ها و مشخصات نام هر رکورد و مقدار رکورد به کدام بخش می باشد
    /// </summary>
    /// <RefObject>
    /// <ParentObject>
    /// <Namespace>Microsoft.AspNetCore.Mvc</Namespace>
    /// <PropertyName>IActionResult</PropertyName>
    /// </ParentObject>
    /// <Namespace>System</Namespace>
    /// <ClassName>Int32</ClassName>
    /// </RefObject>
    [HttpDelete("{id}")]
    [DALTATOPermissionAction(new[] { 4399 })]
    public async Task<IActionResult> Delete(int id)
    {
        try
        {
            _appService.LogData = DAL.HR.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            // Delete assigns LogData but builds no audit stamp. The route id goes to the service
            // unchanged, and the response is GetOk with HttpStatusCode.OK whatever Delete returns.
            var result = _appService.Delete(id);
            return GetOk(HttpStatusCode.OK);
        }
        catch (Exception e)
        {
            return await DALTATOException.GetException(e);
        }
    }
}
