namespace Models.HR.Personal
{
    /// <summary>
    /// Grid form of DivisionDto: the code and the two names.
    /// </summary>
    public class DivisionGridDto
    {
        public string DivisionCode { get; set; } = null!;

        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }
    }
}
