/*
 * Checks the HRCommon lookups. One test reads the table-backed lists through clients that send an
 * en or ar Culture header. Where no endpoint writes the needed rows, it inserts them straight into
 * the SQLite database files. The other test walks the resource lists and compares their codes,
 * joined by spaces, in the order they are answered. Text and Prop come in through the using static
 * import.
 */
using System.Text.Json;
using Dapper;
using Microsoft.Data.Sqlite;
using Xunit;
using static HR.Tests.ReferenceDataPart2Tests;

namespace HR.Tests;

/// <summary>HRCommon's lookups: the ones read from tables and the resource lists.</summary>
[Collection("App")]
public class HRCommonLookupTests(AppFactory app)
{
    const string Url = "/api/HRCommon/";

    /// <summary>
    /// Adds a Culture header on top of app.Client's default headers; the names' language is
    /// expected to follow it.
    /// </summary>
    HttpClient Client(string culture)
    {
        var client = app.Client();
        client.DefaultRequestHeaders.Add("Culture", culture);
        return client;
    }

    /// <summary>Writes rows no HTTP job writes, straight into a stand-in database (with the getdate() its defaults call).</summary>
    void Insert(string database, string sql, object? param = null)
    {
        // getdate is registered on this connection after Open and before Execute, because the
        // tables' defaults call it and SQLite has no such function.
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
        // This request comes before the Closing query because Rows returns an empty list when
        // HR.db is missing, and the [0] below would then throw.
        await en.GetJson(Url + "GetClosingMonthAndYear");
        // Used as docCode further down; a random value from 10 to 119.
        var n = Random.Shared.Next(10, 120);

        // The closing month is the last closed period of the last closed year.
        var year = (int)(long)app.Rows("HR", "SELECT COALESCE(MAX(PYear), 2040) + 1 AS Y FROM Closing")[0].Y;
        // Adds periods 3 and 7 of year and period 11 of year - 1. The expected answer is (year,
        // 7): the later year wins over a higher period, and 7 beats 3. The 1999-09-09 CloseDate
        // marks these rows for the delete.
        Insert("HR", "INSERT OR IGNORE INTO Closing (PYear, period, CloseDate) VALUES (@year, 3, '1999-09-09'), (@year, 7, '1999-09-09'), (@year - 1, 11, '1999-09-09')", new { year });
        var closing = await en.GetJson(Url + "GetClosingMonthAndYear");
        // The delete runs before the assert, so the rows are removed even if the assert fails.
        Insert("HR", "DELETE FROM Closing WHERE CloseDate = '1999-09-09'"); // a closed future would refuse other tests' records
        Assert.Equal((year, 7), (Prop(closing, "closingYear").GetInt32(), Prop(closing, "closingMonth").GetInt32()));

        // Code-name lists over the branch database's rows: the seeded ones, and other modules' rows, whose closed row is left out.
        foreach (var (route, english, arabic, closed) in new[]
        {
            ("GetAccountList", "1101-Salaries", "1101-المرتبات", "Old salaries"), ("GetCalculateTypeList", "10-Amount", "10-قيمة", null),
            ("GetSpecialRegisterList", "1-Main register", "1-السجل الرئيسي", "Old register"), ("GetSystemPaymentList", "1-Basic Salary", "1-المرتب الاساسى", null),
            ("GetTaxSheetBandList", "0-Out of Tax Sheet", "0-لايظهر فى الكشف", null), ("GetTaxTotal2023List", "BAS_SAL-Basic Salary", "BAS_SAL-المرتب الاساسى", null),
            ("GetCostCenterList", "100 - Administration", "100 - الإدارة", "Old branch"),
        })
        {
            var names = Names(await en.GetJson(Url + route));
            Assert.Contains(english, names);
            // When closed is null, the predicate is always false and the check passes.
            Assert.DoesNotContain(names, name => closed != null && name.Contains(closed));
            // The same route, through the ar client, must list the Arabic label.
            Assert.Contains(arabic, Names(await ar.GetJson(Url + route)));
        }

        Assert.Contains((await en.GetJson(Url + "GetEducationTypeList")).EnumerateArray(), row => Text(row, "name") == "Higher University");

        // Positions of a section are the ones its budget lines name.
        var positions = await en.GetJson($"{Url}GetAllPositionsBySectionCode/1");
        // Sorted so that the comparison ignores the order of the response.
        Assert.Equal(["1", "2"], positions.EnumerateArray().Select(p => Text(p, "positionCode")).Order());
        Assert.Empty((await en.GetJson($"{Url}GetAllPositionsBySectionCode/2")).EnumerateArray());

        // The document's expiry duration is read from the payroll database.
        await en.GetAsync($"{Url}GetExpirationDurationDocument?docCode={n}");
        Insert("Payroll", "INSERT INTO LocalDocumentAndCertification (DocCode, Name, Arabic_Name, ExpireDurationByYears) VALUES (@n, 'Permit', 'تصريح', 2)", new { n });
        var document = await en.GetJson($"{Url}GetExpirationDurationDocument?docCode={n}");
        // The two years inserted above are read back as a double.
        Assert.Equal(2, Prop(document, "expireDurationByYears").GetDouble());
    }

    [Fact]
    public async Task Resource_lists_answer_their_codes_and_labels()
    {
        var client = Client("en");
        // Each route's expected codes are given in answer order, which is why GetAbate reads "1 0"
        // and GetEffect "-1 1".
        foreach (var (route, codes) in new (string, string)[]
        {
            ("GetMainGrade", "1 2 3 4"), ("GetGender", "1 2"), ("GetRepeatVacationType", "1 2"), ("GetCalcVacationYearlyFrom", "1"),
            ("GetCalculateAccord", "0 1"), ("GetPostingBalance", "0 1 2 3 4"), ("GetCalculateWay", "0 1 2"), ("GetInsuranceLocal", "0 1"),
            ("GetAbate", "1 0"), ("GetVoluntary", "0 1"), ("GetSalaryPaymentMethod", "0 1"), ("GetDocumentationDone", "0 1"),
            ("GetEffect", "-1 1"), ("GetInsurable", "B N V"), ("GetMainSalares", "1 2 3"), ("GetBankFileType", "1"),
        })
        {
            var rows = (await client.GetJson(Url + route)).EnumerateArray().ToList();
            // GetInsurable's codes are the strings B, N and V in lookupCodeString; every other
            // route's numeric lookupCode is compared by its raw text.
            Assert.Equal(codes, string.Join(" ", rows.Select(row => route == "GetInsurable" ? Text(row, "lookupCodeString") : Text(row, "lookupCode"))));
            Assert.All(rows, row => Assert.False(string.IsNullOrWhiteSpace(Text(row, "lookupName")), route));
        }
        // The first GetMainSalares entry's exact label.
        Assert.Equal("1_ Basic salary", Text((await client.GetJson(Url + "GetMainSalares"))[0], "lookupName"));
    }
}
