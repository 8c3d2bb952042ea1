using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR;

 
/// <summary>
/// Edit form for a penalty. Amount1 to Amount4 hold the value for the first to fourth occurrence,
/// and Amount1 also serves one-time penalties.
/// </summary>
public class PenaltiesListDto
{
   /// <summary>
   /// Nullable short, so codes range from -32768 to 32767 and may be unset on a new record.
   /// </summary>
   public short? PenaltyCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    /// <summary>
    /// قيمة العقوبة لأول مرة أو لمرة واحدة
    /// </summary>
    public double? Amount1 { get; set; }
    /// <summary>
    /// قيمة العقوبة لثانى مرة
    /// </summary>
    public double? Amount2 { get; set; }
    /// <summary>
    /// قيمة العقوبة لثالث مرة
    /// </summary>
    public double? Amount3 { get; set; }
    /// <summary>
    /// قيمة العقوبة لرابع مرة
    /// </summary>
    public double? Amount4 { get; set; }
    /// <summary>
    /// Description1 in English
    /// </summary>
    public string DescriptionEnglish1 { get; set; }
    /// <summary>
    /// Description2 in English
    /// </summary>
    public string DescriptionEnglish2 { get; set; }
    /// <summary>
    /// Description3 in English
    /// </summary>
    public string DescriptionEnglish3 { get; set; }
    /// <summary>
    /// Description4 in English
    /// </summary>
    public string DescriptionEnglish4 { get; set; }
    /// <summary>
    /// Description1 in Arabic
    /// </summary>
    public string DescriptionArabic1 { get; set; }
    /// <summary>
    /// Description2 in Arabic
    /// </summary>
    public string DescriptionArabic2 { get; set; }
    /// <summary>
    /// Description3 in Arabic
    /// </summary>
    public string DescriptionArabic3 { get; set; }
    /// <summary>
    /// Description4 in Arabic
    /// </summary>
    public string DescriptionArabic4 { get; set; }
    /// <summary>
    /// يستخدم في العقوبات المالية لخصم الرقم ادخله في اللحظة من المستخدم
    /// </summary>
    public double? AmountValue { get; set; }
    /// <summary>
    /// موقوف
    /// </summary>
    public bool? Closed { get; set; } = false;
    /// <summary>
    /// يثبت تعديل القيمة في العمليات المالية
    /// </summary>
    public bool? CloseModification { get; set; } = false;
    /// <summary>
    /// رقمها في اللائحة الداخلية
    /// </summary>
    public string ItemNumber { get; set; }
    /// <summary>
    /// Links to PenaltyCategoriesDto.PenaltyCategoryCode, which is an int of the same type.
    /// </summary>
    public int? PenaltyCategoryCode { get; set; }
    /// <summary>
    /// اظهرها في تسجيل الجزاءات
    /// </summary>
    public bool ShowInRequest { get; set; }
    /// <summary>
    /// Serial text, shown by both the grid and list forms.
    /// </summary>
    public string PenaltiesListSerial { get; set; }
    /// <summary>
    /// شهر اسقاط العقوبة
    /// </summary>
    public int? DropMonths { get; set; }
    /// <summary>
    /// IgnoreDelayedDays
    /// </summary>
    public bool IgnoreDelayedDays { get; set; } = false;
    /// <summary>
    /// التقييم السنوي
    /// </summary>
    public float YealyEvaluationPoint { get; set; } = 0;
    public CreateModifyDto Audit { get; set; }
}

/// <summary>
/// The grid keeps only the code, the names and the serial, with a non-null code.
/// </summary>
public class PenaltiesListGridDto
{
    public short PenaltyCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string PenaltiesListSerial { get; set; }
}

public class PenaltiesListListDto
{
    public short? PenaltyCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string PenaltiesListSerial { get; set; }
}

/// <summary>
/// Flattened form that gives one name and four descriptions, one per occurrence, matching Amount1
/// to Amount4.
/// </summary>
public class PenaltiesListWithDescriptionDto
{
    public short? PenaltyCode { get; set; }
    public string PenaltyName { get; set; }
    public string Description1 { get; set; }
    public string Description2 { get; set; }
    public string Description3 { get; set; }
    public string Description4 { get; set; } public string PenaltiesListSerial { get; set; }

}

/// <summary>
/// Only the names are validated. The amounts, descriptions, DropMonths and category may be empty.
/// </summary>
public class PenaltiesListValidator : AbstractValidator<PenaltiesListDto>
{
    public PenaltiesListValidator()
    {
        RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired).MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
    }
}
