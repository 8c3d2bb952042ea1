using System;

namespace Models.HR.BasicData.HumanResource;

/// <summary>
/// الوظائف التى يتم التأمين عليها
/// </summary>
public partial class SocialInsuranceJobGridDto
{
    /// <summary>
    /// رقم وظيفة التأمينات
    /// </summary>
    public string? SocialInsuranceJobCode { get; set; }

    /// <summary>
    /// الاسم
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// Arabic name for the grid row; nullable.
    /// </summary>
    public string? Arabic_Name { get; set; }

    /// <summary>
    /// مقفول
    /// </summary>
    public bool? Closed { get; set; }

    /// <summary>
    /// وقت آخر تعديل
    /// </summary>
    public DateTime? MDT { get; set; }
}
