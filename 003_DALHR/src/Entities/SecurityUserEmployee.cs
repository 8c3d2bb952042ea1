namespace DAL.HR.Entities;

/// <summary>
/// قواعد خاصة للصلاحيات
/// </summary>
public class SecurityUserEmployee
{
    /// <summary>
    /// رقم تسلسلي
    /// </summary>
    public int SecurityUserEmployeeCode { get; set; }

    /// <summary>
    /// رقم تسلسلي من لائحة المستخدمين
    /// </summary>
    public int SecurityUserCode { get; set; }

    /// <summary>
    /// رقم الموظف
    /// </summary>
    public int EmployeeCode { get; set; }

    /// <summary>
    /// موقع العمل
    /// </summary>
    public byte LocationCode { get; set; }

    /// <summary>
    /// صلاحية كاملة بغض النظر عن القيم المناظرة
    /// </summary>
    public bool FullOption { get; set; }
}
