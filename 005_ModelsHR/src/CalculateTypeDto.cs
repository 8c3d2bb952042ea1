/*
 * Calculation type entry; Closed is nullable, so it can be left unset.
 */
namespace Models.HR;

public class CalculateTypeDto
{
    public int CalculateTypeCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public bool? Closed { get; set; }
}
