/*
 * Salary component kinds numbered 1 to 3; the default value 0 matches none.
 */
namespace DAL.HR
{
    public enum MainSalaryType
    {
        Basic = 1,
        SocialIncrease = 2,
        OtherAllowance = 3,
    }
}
