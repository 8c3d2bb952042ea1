using System;

namespace Models.HR;

/// <summary>
/// Read shape of a health card; each Hijri string mirrors a Gregorian date field.
/// </summary>
public class HealthCardDto
{
    public int HealthCardCode { get; set; }
    public int EmployeeCode { get; set; }
    public string CardNumber { get; set; }
    public DateTime IssueDate { get; set; }
    public DateTime ExpireDate { get; set; }
    public string IssuePlace { get; set; }
    
    /// <summary>
    /// IssueDate formatted in Hijri (Islamic) calendar
    /// </summary>
    public string IssueDateHijri { get; set; }
    
    /// <summary>
    /// ExpireDate formatted in Hijri (Islamic) calendar
    /// </summary>
    public string ExpireDateHijri { get; set; }
    
    public DateTime? EndTrainingDate { get; set; }
    
    /// <summary>
    /// EndTrainingDate formatted in Hijri (Islamic) calendar
    /// </summary>
    public string EndTrainingDateHijri { get; set; }
    
    public string InvoiceNumber { get; set; }
    public DateTime? InvoiceDate { get; set; }
    
    /// <summary>
    /// InvoiceDate formatted in Hijri (Islamic) calendar
    /// </summary>
    public string InvoiceDateHijri { get; set; }
    
    public bool Closed { get; set; }
}
