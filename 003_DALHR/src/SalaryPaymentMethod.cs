namespace DAL.HR
{
    /// <summary>
    /// Cash is stored as BankCode 0.
    /// </summary>
    public enum SalaryPaymentMethod
    {
        Cash = 0,
        Bank = 1
    }
}
