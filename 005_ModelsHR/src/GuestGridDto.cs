/*
 * Guest row with a required byte code and names declared non-nullable.
 */
namespace Models.HR
{
    public class GuestGridDto
    {
        public byte GuestCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string? Categ { get; set; }
    }
}
