/*
 * A byte-coded system payment entry with two names and a nullable Closed flag.
 */
namespace Models.HR;

public class SystemPaymentDto
{
    public byte SystemPaymentCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool? Closed { get; set; }
}
