/*
 * A byte-coded lookup entry keyed by SystemPaymentCode, with two names and a nullable Closed flag.
 */
namespace Models.HR;

public class SpecialRegisterDto
{
    public byte SystemPaymentCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool? Closed { get; set; }


}
