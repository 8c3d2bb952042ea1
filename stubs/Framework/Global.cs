// Stand-in for the maker's framework (SharedKernel.Global and its helper/constant/resource namespaces), written from its callers in this repository.
using System.Data.Common;
using System.Globalization;

namespace SharedKernel.Global
{
    /// <summary>Which audit fields CreateFactory stamps: Create stamps CreatedBy/CreationDate, Modify ModifiedBy/ModificationDate.</summary>
    public enum FillOptions
    {
        Create = 0,
        Modify = 1
    }

    public enum Languages
    {
        English,
        Arabic
    }

    public enum DateAdjustmentDirection
    {
        NoAdjust = 0
    }

    public static class PropertiesDataTypeSQL
    {
        public const string DataTypeDateTime = "datetime";
    }

    public static class PropertiesDefaultValueSQL
    {
        public const string _0_ = "((0))";
        public const string _1_ = "((1))";
        public const string GetDateFunctionSQL = "getdate()";
        public const string DefaultValueZero = "((0))";
        public const string FalseDefaultValueSQL = "((0))";
        /// <summary>The user code that the connection put into CONTEXT_INFO.</summary>
        public const string GetContextInfoFunctionSQL = "(CONVERT([int],CONVERT([varbinary](4),context_info())))";
        /// <summary>As the migrations' CreatedBy default: user code 1.</summary>
        public const string DefaultLogInUserDefaultValueSQL = "((1))";
    }

    public static class PropertiesColumnNameSQL
    {
        public const string ColumnCreatedBy = "CreatedBy";
        public const string ColumnModifiedBy = "ModifiedBy";
        public const string ColumnCreationDate = "CreationDate";
        public const string ColumnModificationDate = "ModificationDate";
        public const string ColumnClosed = "Closed";
        public const string ColumnMDT = "MDT";
    }

    public static class ConnectionStringData
    {
        public static string BranchConnectionString { get; set; }

        public static string GetConnectionString(string? x, string server, string database)
        {
            return $"Data Source={server};Initial Catalog={database};Integrated Security=True;TrustServerCertificate=True";
        }

        /// <summary>Throws ArgumentException when the set BranchConnectionString is not a connection string.</summary>
        public static void CheckConnectionStringValid()
        {
            if (string.IsNullOrEmpty(BranchConnectionString))
                return;
            new DbConnectionStringBuilder { ConnectionString = BranchConnectionString };
        }
    }
}

namespace SharedKernel.Global.Helper
{
    public static class DateUtilities
    {
        /// <summary>
        /// The date in the Um Al-Qura calendar as "dd/MM/yyyy", after adding adjustment days. Dates
        /// outside Um Al-Qura's range (1900-2077, e.g. the code's default future date 2112-12-12) use
        /// the tabular Hijri calendar; dates before the Hijri era give an empty string.
        /// </summary>
        public static string ConvertDateToHijri(this DateTime date, int adjustment = 0)
        {
            DateTime day = date.AddDays(adjustment);
            Calendar calendar = new UmAlQuraCalendar();
            if (day < calendar.MinSupportedDateTime || day > calendar.MaxSupportedDateTime)
                calendar = new HijriCalendar();
            if (day < calendar.MinSupportedDateTime || day > calendar.MaxSupportedDateTime)
                return string.Empty;
            return $"{calendar.GetDayOfMonth(day):00}/{calendar.GetMonth(day):00}/{calendar.GetYear(day):0000}";
        }
    }
}

namespace SharedKernel.Global.Constants
{
    /// <summary>HRActive values of the HRStatus table: 1 for active statuses, 0 for the others (HRCommonFunctions.GetActiveEmployeeByUserPrivilege).</summary>
    public static class HRStatusTableValue
    {
        public const int Active = 1;
        public const int Resigned = 0;
    }
}

namespace SharedKernel.Global.Resource
{
    public static class CommonRes
    {
        public static string DataNotEditable => "This data cannot be edited.";
    }
}

namespace SharedKernel.BLL
{
    public class LocalStorageManagement
    {
    }
}
