/*
 * Two-valued enum with explicit values: Voluntary is 0, UnVoluntary is 1.
 */
namespace DAL.HR
{
    public enum Voluntary
    {
        Voluntary = 0,
        UnVoluntary = 1
    }
}
