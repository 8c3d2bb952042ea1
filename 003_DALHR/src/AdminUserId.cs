namespace DAL.HR
{
    /// <summary>
    /// DALTATO is the only member, so any other user id has no name in this enum.
    /// </summary>
    public enum AdminUserId
    {
        DALTATO = 1,
    }
}
