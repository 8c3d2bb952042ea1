/*
 * Pick-list shape for bands: code, name, and the taxable and insurable values.
 */
namespace Models.HR;

public class BasisListDto
{
    public int BandCode { get; set; }
    public string BandName { get; set; }
    public bool Taxable { get; set; }
    public string Insurable { get; set; }
}
