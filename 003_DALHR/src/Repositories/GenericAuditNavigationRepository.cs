using DAL.HR.ApplicationContext;
using DAL.HR.IRepositories;
using DALTATO.Exceptions;
using Models.HR.Resource;
using SharedKernel.Global.Entities;

namespace DAL.HR.Repositories
{
    public class GenericAuditNavigationRepository<T, TId> : GenericRepository<T, TId>, IGenericAuditNavigationRepository<T, TId> where T : class, IAuditNavigation
    {
        public GenericAuditNavigationRepository(HRContext context) : base(context)
        {
        }

        /// <summary>
        /// The creation fields come from the stored row, so an edit never changes who created the
        /// record or when.
        /// </summary>
        public override void Edit(TId id, T entity)
        {
            var dbEntity = GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            entity.AuditNavigation.CreatedBy = dbEntity.AuditNavigation.CreatedBy;
            entity.AuditNavigation.CreationDate = dbEntity.AuditNavigation.CreationDate;
            _context.Entry(dbEntity).CurrentValues.SetValues(entity);
            _context.Entry(dbEntity.AuditNavigation).CurrentValues.SetValues(entity.AuditNavigation);
        }
    }
}
