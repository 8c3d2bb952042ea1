global using ApplicationContext = DAL.HR.ApplicationContext;
using DAL.HR;
using DAL.HR.ApplicationContext;
using Dapper;
using PayrollRecalculation;
using SqlServerStandIn;
using System.Data;
using System.Globalization;

namespace SyncWithPayRoll.HR
{
    /// <summary>
    /// Request to the payroll recalculation service: recalculate the branch's current payroll
    /// month for one calculation type.
    /// </summary>
    public class SSTServicesDto
    {
        public int BranchId { get; set; }
        public string CalcType { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int ActionBy { get; set; }
    }

    /// <summary>
    /// Shared steps of the payroll syncs: background deletes, the branch marker that payroll data
    /// changed, and the payroll recalculation request.
    /// </summary>
    public class SyncCommon
    {
        /// <summary>
        /// ConfigParameter key whose value is the time of the last change written to payroll.
        /// </summary>
        private const string PayrollDataChangedKey = "HR_PayrollDataChanged";

        /// <summary>
        /// Runs the delete on the payroll database in the background, then records the change in
        /// the branch. Both connection strings are read on the calling thread; exceptions are
        /// written to the trace log.
        /// </summary>
        public static void SyncDelete(string sql)
        {
            string connectionString = ConnectionManager.BranchConnectionString;
            string payrollConnectionString = ConnectionManager.PayrollConnectionString;
            Task.Run(() =>
            {
                try
                {
                    using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
                    {
                        conn.Execute(sql);
                    }
                    UpdateConfigParameter(connectionString);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError("Payroll delete failed: " + ex);
                }
            });
        }

        /// <summary>
        /// Sets the branch's HR_PayrollDataChanged parameter to the current time, adding the row
        /// when it is missing.
        /// </summary>
        public static void UpdateConfigParameter(string branchConnectionString)
        {
            const string sql = "UPDATE ConfigParameter SET ConfigValue = @ConfigValue WHERE ConfigKey = @ConfigKey;"
                + " INSERT INTO ConfigParameter (ConfigKey, ConfigValue) SELECT @ConfigKey, @ConfigValue"
                + " WHERE NOT EXISTS (SELECT 1 FROM ConfigParameter WHERE ConfigKey = @ConfigKey);";
            using (IDbConnection conn = StandIn.NewConnection(branchConnectionString))
            {
                conn.Execute(sql, new { ConfigKey = PayrollDataChangedKey, ConfigValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) });
            }
        }

        /// <summary>
        /// Builds the recalculation request for the current closing month. It reads the unit of
        /// work, so it runs on the calling thread.
        /// </summary>
        public static SSTServicesDto prepareCalcExeDto(IUnitOfWork unitOfWork, string calcType)
        {
            int year = unitOfWork.HRCommonRepo.GetClosingYear();
            return new SSTServicesDto
            {
                BranchId = ConnectionManager.BranchId,
                CalcType = calcType,
                Year = year,
                Month = unitOfWork.HRCommonRepo.GetCurrentClosingMonth(year),
                ActionBy = ConnectionManager.ActionBy
            };
        }

        /// <summary>
        /// Hands the request to the payroll recalculation service and returns its answer.
        /// </summary>
        public static bool SSTServicesExec(SSTServicesDto request)
        {
            return RecalculationService.Recalculate(request);
        }
    }
}
