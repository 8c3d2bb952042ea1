using DAL.HR.ApplicationContext;
using DAL.HR.Entities;
using Dapper;
using SqlServerStandIn;
using System.Data;
using System.Text;

namespace SyncWithPayRoll.HR
{
    /// <summary>
    /// Mirrors a resignation, or its undo, into payroll: the resignation columns of the Employees
    /// row and the employee's resignation reasons, matched by EmployeeCode.
    /// </summary>
    public class SyncEmployeeResignation : SyncCommon
    {
        /// <summary>
        /// Returns immediately; the work runs on a background task and any exception is traced.
        /// The reason rows are replaced by the given list; a null list, as after an undo, leaves
        /// none.
        /// </summary>
        public static void SyncWithPayRoll(Employee entity, List<EmployeeResignationReason> reasons)
        {
            String connectionString = ConnectionManager.BranchConnectionString;
            String payrollConnectionString = ConnectionManager.PayrollConnectionString;
            Task.Run(() =>
            {
                try
                {
                    UpdateEmployee(entity, payrollConnectionString);
                    UpdateReasons(entity.EmployeeCode, reasons, payrollConnectionString);
                    UpdateConfigParameter(connectionString);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError("Resignation payroll sync failed: " + ex);
                }
            });
        }
        /// <summary>
        /// Writes the columns a resignation or its undo changes. If no row matches, nothing is
        /// updated and no error is raised.
        /// </summary>
        public static void UpdateEmployee(Employee entity, string payrollConnectionString)
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendLine("UPDATE Employees SET");
            sqlQuery.AppendLine(" ResignationCode = @ResignationCode, ResignationDate = @ResignationDate, ResignationDateHijri = @ResignationDateHijri,");
            sqlQuery.AppendLine(" ResignationPostingDate = @ResignationPostingDate, ResignationPostingDateHijri = @ResignationPostingDateHijri,");
            sqlQuery.AppendLine(" Hirable = @Hirable, ResignationComment = @ResignationComment, Active = @Active, HRStatusCode = @HRStatusCode, BankCode = @BankCode");
            sqlQuery.AppendLine("WHERE EmployeeCode = @EmployeeCode;");

            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {
                conn.Execute(sqlQuery.ToString(), entity);
            }
        }
        /// <summary>
        /// Deletes the employee's reason rows, then inserts one row for each given reason.
        /// </summary>
        public static void UpdateReasons(int employeeCode, List<EmployeeResignationReason> reasons, string payrollConnectionString)
        {
            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {
                conn.Execute("DELETE FROM EmployeeResignationReasons WHERE EmployeeCode = @EmployeeCode;", new { EmployeeCode = employeeCode });
                if (reasons?.Count > 0)
                {
                    conn.Execute("INSERT INTO EmployeeResignationReasons (EmployeeCode, ResignationCode) VALUES (@EmployeeCode, @ResignationCode);", reasons);
                }
            }
        }
    }
}
