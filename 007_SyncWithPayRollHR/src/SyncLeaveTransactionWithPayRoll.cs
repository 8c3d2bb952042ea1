/*
 * Copies an HR leave transaction into the payroll LeaveTransaction table, keyed by Serial, or
 * deletes it there. Both entry points read the connection strings and the branch serial first. For
 * a non-zero branch serial they also build the SSTServicesDto from the unit of work, all before
 * starting a background task. The task writes or deletes the row, runs SSTServicesExec with that
 * object when the branch serial is non-zero, and then calls UpdateConfigParameter. Any exception
 * stops the chain at that step and is traced.
 */
using DAL.HR;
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
    public class SyncLeaveTransactionWithPayRoll : SyncCommon
    {
        /// <summary>
        /// Returns before the payroll write starts. _unitOfWork is used only synchronously here and
        /// is not captured by the task.
        /// </summary>
        public static void SyncWithPayRoll(IUnitOfWork _unitOfWork, LeaveTransaction entity, bool isAdd)
        {
            String connectionString = ConnectionManager.BranchConnectionString;
            String payrollConnectionString = ConnectionManager.PayrollConnectionString;
            int branchSerial = ConnectionManager.Branch.Serial;
            // Built on the caller's thread because it needs _unitOfWork. With branch serial 0 this
            // empty object is kept and never passed to SSTServicesExec.
            SSTServicesDto calcExeDto = new SSTServicesDto();
            if (branchSerial != 0)
            {
                calcExeDto = SyncCommon.prepareCalcExeDto(_unitOfWork, "V");
            }
            Task.Run(() =>
            {
                try
                {
                    if (isAdd)
                    {
                        Add(entity, payrollConnectionString);
                    }
                    else
                    {
                        Update(entity, payrollConnectionString);
                    }
                    // Runs only after the leave row was written without error, and is skipped
                    // entirely for branch serial 0.
                    if (branchSerial != 0)
                    {
                        SSTServicesExec(calcExeDto);
                    }
                    UpdateConfigParameter(connectionString);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError("Leave transaction payroll sync failed: " + ex);
                }
            });
        }
        public static void SyncDeleteLeaveTransaction(IUnitOfWork _unitOfWork, double serial)
        {
            String connectionString = ConnectionManager.BranchConnectionString;
            String payrollConnectionString = ConnectionManager.PayrollConnectionString;
            int branchSerial = ConnectionManager.Branch.Serial;
            SSTServicesDto calcExeDto = new SSTServicesDto();
            if (branchSerial != 0)
            {
                calcExeDto = SyncCommon.prepareCalcExeDto(_unitOfWork, "V");
            }
            Task.Run(() =>
            {
                try
                {
                    // The double serial is interpolated into the text; for example, 12 gives
                    // "where Serial=12".
                    DALTATO.Dapper.DapperDataLayer.Execute(payrollConnectionString, $"Delete from  LeaveTransaction where Serial={serial}");
                    if (branchSerial != 0)
                    {
                        SSTServicesExec(calcExeDto);
                    }
                    UpdateConfigParameter(connectionString);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError("Leave transaction payroll delete failed: " + ex);
                }
            });
        }
        public static void Add(LeaveTransaction entity, string payrollConnectionString)
        {

            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendLine("INSERT INTO LeaveTransaction (");
            sqlQuery.AppendLine(" Serial, EmployeeCode, VacationCode, FromDate, ToDate, FromDateHijri, ToDateHijri, Comment,");
            // Return is bracketed because RETURN is a reserved word in T-SQL. The parameter
            // @Return needs no brackets.
            sqlQuery.AppendLine(" DaysCount, VacationRequestSerial, MainType, [Return], RequiredReturnNotification, FCClosed,");
            sqlQuery.AppendLine(" VacationStatusCode, ADaysCount, PenaltySerial");
            sqlQuery.AppendLine(")");
            sqlQuery.AppendLine("VALUES (");
            sqlQuery.AppendLine(" @Serial, @EmployeeCode, @VacationCode, @FromDate, @ToDate, @FromDateHijri, @ToDateHijri, @Comment,");
            sqlQuery.AppendLine(" @DaysCount, @VacationRequestSerial, @MainType, @Return, @RequiredReturnNotification, @FCClosed,");
            sqlQuery.AppendLine(" @VacationStatusCode, @ADaysCount, @PenaltySerial");
            sqlQuery.AppendLine(");");

            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {
                conn.Execute(sqlQuery.ToString(), entity);
            }

        }
        /// <summary>
        /// Rewrites every listed column of the row whose Serial matches, and Serial itself only
        /// selects the row. The affected-row count is ignored, so when no row matches, nothing is
        /// written and no row is added.
        /// </summary>
        public static void Update(LeaveTransaction entity, string payrollConnectionString)
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendLine("UPDATE LeaveTransaction SET");
            sqlQuery.AppendLine(" EmployeeCode = @EmployeeCode,VacationCode = @VacationCode,FromDate = @FromDate,");
            sqlQuery.AppendLine(" ToDate = @ToDate,FromDateHijri = @FromDateHijri,ToDateHijri = @ToDateHijri,");
            sqlQuery.AppendLine(" Comment = @Comment,DaysCount = @DaysCount,VacationRequestSerial = @VacationRequestSerial,");
            sqlQuery.AppendLine(" MainType = @MainType,[Return] = @Return,RequiredReturnNotification = @RequiredReturnNotification,");
            sqlQuery.AppendLine(" FCClosed = @FCClosed,VacationStatusCode = @VacationStatusCode,ADaysCount = @ADaysCount,");
            sqlQuery.AppendLine(" PenaltySerial = @PenaltySerial");
            sqlQuery.AppendLine("WHERE Serial = @Serial;");

            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {
                conn.Execute(sqlQuery.ToString(), entity);
            }

        }

    }
}
