/*
 * Read model of one employee's keeping record: a type code, a start date, an optional value and
 * count, a description number, and a retrieval flag with its own date.
 */
using System;

namespace Models.HR;

public class KeepingDto
{
    public int KeepingCode { get; set; }
    public int Serial { get; set; }
    public int EmployeeCode { get; set; }
    public DateTime FromDate { get; set; }
    public double? KeepingValue { get; set; }
    public string KeepingDeception { get; set; }
    public bool? Retrieve { get; set; }
    public DateTime? RetrieveDate { get; set; }
    public int KeepingTypeCode { get; set; }
    public double? KeepingCount { get; set; }
    public string KeepingDescriptionNumber { get; set; }
}
