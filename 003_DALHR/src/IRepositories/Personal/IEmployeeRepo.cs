/*
 * Disposable employee repository on IDomainRepository that adds search by SearchEmployeeModel,
 * next-file-number and file-number existence checks (the employee code may be null), in-place
 * updates, and SalaryDetail rows for one employee code.
 */
using DAL.HR.Entities;
using DAL.HR.Model;
using DALTATO.ArchitectureBase.IRepositories;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.HR.IRepositories.Personal
{
    public interface IEmployeeRepo<TEmployee> : IDisposable, IDomainRepository<TEmployee>
    {
        List<TEmployee> GetAll();
        IQueryable<TEmployee> GetAllQueryable();
        TEmployee GetById(int id);
        IQueryable<TEmployee> GetEmployeeSearch(SearchEmployeeModel search);
        int GetNextFileNumber();
        bool CheckSerialNoExist(int fileNumber, int? employeeCode);
        void UpdateEmployee(TEmployee entity);
        IQueryable<SalaryDetail> GetSalaryDetails(int employeeCode);
    }
}
