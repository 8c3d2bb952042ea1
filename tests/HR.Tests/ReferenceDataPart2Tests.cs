/*
 * Runs each part-2 reference-data controller through the same add, read, edit, search, list,
 * delete and refusal round trip as part 1, with further checks. The next serial must advance by
 * two after the two adds. After the delete, the controller's table in the HR database must hold
 * only the renamed row. VacationType first adds a day rate and references it from both of its
 * rows. A final switch adds checks for PenaltiesList, TaxSheet, VacationType and
 * VacationCalculationMethods, such as Arabic descriptions, composed names and a holiday count.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Xunit;

namespace HR.Tests;

/// <summary>Reference lists (part 2): each controller's add, grid, get, edit, search, delete and one caught mistake.</summary>
[Collection("App")]
public class ReferenceDataPart2Tests(AppFactory app)
{
    /// <param name="Table">the branch table the rows land in</param>
    /// <param name="Key">the DTO's key property</param>
    /// <param name="Search">the search route (POST, QuickSearchDto)</param>
    /// <param name="Next">the next-serial route, whose value the client sends as the serial</param>
    /// <param name="Body">add body from (name, serial)</param>
    /// <param name="Mistake">body from (first serial, next serial) that the validator or service refuses; null: GET of a missing id</param>
    /// <param name="Lists">GET routes whose rows must hold the first row</param>
    /// <param name="Others">GET routes that must answer a non-empty list</param>
    public record Job(string Table, string Key, string Search, string? Next, Func<string, string, Dictionary<string, object?>> Body,
        Func<string, string, Dictionary<string, object?>>? Mistake, string[]? Lists = null, string[]? Others = null);

    static Dictionary<string, object?> Names(string name, params (string, object?)[] more)
    {
        // Unlike part 1, these bodies carry no Closed flag, so the jobs that need it add it as an
        // extra.
        var body = new Dictionary<string, object?> { ["Name"] = name, ["Arabic_Name"] = "ع " + name };
        foreach (var (k, v) in more) body[k] = v;
        return body;
    }

    /// <summary>
    /// Puts "Serial" first and then the extras, all passed on to Names.
    /// </summary>
    static Func<string, string, Dictionary<string, object?>> Serial(params (string, object?)[] more) => (n, s) => Names(n, [("Serial", s), .. more]);
    /// <summary>
    /// The serial field is configurable because PenaltiesList and PenaltyCategories name it
    /// differently.
    /// </summary>
    static Func<string, string, Dictionary<string, object?>> EmptyName(string serialField = "Serial") => (_, next) => Names("", (serialField, next));
    static Func<string, string, Dictionary<string, object?>> SameSerial(Func<string, string, Dictionary<string, object?>> body) => (first, _) => body("Repeated serial", first);
    /// <summary>
    /// The refused body carries an English name but no Arabic_Name at all.
    /// </summary>
    static readonly Func<string, string, Dictionary<string, object?>> NoArabic = (_, next) => new() { ["Name"] = "No Arabic name", ["Serial"] = next };
    static readonly Func<string, string, Dictionary<string, object?>> Plain = (n, _) => Names(n);
    static readonly Func<string, string, Dictionary<string, object?>> NoName = (_, _) => Names("");
    const int EducationType = 7; // Other, a seeded education type
    /// <summary>
    /// Yields TimeIn/TimeOut pairs for the suffixes "" and "1" to "7", i.e. 16 entries, plus three
    /// shift times, for 19 fields in all.
    /// </summary>
    static readonly (string, object?)[] Times = new[] { "", "1", "2", "3", "4", "5", "6", "7" }
        .SelectMany(d => new (string, object?)[] { ("TimeIn" + d, "08:00"), ("TimeOut" + d, "16:00") })
        .Concat([("LastTimeOutCalculation", "23:00"), ("TimeNightShiftStart", "22:00"), ("TimeNightShiftEnd", "06:00")]).ToArray();

    /// <summary>
    /// Table is the HR database table that the deletion check queries. SocialInsuranceJob builds
    /// its string code from the second and third words of the name, e.g. "SocialInsuranceJob ab12cd
    /// one" gives "ab12cdone". SocialInsuranceJob and Restaurant have no Mistake.
    /// </summary>
    public static readonly Dictionary<string, Job> Jobs = new()
    {
        ["KeepingType"] = new("KeepingTypes", "KeepingTypeCode", "GetKeepingTypeSearch", "GetNextSerialKeepingType", Serial(), NoArabic),
        ["Language"] = new("Languages", "LanguageCode", "GetLanguageSearch", "GetNextSerialLanguage", Serial(), EmptyName()),
        ["MaritalStatus"] = new("MaritalStatus", "MaritalCode", "GetMaritalStatusSearch", "GetNextSerialMaritalStatus", Serial(), EmptyName()),
        ["MedicalType"] = new("MedicalTypes", "MedicalTypeCode", "GetMedicalTypeSearch", null, (n, _) => Names(n, ("DefaultBalancePerYear", 15.0)), NoName),
        ["Military"] = new("Military", "MilitaryCode", "GetMilitarySearch", "GetMilitaryNextSerial", Serial(), EmptyName()),
        ["Nationality"] = new("Nationality", "NationalityCode", "GetNationalitySearch", "GetNationalityNextSerial", Serial(("CountryName", "Land")), EmptyName()),
        ["PayrollGroup"] = new("PayrollGroups", "PayrollGroupCode", "GetPayrollGroupSearch", "GetNextSerialPayrollGroup", Serial(), EmptyName()),
        ["PenaltiesList"] = new("PenaltiesList", "PenaltyCode", "GetPenaltiesListSearch", "GetPenaltiesListNextSerial",
            (n, s) => Names(n, ("PenaltiesListSerial", s), ("DescriptionEnglish1", "Written warning"), ("DescriptionArabic1", "إنذار كتابي")),
            EmptyName("PenaltiesListSerial"), ["GetList", "GetPenaltiesListWithDescription"]),
        ["PenaltyCategories"] = new("PenaltyCategories", "PenaltyCategoryCode", "GetPenaltyCategoriesSearch", "GetPenaltyCategoriesNextSerial",
            (n, s) => Names(n, ("PenaltyCategoriesSerial", s)), EmptyName("PenaltyCategoriesSerial")),
        ["Pension"] = new("Pensions", "PensionCode", "GetPensionSearch", "GetNextSerialPension", Serial(("CompanyShare", 12.5), ("EmployeeShare", 7.5)), EmptyName()),
        ["PromotionReason"] = new("PromotionReasons", "PromotionReasonCode", "GetPromotionReasonSearch", null, Plain, NoName),
        ["Qualification"] = new("Qualification", "QualificationCode", "GetQualificationSearch", "GetNextSerial", Serial(("EducationTypeCode", EducationType)), EmptyName()),
        ["RelativeTypes"] = new("RelativeTypes", "RelativeTypeCode", "GetRelativeTypesSearch", "GetRelativeTypeNextSerial", Serial(("Closed", false)), SameSerial(Serial())),
        ["ResignationReason"] = new("ResignationReasons", "ResignationCode", "GetResignationReasonSearch", "GetNextSerialResignationReason", Serial(("Closed", false)), NoArabic),
        ["Restaurant"] = new("Restaurants", "RestaurantCode", "GetRestaurantSearch", null, Plain, null),
        ["SocialInsuranceJob"] = new("SocialInsuranceJob", "SocialInsuranceJobCode", "GetSocialInsuranceJobSearch", null,
            (n, _) => Names(n, ("SocialInsuranceJobCode", n.Split(' ')[1] + n.Split(' ')[2])), null),
        ["Specialization"] = new("Specializations", "SpecializationCode", "GetSpecializationSearch", "GetNextSerialSpecialization", Serial(), EmptyName()),
        ["TaxSheet"] = new("TaxSheet", "TaxSheetCode", "GetTaxSheetSearch", "GetNextSerialTaxSheet", Serial(("TaxSheetTemplateCode", 3)),
            (_, next) => Names("No template", ("Serial", next), ("TaxSheetTemplateCode", 0)), ["GetList", "GetTaxSheetTemplateByTemplate?taxSheetTemplateCode=3"], ["GetTaxSheetTemplate"]),
        ["TimeScheduleType"] = new("TimeScheduleTypes", "TimeScheduleTypeCode", "GetTimeScheduleTypeSearch", "GetNextSerialTimeScheduleType",
            Serial(Times), EmptyName()),
        ["University"] = new("Universities", "UniversityCode", "GetUniversitySearch", "GetNextSerialUniversity", Serial(), SameSerial(Serial())),
        // The table's key is no identity (default 0): the client numbers the row with its serial.
        ["VacationCalculationMethods"] = new("VacationCalculationWays", "VacationCalcCode", "GetVacationCalculationMethodsSearch", "GetNextSerialVacationCalculationMethods",
            (n, s) => Names(n, ("Serial", s), ("VacationCalcCode", int.Parse(s)), ("LessThanTen", 21.0),
                ("VacationCalculationMethodsDetailNavigation", new[] { new { BlanceMonths = 6, BalanceLessTenYears = 10.5 } })), EmptyName()),
        ["VacationCollectType"] = new("VacationCollectTypes", "VacationCollectCode", "GetVacationCollectTypeSearch", "GetNextSerial", Serial(), SameSerial(Serial())),
        ["VacationType"] = new("VacationType", "VacationCode", "GetVacationTypeSearch", "GetNextSerial", Serial(("Abbreviation", "V"), ("Closed", false), ("Color", "#1E90FF")), EmptyName()),
        ["WorkQuitTypes"] = new("WorkQuitTypes", "WorkQuitTypeCode", "GetWorkQuitTypesSearch", "GetWorkQuitTypesNextSerial", Serial(("Closed", false)), SameSerial(Serial())),
    };

    public static TheoryData<string> Controllers => new(Jobs.Keys);

    [Theory]
    [MemberData(nameof(Controllers))]
    public async Task Reference_list_is_added_read_edited_searched_and_deleted(string controller)
    {
        var job = Jobs[controller];
        var client = app.Client();
        var url = "/api/" + controller;
        var tag = controller + " " + Guid.NewGuid().ToString("N")[..6];
        async Task<string> NextSerial() => job.Next is null ? "" : Text(await client.GetJson($"{url}/{job.Next}"));
        var firstSerial = await NextSerial();
        // A row the client picks from another list: a day rate.
        var picked = new Dictionary<string, object?>();
        // For VacationType, a day rate is added through its own controller and its dayRateCode is
        // attached to both rows as DayRateNumber.
        if (controller == "VacationType")
            picked["DayRateNumber"] = Prop(await client.PostJson("/api/DayRate", Names("Day rate " + tag, ("Serial", Text(await client.GetJson("/api/DayRate/GetNextSerial"))), ("Closed", false))), "dayRateCode");
        // Merges the job's body with the picked references. The dictionary constructor throws if
        // both hold the same key.
        Dictionary<string, object?> Body(string name, string serial) => new(job.Body(name, serial).Concat(picked));
        var first = await client.PostJson(url, Body(tag + " one", firstSerial));
        var second = await client.PostJson(url, Body(tag + " two", await NextSerial()));
        var id = Text(Prop(first, job.Key));
        var id2 = Text(Prop(second, job.Key));
        Assert.NotEqual(id, id2);
        // Two adds must advance the serial by two, e.g. from 7 to 9. This requires numeric
        // serials.
        if (job.Next != null)
            Assert.Equal(int.Parse(firstSerial) + 2, int.Parse(await NextSerial()));

        var grid = await client.GetJson(url);
        Assert.Contains(grid.EnumerateArray(), row => Text(Prop(row, job.Key)) == id2);
        Assert.Equal(tag + " one", Text(await client.GetJson($"{url}/{id}"), "name"));

        var edit = Body(tag + " renamed", firstSerial);
        edit[job.Key] = Prop(first, job.Key);
        await client.PutJson($"{url}/{id}", edit);
        // The read is kept for the VacationType color check in the switch.
        var read = await client.GetJson($"{url}/{id}");
        Assert.Equal(tag + " renamed", Text(read, "name"));

        var found = await client.PostJson($"{url}/{job.Search}", Http.Search(tag + " renamed"));
        Assert.Equal(1, Prop(found, "totalCount").GetInt32());
        Assert.Equal(id, Text(Prop(found, "items")[0], job.Key));

        // Without Lists, only GetList is checked. Each route must contain the first row, which by
        // now has been renamed.
        foreach (var list in job.Lists ?? ["GetList"])
            Assert.Contains((await client.GetJson($"{url}/{list}")).EnumerateArray(), row => Text(row, job.Key) == id);
        // The Others routes only have to answer a non-empty array.
        foreach (var list in job.Others ?? [])
            Assert.NotEqual(0, (await client.GetJson($"{url}/{list}")).GetArrayLength());

        await (await client.DeleteAsync($"{url}/{id2}")).Json();
        await client.GetAsync($"{url}/{id2}").Error();
        // The LIKE pattern matches the names of all three rows, so only "renamed" may remain once
        // the second row is gone.
        Assert.Equal([tag + " renamed"], app.Rows("HR", $"SELECT Name FROM {job.Table} WHERE Name LIKE @tag", new { tag = tag + "%" }).Select(r => (string)r.Name));

        // Restaurant asks for id 2147483647, and SocialInsuranceJob for the text id "missing".
        // Both requests must answer 400.
        var mistake = job.Mistake is null
            ? await client.GetAsync($"{url}/{(controller == "Restaurant" ? int.MaxValue : "missing")}")
            : await client.PostAsJsonAsync(url, job.Mistake(firstSerial, await NextSerial()));
        Assert.Equal(HttpStatusCode.BadRequest, mistake.StatusCode);

        switch (controller)
        {
            case "PenaltiesList":
                var arabic = app.Client();
                // The "Culture: ar" header makes the described list answer in Arabic.
                arabic.DefaultRequestHeaders.Add("Culture", "ar");
                var described = (await arabic.GetJson($"{url}/GetPenaltiesListWithDescription")).EnumerateArray().Single(row => Text(row, "penaltyCode") == id);
                // The Arabic penalty name is "{serial} - {Arabic name}", e.g. "4 - ع Penalty…
                // renamed".
                Assert.Equal($"{firstSerial} - ع {tag} renamed", Text(described, "penaltyName"));
                Assert.Equal("إنذار كتابي", Text(described, "description1"));
                break;
            case "TaxSheet":
                // The list's taxSheetName joins the serial and the English name with a hyphen,
                // without spaces.
                Assert.Contains((await client.GetJson($"{url}/GetList")).EnumerateArray(), row => Text(row, "taxSheetName") == $"{firstSerial}-{tag} renamed");
                break;
            case "VacationType":
                Assert.Equal("#1E90FF", Text(read, "color"));
                break;
            case "VacationCalculationMethods":
                // GET {id} counts the holidays of the last closed year.
                var year = (int)(long)app.Rows("HR", "SELECT COALESCE(MAX(PYear), 2040) + 1 AS Y FROM Closing")[0].Y;
                app.Rows("HR", "INSERT INTO Closing (PYear, period) VALUES (@year, 1)", new { year });
                // Adds two holidays in that year, so the count below expects 2.
                foreach (var day in new[] { "01-07", "04-25" })
                    await client.PostJson("/api/HolidaysMap", Names("Holiday " + day, ("DayDate", $"{year}-{day}"), ("Type", 1)));
                var holidays = Prop(await client.GetJson($"{url}/{id}"), "numberOfOfficialHolidays").GetInt32();
                // The Closing row is removed before the assertion, so it is cleaned up even when
                // the assertion fails.
                app.Rows("HR", "DELETE FROM Closing WHERE PYear = @year", new { year }); // a closed future would refuse other tests' records
                Assert.Equal(2, holidays);
                // The detail sent in the navigation collection must have been saved as one row
                // under the new key.
                Assert.Single(app.Rows("HR", "SELECT * FROM VacationCalculationWaysDetails WHERE VacationCalcCode = @id AND BlanceMonths = 6", new { id }));
                break;
        }
    }

    /// <summary>
    /// Same case-insensitive lookup as in part 1. It is internal, so other classes in the test
    /// assembly can call it.
    /// </summary>
    internal static JsonElement Prop(JsonElement e, string name) =>
        e.EnumerateObject().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)).Value;

    internal static string Text(JsonElement e, string? name = null)
    {
        if (name != null) e = Prop(e, name);
        return e.ValueKind == JsonValueKind.String ? e.GetString()! : e.GetRawText();
    }
}
