/*
 * Grid row for keeping records that shows the employee and the keeping type by name. Value and
 * Retrieve are non-nullable here, unlike the read and save models.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Models.HR;

public class KeepingGridDto
{
    public int? KeepingCode { get; set; }
    public int Serial { get; set; }
    public string EmployeeName { get; set; }
    public string KeepingTypeName { get; set; }
    public DateTime FromDate { get; set; }
    public double KeepingValue { get; set; }
    public bool Retrieve { get; set; }
    public DateTime? RetrieveDate { get; set; }
    public string KeepingDescriptionNumber { get; set; }
    
    /// <summary>
    /// Kept out of database mapping and Newtonsoft JSON output. Its name matches the default column
    /// name used by SetSortByCustomColumn.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public DateTime CreationDate { get; set; }
}
