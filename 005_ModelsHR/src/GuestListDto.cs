/*
 * Has the same fields as GuestGridDto, but the two names are declared nullable.
 */
namespace Models.HR
{
    public class GuestListDto
    {
        public byte GuestCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public string? Categ { get; set; }
    }
}
