using System.Text.Json;
using Dapper;
using Microsoft.Data.Sqlite;

namespace HR.Tests;

/// <summary>Adds employees over HTTP for the per-employee job tests.</summary>
public static class EmployeeApi
{
    /// <summary>
    /// Adds an insurance type, an insurable pay band and an employee with one salary line of that band
    /// (the save recalculates social insurance, so both must exist); returns the new EmployeeCode.
    /// <paramref name="edit"/> sets further EmployeeSaveDto fields (e.g. ["HiringDate"] = "2020-01-01").
    /// </summary>
    public static async Task<int> CreateAsync(HttpClient client, string name, double amount = 5000,
        Action<Dictionary<string, object?>>? edit = null)
    {
        var body = await BodyAsync(client, name, amount);
        edit?.Invoke(body);
        return (await client.PostJson("/api/Employee", body)).GetProperty("employeeCode").GetInt32();
    }

    /// <summary>A valid EmployeeSaveDto body (its insurance type and band added first).</summary>
    public static async Task<Dictionary<string, object?>> BodyAsync(HttpClient client, string name, double amount = 5000)
    {
        var serial = await client.GetJson("/api/InsuranceType/GetNextSerialInsuranceType");
        SeedDefaults();
        var insurance = await client.PostJson("/api/InsuranceType", new
        {
            Name = "Insurance " + name, Arabic_Name = "تأمين " + name, BE = 0.11, BC = 0.1875, BMAX = 10000.0, PercentOfPool = 100.0,
            Serial = serial.ValueKind == JsonValueKind.String ? serial.GetString() : serial.GetRawText()
        });
        var band = (await client.GetJson("/api/Basis/GetNextBandCode")).GetInt32();
        await client.PostJson("/api/Basis", new { BandCode = band, IsAdd = true, Name = "Band " + name, Arabic_Name = "بند " + name, Insurable = "B", Taxable = true });
        return new Dictionary<string, object?>
        {
            ["Name"] = name,
            ["Arabic_Name"] = "موظف " + name,
            ["InsuranceCode"] = insurance.GetProperty("insuranceCode").GetInt32(),
            ["SalaryDetails"] = new[] { new { BandCode = band, Amount = amount } },
        };
    }

    private static readonly HashSet<string> Seeded = new();

    /// <summary>
    /// A field left out takes its column's default, and nine of those defaults are foreign keys (LocationCode 1,
    /// LevelCode 0, ...) to rows a real branch database holds; some of these tables have no controller, so the
    /// rows go straight into HR.db of the program's stand-in folder (the AppFactory's ServerName).
    /// </summary>
    private static void SeedDefaults()
    {
        var folder = Environment.GetEnvironmentVariable("ConnectionData__ServerName")!["sqlite:".Length..];
        lock (Seeded)
        {
            if (!Seeded.Add(folder)) return;
            using var connection = new SqliteConnection($"Data Source={Path.Combine(folder, "HR.db")}");
            connection.Open();
            connection.CreateFunction("getdate", () => DateTime.Now); // the audit columns' default
            foreach (var (table, key, code) in new[] { ("Location", "LocationCode", 1), ("Levels", "LevelCode", 0), ("GeneralTypes", "GeneralTypeCode", 1),
                ("Contract", "ContractCode", 1), ("Currencies", "CurrencyCode", 0), ("Guest", "GuestCode", 0), ("MaritalStatus", "MaritalCode", 1),
                ("Nationality", "NationalityCode", 1), ("VacationCalculationWays", "VacationCalcCode", 0) })
                connection.Execute($"INSERT OR IGNORE INTO {table} ({key}, Name, Arabic_Name) VALUES (@code, @name, @name)", new { code, name = table + " default" });
        }
    }
}
