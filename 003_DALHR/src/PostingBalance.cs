/*
 * Five posting balance kinds coded 0 to 4, with 0 the default.
 */
namespace DAL.HR
{
    public enum PostingBalance
    {
        Default = 0,
        Annual = 1,
        DayOff = 2,
        Holidays = 3,
        Fourth = 4
    }
}
