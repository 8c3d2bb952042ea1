using SharedKernel.Global.Entities;

namespace DAL.HR.IRepositories
{
    /// <summary>
    /// The generic repository for entities whose audit links to the creating and modifying users;
    /// Edit keeps the stored creation stamp.
    /// </summary>
    public interface IGenericAuditNavigationRepository<T, TId> : IGenericRepository<T, TId> where T : class, IAuditNavigation
    {
    }
}
