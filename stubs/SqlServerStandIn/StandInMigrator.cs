// SQL Server stand-in (not the product's code): takes the migrator's place on a SQLite branch
// database. The migrations are T-SQL, so a database without tables gets them from the EF model
// instead, followed by sql/branch.sql (the tables migrations leave out, and rows other systems
// keep there) and the rows of the project's seed code; a database that has tables is left as it is.
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Storage;

namespace SqlServerStandIn;

public class StandInMigrator(
    ICurrentDbContext currentContext,
    IRelationalConnection connection,
    IMigrationsModelDiffer differ,
    IMigrationsSqlGenerator generator) : IMigrator
{
    private static readonly object Gate = new();
    private static readonly HashSet<string> Ready = new();
    private static readonly Regex ArithmeticDate = new(@"^[\d\s()/*+-]+$");
    // A seed's literal rows: INSERT [INTO] table (columns) VALUES rows, or MERGE table AS T USING (VALUES rows) AS S(columns).
    private const string Rows = @"(?<rows>\((?:'(?:[^']|'')*'|[^'()])*\)(?:\s*,\s*\((?:'(?:[^']|'')*'|[^'()])*\))*)";
    private static readonly Regex SeedRows = new(@"\bINSERT\s+(?:INTO\s+)?(?<table>[\w\[\].]+)\s*\((?<columns>[^)]*)\)\s*VALUES\s*" + Rows
        + @"|\bMERGE\s+(?<table>[\w\[\].]+)\s+AS\s+\w+\s+USING\s*\(\s*VALUES\s*" + Rows + @"\s*\)\s*AS\s+\w+\s*\((?<columns>[^)]*)\)", RegexOptions.IgnoreCase);

    public void Migrate(string? targetMigration = null)
    {
        var path = Path.GetFullPath(new SqliteConnectionStringBuilder(connection.ConnectionString).DataSource);
        lock (Gate)
        {
            if (Ready.Contains(path) && File.Exists(path))
                return;
            connection.Open();
            try
            {
                var db = connection.DbConnection;
                using (var count = db.CreateCommand())
                {
                    count.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table'";
                    if (Convert.ToInt64(count.ExecuteScalar()) == 0)
                    {
                        var model = currentContext.Context.GetService<IDesignTimeModel>().Model;
                        var tables = model.GetRelationalModel();
                        var operations = differ.GetDifferences(null, tables);
                        foreach (var table in operations.OfType<CreateTableOperation>())
                            foreach (var column in table.Columns)
                                ForSqlite(column, tables.Tables.FirstOrDefault(t => t.Name == table.Name)?.FindColumn(column.Name));
                        var script = generator.Generate(operations, model).Select(c => c.CommandText).ToList();
                        var outside = StandIn.Script("branch", Path.GetDirectoryName(path)!);
                        if (outside != null)
                            script.Add(outside);
                        script.AddRange(Seeds());
                        using var transaction = db.BeginTransaction();
                        using var command = db.CreateCommand();
                        command.Transaction = transaction;
                        foreach (var text in script)
                        {
                            command.CommandText = text;
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }
                Ready.Add(path);
            }
            finally
            {
                connection.Close();
            }
        }
    }

    public Task MigrateAsync(string? targetMigration = null, CancellationToken cancellationToken = default)
    {
        Migrate(targetMigration);
        return Task.CompletedTask;
    }

    /// <summary>
    /// The rows of the project's seed code (InsertQuery's scripts, which the migrations run on SQL Server),
    /// each as an INSERT OR IGNORE in SQLite's form, as their existence checks and MERGE leave them in a new database.
    /// </summary>
    private static IEnumerable<string> Seeds()
    {
        var seeds = Type.GetType("Migrations.HR.InsertQuery, Migrations.HR");
        foreach (var method in seeds?.GetMethods().Where(m => m.IsStatic && m.ReturnType == typeof(string) && m.GetParameters().Length == 0) ?? [])
            foreach (Match seed in SeedRows.Matches((string)method.Invoke(null, null)!))
            {
                var table = seed.Groups["table"].Value.Replace("[", "").Replace("]", "").Split('.').Last();
                var rows = Regex.Replace(seed.Groups["rows"].Value, @"(?<=[\s(,])N'", "'");
                yield return $"INSERT OR IGNORE INTO \"{table}\" ({seed.Groups["columns"].Value}) VALUES {rows}";
            }
    }

    /// <summary>The few model forms SQLite would refuse or read otherwise than SQL Server.</summary>
    private static void ForSqlite(AddColumnOperation column, IColumn? modelColumn)
    {
        // AUTOINCREMENT is only allowed on an INTEGER PRIMARY KEY ("int"/"tinyint" identity keys).
        if (column["Sqlite:Autoincrement"] as bool? == true)
            column.ColumnType = "INTEGER";
        var type = Nullable.GetUnderlyingType(column.ClrType) ?? column.ClrType;
        // An identity column outside the key (Salary_Details.SerialAuto): SQLite numbers only an
        // INTEGER PRIMARY KEY, so such a column's default is MAX + 1 (StandInConnection's tsql_identity).
        if (type == typeof(int) && column["Sqlite:Autoincrement"] as bool? != true && column.DefaultValue == null && column.DefaultValueSql == null
            && modelColumn?.PropertyMappings.Any(m => m.Property.ValueGenerated == ValueGenerated.OnAdd) == true)
            column.DefaultValueSql = $"tsql_identity('{column.Table}', '{column.Name}')";
        if (column.DefaultValueSql == null)
            return;
        // CONVERT(int, CONTEXT_INFO()): NULL while no session sets it.
        if (column.DefaultValueSql.Contains("context_info", StringComparison.OrdinalIgnoreCase))
            column.DefaultValueSql = "NULL";
        // An integer given to a datetime is days after 1900-01-01, e.g. (((1)/(1))/(1970)).
        else if (type == typeof(DateTime) && ArithmeticDate.IsMatch(column.DefaultValueSql))
            column.DefaultValueSql = $"strftime('%Y-%m-%d %H:%M:%S', '1900-01-01', {column.DefaultValueSql} || ' days')";
    }

    public string GenerateScript(string? fromMigration = null, string? toMigration = null,
        MigrationsSqlGenerationOptions options = MigrationsSqlGenerationOptions.Default)
        => throw new NotSupportedException("The SQLite stand-in creates its tables from the model.");

    public bool HasPendingModelChanges() => false;
}
