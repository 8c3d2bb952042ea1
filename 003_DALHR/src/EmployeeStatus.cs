namespace DAL.HR
{
    /// <summary>
    /// Employee.Active values a resignation sets: 0, or 3 when HR_ResignedWithinTheMonth is on.
    /// </summary>
    public enum EmployeeStatus
    {
        Resigned = 0,
        Resigned_3Months = 3
    }
}
