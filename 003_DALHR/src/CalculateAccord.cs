/*
 * Two calculation points: the end of a transaction or of a month.
 */
namespace DAL.HR
{
    public enum CalculateAccord
    {
        EndOfTransaction = 0,
        EndOfMonth = 1
    }
}
