/*
 * Carries one lookup entry as an integer code, a string code and two names.
 */
namespace Models.HR
{
    public class LookupDto
    {
        public int LookupCode { get; set; }
        public string LookupCodeString { get; set; }
        public string LookupName { get; set; }
        public string LookupNameAr { get; set; }
    }
}
