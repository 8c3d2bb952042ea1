/*
 * Records, edits and removes employee promotions through an EF Core context, and keeps the
 * employee row and its salary details in step with each promotion. Adding snapshots the employee's
 * current location, section, position and level (and grade, when a new grade is given) into the
 * promotion's Old fields, then writes the New values onto the employee. Editing first undoes the
 * stored promotion and then applies the edited one. Removing restores the Old values and saved
 * salary amounts, then reopens the latest earlier unclosed promotion. The methods only track
 * changes on the context; none of them calls SaveChanges, so the caller must save.
 */
using DAL.HR.ApplicationContext;
using DAL.HR.Entities;
using DAL.HR.IRepositories.Personal;
using DAL.HR.Model;
using SharedKernel.HR;
using Microsoft.EntityFrameworkCore;
using DALTATO.ArchitectureBase.IRepositories;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAL.HR.Repositories
{
    public class PromotionRepo(HRContext context) : IPromotionRepo<Promotion>
    {
        /// <summary>
        /// The repository owns this context and disposes of it.
        /// </summary>
        private HRContext _context = context;
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Only the managed context is released, and only when disposing is true; setting the field
        /// to null makes a second call do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;
            if (_context == null) return;
            _context.Dispose();
            _context = null;
        }

        /// <summary>
        /// All serials are loaded into memory and the largest is taken, so stored serials 3, 7 and
        /// 5 give 8.
        /// </summary>
        public double GetPromotionSerial()
        {
            return _context.Promotions.Select(p => p.Serial).ToList().GetMaxOfCollection() + 1;
        }

        public void Add(Promotion entity)
        {
            // This runs first so the employee's current values land in the Old fields before the
            // New values overwrite them.
            SetEmployee(entity);
            if (entity.SalaryDetailOlds.Count > 0)
            {
                // Each saved salary row is linked to this promotion through the promotion's
                // current Serial and to its employee.
                entity.SalaryDetailOlds.ToList().ForEach(p =>
                {
                    p.LinkSerial = entity.Serial;
                    p.EmployeeCode = entity.EmployeeCode;
                });
                // Each of the employee's salary details takes the NewAmount of the saved row with
                // the same BandCode, so band 2 at 1000 with a saved row for band 2 at 1200 becomes
                // 1200; a band with no matching row keeps its amount.
                _context.SalaryDetails.Where(s => s.EmployeeCode == entity.EmployeeCode).ToList().ForEach(p =>
                {
                    p.Amount = entity.SalaryDetailOlds.FirstOrDefault(s => s.BandCode == p.BandCode)?.NewAmount ?? p.Amount;
                    // Attaching and flagging only Amount limits the eventual update to that one
                    // column.
                    _context.SalaryDetails.Attach(p);
                    _context.Entry(p).Property(x => x.Amount).IsModified = true;
                });
                _context.SalaryDetailsOld.AddRange(entity.SalaryDetailOlds);
            }

            _context.Promotions.Add(entity);
        }

        /// <summary>
        /// With isNew true, the employee's current values are copied into the Old fields and the
        /// New values are written to the employee; with isNew false, the Old values are written
        /// back, which reverts the promotion. Grade is touched only when NewEmployeeGradeCode is
        /// set, and an unknown employee code changes nothing.
        /// </summary>
        private void SetEmployee(Promotion entity, bool isNew = true)
        {
            var employee = _context.Employees.FirstOrDefault(e => e.EmployeeCode == entity.EmployeeCode);
            if (employee != null)
            {
                if (isNew)
                {
                    entity.OldLocation = employee.LocationCode;
                    entity.OldSection = employee.SectionCode;
                    entity.OldPosition = employee.PositionCode;
                    entity.OldLevel = employee.LevelCode;
                    if (entity.NewEmployeeGradeCode != null)
                    {
                        entity.OldEmployeeGradeCode = employee.EmployeeGradeCode;
                    }
                }
                employee.LocationCode = isNew ? entity.NewLocation : entity.OldLocation;
                employee.SectionCode = isNew ? entity.NewSection : entity.OldSection;
                employee.PositionCode = isNew ? entity.NewPosition : entity.OldPosition;
                employee.LevelCode = isNew ? entity.NewLevel : entity.OldLevel;
                if (entity.NewEmployeeGradeCode != null)
                {
                    employee.EmployeeGradeCode = isNew ? entity.NewEmployeeGradeCode : entity.OldEmployeeGradeCode;
                }
                // When no modifier or modification date is set, the creator and creation date are
                // used instead.
                employee.Audit.ModifiedBy = entity.Audit.ModifiedBy ?? entity.Audit.CreatedBy;
                employee.Audit.ModificationDate = entity.Audit.ModificationDate ?? entity.Audit.CreationDate;
                // Only the columns flagged below are updated on save; other employee columns keep
                // their stored values.
                _context.Employees.Attach(employee);
                _context.Entry(employee).Property(x => x.LocationCode).IsModified = true;
                _context.Entry(employee).Property(x => x.SectionCode).IsModified = true;
                _context.Entry(employee).Property(x => x.PositionCode).IsModified = true;
                _context.Entry(employee).Property(x => x.LevelCode).IsModified = true;
                if (entity.NewEmployeeGradeCode != null)
                {
                    _context.Entry(employee).Property(x => x.EmployeeGradeCode).IsModified = true;
                }
                _context.Entry(employee.Audit).Property(x => x.ModifiedBy).IsModified = true;
                _context.Entry(employee.Audit).Property(x => x.ModificationDate).IsModified = true;
            }
        }

        public void Edit(Promotion entity)
        {
            var dbEntity = _context.Promotions.FirstOrDefault(e => e.PromotionCode == entity.PromotionCode);
            _context.Entry(dbEntity).Reference(p => p.Audit).Load();
            // Creation audit, Serial, Closed and IsEditable are copied from the stored row, so
            // SetValues at the end leaves them unchanged.
            entity.Audit.CreatedBy = dbEntity.Audit.CreatedBy;
            entity.Audit.CreationDate = dbEntity.Audit.CreationDate;
            entity.Serial = dbEntity.Serial;
            entity.Closed = dbEntity.Closed;
            entity.IsEditable = dbEntity.IsEditable;
            // The stored promotion is undone first, so the Old values are read back as it stored
            // them and the employee then takes the edited New values.
            SetEmployee(dbEntity, false);
            SetEmployee(entity);
            // The salary handling matches Add, except that rows are linked through the stored
            // Serial and the promotion code, and the previously stored rows are replaced by the
            // new set.
            if (entity.SalaryDetailOlds.Count > 0)
            {
                entity.SalaryDetailOlds.ToList().ForEach(p =>
                {
                    p.LinkSerial = dbEntity.Serial;
                    p.PromotionCode = entity.PromotionCode;
                    p.EmployeeCode = entity.EmployeeCode;
                });
                _context.SalaryDetails.Where(s => s.EmployeeCode == entity.EmployeeCode).ToList().ForEach(p =>
                {
                    p.Amount = entity.SalaryDetailOlds.FirstOrDefault(s => s.BandCode == p.BandCode)?.NewAmount ?? p.Amount;
                    _context.SalaryDetails.Attach(p);
                    _context.Entry(p).Property(x => x.Amount).IsModified = true;
                });
                _context.SalaryDetailsOld.RemoveRange(dbEntity.SalaryDetailOlds);
                _context.SalaryDetailsOld.AddRange(entity.SalaryDetailOlds);
            }

            // SetValues copies the edited scalar values onto the tracked stored entity; the Audit
            // reference is copied separately on the next line.
            _context.Entry(dbEntity).CurrentValues.SetValues(entity);
            _context.Entry(dbEntity.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public List<Promotion> GetAll()
        {
            return _context.Promotions.ToList();
        }

        public IQueryable<Promotion> GetAsQueryable()
        {
            return _context.Promotions.AsQueryable();
        }

        public IQueryable<Promotion> FindBy(System.Linq.Expressions.Expression<Func<Promotion, bool>> predicate)
        {
            return _context.Promotions.Where(predicate);
        }

        public Promotion GetById(int id)
        {
            // This returns null when no promotion has the given code.
            return _context.Promotions.FirstOrDefault(p => p.PromotionCode == id);
        }

        /// <summary>
        /// With a paging request, results are sorted by PromotionDate. A full search always filters
        /// on SystemType, so a null SrchSystemType matches only promotions whose SystemType is
        /// null. Every other filter applies only when its value is set or its text is non-empty,
        /// and the From/To bounds are inclusive. A quick search with empty text returns every
        /// promotion. The query is returned unexecuted.
        /// </summary>
        public IQueryable<Promotion> SearchPromotions(SearchPromotionModel search)
        {
            if (search.PagingRequest is not null)
            {
                search.SetSortByCustomColumn(nameof(Promotion.PromotionDate));
            }
            var list = _context.Promotions.AsQueryable();
            if (!search.IsQuickSearch)
            {
                list = list
                 .Where(p => p.SystemType == search.SrchSystemType)
                 .WhereIf(search.SrchEmployeeCode.HasValue, p => p.EmployeeCode == search.SrchEmployeeCode)
                 .WhereIf(search.SrchPromotionReasonCode.HasValue, p => p.PromotionReasonCode == search.SrchPromotionReasonCode)
                 .WhereIf(search.SrchOldLocation.HasValue, p => p.OldLocation == search.SrchOldLocation)
                 .WhereIf(search.SrchNewLocation.HasValue, p => p.NewLocation == search.SrchNewLocation)
                 .WhereIf(!string.IsNullOrEmpty(search.SrchOldSection), p => p.OldSection == search.SrchOldSection)
                 .WhereIf(!string.IsNullOrEmpty(search.SrchNewSection), p => p.NewSection == search.SrchNewSection)
                 .WhereIf(!string.IsNullOrEmpty(search.SrchOldPosition), p => p.OldPosition == search.SrchOldPosition)
                 .WhereIf(!string.IsNullOrEmpty(search.SrchNewPosition), p => p.NewPosition == search.SrchNewPosition)
                 .WhereIf(search.SrchOldLevel.HasValue, p => p.OldLevel == search.SrchOldLevel)
                 .WhereIf(search.SrchNewLevel.HasValue, p => p.NewLevel == search.SrchNewLevel)
                 .WhereIf(search.SrchFromDate.HasValue, p => p.PromotionDate >= search.SrchFromDate)
                 .WhereIf(search.SrchToDate.HasValue, p => p.PromotionDate <= search.SrchToDate)
                 .WhereIf(search.SrchFromOldSalary.HasValue, p => p.OldSalary >= search.SrchFromOldSalary)
                 .WhereIf(search.SrchToOldSalary.HasValue, p => p.OldSalary <= search.SrchToOldSalary)
                 .WhereIf(search.SrchFromNewSalary.HasValue, p => p.NewSalary >= search.SrchFromNewSalary)
                 .WhereIf(search.SrchToNewSalary.HasValue, p => p.NewSalary <= search.SrchToNewSalary)
                 .WhereIf(search.SrchIsClosed.HasValue, p => p.Closed == search.SrchIsClosed)
                 .AsQueryable();
            }
            else if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                list = ApplyQuickSearch(search, list);
            }
            return list;
        }

        /// <summary>
        /// The text is matched as a substring against both employee names and against the string
        /// form of both salaries, the employee code and the serial, so "12" matches employee code
        /// 1205 or serial 312.
        /// </summary>
        private static IQueryable<Promotion> ApplyQuickSearch(SearchPromotionModel search, IQueryable<Promotion> lstEntities)
        {
            lstEntities = lstEntities
                .WhereIf(!string.IsNullOrEmpty(search.SrchQuickSearch),
                p => p.EmployeeCodeNavigation.Arabic_Name.ToString().Contains(search.SrchQuickSearch)
                || p.EmployeeCodeNavigation.Name.ToString().Contains(search.SrchQuickSearch)
                || p.OldSalary.ToString().Contains(search.SrchQuickSearch)
                || p.NewSalary.ToString().Contains(search.SrchQuickSearch)
                || p.EmployeeCode.ToString().Contains(search.SrchQuickSearch)
                || p.Serial.ToString().Contains(search.SrchQuickSearch))
                .AsQueryable();

            return lstEntities;
        }

        public void Remove(Promotion entity)
        {
            // Writing the Old values back reverts the employee to how they were before this
            // promotion.
            SetEmployee(entity, false);

            if (entity.SalaryDetailOlds.Count > 0)
            {
                _context.SalaryDetails.Where(s => s.EmployeeCode == entity.EmployeeCode).ToList().ForEach(p =>
                {
                    // This restores the saved Amount; a band without a saved old row keeps its
                    // current amount.
                    p.Amount = entity.SalaryDetailOlds.FirstOrDefault(s => s.BandCode == p.BandCode)?.Amount ?? p.Amount;
                    _context.SalaryDetails.Attach(p);
                    _context.Entry(p).Property(x => x.Amount).IsModified = true;
                });
                // The saved rows go with the promotion once their amounts have been restored.
                _context.SalaryDetailsOld.RemoveRange(entity.SalaryDetailOlds);
            }

            _context.Promotions.Remove(entity);
            // This runs after the promotion is marked for removal and uses its code to find the
            // previous promotion to reopen.
            OpenEditForLastNotClosedPromotion(entity);
        }

        /// <summary>
        /// This finds the unclosed promotion with the highest code below the removed one for the
        /// same employee and system type, and makes it editable again; with 4 closed, 7 open and 9
        /// removed, 7 is reopened.
        /// </summary>
        private void OpenEditForLastNotClosedPromotion(Promotion entity)
        {
            var lastPromotion = _context.Promotions.Where(p => p.SystemType == entity.SystemType && p.EmployeeCode == entity.EmployeeCode && p.PromotionCode < entity.PromotionCode && p.Closed == false).OrderByDescending(p => p.PromotionCode).FirstOrDefault();
            if (lastPromotion != null)
            {
                lastPromotion.IsEditable = true;
                // The reopened promotion is stamped with the remover's audit values, and only
                // IsEditable and these two audit columns are flagged for update.
                lastPromotion.Audit.ModifiedBy = entity.Audit.ModifiedBy;
                lastPromotion.Audit.ModificationDate = entity.Audit.ModificationDate;
                _context.Promotions.Attach(lastPromotion);
                _context.Entry(lastPromotion).Property(x => x.IsEditable).IsModified = true;
                _context.Entry(lastPromotion.Audit).Property(x => x.ModifiedBy).IsModified = true;
                _context.Entry(lastPromotion.Audit).Property(x => x.ModificationDate).IsModified = true;
            }


        }

        public IQueryable<SalaryDetailOld> GetSalaryDetailOlds(int promotionCode)
        {
            // This filters saved salary rows by promotion code without running the query.
            return _context.SalaryDetailsOld.Where(p => p.PromotionCode == promotionCode).AsQueryable();
        }

        /// <summary>
        /// This locks the latest earlier unclosed promotion for the same employee and system type
        /// by clearing IsEditable, leaving Closed as it is. With unclosed promotions 5 and 7 and
        /// promotionCode 8, only 7 is changed. The change is stamped with actionBy and actionDate.
        /// </summary>
        public void ClosePreviousOpen(int? systemType, int employeeCode, int promotionCode, int actionBy, DateTime actionDate)
        {
            var lastPromotion = FindBy(p => p.SystemType == systemType && p.EmployeeCode == employeeCode && p.Closed == false && p.PromotionCode < promotionCode).OrderByDescending(p => p.PromotionCode).FirstOrDefault();
            if (lastPromotion != null)
            {
                lastPromotion.IsEditable = false;
                lastPromotion.Audit.ModifiedBy = actionBy;
                lastPromotion.Audit.ModificationDate = actionDate;
                _context.Promotions.Attach(lastPromotion);
                _context.Entry(lastPromotion).Property(x => x.IsEditable).IsModified = true;
                _context.Entry(lastPromotion.Audit).Property(x => x.ModifiedBy).IsModified = true;
                _context.Entry(lastPromotion.Audit).Property(x => x.ModificationDate).IsModified = true;
            }
        }
    }
}
