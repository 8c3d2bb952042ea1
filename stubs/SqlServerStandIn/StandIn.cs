// SQL Server stand-in (not the product's code): the entry points that the project's lines which
// open SQL Server call instead. A server name "sqlite:<folder>" makes database D the SQLite file
// <folder>/D.db; any other server name is handed on to SQL Server unchanged.
using System.Data.Common;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace SqlServerStandIn;

public static class StandIn
{
    private const string Prefix = "sqlite:";

    /// <summary>UseSqlServer for SQL Server; the SQLite stand-in for a "sqlite:" server.</summary>
    public static DbContextOptionsBuilder UseSqlServerOrStandIn(this DbContextOptionsBuilder optionsBuilder, string connectionString,
        Action<SqlServerDbContextOptionsBuilder>? sqlServerOptionsAction = null)
    {
        var file = StandInFile(connectionString);
        if (file == null)
            return optionsBuilder.UseSqlServer(connectionString, sqlServerOptionsAction);

        // Called twice per context (the registered options, then OnConfiguring): the interceptor
        // is one shared instance added once, the other settings simply repeat.
        optionsBuilder.UseSqlite(new SqliteConnectionStringBuilder { DataSource = file }.ToString());
        if (optionsBuilder.Options.FindExtension<CoreOptionsExtension>()?.Interceptors?.Contains(StandInConnectionInterceptor.Instance) != true)
            optionsBuilder.AddInterceptors(StandInConnectionInterceptor.Instance);
        optionsBuilder.ReplaceService<IMigrator, StandInMigrator>();
        // SQL Server enlists in a TransactionScope; SQLite does not, and EF would refuse it.
        optionsBuilder.ConfigureWarnings(w => w.Ignore(RelationalEventId.AmbientTransactionWarning));
        return optionsBuilder;
    }

    /// <summary>new SqlConnection(connectionString) for SQL Server; a stand-in connection for a "sqlite:" server.</summary>
    public static DbConnection NewConnection(string connectionString)
    {
        var file = StandInFile(connectionString);
        if (file == null)
            return new System.Data.SqlClient.SqlConnection(connectionString);
        return new StandInConnection(new SqliteConnectionStringBuilder { DataSource = file }.ToString());
    }

    /// <summary>The file &lt;folder&gt;/&lt;Initial Catalog&gt;.db for a "sqlite:&lt;folder&gt;" Data Source, else null.</summary>
    private static string? StandInFile(string connectionString)
    {
        var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
        var server = builder.TryGetValue("Data Source", out var s) ? s as string : null;
        if (server == null || !server.StartsWith(Prefix, StringComparison.OrdinalIgnoreCase))
            return null;
        var database = (builder.TryGetValue("Initial Catalog", out var d) ? d : builder.TryGetValue("Database", out d) ? d : null) as string;
        return Path.Combine(server.Substring(Prefix.Length), database + ".db");
    }

    /// <summary>The text of sql/&lt;name&gt;.sql beside this assembly, {folder} replaced; null when there is none.</summary>
    internal static string? Script(string name, string folder)
    {
        var path = Path.Combine(AppContext.BaseDirectory, "sql", name + ".sql");
        return File.Exists(path) ? File.ReadAllText(path).Replace("{folder}", folder) : null;
    }
}
