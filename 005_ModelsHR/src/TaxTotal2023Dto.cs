/*
 * A lookup entry keyed by a string code, with two names and a nullable Closed flag.
 */
namespace Models.HR;

public class TaxTotal2023Dto
{
    public string? TaxTotal2023Code { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool? Closed { get; set; }


}
