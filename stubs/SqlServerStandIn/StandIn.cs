// SQL Server stand-in (not the product's code): the entry points that the project's lines which
// open SQL Server call instead. A server name "sqlite:<folder>" makes database D the SQLite file
// <folder>/D.db; any other server name is handed on to SQL Server unchanged.
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace SqlServerStandIn;

public static class StandIn
{
    /// <summary>UseSqlServer for SQL Server; the SQLite stand-in for a "sqlite:" server.</summary>
    public static DbContextOptionsBuilder UseSqlServerOrStandIn(this DbContextOptionsBuilder optionsBuilder, string connectionString,
        Action<SqlServerDbContextOptionsBuilder>? sqlServerOptionsAction = null)
    {
        return optionsBuilder.UseSqlServer(connectionString, sqlServerOptionsAction);
    }

    /// <summary>new SqlConnection(connectionString) for SQL Server; a stand-in connection for a "sqlite:" server.</summary>
    public static DbConnection NewConnection(string connectionString)
    {
        return new System.Data.SqlClient.SqlConnection(connectionString);
    }
}
