using System.Text.Json;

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

}
