/*
 * Row shape for a band grid: the raw SystemEffect and Insurable codes are skipped in JSON, and
 * their names, empty by default, are sent instead.
 */
using System.Text.Json.Serialization;

namespace Models.HR;

public class BasisGridDto
{
    public int BandCode { get; set; }
    public string BandName { get; set; }
    public bool Closed { get; set; }
    public bool? Taxable { get; set; }

    [JsonIgnore]
    public int? SystemEffect { get; set; }
    [JsonIgnore]
    public string Insurable { get; set; }
    
    public string InsurableName { get; set; } = "";
    public string SystemEffectName { get; set; } = "";
}
