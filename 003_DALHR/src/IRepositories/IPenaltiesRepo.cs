/*
 * Disposable penalty repository on IDomainRepository; its two queryable methods return the
 * concrete Penalties type whatever TPenalties is, one filtered by SearchPenaltiesModel.
 */
using DAL.HR.Entities;
using DAL.HR.Model;
using DALTATO.ArchitectureBase.IRepositories;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.HR.IRepositories
{
    public interface IPenaltiesRepo<TPenalties> : IDisposable, IDomainRepository<TPenalties>
    {
        List<TPenalties> GetAll();
        TPenalties GetById(int id);
        IQueryable<Penalties> GetAllPenaltiesSearchAsQueryable(SearchPenaltiesModel search);
        IQueryable<Penalties> GetAllAsQueryable();
    }
}
