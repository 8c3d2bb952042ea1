/*
 * Defines three shapes of a bank account type: an editable form with audit data, a list entry, and
 * a grid row. The list and grid rows carry the same fields except audit.
 */
using SharedKernel.Global.Dto;

namespace Models.HR;

public class BankAccountTypeDto
{
    /// <summary>
    /// Nullable here but not in the list and grid shapes, so an editable instance can exist without
    /// a code.
    /// </summary>
    public int? BankAccountTypeCode { get; set; }
    public string Serial { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public CreateModifyDto Audit { get; set; }
}


public class BankAccountTypeListDto
{
    public int BankAccountTypeCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string Serial { get; set; }
}

public class BankAccountTypeGridDto
{
    public int BankAccountTypeCode { get; set; }
    public string Serial { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
}
