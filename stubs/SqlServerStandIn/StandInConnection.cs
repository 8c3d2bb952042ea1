// SQL Server stand-in (not the product's code): a SQLite connection that takes the code's T-SQL.
// It registers the functions and collation that the code's SQL and the model's defaults use,
// rewrites the T-SQL forms SQLite cannot parse in every command's text, and runs sql/D.sql when
// it creates the database file D.
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace SqlServerStandIn;

public class StandInConnection : SqliteConnection
{
    private static readonly object Gate = new();
    private static readonly HashSet<string> Ready = new();

    public StandInConnection(string connectionString) : base(connectionString)
    {
        // Kept by the connection and registered again on every open.
        CreateFunction("getdate", () => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture));
        CreateFunction("tsql_left", (string? text, int length) => text?.Substring(0, Math.Min(length, text.Length)), true);
        CreateCollation("Arabic_CI_AS", (x, y) => string.Compare(x, y, StringComparison.OrdinalIgnoreCase));
        // The default of an identity column outside the key (StandInMigrator): its next number.
        CreateFunction("tsql_identity", (string table, string column) =>
        {
            using var command = CreateCommand();
            command.CommandText = $"SELECT IFNULL(MAX(\"{column}\"), 0) + 1 FROM \"{table}\"";
            return (long)command.ExecuteScalar()!;
        });
    }

    public override void Open()
    {
        var path = Path.GetFullPath(DataSource);
        lock (Gate)
        {
            if (!Ready.Contains(path) || !File.Exists(path))
            {
                var folder = Path.GetDirectoryName(path)!;
                var created = !File.Exists(path);
                Directory.CreateDirectory(folder);
                base.Open();
                var script = created ? StandIn.Script(Path.GetFileNameWithoutExtension(path), folder) : null;
                if (script != null)
                {
                    using var transaction = BeginTransaction();
                    using var command = CreateCommand();
                    command.CommandText = script;
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }
                Ready.Add(path);
                return;
            }
        }
        base.Open();
    }

    public override SqliteCommand CreateCommand()
        => new StandInCommand { Connection = this, CommandTimeout = DefaultTimeout, Transaction = Transaction };

    private class StandInCommand : SqliteCommand
    {
        public override string CommandText
        {
            get => base.CommandText;
            set => base.CommandText = TSql.Rewrite(value);
        }
    }
}

/// <summary>Makes EF open its SQLite connections as stand-in connections.</summary>
public class StandInConnectionInterceptor : DbConnectionInterceptor
{
    public static readonly StandInConnectionInterceptor Instance = new();

    public override InterceptionResult<DbConnection> ConnectionCreating(ConnectionCreatingEventData eventData, InterceptionResult<DbConnection> result)
        => InterceptionResult<DbConnection>.SuppressWithResult(new StandInConnection(eventData.ConnectionString!));
}

/// <summary>Rewrites the T-SQL forms of the code's statements that SQLite cannot parse.</summary>
internal static class TSql
{
    private static readonly Regex Literal = new("('(?:[^']|'')*')");
    private static readonly Regex TableHint = new(@"\s+WITH\s*\(\s*UPDLOCK\s*,\s*HOLDLOCK\s*\)", RegexOptions.IgnoreCase);
    private static readonly Regex IsNull = new(@"\bISNULL\s*\(", RegexOptions.IgnoreCase);
    private static readonly Regex Left = new(@"\bLEFT\s*\(", RegexOptions.IgnoreCase);
    private static readonly Regex PlusAfterLiteral = new(@"^\s*\+");
    private static readonly Regex PlusBeforeLiteral = new(@"\+\s*$");

    public static string Rewrite(string sql)
    {
        if (string.IsNullOrEmpty(sql))
            return sql;
        // Even parts are SQL, odd parts string literals, which stay as they are. A + next to a
        // string literal joins strings (SQLite's ||).
        var parts = Literal.Split(sql);
        for (var i = 0; i < parts.Length; i += 2)
        {
            var part = parts[i];
            if (i > 0)
                part = PlusAfterLiteral.Replace(part, " ||");
            if (i < parts.Length - 1)
                part = PlusBeforeLiteral.Replace(part, "|| ");
            part = TableHint.Replace(part, "");
            part = IsNull.Replace(part, "IFNULL(");
            parts[i] = Left.Replace(part, "tsql_left(");
        }
        return string.Concat(parts);
    }
}
