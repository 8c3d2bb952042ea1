using SharedKernel.Global.Dto;

namespace Models.HR;

/// <summary>
/// One table holds both promotion reasons and compensation reasons, and IsPromotionReasons tells
/// them apart.
/// </summary>
public class PromotionReasonDto
{
    public byte? PromotionReasonCode { get; set; }
    /// <summary>
    /// اسم سبب الترقية او التعويض باللغة الانجليزيه
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// اسم سبب الترقية او التعويض باللغة العربيه
    /// </summary>
    public string Arabic_Name { get; set; }
    /// <summary>
    /// الزيادة الاجتماعية
    /// </summary>
    public bool SocialIncrease { get; set; }
    /// <summary>
    /// True marks a promotion reason and false a compensation reason. It defaults to false.
    /// </summary>
    public bool IsPromotionReasons { get; set; }
    /// <summary>
    /// Nullable link to a related request. Null means no request is tied to the reason.
    /// </summary>
    public int? RelatedRequestId { get; set; }
    public CreateModifyDto Audit { get; set; }
}

/// <summary>
/// Unlike the other grid forms, this one keeps Audit, and its code is a non-null byte.
/// </summary>
public class PromotionReasonGridDto
{
    public byte PromotionReasonCode { get; set; }
    /// <summary>
    /// اسم سبب الترقية او التعويض باللغة الانجليزيه
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// اسم سبب الترقية او التعويض باللغة العربيه
    /// </summary>
    public string Arabic_Name { get; set; }
    /// <summary>
    /// الزيادة الاجتماعية
    /// </summary>
    public bool SocialIncrease { get; set; }
    public bool IsPromotionReasons { get; set; }
    public int? RelatedRequestId { get; set; }
    public CreateModifyDto Audit { get; set; }
}
/// <summary>
/// The list form omits SocialIncrease and IsPromotionReasons, so callers cannot filter by kind from
/// it.
/// </summary>
public class PromotionReasonListDto
{
    public byte? PromotionReasonCode { get; set; }
    /// <summary>
    /// اسم سبب الترقية او التعويض باللغة الانجليزيه
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// اسم سبب الترقية او التعويض باللغة العربيه
    /// </summary>
    public string Arabic_Name { get; set; }
    public int? RelatedRequestId { get; set; }

}
