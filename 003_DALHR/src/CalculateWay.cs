namespace DAL.HR
{
    /// <summary>
    /// InsuranceType.SCCalculateWay; the column defaults to 0, BasicTotal.
    /// </summary>
    public enum CalculateWay
    {
        BasicTotal = 0,
        MaximumBasicLimit = 1,
        TotalFixedAndVariable = 2
    }
}
