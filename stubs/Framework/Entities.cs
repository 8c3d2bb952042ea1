// Stand-in for the maker's framework (SharedKernel.Global.Entities), written from its callers in this repository;
// the entities' columns come from the migrations' model designers.
namespace SharedKernel.Global.Entities
{
    public interface IAudit
    {
        CreateModify Audit { get; set; }
    }

    public interface IAuditNavigation
    {
        CreateModifyNavigation AuditNavigation { get; set; }
    }

    /// <summary>Audit columns, an EF owned type.</summary>
    public class CreateModify
    {
        public int CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }
    }

    /// <summary>Audit columns with the users behind CreatedBy and ModifiedBy, an EF owned type.</summary>
    public class CreateModifyNavigation
    {
        public int CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }

        public virtual SecurityUser CreatorUserCodeNavigation { get; set; }
        public virtual SecurityUser ModifierUserCodeNavigation { get; set; }
    }

    public class Creation
    {
    }

    public class SecurityUser
    {
        public int SecurityUserCode { get; set; }
        public string? Arabic_Name { get; set; }
        public int? DefaultMenuCode { get; set; }
        public string? Email { get; set; }
        public int? EmployeeCode { get; set; }
        public bool IsActive { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsEditable { get; set; }
        public string? Lang { get; set; }
        public int? MaxStorageSize { get; set; }
        public string? Name { get; set; }
        public string? Password { get; set; }
        public bool RecieveEmailNotifications { get; set; }
        public int SecurityGroupCode { get; set; }
        public int SecurityLevel { get; set; }
        public string? SignaturePhoto { get; set; }
        public string? Skin { get; set; }
        public string? UserImage { get; set; }
        public string? UserName { get; set; }
        public int? UserTypeCode { get; set; }
    }

    public class SystemMenu
    {
        public int SystemMenuCode { get; set; }
        public string? ActionName { get; set; }
        public string Arabic_Name { get; set; }
        public string? ControllerName { get; set; }
        public string? HTTPMethod { get; set; }
        public string? ImageURL { get; set; }
        public bool IsVisible { get; set; }
        public string Name { get; set; }
        public int? ParentID { get; set; }
        public int? Sequence { get; set; }
        public bool ShowInPrivilegePage { get; set; }
    }

    public class HRStatus
    {
        public int HRStatusCode { get; set; }
        public int HRActive { get; set; }
    }

    public class ConfigParameter
    {
        public string ConfigKey { get; set; }
        public string? ConfigValue { get; set; }
    }

    public class AppModule
    {
        public int AppModuleCode { get; set; }
    }
}
