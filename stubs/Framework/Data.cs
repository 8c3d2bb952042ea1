// Stand-in for the maker's framework (DALTATO.Dapper, DALTATO.ArchitectureBase.IRepositories), written from its callers in this repository.
using Dapper;

namespace DALTATO.Dapper
{
    public static class DapperDataLayer
    {
        /// <summary>Runs the query on a new connection; param is a Dictionary&lt;string, object&gt;, an object or null.</summary>
        public static IEnumerable<T> Query<T>(string connectionString, string sql, object? param = null)
        {
            using var connection = SqlServerStandIn.StandIn.NewConnection(connectionString);
            return connection.Query<T>(sql, ToParameters(param)).ToList();
        }

        /// <summary>Runs the statement on a new connection and returns the affected row count.</summary>
        public static int Execute(string connectionString, string sql, object? param = null)
        {
            using var connection = SqlServerStandIn.StandIn.NewConnection(connectionString);
            return connection.Execute(sql, ToParameters(param));
        }

        private static object? ToParameters(object? param)
        {
            return param is IEnumerable<KeyValuePair<string, object>> dictionary ? new DynamicParameters(dictionary) : param;
        }
    }

    /// <summary>A row of the ERP client's Branches table.</summary>
    public class BranchModel
    {
        public int BranchId { get; set; }
        public int Serial { get; set; }
        public string DCenterFolderName { get; set; }
        public string PayrollServerName { get; set; }
        public string PayrollDataBaseName { get; set; }
        public string LogDatabaseName { get; set; }
    }
}

namespace DALTATO.ArchitectureBase.IRepositories
{
    public interface IDomainRepository<T>
    {
        void Add(T entity);
        void Edit(T entity);
        void Remove(T entity);
    }
}
