/*
 * Wraps the Penalties set of an HRContext. Add, Edit and Remove only stage changes and never call
 * SaveChanges, so the caller must save the context. Edit copies incoming values onto the tracked
 * row but keeps the stored creator and creation date. The search method returns an unexecuted
 * query built either from structured filters or from a free-text quick search. Dispose releases
 * the injected context, so the repository owns it.
 */
using DAL.HR.ApplicationContext;
using DAL.HR.Entities;
using DAL.HR.IRepositories;
using DAL.HR.Model;
using Microsoft.EntityFrameworkCore;
using SharedKernel.Global.Entities;
using SharedKernel.HR;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;



namespace DAL.HR.Repositories
{
    public class PenaltiesRepo : IPenaltiesRepo<Penalties>
    {
        /// <summary>
        /// Dispose sets this to null, so any call after disposal finds no context.
        /// </summary>
        private HRContext _context;
        
        public PenaltiesRepo(HRContext context)
        {
            _context = context;
        }
        
        public void Add(Penalties entity)
        {
            this._context.Penalties.Add(entity);
        }
        #region Dispose
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposing path releases the context, and the null check makes a repeated
        /// Dispose do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;
            if (this._context == null)
                return;
            _context.Dispose();

            this._context = null;

        }
        #endregion Dispose

        public void Edit(Penalties entity)
        {
            // The row with this EmployeePenaltyCode must exist, because the steps below use it
            // without a null check.
            var dbEntity = _context.Penalties.FirstOrDefault(e => e.EmployeePenaltyCode == entity.EmployeePenaltyCode);
            #region Audit
            // The audit row is loaded explicitly so its stored creator values can be read below.
            _context.Entry(dbEntity)
               .Reference(p => p.AuditNavigation)
               .Load();

            // The stored creator values are copied onto the incoming audit so the later SetValues
            // cannot overwrite them with whatever the caller sent.
            entity.AuditNavigation.CreatedBy = dbEntity.AuditNavigation.CreatedBy;
            entity.AuditNavigation.CreationDate = dbEntity.AuditNavigation.CreationDate;
            #endregion Audit

            // SetValues copies scalar properties only, so the audit navigation needs its own call
            // on the next line.
            _context.Entry(dbEntity).CurrentValues.SetValues(entity);

            _context.Entry(dbEntity.AuditNavigation).CurrentValues.SetValues(entity.AuditNavigation);
        }

        public List<Penalties> GetAll()
        {
            return _context.Penalties.ToList();
        }
        /// <summary>
        /// Nothing runs yet; callers can add filters, ordering or paging before execution.
        /// </summary>
        public IQueryable<Penalties> GetAllAsQueryable()
        {
            var query = _context.Penalties.AsQueryable();
            return query;
        }

        public Penalties GetById(int id)
        {
            // Returns null when no penalty has this code.
            Penalties? record = _context.Penalties.FirstOrDefault(p => p.EmployeePenaltyCode == id);
            return record;
        }

        #region Views

        #region Search

        public IQueryable<Penalties> GetAllPenaltiesSearchAsQueryable(SearchPenaltiesModel search)
        {
            // When a paging request is present, its sort is forced to Date, newest first.
            if (search.PagingRequest != null)
            {
                search.SetSortByCustomColumn("Date", SortDirection.Descending);
            }

            var lstEntities = _context.Penalties
                .AsQueryable();

            // Each filter is keyed to whether its search field has a value. Period matches months
            // up to the given one, while year must match exactly.
            if (!search.IsQuickSearch)
            {
                lstEntities = lstEntities
                    .WhereIf(search.ShrEmployeeCode.HasValue, p => p.EmployeeCode == search.ShrEmployeeCode)
                    .WhereIf(search.ShrPenaltyCode.HasValue, p => p.PenaltyCode == search.ShrPenaltyCode)
                    .WhereIf(search.SrchPeriodMonth.HasValue, p => p.Period <= search.SrchPeriodMonth)
                    .WhereIf(search.SrchPeriodYear.HasValue, p => p.PYear == search.SrchPeriodYear)
                    .WhereIf(search.SrchFromDate.HasValue, p => p.Date >= search.SrchFromDate!.Value.Date)
                    .WhereIf(search.SrchToDate.HasValue, p => p.Date <= search.SrchToDate!.Value.Date);

                // A value of 1 keeps penalties that expired before today (UTC). Any other value
                // keeps those with no expiration or one today or later. With today the 10th, an
                // expiry on the 9th matches 1, and an expiry on the 10th matches the other case.
                if (search.SrchAbate.HasValue)
                {
                    var today = DateTime.UtcNow.Date;
                    lstEntities =search.SrchAbate.Value==1?

                                 lstEntities.Where(p => p.ExpirationDate.HasValue &&
                            p.ExpirationDate.Value.Date < today)  :lstEntities.Where(p => !p.ExpirationDate.HasValue ||
                            p.ExpirationDate.Value.Date >= today);


                }

            }
            else if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // In quick-search mode with empty text, no filter is applied at all.
                lstEntities = ApplyQuickSearch(search, lstEntities);
            }
            lstEntities = lstEntities.OrderBy(p => p.Date).OrderByDescending(p => p.EmployeeCode);
            return lstEntities;

        }

        /// <summary>
        /// Matches the text as a substring of the employee's, creator's or modifier's two names, or
        /// of the text form of amount, employee code, serial or period. For example, "12" matches
        /// employee code 1203 or amount 512.
        /// </summary>
        private static IQueryable<Penalties> ApplyQuickSearch(SearchPenaltiesModel search, IQueryable<Penalties> lstEntities)
        {
            lstEntities = lstEntities
                            .WhereIf(!string.IsNullOrEmpty(search.SrchQuickSearch), p =>
                                p.EmployeeCodeNavigation.Arabic_Name.ToString().Contains(search.SrchQuickSearch!)
                                || p.EmployeeCodeNavigation.Name.ToString().Contains(search.SrchQuickSearch!)
                                || p.AuditNavigation.CreatorUserCodeNavigation.Name.ToString().Contains(search.SrchQuickSearch!)
                                || p.AuditNavigation.CreatorUserCodeNavigation.Arabic_Name.ToString().Contains(search.SrchQuickSearch!)
                                || p.AuditNavigation.ModifierUserCodeNavigation.Name.ToString().Contains(search.SrchQuickSearch!)
                                || p.AuditNavigation.ModifierUserCodeNavigation.Arabic_Name.ToString().Contains(search.SrchQuickSearch!)
                                || p.Amount.ToString().Contains(search.SrchQuickSearch!)
                                || p.EmployeeCode.ToString().Contains(search.SrchQuickSearch!)
                                || p.Serial.ToString().Contains(search.SrchQuickSearch!)
                                || p.Period.ToString().Contains(search.SrchQuickSearch!))
                            .AsQueryable();
            return lstEntities;
        }
        #endregion Search

        #endregion Views

        #region IDomainRepository Implementation
        /// <summary>
        /// Only marks the entity for deletion; the row is removed when the context is saved.
        /// </summary>
        public void Remove(Penalties entity)
        {
            _context.Penalties.Remove(entity);
        }

        #endregion IDomainRepository Implementation



    }
}
