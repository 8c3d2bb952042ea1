using SharedKernel.Global.Entities;

namespace DAL.HR.IRepositories
{
    /// <summary>
    /// The generic repository for entities that carry a CreateModify audit; Edit keeps the stored
    /// creation stamp.
    /// </summary>
    public interface IGenericAuditRepository<T, TId> : IGenericRepository<T, TId> where T : class, IAudit
    {
    }
}
