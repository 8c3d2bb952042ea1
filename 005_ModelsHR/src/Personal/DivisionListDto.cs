namespace Models.HR.Personal
{
    /// <summary>
    /// List form for drop-downs and navigations: the code and the two names.
    /// </summary>
    public class DivisionListDto
    {
        public string DivisionCode { get; set; } = null!;

        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }
    }
}
