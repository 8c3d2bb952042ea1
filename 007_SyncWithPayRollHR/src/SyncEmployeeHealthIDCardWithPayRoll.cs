/*
 * Copies one employee's health ID card into the payroll EmployeeHealthIDCard table.
 * SyncWithPayRoll reads both connection strings and then works on a background task. When an add
 * is requested, it first checks payroll for an existing row. It then runs Add or Update, calls
 * UpdateConfigParameter with the branch connection string, and traces any error.
 * SyncDeleteEmployeeHealthIDCard hands a delete statement for the employee code to SyncDelete.
 */
using Dapper;
using DAL.HR;
using DAL.HR.Entities;
using DALTATO.Dapper;
using System;
using System.Data;
using System.Data.SqlClient;
using SqlServerStandIn;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace SyncWithPayRoll.HR
{
    /// <summary>
    /// Pushes one employee's health ID card into the payroll database in the background, and
    /// traces any error.
    /// </summary>
    public class SyncEmployeeHealthIDCardWithPayRoll: SyncCommon
    {
        public static void SyncWithPayRoll(DAL.HR.Entities.EmployeeHealthIDCard entity, bool isAdd)
        {
            var connectionString = DAL.HR.ApplicationContext.ConnectionManager.BranchConnectionString;
            var payrollConnectionString = DAL.HR.ApplicationContext.ConnectionManager.PayrollConnectionString;
            Task.Run(() =>
            {
                try
                {
                    if (isAdd)
                    {
                        // The query yields 1 when payroll already has a row for this EmployeeCode
                        // and no result otherwise, which FirstOrDefault turns into null.
                        var isNew= DapperDataLayer.Query<int?>(payrollConnectionString, $"SELECT 1 FROM EmployeeHealthIDCard WHERE EmployeeCode = {entity.EmployeeCode}", null).FirstOrDefault();
                        // A found row turns the add into an update, so repeating an add does not
                        // insert a second row for the employee. The check runs only for adds: an
                        // update for an employee missing from payroll stays an update and changes
                        // no rows.
                        if (isNew.GetValueOrDefault() == 1)
                        {
                            isAdd = false;
                        }
                    }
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
                    System.Diagnostics.Trace.TraceError("Health ID card payroll sync failed: " + ex);
                }
            });
        }
        public static void SyncDeleteEmployeeHealthIDCard(int employeeCode)
        {
            // The SQL removes every row with this EmployeeCode, not just one card.
            SyncDelete($"Delete from  EmployeeHealthIDCard where EmployeeCode={employeeCode}");
        }
        public static void Add(EmployeeHealthIDCard entity, string payrollConnectionString)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO EmployeeHealthIDCard (");
            sb.AppendLine(" EmployeeCode, CardNumber, IssuePlace, IssueDate,");
            sb.AppendLine(" IssueDateHijri, ExpireDate, ExpireDateHijri, HealthIDTypeCode,MDT");
            sb.AppendLine(")");
            sb.AppendLine("VALUES (");
            sb.AppendLine(" @EmployeeCode, @CardNumber, @IssuePlace, @IssueDate,");
            sb.AppendLine(" @IssueDateHijri, @ExpireDate, @ExpireDateHijri, @HealthIDTypeCode,GETDATE()");
            sb.AppendLine(");");

            using (IDbConnection connection = StandIn.NewConnection(payrollConnectionString))
            {
                // Dapper maps the entity's properties to the @ placeholders; MDT takes the
                // server's GETDATE().
                connection.Execute(sb.ToString(), entity);
            }
        }
        public static void Update(EmployeeHealthIDCard entity, string payrollConnectionString)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE EmployeeHealthIDCard SET");
            sb.AppendLine(" CardNumber = @CardNumber, IssuePlace = @IssuePlace, IssueDate = @IssueDate,");
            sb.AppendLine(" IssueDateHijri = @IssueDateHijri, ExpireDate = @ExpireDate, ExpireDateHijri = @ExpireDateHijri,");
            sb.AppendLine(" HealthIDTypeCode = @HealthIDTypeCode,MDT=GETDATE()");

            // Matches on EmployeeCode alone, so every row for that employee receives these values.
            sb.AppendLine(" WHERE EmployeeCode = @EmployeeCode;");

            using (IDbConnection connection = StandIn.NewConnection(payrollConnectionString))
            {
                connection.Execute(sb.ToString(), entity);
            }
        }
    }
}
