/*
 * Four tests cover penalties, leave transactions, custody and three one-per-employee card kinds.
 * Each starts from a fresh employee made by Employee(), which also sets Year for the test's dates.
 * Each record is saved, edited, read back, searched by the employee's tag, checked for a refused
 * duplicate and deleted. Payroll rows are written in the background, so they are polled with
 * RowsEventually, while HR rows are checked at once. The leave test also collects the
 * recalculation requests sent to RecalculationService.LastRequests during its saves.
 */
using System.Net.Http.Json;
using System.Text.Json;
using PayrollRecalculation;
using SyncWithPayRoll.HR;
using Xunit;

namespace HR.Tests;

/// <summary>
/// Personal records, part 2: penalties, leaves, custody and the one-per-employee cards, each
/// saved, read, searched and deleted on branch 1 with the payroll mirror on.
/// </summary>
[Collection("App")]
public class PersonalPart2Tests(AppFactory app)
{
    /// <summary>A year after the last closed payroll month (other tests close months far ahead); set by Employee().</summary>
    int Year;

    /// <summary>
    /// Reads a property as int32; it throws if the property is missing or not an int.
    /// </summary>
    static int Int(JsonElement e, string property) => e.GetProperty(property).GetInt32();
    /// <summary>
    /// Strings come back unquoted and other kinds as raw JSON, so a serial answered as 12 or as
    /// "12" both become "12".
    /// </summary>
    static string Text(JsonElement e) => e.ValueKind == JsonValueKind.String ? e.GetString()! : e.GetRawText();
    /// <summary>
    /// Accepts either a bare array or a paged object with an items array, asserts that it holds
    /// exactly one element and returns that element.
    /// </summary>
    static JsonElement Only(JsonElement list) => Assert.Single((list.ValueKind == JsonValueKind.Object ? list.GetProperty("items") : list).EnumerateArray());

    /// <summary>A new employee, whom the searching user (actionBy 1, linked to every employee) may see.</summary>
    async Task<(HttpClient Client, int Code, string Tag)> Employee()
    {
        // The default headers: branch 1, actionBy 1, menu 1, payroll sync on.
        var client = app.Client();
        // The six-character tag goes into every name, so a search for it finds only this test's
        // rows.
        var tag = "P2 " + Guid.NewGuid().ToString("N")[..6];
        var code = await EmployeeApi.CreateAsync(client, tag);
        // Year is the larger of the latest closed PYear (0 when Closing is empty) and the current
        // year, plus one. For example, closings up to 2041 in 2025 give 2042, and an empty table
        // gives 2026. xUnit makes a new class instance for each test, so the field belongs to one
        // test.
        Year = (int)(long)app.Rows("HR", "SELECT MAX(IFNULL(MAX(PYear), 0), @today) + 1 AS Y FROM Closing", new { today = DateTime.Today.Year })[0].Y;
        return (client, code, tag);
    }

    [Fact]
    public async Task Penalties_are_saved_levelled_summarised_and_deleted_in_branch_and_payroll()
    {
        var (client, code, tag) = await Employee();
        // A penalty kind with two levels: level 1 costs 1.0 and level 2 costs 2.0.
        var kind = Int(await client.PostJson("/api/PenaltiesList", new
        {
            Name = "Penalty " + tag, Arabic_Name = "ج " + tag, PenaltiesListSerial = Text(await client.GetJson("/api/PenaltiesList/GetPenaltiesListNextSerial")),
            DescriptionEnglish1 = "Warning", Amount1 = 1.0, DescriptionEnglish2 = "Deduction", Amount2 = 2.0
        }), "penaltyCode");
        var serial = (await client.GetJson("/api/Penalties/GetNextSerialPenalties")).GetDouble();
        // Closes over serial, code, kind and Year; otherSerial lets the second penalty take a
        // different serial.
        object Body(double amount, string what, double? otherSerial = null) => new
        {
            Serial = otherSerial ?? serial, EmployeeCode = code, PenaltyCode = kind, Date = new DateTime(Year, 1, 10), Amount = amount, Period = 1, PYear = Year, Approved = 1,
            ExpirationDate = new DateTime(Year + 1, 1, 10), EventDescription = what, DateHijri = "", ExpirationDateHijri = "", EventPlace = "Gate", EventTime = "09:00"
        };

        var id = Int(await client.PostJson("/api/Penalties", Body(2, "Late")), "employeePenaltyCode");
        // Saving advances the next serial by exactly one.
        Assert.Equal(serial + 1, (await client.GetJson("/api/Penalties/GetNextSerialPenalties")).GetDouble());
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Penalties WHERE Serial = @serial AND EmployeeCode = @code AND Amount = 2", new { serial, code }));
        // The edit keeps its own serial and is accepted; only another record's serial is refused.
        await client.PutJson($"/api/Penalties/{id}", Body(3, "Late again"));
        Assert.Equal("Late again", (await client.GetJson($"/api/Penalties/{id}")).GetProperty("eventDescription").GetString());
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Penalties WHERE Serial = @serial AND Amount = 3", new { serial }));

        // The tag search must return this one penalty.
        Assert.Equal(id, Int(Only(await client.PostJson("/api/Penalties/GetPenaltiesSearch", Http.Search(tag))), "employeePenaltyCode"));
        Assert.Equal(id, Int(Only(await client.GetJson($"/api/Penalties/GetPenaltiesByEmployeeCode?employeeCode={code}")), "employeePenaltyCode"));
        // The live penalty makes the next one of its kind the second: level 2's amount.
        var level = await client.GetJson($"/api/Penalties/GetEmployeePenaltyLevel?employeeCode={code}&penaltyCode={kind}");
        // once 2 pairs with Amount2, so the expected amount is 2.0.
        Assert.Equal((2, 2.0), (Int(level, "once"), level.GetProperty("amount").GetDouble()));
        var data = await client.GetJson($"/api/Penalties/GetEmployeePenaltyComprehensiveData?employeeCode={code}");
        // 3 is the amount after the edit, not the first save's 2.
        Assert.Equal(3, data.GetProperty("summaryEmployeeInfo").GetProperty("totalDeductionDaysApproved").GetDouble());
        Assert.Equal(Year, Int(Only(data.GetProperty("yearlyDeductionsPositive")), "year"));

        // Reposting the first serial is refused; Error asserts a non-success status and returns
        // the body.
        Assert.Contains("used before", await client.PostAsJsonAsync("/api/Penalties", Body(1, "Same serial")).Error());
        // Nor may an edit give another penalty this serial.
        var second = Int(await client.PostJson("/api/Penalties", Body(1, "Second", serial + 1)), "employeePenaltyCode");
        Assert.Contains("used before", await client.PutAsJsonAsync($"/api/Penalties/{second}", Body(1, "Same serial")).Error());
        await (await client.DeleteAsync($"/api/Penalties/{second}")).Json();
        await (await client.DeleteAsync($"/api/Penalties/{id}")).Json();
        // HR is checked at once. Payroll is polled with expectAny false until the mirrored row is
        // gone.
        Assert.Empty(app.Rows("HR", "SELECT * FROM Penalties WHERE EmployeeCode = @code", new { code }));
        Assert.Empty(app.RowsEventually("Payroll", "SELECT * FROM Penalties WHERE Serial = @serial", new { serial }, expectAny: false));
    }

    [Fact]
    public async Task Leaves_are_saved_summarised_and_deleted_and_a_branch_with_a_serial_asks_payroll_to_recalculate()
    {
        var (client, code, tag) = await Employee();
        // A day rate is needed first because the vacation type refers to it through DayRateNumber.
        var dayRate = Int(await client.PostJson("/api/DayRate", new { Name = "Rate " + tag, Arabic_Name = "م " + tag, Serial = Text(await client.GetJson("/api/DayRate/GetNextSerial")), Closed = false }), "dayRateCode");
        var vacation = Int(await client.PostJson("/api/VacationType", new
        {
            Name = "Leave " + tag, Arabic_Name = "إ " + tag, Serial = Text(await client.GetJson("/api/VacationType/GetNextSerial")), Abbreviation = "L", Closed = false, DayRateNumber = dayRate
        }), "vacationCode");
        var serial = (await client.GetJson("/api/LeaveTransaction/GetNextSerialLeaveTransaction")).GetDouble();
        // ToDate's day equals days, so Body(3) spans February 1 to 3 and matches DaysCount 3.
        object Body(int days) => new
        {
            Serial = serial, EmployeeCode = code, VacationCode = vacation, FromDate = new DateTime(Year, 2, 1), ToDate = new DateTime(Year, 2, days),
            FromDateHijri = "", ToDateHijri = "", Comment = tag, DaysCount = days
        };

        // Branch 1 has a serial: each change also sends a recalculation request of type "V".
        var before = RecalculationService.LastRequests.ToHashSet();
        var id = Int(await client.PostJson("/api/LeaveTransaction", Body(3)), "leaveTransactionCode");
        Assert.Equal(serial + 1, (await client.GetJson("/api/LeaveTransaction/GetNextSerialLeaveTransaction")).GetDouble());
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM LeaveTransaction WHERE Serial = @serial AND EmployeeCode = @code AND DaysCount = 3", new { serial, code }));
        // Another save with the same serial is refused, even with a different day count.
        Assert.Contains("used before", await client.PostAsJsonAsync("/api/LeaveTransaction", Body(2)).Error());

        await client.PutJson($"/api/LeaveTransaction/{id}", Body(4));
        // A missing key answers with this exact message.
        Assert.Equal("The data does not exist.", await client.PutAsJsonAsync("/api/LeaveTransaction/99", Body(4)).Error());
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM LeaveTransaction WHERE Serial = @serial AND DaysCount = 4", new { serial }));
        Assert.Equal(4, (await client.GetJson($"/api/LeaveTransaction/{id}")).GetProperty("daysCount").GetDouble());

        Assert.Equal(id, Int(Only(await client.PostJson("/api/LeaveTransaction/GetLeaveTransactionSearch", Http.Search(tag))), "leaveTransactionCode"));
        Assert.Equal(id, Int(Only(await client.GetJson($"/api/LeaveTransaction/GetPreviousLeaveTransaction?employeeCode={code}&year={Year}&vacationCode={vacation}")), "leaveTransactionCode"));
        // Rows also runs an INSERT, returning no rows. The serial is the current maximum plus one,
        // so repeated runs do not collide.
        app.Rows("HR", "INSERT INTO VacationSpecialBalance (Serial, EmployeeCode, PYear, Period, Balance, VacationCollectCode) " +
            "VALUES ((SELECT IFNULL(MAX(Serial), 0) + 1 FROM VacationSpecialBalance), @code, @Year, 1, 5, 1)", new { code, Year });
        // The balance of 5 inserted above is read back.
        Assert.Equal(5, Only(await client.GetJson($"/api/LeaveTransaction/GetPreviousVacationSpecialBalance?employeeCode={code}&year={Year}&vacationCode=1")).GetProperty("balance").GetDouble());
        var summary = (await client.GetJson($"/api/LeaveTransaction/GetEmployeeLeaveTransactionComprehensiveData?employeeCode={code}")).GetProperty("summaryEmployeeInfo");
        // After the edit: one transaction totalling 4 days.
        Assert.Equal((1, 4.0), (Int(summary, "totalLeaveTransaction"), summary.GetProperty("totalLeaveTransactionDays").GetDouble()));

        await (await client.DeleteAsync($"/api/LeaveTransaction/{id}")).Json();
        Assert.Empty(app.Rows("HR", "SELECT * FROM LeaveTransaction WHERE EmployeeCode = @code", new { code }));
        Assert.Empty(app.RowsEventually("Payroll", "SELECT * FROM LeaveTransaction WHERE Serial = @serial", new { serial }, expectAny: false));
        // Recomputed on each call, so the polling loop sees requests as they arrive.
        IEnumerable<SSTServicesDto> Sent() => RecalculationService.LastRequests.Except(before).OfType<SSTServicesDto>();
        // Waits up to 50 × 100 ms for three requests: the post, the edit and the delete.
        for (var i = 0; i < 50 && Sent().Count() < 3; i++) Thread.Sleep(100);
        Assert.Equal(["V", "V", "V"], Sent().Select(r => $"{r.CalcType}"));
        // Branch and user come from the client's BranchId and actionBy headers.
        Assert.All(Sent(), r => Assert.Equal((1, 1), (r.BranchId, r.ActionBy)));
    }

    [Fact]
    public async Task Custody_is_saved_listed_and_deleted_in_branch_and_payroll()
    {
        var (client, code, tag) = await Employee();
        var type = Int(await client.PostJson("/api/KeepingType", new { Name = "Custody " + tag, Arabic_Name = "ع " + tag, Serial = Text(await client.GetJson("/api/KeepingType/GetNextSerialKeepingType")) }), "keepingTypeCode");
        // This serial is read as an int, while the penalty and leave serials are read as doubles.
        var serial = (await client.GetJson("/api/Keeping/GetNextSerialKeeping")).GetInt32();
        object Body(int s, string number) => new
        {
            Serial = s, EmployeeCode = code, FromDate = new DateTime(Year, 3, 1), KeepingValue = 1500.0, KeepingDeception = "Laptop",
            KeepingTypeCode = type, KeepingCount = 1.0, KeepingDescriptionNumber = number
        };

        var id = Int(await client.PostJson("/api/Keeping", Body(serial, "SN-1")), "keepingCode");
        Assert.Equal(serial + 1, (await client.GetJson("/api/Keeping/GetNextSerialKeeping")).GetInt32());
        // The payroll row holds the custody type's code in its KeepingCode column.
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Keeping WHERE Serial = @serial AND EmployeeCode = @code AND KeepingCode = @type", new { serial, code, type }));
        await client.PutJson($"/api/Keeping/{id}", Body(serial, "SN-2"));
        Assert.Equal("SN-2", (await client.GetJson($"/api/Keeping/{id}")).GetProperty("keepingDescriptionNumber").GetString());
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Keeping WHERE Serial = @serial AND KeepingDescriptionNumber = 'SN-2'", new { serial }));

        Assert.Equal(id, Int(Only(await client.PostJson("/api/Keeping/GetKeepingSearch", Http.Search(tag))), "keepingCode"));
        // The type was named "Custody " + tag, so its name ends with the tag.
        Assert.EndsWith(tag, Only(await client.GetJson($"/api/Keeping/GetKeepingByEmployeeCode?employeeCode={code}")).GetProperty("keepingTypeName").GetString());
        // A second item of the same type on the same day is refused.
        Assert.Contains("same type", await client.PostAsJsonAsync("/api/Keeping", Body(serial + 1, "SN-3")).Error());

        // After the delete, HR is checked at once and payroll is polled until the row is gone.
        await (await client.DeleteAsync($"/api/Keeping/{id}")).Json();
        Assert.Empty(app.Rows("HR", "SELECT * FROM Keeping WHERE EmployeeCode = @code", new { code }));
        Assert.Empty(app.RowsEventually("Payroll", "SELECT * FROM Keeping WHERE Serial = @serial", new { serial }, expectAny: false));
    }

    /// <summary>controller (= branch table), the key its routes take, the payroll table it is mirrored to (none: not mirrored)</summary>
    public static TheoryData<string, string, string?> Cards => new()
    {
        { "HealthCard", "healthCardCode", "HealthCard" },
        { "EmployeeHealthIDCard", "employeeCode", "EmployeeHealthIDCard" },
        { "EmployeeCriminalInvestigation", "employeeCode", null },
    };

    [Theory]
    [MemberData(nameof(Cards))]
    public async Task One_card_per_employee_is_saved_read_searched_and_deleted(string controller, string key, string? payroll)
    {
        var (client, code, tag) = await Employee();
        var url = "/api/" + controller;
        object Body(string number) => new
        {
            EmployeeCode = code, OldValue = code, CardNumber = number, IssueDate = new DateTime(Year, 1, 1), ExpireDate = new DateTime(Year + 1, 1, 1), IssuePlace = "Cairo"
        };
        // For a kind that is not mirrored this returns a one-element list, so Assert.Single passes
        // without querying payroll.
        List<dynamic> Mirrored(string number) => payroll is null ? [number]
            : app.RowsEventually("Payroll", $"SELECT * FROM {payroll} WHERE EmployeeCode = @code AND CardNumber = @number", new { code, number });

        // The key property differs by kind, so for the two employeeCode kinds the id is the
        // employee code itself.
        var id = Int(await client.PostJson(url, Body("A-" + tag)), key);
        Assert.Single(Mirrored("A-" + tag));
        await client.PutJson($"{url}/{id}", Body("B-" + tag));
        Assert.Equal("B-" + tag, (await client.GetJson($"{url}/{id}")).GetProperty("cardNumber").GetString());
        Assert.Single(Mirrored("B-" + tag));
        Assert.Contains((await client.GetJson(url)).EnumerateArray(), row => row.GetProperty("cardNumber").GetString() == "B-" + tag);
        // The search route is built from the controller name, e.g.
        // /api/HealthCard/GetHealthCardSearch.
        Assert.Equal("B-" + tag, Only(await client.PostJson($"{url}/Get{controller}Search", Http.Search(tag))).GetProperty("cardNumber").GetString());

        // A second card for the same employee is refused.
        Assert.Contains("already exists", await client.PostAsJsonAsync(url, Body("C-" + tag)).Error());
        await (await client.DeleteAsync($"{url}/{id}")).Json();
        // The branch table has the controller's name.
        Assert.Empty(app.Rows("HR", $"SELECT * FROM {controller} WHERE EmployeeCode = @code", new { code }));
        if (payroll != null)
            Assert.Empty(app.RowsEventually("Payroll", $"SELECT * FROM {payroll} WHERE EmployeeCode = @code", new { code }, expectAny: false));
    }
}
