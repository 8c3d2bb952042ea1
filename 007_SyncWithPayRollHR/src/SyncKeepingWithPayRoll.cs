/*
 * Copies Keeping records into the payroll database. SyncWithPayRoll reads the branch and payroll
 * connection strings and, on a background task, inserts or updates the record through Add or
 * Update, then calls UpdateConfigParameter on the branch database. Exceptions are traced inside
 * the task, so the caller neither waits for nor sees the result. Deletes go through
 * SyncCommon.SyncDelete with a statement built from the serial.
 */
using System.Data.SqlClient;
using SqlServerStandIn;
using System.Text;
using Dapper;
using DAL.HR;
using DAL.HR.Entities;
using System.Threading.Tasks;
using System;
using System.Data;

namespace SyncWithPayRoll.HR;

public class SyncKeepingWithPayRoll : SyncCommon
{


    public static void SyncWithPayRoll(Keeping entity, bool isAdd)
    {
        // Both strings are read on the calling thread, so the task uses the values current at call
        // time.
        string BranchConnectionString = ApplicationContext.ConnectionManager.BranchConnectionString;
        string PayrollConnectionString = ApplicationContext.ConnectionManager.PayrollConnectionString;
        Task.Run(() =>
        {
            try
            {
                if (isAdd)
                {
                    Add(entity,PayrollConnectionString);
                }
                else
                {
                    Update(entity, PayrollConnectionString);
                }
                // This runs only after Add or Update returns without throwing; an exception jumps
                // to the catch and skips it.
                UpdateConfigParameter(BranchConnectionString);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError("Keeping payroll sync failed: " + ex);
            }
        });
    }
    public static void SyncDeleteKeeping(double serial)
    {
        // The serial is formatted into the SQL text itself, not passed as a parameter.
        SyncCommon.SyncDelete($"Delete from  Keeping where Serial={serial}");
    }

    public static void Add(DAL.HR.Entities.Keeping entity,string payrollConnectionString)
    {
        var lst = new StringBuilder();


        lst.AppendLine("INSERT INTO Keeping (");
        lst.AppendLine(" Serial, EmployeeCode,FromDate,KeepingValue,KeepingDeception,Retrieve,RetrieveDate,");
        lst.AppendLine(" KeepingCode, KeepingCount, KeepingDescriptionNumber,MDT");
        lst.AppendLine(")");
        lst.AppendLine("VALUES (");
        lst.AppendLine(" @Serial, @EmployeeCode,@FromDate,@KeepingValue,@KeepingDeception,@Retrieve,@RetrieveDate, ");
        // Dapper binds each @name to the entity property of the same name, so the entity needs a
        // KeepingTypeCode property, which fills the KeepingCode column. MDT takes the database
        // server's clock.
        lst.AppendLine(" @KeepingTypeCode,@KeepingCount,@KeepingDescriptionNumber,GETDATE()");
        lst.AppendLine(");");

        using (IDbConnection _payrollDbconnection = StandIn.NewConnection(payrollConnectionString))
        {
            _payrollDbconnection.Execute(lst.ToString(), entity);
        }

    }
    public static void Update(DAL.HR.Entities.Keeping entity,string payrollConnectionString)
    {
        var lst = new System.Text.StringBuilder();

        lst.AppendLine(" UPDATE Keeping SET");
        lst.AppendLine(" EmployeeCode = @EmployeeCode,");
        lst.AppendLine(" FromDate = @FromDate,");
        lst.AppendLine(" KeepingValue = @KeepingValue,");
        lst.AppendLine(" KeepingDeception = @KeepingDeception,");
        lst.AppendLine(" Retrieve = @Retrieve,");
        lst.AppendLine(" RetrieveDate = @RetrieveDate,");
        lst.AppendLine(" KeepingCode = @KeepingTypeCode,");
        lst.AppendLine(" KeepingCount = @KeepingCount,");
        lst.AppendLine(" KeepingDescriptionNumber = @KeepingDescriptionNumber,");
        lst.AppendLine(" MDT = GETDATE()");
        // Rows are matched by Serial. The affected-row count from Execute is ignored, so a missing
        // serial updates nothing and raises no error here.
        lst.AppendLine(" WHERE Serial = @Serial;");

        using (IDbConnection _payrollDbconnection = StandIn.NewConnection(payrollConnectionString))
        {
            _payrollDbconnection.Execute(lst.ToString(), entity);
        }
    }
   
}
