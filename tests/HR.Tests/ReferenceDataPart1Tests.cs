/*
 * Runs each part-1 reference-data controller through one HTTP round trip: read the next serial,
 * add two rows, read them back, edit the first, search for it, query its list routes, delete the
 * second, and send one request that must be refused. The Jobs table maps each controller name to a
 * Job record that gives its key property, routes and body builders. The theory runs once per Jobs
 * key. A separate fact numbers Basis bands and checks that adds, edits and deletes are mirrored
 * into the Payroll database, which it polls until the mirror appears. Prop and Text read response
 * JSON without regard to the case of property names.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Xunit;

namespace HR.Tests;

/// <summary>Reference lists (part 1): each controller's add, grid, get, edit, search, delete and one caught mistake.</summary>
[Collection("App")]
public class ReferenceDataPart1Tests(AppFactory app)
{
    /// <param name="Key">the DTO's key property</param>
    /// <param name="Search">the search route (POST, QuickSearchDto)</param>
    /// <param name="Next">the next-serial route, whose value the client sends as the serial</param>
    /// <param name="Body">add body from (name, serial)</param>
    /// <param name="Mistake">body from (first serial, next serial) that the validator or service refuses; null: GET of a missing id</param>
    /// <param name="Lists">GET routes that list rows: GetList must hold the second row (as added, never edited), the others answer a list</param>
    public record Job(string Key, string Search, string? Next, Func<string, string, Dictionary<string, object?>> Body,
        Func<string, string, Dictionary<string, object?>>? Mistake, string NameField = "Name", params string[] Lists);

    /// <summary>A form's body: both names, open (the lists show only rows whose Closed is false), and the given extras.</summary>
    static Dictionary<string, object?> Names(string name, params (string, object?)[] more)
    {
        // The Arabic name is the name with a fixed prefix, so both names stay unique to the test's
        // tag.
        var body = new Dictionary<string, object?> { ["Name"] = name, ["Arabic_Name"] = "ع " + name, ["Closed"] = false };
        // Extras are written through the indexer, so an extra with an existing key such as "Name"
        // replaces that value rather than failing.
        foreach (var (k, v) in more) body[k] = v;
        return body;
    }

    /// <summary>
    /// Uses the next unused serial rather than the first row's serial, so the refused body differs
    /// from a valid add only by its empty name.
    /// </summary>
    static readonly Func<string, string, Dictionary<string, object?>> EmptyName = (_, next) => Names("", ("Serial", next));
    /// <summary>
    /// Wraps a body builder so it reuses the first row's serial under a fixed name, which makes the
    /// repeated serial the cause of the refusal; the next serial is ignored.
    /// </summary>
    static Func<string, string, Dictionary<string, object?>> SameSerial(Func<string, string, Dictionary<string, object?>> body) => (first, _) => body("Repeated serial", first);

    /// <summary>
    /// Plain and NoName ignore the serial and suit controllers whose Next is null, where NextSerial
    /// yields an empty string. WithSerial sends the serial as text, while Cities and Contract parse
    /// it to an int.
    /// </summary>
    static readonly Func<string, string, Dictionary<string, object?>> Plain = (n, _) => Names(n);
    static readonly Func<string, string, Dictionary<string, object?>> WithSerial = (n, s) => Names(n, ("Serial", s));
    static readonly Func<string, string, Dictionary<string, object?>> NoName = (_, _) => Names("");

    /// <summary>
    /// Each key is also the route segment in /api/{key}. BonusGift passes "Description"
    /// positionally as NameField before its list. Faculty and HealthInsuranceType have no Mistake,
    /// so their refused request is a GET of a missing id.
    /// </summary>
    public static readonly Dictionary<string, Job> Jobs = new()
    {
        ["BankAccountType"] = new("BankAccountTypeCode", "GetBankAccountTypeSearch", "GetNextSerialBankAccountType", WithSerial, EmptyName, Lists: "GetList"),
        ["Bank"] = new("BankCode", "GetBankSearch", "GetNextSerialBank", WithSerial, EmptyName, Lists: ["GetList", "GetExportFileType"]),
        ["BonusGift"] = new("BonusGiftCode", "GetBonusGiftSearch", "GetNextSerialBonusGift", (n, s) => new() { ["Description"] = n, ["Serial"] = s, ["Amount"] = 100.0 },
            (first, _) => new() { ["Description"] = "Repeated serial", ["Serial"] = first }, "Description", "GetList"),
        ["BonusType"] = new("BonusTypeCode", "GetBonusTypeSearch", "GetNextSerialBonusType", WithSerial, EmptyName, Lists: "GetList"),
        ["BusDirections"] = new("DirectionCode", "GetBusDirectionsSearch", null, Plain, NoName, Lists: "GetList"),
        ["CentralVacationType"] = new("VacationCode", "GetCentralVacationTypeSearch", "GetNextSerial", WithSerial, SameSerial(WithSerial), Lists: "GetList"),
        ["Cities"] = new("CityCode", "GetCitiesSearch", "GetNextSerial", (n, s) => Names(n, ("Serial", int.Parse(s))), (_, next) => Names("", ("Serial", int.Parse(next))), Lists: ["GetList", "GetListGroupBusDirection"]),
        ["Contract"] = new("ContractCode", "GetContractSearch", "GetNextSerial", (n, s) => Names(n, ("Serial", int.Parse(s)), ("Period", 12)), (_, next) => Names("", ("Serial", int.Parse(next))), Lists: "GetList"),
        ["ContractGroup"] = new("SubContractGroupCode", "GetContractGroupSearch", null, Plain, NoName, Lists: "GetList"),
        ["Currency"] = new("CurrencyCode", "GetCurrencySearch", "GetNextSerialCurrency", (n, s) => Names(n, ("Serial", s), ("Rate", 1.0)), EmptyName, Lists: "GetList"),
        ["DayRate"] = new("DayRateCode", "GetDayRateSearch", "GetNextSerial", WithSerial, SameSerial(WithSerial), Lists: ["GetList", "GetDayRateLabelList"]),
        ["DocumentsTypes"] = new("DocumentTypeCode", "GetDocumentsTypesSearch", "GetDocumentsTypesNextSerial", WithSerial, EmptyName, Lists: "GetList"),
        ["EmployeeGrade"] = new("EmployeeGradeCode", "GetEmployeeGradeSearch", null, Plain, NoName, Lists: "GetList"),
        ["Faculty"] = new("FacultyCode", "GetFacultySearch", null, Plain, null, Lists: "GetList"),
        ["FineSpecialization"] = new("FineSpecializationCode", "GetFineSpecializationSearch", "GetNextSerialFineSpecialization", WithSerial, EmptyName, Lists: "GetList"),
        ["GeneralTerminatedReason"] = new("GeneralTerminatedCode", "GetGeneralTerminatedReasonSearch", "GetNextSerialGeneralTerminatedReason", WithSerial,
            (_, next) => new() { ["Arabic_Name"] = "ع", ["Serial"] = next }, Lists: "GetList"),
        ["Grade"] = new("GradeCode", "GetGradeSearch", "GetNextSerialGrade", WithSerial, EmptyName, Lists: "GetList"),
        ["Guest"] = new("GuestCode", "GetGuestSearch", null, (n, _) => Names(n, ("Categ", "A")), NoName, Lists: "GetList"),
        ["HealthIDType"] = new("HealthIDTypeCode", "GetHealthIDTypeSearch", null, Plain, NoName, Lists: "GetList"),
        ["HealthInsuranceType"] = new("HealthInsuranceTypeCode", "GetHealthInsuranceTypeSearch", null, Plain, null, Lists: "GetList"),
        ["HolidaysMap"] = new("Serial", "GetHolidaysMapSearch", null, (n, _) => Names(n, ("DayDate", "2031-04-01"), ("Type", 1)), (_, _) => Names("", ("DayDate", "2031-05-01"), ("Type", 1)), Lists: "GetList"),
        ["InstallmentType"] = new("InstallmentTypeCode", "GetInstallmentTypeSearch", "GetNextSerialInstallmentType", WithSerial, EmptyName, Lists: "GetList"),
        ["InsuranceType"] = new("InsuranceCode", "GetInsuranceTypeSearch", "GetNextSerialInsuranceType", WithSerial,
            (_, next) => Names("Pool and exemption", ("Serial", next), ("PercentOfPool", 10.0), ("MaximumExemption", 500.0)), Lists: "GetList"),
        ["InsurerTypes"] = new("InsurerCode", "GetInsurerTypesSearch", null, (n, _) => Names(n, ("InsurerNumber", "77")), NoName, Lists: "GetList"),
        ["InvestigationRelatedType"] = new("InvestigationRelatedCode", "GetInvestigationRelatedTypeSearch", null, Plain, NoName, Lists: "GetList"),
    };

    /// <summary>
    /// xUnit runs the theory once for each controller name in Jobs.
    /// </summary>
    public static TheoryData<string> Controllers => new(Jobs.Keys);

    [Theory]
    [MemberData(nameof(Controllers))]
    public async Task Reference_list_is_added_read_edited_searched_and_deleted(string controller)
    {
        var job = Jobs[controller];
        var client = app.Client();
        var url = "/api/" + controller;
        // The tag is the controller name plus the first 6 hex digits of a new GUID, e.g. "Bank
        // 3fa91c". The search below can expect exactly one hit because the tag differs on every
        // run.
        var tag = controller + " " + Guid.NewGuid().ToString("N")[..6];
        // Reads the next-serial route again on each call. Text unwraps a string serial and gives a
        // number's raw text, so 5 becomes "5".
        async Task<string> NextSerial() => job.Next is null ? "" : Text(await client.GetJson($"{url}/{job.Next}"));
        // The first serial is kept because the edit reuses it, so the row keeps its own serial,
        // and Mistake receives it.
        var firstSerial = await NextSerial();
        var first = await client.PostJson(url, job.Body(tag + " one", firstSerial));
        // The serial for the second row is read only after the first is saved, so this relies on
        // the server advancing the serial.
        var second = await client.PostJson(url, job.Body(tag + " two", await NextSerial()));
        // Keys are compared as text, so numeric and string keys are handled alike.
        var id = Text(Prop(first, job.Key));
        var id2 = Text(Prop(second, job.Key));
        Assert.NotEqual(id, id2);

        // The grid is checked for the second row, which is never edited.
        var grid = await client.GetJson(url);
        Assert.Contains(grid.EnumerateArray(), row => Text(Prop(row, job.Key)) == id2);
        // NameField picks the property holding the name, which is "Description" for BonusGift.
        Assert.Equal(tag + " one", Prop(await client.GetJson($"{url}/{id}"), job.NameField).GetString());

        var edit = job.Body(tag + " renamed", firstSerial);
        // The key is copied from the add response as a JsonElement and is sent back with its JSON
        // value and type.
        edit[job.Key] = Prop(first, job.Key);
        await client.PutJson($"{url}/{id}", edit);
        Assert.Equal(tag + " renamed", Prop(await client.GetJson($"{url}/{id}"), job.NameField).GetString());

        var found = await client.PostJson($"{url}/{job.Search}", Http.Search(tag + " renamed"));
        // Exactly one row matches, because only the first row was renamed and its tag is unique.
        Assert.Equal(1, Prop(found, "totalCount").GetInt32());
        Assert.Equal(id, Text(Prop(found, "items")[0], job.Key));

        // Every list route is fetched. Only GetList and the three named routes are checked for
        // content; any other route must merely answer a JSON array.
        foreach (var list in job.Lists)
        {
            var rows = await client.GetJson($"{url}/{list}");
            if (list == "GetList")
                Assert.Contains(rows.EnumerateArray(), row => Text(Prop(row, job.Key)) == id2);
            else if (list == "GetDayRateLabelList") // serials 1 to 15 only, of the seeded day rates 1 to 20 and the added ones
                Assert.Equal(15, rows.GetArrayLength());
            else if (list == "GetListGroupBusDirection")
                Assert.Contains(rows.EnumerateArray(), row => Text(row, "name") == "Cairo");
            else if (list == "GetExportFileType") // the open bank file design of the branch database
                Assert.Equal(["Bank transfer file"], rows.EnumerateArray().Select(row => Text(row, "name")));
            else
                Assert.Equal(JsonValueKind.Array, rows.ValueKind);
        }

        // Deletes the second row. The GET that follows must end in an error, and a PUT must answer
        // "The data does not exist.".
        await (await client.DeleteAsync($"{url}/{id2}")).Json();
        await client.GetAsync($"{url}/{id2}").Error();
        Assert.Equal("The data does not exist.", await client.PutAsJsonAsync($"{url}/{id2}", edit).Error()); // an edit of it too

        // Without a Mistake, a missing id is requested: 32767 for Faculty and 2147483647 for every
        // other controller. Otherwise the Mistake body is posted with the first serial and a
        // freshly read next serial.
        var mistake = job.Mistake is null
            ? await client.GetAsync($"{url}/{(controller == "Faculty" ? short.MaxValue : int.MaxValue)}")
            : await client.PostAsJsonAsync(url, job.Mistake(firstSerial, await NextSerial()));
        // Both paths must answer 400, including the GET of a missing id.
        Assert.Equal(HttpStatusCode.BadRequest, mistake.StatusCode);
    }

    [Fact]
    public async Task Basis_band_is_numbered_saved_mirrored_into_payroll_and_removed_there()
    {
        // This client is bound to branch 1 with payroll sync on, so each Basis write is also
        // expected in the Payroll database.
        var client = app.Client(branchId: 1, syncWithPayroll: true);
        var code = (await client.GetJson("/api/Basis/GetNextBandCode")).GetInt32();
        // Each band body also carries Closed false from Names. Insurable is sent as "V".
        Dictionary<string, object?> Band(int bandCode, string name, bool isAdd) => Names(name, ("BandCode", bandCode), ("IsAdd", isAdd), ("Insurable", "V"), ("Taxable", true));

        await client.PostJson("/api/Basis", Band(code, "Band one", true));
        // Saving a band advances the next band code by one, e.g. from 40 to 41.
        Assert.Equal(code + 1, (await client.GetJson("/api/Basis/GetNextBandCode")).GetInt32());
        await client.PostJson("/api/Basis", Band(code + 1, "Band two", true));
        // RowsEventually polls the Payroll database until the mirrored row appears.
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Basis WHERE BandCode = @code AND Name = 'Band one'", new { code }));
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Basis WHERE BandCode = @code", new { code = code + 1 })); // mirrors land in any order

        Assert.Contains((await client.GetJson("/api/Basis")).EnumerateArray(), row => Prop(row, "bandCode").GetInt32() == code + 1);
        // The edit also switches IsAdd to false. The mirror must then show the new name under the
        // same code.
        await client.PutJson($"/api/Basis/{code}", Band(code, "Band renamed", false));
        Assert.Equal("Band renamed", Prop(await client.GetJson($"/api/Basis/{code}"), "name").GetString());
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Basis WHERE BandCode = @code AND Name = 'Band renamed'", new { code }));

        var found = await client.PostJson("/api/Basis/GetBasisSearch", Http.Search("Band renamed"));
        Assert.Equal(code, Prop(found, "items")[0].GetProperty("bandCode").GetInt32());
        // A search for "variable", a word in neither the band's name nor its code, must still
        // return the band.
        Assert.Contains(Prop(await client.PostJson("/api/Basis/GetBasisSearch", Http.Search("variable")), "items").EnumerateArray(), row => Prop(row, "bandCode").GetInt32() == code);
        Assert.Contains((await client.GetJson("/api/Basis/GetList")).EnumerateArray(), row => Prop(row, "bandCode").GetInt32() == code);

        await (await client.DeleteAsync($"/api/Basis/{code + 1}")).Json();
        await client.GetAsync($"/api/Basis/{code + 1}").Error();
        // Waits until the mirror of the deleted band is gone. The Rows read that follows confirms
        // that it stays gone.
        app.RowsEventually("Payroll", "SELECT * FROM Basis WHERE BandCode = @code", new { code = code + 1 }, expectAny: false);
        Assert.Empty(app.Rows("Payroll", "SELECT * FROM Basis WHERE BandCode = @code", new { code = code + 1 }));

        // The first band still holds its code, so a new band with that code must be refused with a
        // message that contains the code.
        var repeated = await client.PostAsJsonAsync("/api/Basis", Band(code, "Band repeated", true));
        Assert.Equal(HttpStatusCode.BadRequest, repeated.StatusCode);
        Assert.Contains(code.ToString(), await repeated.Content.ReadAsStringAsync());
    }

    /// <summary>
    /// Matches the first property whose name equals the requested one ignoring case, so PascalCase
    /// DTO names find camelCase JSON. When no property matches, FirstOrDefault yields a default
    /// property whose Value has ValueKind Undefined.
    /// </summary>
    static JsonElement Prop(JsonElement e, string name) =>
        e.EnumerateObject().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)).Value;

    /// <summary>
    /// With a name, reads that property first. Strings are unwrapped, and any other value gives its
    /// raw JSON, e.g. 42 gives "42" and true gives "true".
    /// </summary>
    static string Text(JsonElement e, string? name = null)
    {
        if (name != null) e = Prop(e, name);
        return e.ValueKind == JsonValueKind.String ? e.GetString()! : e.GetRawText();
    }
}
