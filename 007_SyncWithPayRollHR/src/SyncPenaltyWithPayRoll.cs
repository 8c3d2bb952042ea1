/*
 * Copies an HR penalty into the payroll Penalties table, keyed by Serial, or removes it there.
 * SyncWithPayRoll picks insert or update by isAdd, then calls UpdateConfigParameter on the branch
 * connection, all on a background task. Deletion builds its statement here and hands it to
 * SyncDelete.
 */
using DAL.HR.ApplicationContext;
using DAL.HR.Entities;
using Dapper;
using System.Data.SqlClient;
using SqlServerStandIn;
using Models.HR;
using System.Data;
using System.Text;

namespace SyncWithPayRoll.HR
{
    public class SyncPenaltyWithPayRoll : SyncCommon
    {
        /// <summary>
        /// Returns immediately; the work runs on a background task. An exception skips the config
        /// update and is traced, but the caller never learns of the failure.
        /// </summary>
        public static void SyncWithPayRoll(Penalties entity, bool isAdd)
        {
            // Read before Task.Run so the task uses the connection strings current at the call.
            String connectionString = ConnectionManager.BranchConnectionString;
            String payrollConnectionString = ConnectionManager.PayrollConnectionString;
            Task.Run(() =>
            {
                try
                {
                    // isAdd alone decides. An update for a Serial that payroll lacks changes no
                    // rows without throwing, so UpdateConfigParameter still runs.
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
                    System.Diagnostics.Trace.TraceError("Penalty payroll sync failed: " + ex);
                }
            });
        }
        public static void SyncDeletePenalty(double serial)
        {
            // The double serial is interpolated into the text; for example, 7 gives "Delete from
            // Penalties where Serial=7".
            SyncDelete($"Delete from  Penalties where Serial={serial}");
        }
        public static void Add(Penalties entity, string payrollConnectionString)
        {
            StringBuilder sqlQuery = new StringBuilder();
            // The column list and the VALUES list are paired by position, so a new column needs
            // its parameter at the same place.
            sqlQuery.AppendLine(" INSERT INTO Penalties (");
            sqlQuery.AppendLine(" Serial, EmployeeCode, PenaltyCode, Once, Date, Amount, Period, PYear, EventDescription,");
            sqlQuery.AppendLine(" Abate, MainType, OriginalPYear, OriginalPeriod, LinkSerial, Closed, AmountValue, AccApproved, DateHijri, ExpirationDate,");
            sqlQuery.AppendLine(" ExpirationDateHijri, EventPlace, EventTime, PenaltiesSalary, Approved, DetailsFrom, DetailsTo");
            sqlQuery.AppendLine(")");
            sqlQuery.AppendLine("VALUES (");
            sqlQuery.AppendLine("  @Serial, @EmployeeCode, @PenaltyCode, @Once, @Date, @Amount, @Period, @PYear, @EventDescription,");
            sqlQuery.AppendLine(" @Abate, @MainType, @OriginalPYear, @OriginalPeriod, @LinkSerial, @Closed, @AmountValue, @AccApproved, @DateHijri, @ExpirationDate,");
            sqlQuery.AppendLine(" @ExpirationDateHijri, @EventPlace, @EventTime, @PenaltiesSalary, @Approved, @DetailsFrom, @DetailsTo");
            sqlQuery.AppendLine(");");

            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {

               conn.Execute(sqlQuery.ToString(), entity);
            }
        }
        /// <summary>
        /// Rewrites every listed column except Serial, which only selects the row. The affected-row
        /// count is not checked.
        /// </summary>
        public static void Update(Penalties entity, string payrollConnectionString)
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendLine("UPDATE Penalties SET");
            sqlQuery.AppendLine(" EmployeeCode = @EmployeeCode, PenaltyCode = @PenaltyCode, Once = @Once, Date = @Date, Amount = @Amount, Period = @Period, PYear = @PYear,");
            sqlQuery.AppendLine(" EventDescription = @EventDescription, Abate = @Abate, MainType = @MainType, OriginalPYear = @OriginalPYear, OriginalPeriod = @OriginalPeriod,");
            sqlQuery.AppendLine(" LinkSerial = @LinkSerial, Closed = @Closed, AmountValue = @AmountValue, AccApproved = @AccApproved, DateHijri = @DateHijri,");
            sqlQuery.AppendLine(" ExpirationDate = @ExpirationDate, ExpirationDateHijri = @ExpirationDateHijri, EventPlace = @EventPlace, EventTime = @EventTime,");
            sqlQuery.AppendLine(" PenaltiesSalary = @PenaltiesSalary, Approved = @Approved, DetailsFrom = @DetailsFrom, DetailsTo = @DetailsTo");
            sqlQuery.AppendLine("WHERE Serial = @Serial ;");

            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {
                conn.Execute(sqlQuery.ToString(), entity);

            }

        }
    }
}
