/*
 * Holds process-wide connection settings in static fields. Callers fill dbServer, dbName,
 * logDbName, dbClientServer and BranchId, then call the two setup methods. SetAppConnectionString
 * builds the branch and log strings and passes the branch string on to ConnectionStringData.
 * SetPayrollConnectionString reads the branch row and settings from the client database, which
 * fills Branch, PayrollConnectionString and CountryCode. It also replaces the log string, so the
 * order of the two calls decides which log database is used.
 */
using SharedKernel.Global;
using SharedKernel.Global.Dto;

using DALTATO.Dapper;

using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

#nullable disable
namespace DAL.HR.ApplicationContext
{
    public class ConnectionManager
    {
        public static string dbServer;
        public static string dbClientServer;
        public static string dbName;
        public static string logDbName;
        public static string PayrollServerName, PayrollDataBaseName;
        public static BranchModel Branch;
        public static int ClientCode;
        public static int ActionBy;
        public static int BranchId;
        public static bool SyncWithPayroll;
        private static string dbClientName
        {
            get
            {
                return "DALTATO.ERP_Client";
            }
        }

        #region Properties
        public static string BranchConnectionString { get; set; }
        public static string BranchLogConnectionString { get; set; }

        public static string PayrollConnectionString { get; set; }
        public static string ErpClientConnectionString { get; set; }
        public static string CountryCode { get; set; }
        #endregion

        public static void SetAppConnectionString()
        {
            // If either the server or the database name is empty, the branch string becomes empty
            // instead of a malformed connection string.
            BranchConnectionString = string.IsNullOrEmpty(ConnectionManager.dbServer) || string.IsNullOrEmpty(ConnectionManager.dbName)
                ? string.Empty
                : ConnectionStringData.GetConnectionString(null, dbServer, dbName);
            // This line skips the emptiness check above, so the log string is built even when
            // dbServer or logDbName is missing.
            BranchLogConnectionString = ConnectionStringData.GetConnectionString(null, dbServer, logDbName);
            //Set the Static Falid that work in any Branch
            ConnectionStringData.BranchConnectionString = BranchConnectionString;
            // Validation runs only after the shared ConnectionStringData value has been updated,
            // so it checks the string just built.
            ConnectionStringData.CheckConnectionStringValid();
        }
        public static void SetPayrollConnectionString()
        {
            // When no client server is set, or BranchId is zero or negative, nothing here changes.
            // Branch stays null, and the AppConfiguration folder properties that depend on it
            // cannot be used.
            if (!string.IsNullOrEmpty(ConnectionManager.dbClientServer) && BranchId > 0)
            {
                ErpClientConnectionString = ConnectionStringData.GetConnectionString(null, dbClientServer, dbClientName);
                // FirstOrDefault returns null when no Branches row matches, and the next line
                // reads Branch right away. A matching row must therefore exist for BranchId.
                Branch = DapperDataLayer.Query<BranchModel>(ErpClientConnectionString, "SELECT * FROM Branches WHERE BranchId=@BranchId", new Dictionary<string, object> { { "BranchId", BranchId } }).FirstOrDefault();
                PayrollConnectionString = ConnectionStringData.GetConnectionString(null, Branch.PayrollServerName, Branch.PayrollDataBaseName);
                // This overwrites the log string from SetAppConnectionString with the branch's own
                // log database. Calling SetAppConnectionString afterwards switches it back to
                // logDbName.
                BranchLogConnectionString = ConnectionStringData.GetConnectionString(null, dbServer, Branch.LogDatabaseName);
                // CountryCode becomes null when the branch has no row for this setting id.
                CountryCode = DapperDataLayer.Query<string>(ErpClientConnectionString, "  select ValueSetting from AppSettingsBranches where  BranchId=@BranchId and AppSettingId=3 ", new Dictionary<string, object> { { "BranchId", BranchId } }).FirstOrDefault();
            }
        }
    }
}
