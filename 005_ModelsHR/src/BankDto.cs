/*
 * Defines three shapes of a bank record. The first is the full editable form with audit data. The
 * second is a list entry holding only the code and names. The third is a grid row that repeats the
 * form's fields with nullable flags and adds nested bank file design and currency objects. Apart
 * from nullability, the shared properties keep the same names and types across the shapes.
 */
using SharedKernel.Global.Dto;

namespace Models.HR;

public class BankDto
{
    /// <summary>
    /// A byte, so codes range from 0 to 255. It is nullable here and in the grid row, but not in
    /// BankListDto.
    /// </summary>
    public byte? BankCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public double? BankNet { get; set; }
    public string StringNet { get; set; }
    public string ArbStringNet { get; set; }
    public string Branch { get; set; }
    public string AccountNumber { get; set; }
    public string CompanyCode { get; set; }
    public byte? CurrencyCode { get; set; }
    /// <summary>
    /// Non-nullable, so an omitted value reads as false. The grid row's Stop is bool? and can carry
    /// null.
    /// </summary>
    public bool Stop { get; set; }
    public int? ExportFileType { get; set; }
    public string CompanyAddress { get; set; }
    public string BankAddress { get; set; }
    public int? EmployeesCountDigits { get; set; }
    public string NetSalariesAccount { get; set; }
    public string TotalAmountFormat { get; set; }
    public string BankShortName { get; set; }
    public string AccountNumber2 { get; set; }
    /// <summary>
    /// Also a plain bool here, defaulting to false, while the grid counterpart is nullable.
    /// </summary>
    public bool OutOfExportBankFile { get; set; }
    public string SpecialText1 { get; set; }
    public string SpecialText2 { get; set; }
    public string SpecialText3 { get; set; }
    public string Serial { get; set; }
    /// <summary>
    /// Audit details in the shared kernel's CreateModifyDto shape; the list and grid shapes carry
    /// none.
    /// </summary>
    public CreateModifyDto Audit { get; set; }
}


public class BankListDto
{
    public byte BankCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
}


/// <summary>
/// Mirrors BankDto's data fields. It makes Stop and OutOfExportBankFile nullable, drops Audit and
/// adds two nested objects.
/// </summary>
public class BankGridDto
{
    public byte? BankCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public double? BankNet { get; set; }
    public string StringNet { get; set; }
    public string ArbStringNet { get; set; }
    public string Branch { get; set; }
    public string AccountNumber { get; set; }
    public string CompanyCode { get; set; }
    public byte? CurrencyCode { get; set; }
    public bool? Stop { get; set; }
    public int? ExportFileType { get; set; }
    public string CompanyAddress { get; set; }
    public string BankAddress { get; set; }
    public int? EmployeesCountDigits { get; set; }
    public string NetSalariesAccount { get; set; }
    public string TotalAmountFormat { get; set; }
    public string BankShortName { get; set; }
    public string AccountNumber2 { get; set; }
    public bool? OutOfExportBankFile { get; set; }
    public string SpecialText1 { get; set; }
    public string SpecialText2 { get; set; }
    public string SpecialText3 { get; set; }
    public string Serial { get; set; }
    /// <summary>
    /// The grid row carries these nested objects alongside the raw CurrencyCode value.
    /// </summary>
    public BankFileDesignDto BankFileDesignNavigation { get; set; }
    public CurrencyDto CurrencyNavigation { get; set; }

}
