/*
 * Defines an editable bank file design with audit data, plus list and grid shapes. The grid shape
 * adds Serial to the list's code and names.
 */
using SharedKernel.Global.Dto;

namespace Models.HR;

public class BankFileDesignDto
{
    /// <summary>
    /// Nullable on the editable form but a plain int in the list and grid shapes.
    /// </summary>
    public int? BankFileNumber { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public byte? FileType { get; set; }
    public byte? FileSort { get; set; }
    public bool ShowSelectDateRequired { get; set; }
    public bool ShowFoundationsFilter { get; set; }
    public bool ShowMainAddedFilter { get; set; }
    public bool ShowBanksFilter { get; set; }
    /// <summary>
    /// Column counts are stored separately for the first, second, third and last lines and for the
    /// detail lines; each may be null.
    /// </summary>
    public int? FirstLineColumnsCount { get; set; }
    public int? SecondLineColumnsCount { get; set; }
    public int? DetailsColumnsCount { get; set; }
    public int? LastLineColumnsCount { get; set; }
    public bool Closed { get; set; }
    public bool AddGosiToIncomeAndDeduction { get; set; }
    public string BankCondition { get; set; }
    public int? ThirdLineColumnsCount { get; set; }
    public string Serial { get; set; }
    public CreateModifyDto Audit { get; set; }
}



public class BankFileDesignListDto
{
    public int BankFileNumber { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
}

public class BankFileDesignGridDto
{
    public int BankFileNumber { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string Serial { get; set; }
}
