namespace DAL.HR
{
    /// <summary>
    /// InsuranceType.InsuranceLocal; the column defaults to 0, Local.
    /// </summary>
    public enum InsuranceLocal
    {
        Local = 0,
        Foreign = 1
    }
}
