/*
 * Copies one employee's health card into the payroll HealthCard table and removes it again. Unlike
 * the other sync classes here, its callers pass both connection strings in. The payroll one is
 * used for the write and the other for UpdateConfigParameter afterward. SyncWithPayRoll chooses
 * Add or Update by the isAdd flag with no existence check. SyncDeleteHealthCard runs its delete
 * itself through DapperDataLayer, and both methods work on a background task and trace failures.
 */
using Dapper;
using DAL.HR;
using DAL.HR.Entities;
using DALTATO.Dapper;
using System;
using System.Data;
using System.Data.SqlClient;
using SqlServerStandIn;
using System.Text;
using System.Threading.Tasks;

namespace SyncWithPayRoll.HR
{
    /// <summary>
    /// Gets UpdateConfigParameter from SyncCommon; unlike the other two classes here, it does not
    /// route its delete through SyncDelete.
    /// </summary>
    public class SyncHealthCardWithPayRoll : SyncCommon
    {
        /// <summary>
        /// The method returns before the write happens. Exceptions inside the task are traced,
        /// and when one occurs the settings flag is not updated.
        /// </summary>
        public static void SyncWithPayRoll(string connectionString, string payrollConnectionString, HealthCard entity, bool isAdd)
        {
            Task.Run(() =>
            {
                try
                {
                    // isAdd is used as given, so an add for an employee already in payroll goes
                    // straight to INSERT.
                    if (isAdd)
                    {
                        Add(entity, payrollConnectionString);
                    }
                    else
                    {
                        Update(entity, payrollConnectionString);
                    }
                    UpdateConfigParameter(connectionString);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError("Health card payroll sync failed: " + ex);
                }
            });
        }
        /// <summary>
        /// Unlike the other delete methods, this one also runs on a background task and updates the
        /// settings flag after the delete. Both steps are skipped, and the error traced, if the delete throws.
        /// </summary>
        public static void SyncDeleteHealthCard(string connectionString, string payrollConnectionString, int employeeCode)
        {
            Task.Run(() =>
            {
                try
                {
                    // employeeCode is formatted into the statement, so 7 gives "...where
                    // EmployeeCode=7", and every HealthCard row for that employee is removed.
                    DapperDataLayer.Execute(payrollConnectionString, $"Delete from  HealthCard where EmployeeCode={employeeCode}");
                    UpdateConfigParameter(connectionString);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError("Health card payroll delete failed: " + ex);
                }
            });
        }
        public static void Add(HealthCard entity, string payrollConnectionString)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO HealthCard (");
            sb.AppendLine(" EmployeeCode, CardNumber,IssueDate,ExpireDate,IssuePlace,IssueDateHijri,ExpireDateHijri,");
            // The column and VALUES lists pair by position; MDT takes the server's GETDATE() in
            // the last slot.
            sb.AppendLine(" EndTrainingDate, EndTrainingDateHijri, InvoiceNumber,InvoiceDate,InvoiceDateHijri,MDT");
            sb.AppendLine(")");
            sb.AppendLine("VALUES (");
            sb.AppendLine(" @EmployeeCode, @CardNumber,@IssueDate,@ExpireDate,@IssuePlace,@IssueDateHijri,@ExpireDateHijri, ");
            sb.AppendLine(" @EndTrainingDate,@EndTrainingDateHijri,@InvoiceNumber,@InvoiceDate,@InvoiceDateHijri,GETDATE()");
            sb.AppendLine(");");
            using (IDbConnection connection = StandIn.NewConnection(payrollConnectionString))
            {
                connection.Execute(sb.ToString(), entity);
            }
        }
        public static void Update(HealthCard entity, string payrollConnectionString)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" UPDATE HealthCard SET");
            // EmployeeCode is set to the same value the WHERE clause matches, so it stays as it
            // was.
            sb.AppendLine(" EmployeeCode = @EmployeeCode,");
            sb.AppendLine(" CardNumber = @CardNumber,");
            sb.AppendLine(" IssueDate = @IssueDate,");
            sb.AppendLine(" ExpireDate = @ExpireDate,");
            sb.AppendLine(" IssuePlace = @IssuePlace,");
            sb.AppendLine(" IssueDateHijri = @IssueDateHijri,");
            sb.AppendLine(" ExpireDateHijri = @ExpireDateHijri,");
            sb.AppendLine(" EndTrainingDate = @EndTrainingDate,");
            sb.AppendLine(" EndTrainingDateHijri = @EndTrainingDateHijri,");
            sb.AppendLine(" InvoiceNumber = @InvoiceNumber,");
            sb.AppendLine(" InvoiceDate = @InvoiceDate,");
            sb.AppendLine(" InvoiceDateHijri = @InvoiceDateHijri,");
            sb.AppendLine(" MDT = GETDATE()");
            // Matches on EmployeeCode alone, so every HealthCard row for the employee is
            // overwritten; when none exists, nothing changes and no error is raised.
            sb.AppendLine(" WHERE EmployeeCode = @EmployeeCode;");
            using (IDbConnection connection = StandIn.NewConnection(payrollConnectionString))
            {
                connection.Execute(sb.ToString(), entity);
            }
        }
    }
}
