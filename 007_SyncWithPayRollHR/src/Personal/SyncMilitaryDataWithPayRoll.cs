/*
 * Copies an employee's military-service record from the HR side into the payroll database's
 * MilitaryData table. SyncWithPayRoll uses the isAdd flag to choose between Add and Update, runs
 * that choice on a background task, and then calls the inherited UpdateConfigParameter against the
 * branch database. Add and Update send parameterised SQL through Dapper, which fills each @name
 * from the MilitaryData property of the same name. Both also set MDT to the server's GETDATE()
 * rather than to a value taken from the entity. Deletion goes through the inherited SyncDelete
 * instead.
 */
using Dapper;
using DAL.HR.Entities.Personal;
using DALTATO.Dapper;
using System.Data;
using System.Data.SqlClient;
using SqlServerStandIn;

namespace SyncWithPayRoll.HR.Personal
{
    public class SyncMilitaryDataWithPayRoll : SyncCommon
    {
        public static void SyncWithPayRoll(MilitaryData entity, bool isAdd)
        {

            // Both connection strings are read on the calling thread before Task.Run, so the
            // background work uses the values current at the time of the call.
            var SoucrceConnectionString = DAL.HR.ApplicationContext.ConnectionManager.BranchConnectionString;

            var PayrollConnectionString = DAL.HR.ApplicationContext.ConnectionManager.PayrollConnectionString;

            // The sync runs fire-and-forget: the caller returns before payroll is written, and any
            // exception is caught and traced inside, so a failed insert or update is never reported back.
            Task.Run(() =>
            {
                try
                {
                    // isAdd alone decides the statement, so passing true for an employee already
                    // present in payroll sends an INSERT, and passing false for a new one sends an
                    // UPDATE.
                    if (isAdd)
                        Add(entity, PayrollConnectionString);
                    else
                        Update(entity, PayrollConnectionString);

                    // This runs only if Add or Update returned without throwing, and it goes to
                    // the branch connection, not to payroll.
                    UpdateConfigParameter(SoucrceConnectionString);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError($"MilitaryData payroll sync failed for EmployeeCode {entity?.EmployeeCode}: {ex}");
                }

            });

        }

        public static void SyncDeleteMilitaryData(double employeeCode)
        {
            // The employee code is placed directly into the SQL text, and the finished statement
            // is handed to the inherited SyncDelete.
            SyncDelete($"Delete from  MilitaryData where EmployeeCode={employeeCode}");
        }

        /// <summary>
        /// Inserts a single row and returns only after Dapper's Execute completes, so the caller
        /// waits for the row to be written.
        /// </summary>
        public static void Add(MilitaryData entity, string payrollConnectionString)
        {
            var sqlText = new System.Text.StringBuilder();

            sqlText.AppendLine("INSERT INTO MilitaryData (");
            sqlText.AppendLine(" EmployeeCode, MilitaryCode, CityCode, MilitaryDate, MilitaryExpireDate,");
            sqlText.AppendLine(" District, CertificationNumber, IssueDateHijri, ExpireDateHijri,");
            sqlText.AppendLine(" MilitaryDateHijri, MilitaryExpireDateHijri, MilitaryInformation,");
            sqlText.AppendLine(" MilitaryNotes, StandbyExpireDate, StandbyExpireDateHijri, MDT");
            sqlText.AppendLine(")");
            sqlText.AppendLine("VALUES (");
            sqlText.AppendLine(" @EmployeeCode, @MilitaryCode, @CityCode, @MilitaryDate, @MilitaryExpireDate,");
            sqlText.AppendLine(" @District, @CertificationNumber, @IssueDateHijri, @ExpireDateHijri,");
            sqlText.AppendLine(" @MilitaryDateHijri, @MilitaryExpireDateHijri, @MilitaryInformation,");
            sqlText.AppendLine(" @MilitaryNotes, @StandbyExpireDate, @StandbyExpireDateHijri, GETDATE()");
            sqlText.AppendLine(");");

            using IDbConnection conn = StandIn.NewConnection(payrollConnectionString);
            // Dapper opens the connection if it is closed, and the using declaration disposes it
            // when the method ends.
            conn.Execute(sqlText.ToString(), entity);

        }
        /// <summary>
        /// Rows are matched by EmployeeCode. If no row matches, the statement affects zero rows and
        /// raises no error.
        /// </summary>
        public static void Update(MilitaryData entity, string payrollConnectionString)
        {
            var sqlText = new System.Text.StringBuilder();

            sqlText.AppendLine("UPDATE MilitaryData SET");
            sqlText.AppendLine(" MilitaryCode = @MilitaryCode,");
            sqlText.AppendLine(" CityCode = @CityCode,");
            sqlText.AppendLine(" MilitaryDate = @MilitaryDate,");
            sqlText.AppendLine(" MilitaryExpireDate = @MilitaryExpireDate,");
            sqlText.AppendLine(" District = @District,");
            sqlText.AppendLine(" CertificationNumber = @CertificationNumber,");
            sqlText.AppendLine(" IssueDateHijri = @IssueDateHijri,");
            sqlText.AppendLine(" ExpireDateHijri = @ExpireDateHijri,");
            sqlText.AppendLine(" MilitaryDateHijri = @MilitaryDateHijri,");
            sqlText.AppendLine(" MilitaryExpireDateHijri = @MilitaryExpireDateHijri,");
            sqlText.AppendLine(" MilitaryInformation = @MilitaryInformation,");
            sqlText.AppendLine(" MilitaryNotes = @MilitaryNotes,");
            sqlText.AppendLine(" StandbyExpireDate = @StandbyExpireDate,");
            sqlText.AppendLine(" StandbyExpireDateHijri = @StandbyExpireDateHijri,");
            sqlText.AppendLine(" MDT = GETDATE()");
            // EmployeeCode is never assigned here; it serves only as the key, so changing an
            // employee's code needs a different statement.
            sqlText.AppendLine(" WHERE EmployeeCode = @EmployeeCode;");

            using IDbConnection conn = StandIn.NewConnection(payrollConnectionString);
            conn.Execute(sqlText.ToString(), entity);

        }
    }
}
