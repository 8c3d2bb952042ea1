namespace DAL.HR
{
    /// <summary>
    /// Bank file types, value should be 1, 2, 3, 4 because used like categories
    /// </summary>
    public enum BankFileType
    {
        /// <summary>
        /// Salary is the only member and uses 1, so new types should continue from 2.
        /// </summary>
        Salary = 1,
    }
}
