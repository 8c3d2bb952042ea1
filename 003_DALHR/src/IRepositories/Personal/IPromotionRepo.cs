/*
 * Disposable promotion repository on IDomainRepository with a serial returned as a double, search
 * by SearchPromotionModel or by expression, and the old salary details for one promotion code.
 * ClosePreviousOpen takes the acting user and date. GetAll returns the concrete Promotion list,
 * not TPromotion.
 */
using DAL.HR.Entities;
using DAL.HR.Model;
using DALTATO.ArchitectureBase.IRepositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DAL.HR.IRepositories.Personal
{
    public interface IPromotionRepo<TPromotion> : IDisposable, IDomainRepository<TPromotion>
    {
        double GetPromotionSerial();
        IQueryable<TPromotion> GetAsQueryable();
        IQueryable<TPromotion> SearchPromotions(SearchPromotionModel search);
        TPromotion GetById(int id);
        IQueryable<TPromotion> FindBy(Expression<Func<TPromotion, bool>> predicate);
        List<Promotion> GetAll();
        IQueryable<SalaryDetailOld> GetSalaryDetailOlds(int promotionCode);
        void ClosePreviousOpen(int? systemType, int employeeCode, int promotionCode, int actionBy, DateTime actionDate);
    }
}
