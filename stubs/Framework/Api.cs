// Stand-in for the maker's framework (DALTATO.ApiCoreBase, DALTATO.Integration, SharedKernel.Global.Filters), written from its callers in this repository.
using DALTATO.Integration;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;

namespace DALTATO.Integration
{
    public interface IIntegrationManagerForCore
    {
    }

    public class IntegrationManagerForCore : IIntegrationManagerForCore
    {
    }
}

namespace DALTATO.ApiCoreBase
{
    [ApiController]
    [Route("api/[controller]")]
    public abstract class DALTATOControllerBaseController : ControllerBase
    {
        private readonly IConfiguration _configuration;
        private DateTime? _actionDate;

        protected DALTATOControllerBaseController(IConfiguration configuration, IIntegrationManagerForCore integrationManager)
        {
            _configuration = configuration;
        }

        /// <summary>200 with the data as its JSON body.</summary>
        [NonAction]
        protected IActionResult GetOk(object data)
        {
            return new OkObjectResult(data);
        }

        /// <summary>The current user, from the "actionBy" header (0 if absent).</summary>
        protected int ActionBy => ReadIntHeader("actionBy");

        /// <summary>The time of the request.</summary>
        protected DateTime ActionDate => _actionDate ??= DateTime.Now;

        /// <summary>The client's IP address as text.</summary>
        protected string IPAddress => HttpContext.Connection.RemoteIpAddress?.ToString() ?? string.Empty;

        /// <summary>The current menu, from the "MenuCode" header (0 if absent).</summary>
        protected int MenuCode => ReadIntHeader("MenuCode");

        /// <summary>The client's Windows user name, from the "WinUserName" header.</summary>
        protected string WinUserName => Request.Headers["WinUserName"].FirstOrDefault() ?? string.Empty;

        /// <summary>The configuration switch "IsAuditingDataEnabled".</summary>
        protected bool IsAuditingDataEnabled => _configuration.GetValue<bool>("IsAuditingDataEnabled");

        private int ReadIntHeader(string name)
        {
            string? value = Request.Headers[name].FirstOrDefault();
            return int.TryParse(value, out int result) ? result : 0;
        }
    }
}

namespace SharedKernel.Global.Filters
{
    /// <summary>
    /// Stands in for the sign-in/permission service: it carries the action's permission codes and
    /// lets every request through.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class DALTATOPermissionActionAttribute : Attribute
    {
        public DALTATOPermissionActionAttribute(params int[] permissionCodes)
        {
            PermissionCodes = permissionCodes;
        }

        public int[] PermissionCodes { get; }
    }
}
