/*
 * Read-write repository for one entity type with a key type the caller chooses. Find takes an
 * expression tree, while the serial helpers take delegates; GetMaxSerialNumber reads a string
 * column yet returns an int. GetByIds names the key property by string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DAL.HR.IRepositories
{
    public interface IGenericRepository<T, TId> where T : class
    {
        T GetById(TId id);
        IEnumerable<T> GetAll();
        IQueryable<T> GetAllQueryable();
        IEnumerable<T> Find(Expression<Func<T, bool>> expression);
        void Add(T entity);
        void Edit(TId id, T entity);
        void AddRange(IEnumerable<T> entities);
        void Remove(T entity);
        void RemoveRange(IEnumerable<T> entities);
        int GetMaxSerialNumber(Func<T, string> serialColumn);

        int GetIntMaxSerialNumber(Func<T, int> serialColumn);
        List<T> GetByIds(IEnumerable<TId> ids, string idPropertyName);
    }
}
