/*
 * Read-only access to one entity set of the shared HRContext, with no add, edit or remove.
 */
using DAL.HR.ApplicationContext;
using DAL.HR.IRepositories;
using System.Linq.Expressions;

namespace DAL.HR.Repositories
{
    public class GenericReadRepository<T> : IGenericReadRepository<T> where T : class
    {
        private readonly HRContext _context;

        public GenericReadRepository(HRContext context)
        {
            _context = context;
        }

        public T GetById(int id)
        {
            // Find checks entities the context already tracks before querying, and returns null
            // for an unknown id.
            return _context.Set<T>().Find(id);
        }

        public IEnumerable<T> GetAll()
        {
            return _context.Set<T>().ToList();
        }

        public IQueryable<T> GetAllAsQueryable()
        {
            // Stays a query, unlike GetAll and Find, which load their rows into lists.
            return _context.Set<T>().AsQueryable();
        }

        public IEnumerable<T> Find(Expression<Func<T, bool>> expression)
        {
            return _context.Set<T>().Where(expression).ToList();
        }
    }
}
