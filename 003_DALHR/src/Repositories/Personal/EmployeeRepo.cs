using DAL.HR.ApplicationContext;
using DAL.HR.Entities;
using DAL.HR.IRepositories.Personal;
using DAL.HR.Model;
using DALTATO.ExtensionMethods.Paging;
using Microsoft.EntityFrameworkCore;

namespace DAL.HR.Repositories.Personal
{
    /// <summary>
    /// Employee records and their salary lines in the shared context; nothing is saved here.
    /// </summary>
    public class EmployeeRepo(HRContext context) : IEmployeeRepo<Employee>
    {
        private HRContext _context = context;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;
            if (_context == null) return;
            _context.Dispose();
            _context = null;
        }

        public void Add(Employee entity)
        {
            _context.Employees.Add(entity);
        }

        /// <summary>
        /// Copies the form's values onto the stored employee, keeping the creation stamp. Salary
        /// lines are matched by band: lines of the form update or add, stored lines missing from it
        /// are removed.
        /// </summary>
        public void Edit(Employee entity)
        {
            var dbEntity = _context.Employees.FirstOrDefault(e => e.EmployeeCode == entity.EmployeeCode);
            entity.Audit.CreatedBy = dbEntity.Audit.CreatedBy;
            entity.Audit.CreationDate = dbEntity.Audit.CreationDate;
            _context.Entry(dbEntity).CurrentValues.SetValues(entity);
            _context.Entry(dbEntity.Audit).CurrentValues.SetValues(entity.Audit);

            foreach (var detail in entity.SalaryDetails)
            {
                detail.EmployeeCode = dbEntity.EmployeeCode;
                var dbDetail = dbEntity.SalaryDetails.FirstOrDefault(p => p.BandCode == detail.BandCode);
                if (dbDetail == null)
                {
                    _context.SalaryDetails.Add(detail);
                    continue;
                }
                detail.SerialAuto = dbDetail.SerialAuto;
                _context.Entry(dbDetail).CurrentValues.SetValues(detail);
            }
            _context.SalaryDetails.RemoveRange(dbEntity.SalaryDetails.Where(p => !entity.SalaryDetails.Any(s => s.BandCode == p.BandCode)).ToList());
            // The recalculated social insurance replaces the stored one.
            if (entity.SocialInsurance != null && dbEntity.SocialInsurance != null)
            {
                entity.SocialInsurance.EmployeeCode = dbEntity.EmployeeCode;
                _context.Entry(dbEntity.SocialInsurance).CurrentValues.SetValues(entity.SocialInsurance);
            }
        }

        /// <summary>
        /// Removes the employee with its salary lines and social insurance, which restrict its delete.
        /// </summary>
        public void Remove(Employee entity)
        {
            _context.SalaryDetails.RemoveRange(entity.SalaryDetails);
            if (entity.SocialInsurance != null)
                _context.Remove(entity.SocialInsurance);
            _context.Employees.Remove(entity);
        }

        public List<Employee> GetAll()
        {
            return _context.Employees.ToList();
        }

        public IQueryable<Employee> GetAllQueryable()
        {
            return _context.Employees.AsQueryable();
        }

        public Employee GetById(int id)
        {
            return _context.Employees.FirstOrDefault(p => p.EmployeeCode == id);
        }

        public IQueryable<Employee> GetEmployeeSearch(SearchEmployeeModel search)
        {
            var list = _context.Employees.AsQueryable();
            if (!search.IsQuickSearch)
            {
                list = list
                    .WhereIf(!string.IsNullOrEmpty(search.SrchSectionCode), p => p.SectionCode == search.SrchSectionCode)
                    .WhereIf(!string.IsNullOrEmpty(search.SrchDepartmentCode), p => p.DepartmentCode == search.SrchDepartmentCode)
                    .WhereIf(search.SrchLocationCode.HasValue, p => p.LocationCode == search.SrchLocationCode)
                    .WhereIf(!string.IsNullOrEmpty(search.SrchEmployeeName), p => p.Name.Contains(search.SrchEmployeeName) || p.Arabic_Name.Contains(search.SrchEmployeeName))
                    .WhereIf(search.SrchEmployeeCode.HasValue, p => p.EmployeeCode == search.SrchEmployeeCode)
                    .WhereIf(search.SrchFileNumber.HasValue, p => p.FileNumber == search.SrchFileNumber);
            }
            else if (!string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // Codes and file numbers are matched as text, so "12" also finds 112.
                list = list.Where(p => p.Name.Contains(search.SrchQuickSearch)
                    || p.Arabic_Name.Contains(search.SrchQuickSearch)
                    || p.EmployeeCode.ToString().Contains(search.SrchQuickSearch)
                    || p.FileNumber.ToString().Contains(search.SrchQuickSearch));
            }
            return list.OrderBy(p => p.EmployeeCode);
        }

        /// <summary>
        /// One more than the largest file number, 1 for the first employee.
        /// </summary>
        public int GetNextFileNumber()
        {
            return (_context.Employees.Max(p => (int?)p.FileNumber) ?? 0) + 1;
        }

        public bool CheckSerialNoExist(int fileNumber, int? employeeCode)
        {
            return _context.Employees.Any(p => p.FileNumber == fileNumber && (employeeCode == null || p.EmployeeCode != employeeCode));
        }

        /// <summary>
        /// Marks every column of the employee, which the caller has loaded and changed, for update.
        /// </summary>
        public void UpdateEmployee(Employee entity)
        {
            _context.Entry(entity).State = EntityState.Modified;
        }

        public IQueryable<SalaryDetail> GetSalaryDetails(int employeeCode)
        {
            return _context.SalaryDetails.Where(p => p.EmployeeCode == employeeCode);
        }
    }
}
