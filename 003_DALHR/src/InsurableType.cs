/*
 * Three insurable-type codes, stored as 0, 1 and 2.
 */
namespace DAL.HR
{
    public enum InsurableType
    {
        B = 0,
        N = 1,
        V = 2
    }
}
