namespace DAL.HR
{
    /// <summary>
    /// The renewal search reads 0 as not documented and any other value as documented.
    /// </summary>
    public enum DocumentationDone
    {
        No = 0,
        Yes = 1
    }
}
