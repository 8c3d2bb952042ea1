using DAL.HR.ApplicationContext;
using DAL.HR.IRepositories;
using DALTATO.Exceptions;
using Models.HR.Resource;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace DAL.HR.Repositories
{
    /// <summary>
    /// Reads and changes one entity set of the shared context. Nothing is saved here; the unit of
    /// work's Commit writes the changes.
    /// </summary>
    public class GenericRepository<T, TId> : IGenericRepository<T, TId> where T : class
    {
        protected readonly HRContext _context;

        public GenericRepository(HRContext context)
        {
            _context = context;
        }

        public T GetById(TId id)
        {
            return _context.Set<T>().Find(id);
        }

        public IEnumerable<T> GetAll()
        {
            return _context.Set<T>().ToList();
        }

        public IQueryable<T> GetAllQueryable()
        {
            return _context.Set<T>().AsQueryable();
        }

        public IEnumerable<T> Find(Expression<Func<T, bool>> expression)
        {
            return _context.Set<T>().Where(expression).ToList();
        }

        public void Add(T entity)
        {
            _context.Set<T>().Add(entity);
        }

        /// <summary>
        /// Copies the entity's values onto the stored row with that id; related rows are not
        /// touched. A missing row is refused as the GET and DELETE of that id are.
        /// </summary>
        public virtual void Edit(TId id, T entity)
        {
            var dbEntity = GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _context.Entry(dbEntity).CurrentValues.SetValues(entity);
        }

        public void AddRange(IEnumerable<T> entities)
        {
            _context.Set<T>().AddRange(entities);
        }

        public void Remove(T entity)
        {
            _context.Set<T>().Remove(entity);
        }

        public void RemoveRange(IEnumerable<T> entities)
        {
            _context.Set<T>().RemoveRange(entities);
        }

        /// <summary>
        /// The largest serial that reads as a number, or 0; serials that are not numbers are
        /// skipped.
        /// </summary>
        public int GetMaxSerialNumber(Func<T, string> serialColumn)
        {
            return _context.Set<T>().AsEnumerable().Select(serialColumn)
                .Select(p => int.TryParse(p, out int serial) ? serial : 0)
                .DefaultIfEmpty(0).Max();
        }

        public int GetIntMaxSerialNumber(Func<T, int> serialColumn)
        {
            return _context.Set<T>().AsEnumerable().Select(serialColumn).DefaultIfEmpty(0).Max();
        }

        public List<T> GetByIds(IEnumerable<TId> ids, string idPropertyName)
        {
            var idList = ids.ToList();
            return _context.Set<T>().Where(p => idList.Contains(EF.Property<TId>(p, idPropertyName))).ToList();
        }
    }
}
