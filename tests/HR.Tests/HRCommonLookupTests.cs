using System.Text.Json;
using Dapper;
using Microsoft.Data.Sqlite;
using Xunit;
using static HR.Tests.ReferenceDataPart2Tests;

namespace HR.Tests;

/// <summary>HRCommon's lookups (issue 11): the ones read from tables and the resource lists.</summary>
[Collection("App")]
public class HRCommonLookupTests(AppFactory app)
{
    const string Url = "/api/HRCommon/";

    HttpClient Client(string culture)
    {
        var client = app.Client();
        client.DefaultRequestHeaders.Add("Culture", culture);
        return client;
    }

    /// <summary>Writes rows no HTTP job writes, straight into a stand-in database (with the getdate() its defaults call).</summary>
    void Insert(string database, string sql, object? param = null)
    {
        using var connection = new SqliteConnection($"Data Source={Path.Combine(app.Folder, database + ".db")}");
        connection.Open();
        connection.CreateFunction("getdate", () => DateTime.Now);
        connection.Execute(sql, param);
    }

    static List<string> Names(JsonElement rows) => rows.EnumerateArray().Select(row => Text(row, "lookupName")).ToList();

    [Fact]
    public async Task Table_lookups_list_their_open_rows_in_the_callers_language()
    {
        var en = Client("en");
        var ar = Client("ar");
        await en.GetJson(Url + "GetClosingMonthAndYear");
        var n = Random.Shared.Next(10, 120); // some codes are bytes

        // The closing month is the last closed period of the last closed year.
        var year = (int)(long)app.Rows("HR", "SELECT COALESCE(MAX(PYear), 2040) + 1 AS Y FROM Closing")[0].Y;
        Insert("HR", "INSERT OR IGNORE INTO Closing (PYear, period, CloseDate) VALUES (@year, 3, '1999-09-09'), (@year, 7, '1999-09-09'), (@year - 1, 11, '1999-09-09')", new { year });
        var closing = await en.GetJson(Url + "GetClosingMonthAndYear");
        Insert("HR", "DELETE FROM Closing WHERE CloseDate = '1999-09-09'"); // a closed future would refuse other tests' records
        Assert.Equal((year, 7), (Prop(closing, "closingYear").GetInt32(), Prop(closing, "closingMonth").GetInt32()));

        // Code-name lists: one open and one closed row each; only the open one is listed.
        foreach (var (route, table, code, sep) in new[]
        {
            ("GetAccountList", "Accounts", "AccountCode", "-"), ("GetCalculateTypeList", "CalculateTypes", "CalculateType", "-"),
            ("GetSpecialRegisterList", "SpecialRegister", "RegisterSheetCode", "-"), ("GetSystemPaymentList", "SystemPayments", "SystemPaymentCode", "-"),
            ("GetTaxSheetBandList", "TaxSheetBands", "TaxSheetCode", "-"), ("GetTaxTotal2023List", "TaxTotal2023", "TaxTotal2023Code", "-"),
            ("GetCostCenterList", "CostCenter", "CostCenter", " - "),
        })
        {
            Insert("HR", $"INSERT INTO {table} ({code}, Name, Arabic_Name, Closed) VALUES (@open, 'Open {n}', 'مفتوح {n}', 0), (@closed, 'Closed {n}', 'مغلق {n}', 1)",
                new { open = n, closed = n + 120 });
            var english = Names(await en.GetJson(Url + route));
            Assert.Contains($"{n}{sep}Open {n}", english);
            Assert.DoesNotContain(english, name => name.Contains($"Closed {n}"));
            Assert.Contains($"{n}{sep}مفتوح {n}", Names(await ar.GetJson(Url + route)));
        }

        Insert("HR", "INSERT INTO EducationType (EducationTypeCode, Name, Arabic_Name) VALUES (@n, 'Technical', 'فني')", new { n });
        Assert.Contains((await en.GetJson(Url + "GetEducationTypeList")).EnumerateArray(), row => Text(row, "educationTypeCode") == n.ToString());

        // Positions of a section are the ones its budget lines name.
        Insert("HR", "INSERT INTO Positions (PositionCode, Name, Arabic_Name) VALUES (@a, 'Clerk', 'كاتب'), (@b, 'Driver', 'سائق'), (@c, 'Guard', 'حارس')",
            new { a = $"P{n}a", b = $"P{n}b", c = $"P{n}c" });
        Insert("HR", "INSERT INTO Budget (SectionCode, PositionCode, SerialAuto) VALUES (@s, @a, 1), (@s, @b, 2), (@t, @c, 3)",
            new { s = $"S{n}", t = $"T{n}", a = $"P{n}a", b = $"P{n}b", c = $"P{n}c" });
        var positions = await en.GetJson($"{Url}GetAllPositionsBySectionCode/S{n}");
        Assert.Equal([$"P{n}a", $"P{n}b"], positions.EnumerateArray().Select(p => Text(p, "positionCode")).Order());

        // The document's expiry duration is read from the payroll database.
        await en.GetAsync($"{Url}GetExpirationDurationDocument?docCode={n}");
        Insert("Payroll", "INSERT INTO LocalDocumentAndCertification (DocCode, Name, Arabic_Name, ExpireDurationByYears) VALUES (@n, 'Permit', 'تصريح', 2)", new { n });
        var document = await en.GetJson($"{Url}GetExpirationDurationDocument?docCode={n}");
        Assert.Equal(2, Prop(document, "expireDurationByYears").GetDouble());
    }

    [Fact]
    public async Task Resource_lists_answer_their_codes_and_labels()
    {
        var client = Client("en");
        foreach (var (route, codes) in new (string, string)[]
        {
            ("GetMainGrade", "1 2 3 4"), ("GetGender", "1 2"), ("GetRepeatVacationType", "1 2"), ("GetCalcVacationYearlyFrom", "1"),
            ("GetCalculateAccord", "0 1"), ("GetPostingBalance", "0 1 2 3 4"), ("GetCalculateWay", "0 1 2"), ("GetInsuranceLocal", "0 1"),
            ("GetAbate", "1 0"), ("GetVoluntary", "0 1"), ("GetSalaryPaymentMethod", "0 1"), ("GetDocumentationDone", "0 1"),
            ("GetEffect", "-1 1"), ("GetInsurable", "B N V"), ("GetMainSalares", "1 2 3"), ("GetBankFileType", "1"),
        })
        {
            var rows = (await client.GetJson(Url + route)).EnumerateArray().ToList();
            Assert.Equal(codes, string.Join(" ", rows.Select(row => route == "GetInsurable" ? Text(row, "lookupCodeString") : Text(row, "lookupCode"))));
            Assert.All(rows, row => Assert.False(string.IsNullOrWhiteSpace(Text(row, "lookupName")), route));
        }
        Assert.Equal("1_ Basic salary", Text((await client.GetJson(Url + "GetMainSalares"))[0], "lookupName"));
    }
}
