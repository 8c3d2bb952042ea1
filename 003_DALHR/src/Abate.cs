namespace DAL.HR
{
    /// <summary>
    /// The penalty search filter: 1 keeps penalties that have expired, anything else the rest.
    /// </summary>
    public enum Abate
    {
        Yes = 1,
        No = 0
    }
}
