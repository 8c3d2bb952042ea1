/*
 * Read-only access to one class type: by int id, all rows, a deferred query, or an expression
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DAL.HR.IRepositories
{
    public interface IGenericReadRepository<T> where T : class
    {
        T GetById(int id);
        IEnumerable<T> GetAll();
        IQueryable<T> GetAllAsQueryable();
        IEnumerable<T> Find(Expression<Func<T, bool>> expression);
    }
}
