using DAL.HR.ApplicationContext;
using DAL.HR.IRepositories;
using DALTATO.Exceptions;
using Models.HR.Resource;
using SharedKernel.Global.Entities;

namespace DAL.HR.Repositories
{
    public class GenericAuditRepository<T, TId> : GenericRepository<T, TId>, IGenericAuditRepository<T, TId> where T : class, IAudit
    {
        public GenericAuditRepository(HRContext context) : base(context)
        {
        }

        /// <summary>
        /// The creation fields come from the stored row, so an edit never changes who created the
        /// record or when.
        /// </summary>
        public override void Edit(TId id, T entity)
        {
            var dbEntity = GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            entity.Audit.CreatedBy = dbEntity.Audit.CreatedBy;
            entity.Audit.CreationDate = dbEntity.Audit.CreationDate;
            _context.Entry(dbEntity).CurrentValues.SetValues(entity);
            _context.Entry(dbEntity.Audit).CurrentValues.SetValues(entity.Audit);
        }
    }
}
