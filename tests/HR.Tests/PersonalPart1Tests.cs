/*
 * Drives the employee, resignation, promotion, department-change and contract-renewal endpoints
 * over HTTP through the shared AppFactory. After each request the tests read the branch database
 * (HR) and the payroll database (Payroll) directly. Payroll rows are written in the background, so
 * presence is checked with RowsEventually and absence with a fixed wait or
 * RowsEventually(expectAny: false). Every class in the App collection shares one program and one
 * set of database files, so each test tags its names with Tag to find only its own rows.
 * Closed-period checks rely on the Closing row that CloseJune2000 inserts.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Xunit;

namespace HR.Tests;

/// <summary>Employees, resignations, promotions and department changes, contract renewals.</summary>
[Collection("App")]
public class PersonalPart1Tests(AppFactory app)
{
    /// <summary>
    /// Appends the first six hex digits of a new Guid, so quick searches by this name match only
    /// the rows this test added, even though all tests share the databases.
    /// </summary>
    static string Tag(string what) => what + " " + Guid.NewGuid().ToString("N")[..6];
    /// <summary>
    /// First page of ten with no sort columns, for the search DTOs that take a PagingRequest
    /// directly.
    /// </summary>
    static readonly object Page = new { PageNumber = 1, PageSize = 10 };

    /// <summary>A Closing row for June 2000: dates up to then are inside a closed period.</summary>
    void CloseJune2000() => app.Rows("HR", "INSERT OR IGNORE INTO Closing (PYear, period, CloseDate) VALUES (2000, 6, '2000-06-30')");

    /// <summary>
    /// One long scenario: later steps reuse the code, band and insurance type from the earlier
    /// steps, so they must run in this order.
    /// </summary>
    [Fact]
    public async Task Employee_is_added_read_searched_calculated_edited_and_deleted_with_its_payroll_mirror()
    {
        var client = app.Client();
        var name = Tag("Employee");
        // BodyAsync is used here instead of CreateAsync because the test needs the body again for
        // the edit and the failing add.
        var body = await EmployeeApi.BodyAsync(client, name);
        // BodyAsync stored the insurance code as a boxed int, so it is unboxed back.
        var insurance = (int)body["InsuranceCode"]!;
        // SalaryDetails holds an array of anonymous objects whose members can't be read through
        // object, so the band is read back by serializing it to JSON.
        var band = JsonSerializer.SerializeToElement(body["SalaryDetails"])[0].GetProperty("BandCode").GetInt32();
        var code = (await client.PostJson("/api/Employee", body)).GetProperty("employeeCode").GetInt32();

        var read = await client.GetJson($"/api/Employee/{code}");
        Assert.Equal(name, read.GetProperty("name").GetString());
        Assert.Equal(5000, read.GetProperty("customSalaryDetails")[0].GetProperty("amount").GetDouble());
        // 550 is 5000 × BE 0.11 from the insurance type that BodyAsync adds, well under its BMAX
        // of 10000.
        Assert.Equal(550.0, (double)app.Rows("HR", "SELECT BasicEmployeeShare FROM SocialInsurance WHERE EmployeeCode = @code", new { code })[0].BasicEmployeeShare);
        Assert.Contains((await client.GetJson("/api/Employee")).EnumerateArray(), e => e.GetProperty("employeeCode").GetInt32() == code);
        Assert.Equal(1, (await client.PostJson("/api/Employee/GetEmployeeSearch", Http.Search(name))).GetProperty("totalCount").GetInt32());
        // Tests run one at a time, so no other employee is added in between and the next file
        // number is exactly this employee's plus one.
        Assert.Equal(read.GetProperty("fileNumber").GetInt32() + 1, (await client.GetJson("/api/Employee/GetNextFileNumber")).GetInt32());
        Assert.Contains((await client.GetJson("/api/Employee/GetSalaryDetails")).EnumerateArray(), d => d.GetProperty("employeeCode").GetInt32() == code);
        Assert.Single((await client.GetJson($"/api/Employee/GetEmployeesBySectionAndFilter?locationCode=1&filter={name}")).EnumerateArray());
        // The amount is monthly: 10000 a month is 120000 a year, below the 600000 threshold that
        // the next comment describes.
        Assert.Equal(812.5, (await client.GetJson("/api/Employee/CalcMonthlyTax?amount=10000")).GetDouble());
        // Above 600000 a year the table's first range starts at a higher rate (10 % here); above 1200000 the table with no ceiling applies.
        Assert.Equal(11562.5, (await client.GetJson("/api/Employee/CalcMonthlyTax?amount=55000")).GetDouble());
        // 150000 a month is 1800000 a year, above 1200000, so the table without a ceiling gives
        // 38291.67, which is compared to two decimals.
        Assert.Equal(38291.67, (await client.GetJson("/api/Employee/CalcMonthlyTax?amount=150000")).GetDouble(), 2);
        // The same 550 as the saved row: 5000 × 0.11.
        Assert.Equal(550, (await client.GetJson($"/api/Employee/CalcMonthlyInsurance?insuranceCode={insurance}&insurableAmount=5000")).GetProperty("basicEmployeeShare").GetDouble());
        // A calculation for 6000 without saving: 6000 × 0.11 = 660.
        Assert.Equal(660, (await client.PostJson("/api/Employee/CalculateSocialInsurance", new { InsuranceCode = insurance, SalaryDetails = new[] { new { BandCode = band, Amount = 6000.0 } } }))
            .GetProperty("basicEmployeeShare").GetDouble());
        // With no BMAX nothing is capped, and the minimum insurance basic salary applies beside a maximum.
        var type = await client.GetJson($"/api/InsuranceType/{insurance}");
        // The PUT leaves out BMAX, so the type loses its ceiling, and it adds a 2000 minimum and a
        // 9000 maximum basic salary.
        await client.PutJson($"/api/InsuranceType/{insurance}", new { InsuranceCode = insurance, Name = type.GetProperty("name").GetString(), Arabic_Name = type.GetProperty("arabic_Name").GetString(),
            Serial = type.GetProperty("serial").GetString(), BE = 0.11, PercentOfPool = 100.0, MinimumInsuranceBasicSalary = 2000.0, MaximumInsuranceBasicSalary = 9000.0 });
        var basicBand = (await client.GetJson("/api/Basis/GetNextBandCode")).GetInt32();
        // A band marked InsuranceBasicSalary, so its amount feeds the insurance basic salary.
        await client.PostJson("/api/Basis", new { BandCode = basicBand, IsAdd = true, Name = "Basic " + name, Arabic_Name = "أساسي " + name, Insurable = "B", InsuranceBasicSalary = true });
        var uncapped = await client.PostJson("/api/Employee/CalculateSocialInsurance", new { InsuranceCode = insurance, SalaryDetails = new[] { new { BandCode = basicBand, Amount = 1000.0 } } });
        // The share stays 0.11 × the 1000 entered (110), while the reported insurance basic salary
        // is raised to the 2000 minimum.
        Assert.Equal(110, uncapped.GetProperty("basicEmployeeShare").GetDouble());
        Assert.Equal(2000, uncapped.GetProperty("insuranceBasicSalary").GetDouble());
        // A new employee is stored as not resigned, in branch and payroll.
        Assert.StartsWith("2112-12-12", (string)app.Rows("HR", "SELECT ResignationDate FROM Employees WHERE EmployeeCode = @code", new { code })[0].ResignationDate);
        // Payroll gets the employee in the background; RowsEventually polls up to 150 times at 100
        // ms, about 15 seconds.
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Employees WHERE EmployeeCode = @code AND Name = @name AND ResignationDate LIKE '2112-12-12%'", new { code, name }));
        // Outside Egypt a new employee is stored active, with the first active HR status.
        app.Rows("DALTATO.ERP_Client", "UPDATE AppSettingsBranches SET ValueSetting = 'SA' WHERE AppSettingId = 3");
        // The setting is switched from 'EG' to 'SA' just above, and the finally restores 'EG' even
        // if the asserts fail, because every later test shares this settings row.
        try
        {
            // The request asks for Active = 0, but the row checked next has Active = 1, so the
            // save sets the flag itself.
            var abroad = await EmployeeApi.CreateAsync(client, Tag("Abroad"), edit: b => b["Active"] = 0);
            Assert.Single(app.Rows("HR", "SELECT * FROM Employees WHERE EmployeeCode = @abroad AND Active = 1 AND HRStatusCode = 1", new { abroad }));
        }
        finally { app.Rows("DALTATO.ERP_Client", "UPDATE AppSettingsBranches SET ValueSetting = 'EG' WHERE AppSettingId = 3"); }

        // Turns the add body into an edit body: same code, a new name and the band raised to 6000,
        // which should recalculate the share to 660.
        body["EmployeeCode"] = code;
        body["Name"] = name + " renamed";
        body["SalaryDetails"] = new[] { new { BandCode = band, Amount = 6000.0 } };
        // An edit gives payroll the social insurance row that it lacks.
        app.RowsEventually("Payroll", "SELECT * FROM SocialInsurance WHERE EmployeeCode = @code", new { code });
        app.Rows("Payroll", "DELETE FROM SocialInsurance WHERE EmployeeCode = @code", new { code });
        await client.PutJson($"/api/Employee/{code}", body);
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM SocialInsurance WHERE EmployeeCode = @code AND BasicEmployeeShare = 660", new { code }));
        Assert.Equal(660.0, (double)app.Rows("HR", "SELECT BasicEmployeeShare FROM SocialInsurance WHERE EmployeeCode = @code", new { code })[0].BasicEmployeeShare);
        // The edited salary line reaches payroll as well as the branch.
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Salary_Details WHERE EmployeeCode = @code AND Amount = 6000", new { code }));

        // Json asserts a success status, so a failed delete stops the test here.
        await (await client.DeleteAsync($"/api/Employee/{code}")).Json();
        Assert.Empty(app.Rows("HR", "SELECT * FROM Employees WHERE EmployeeCode = @code", new { code }));
        // expectAny false returns as soon as the payroll mirror has removed the row.
        Assert.Empty(app.RowsEventually("Payroll", "SELECT * FROM Employees WHERE EmployeeCode = @code", new { code }, expectAny: false));

        // Clearing every salary line makes the add invalid; Error asserts that the status is not a
        // success.
        body["SalaryDetails"] = Array.Empty<object>();
        await client.PostAsJsonAsync("/api/Employee", body).Error();
    }

    /// <summary>
    /// Checks that the SyncWithPayroll: false header stops the mirror.
    /// </summary>
    [Fact]
    public async Task Without_payroll_sync_an_employee_is_not_mirrored()
    {
        var code = await EmployeeApi.CreateAsync(app.Client(syncWithPayroll: false), Tag("Unsynced"));
        // RowsEventually with expectAny false would return at once on an empty table, so a fixed
        // half-second wait gives a wrongly started mirror time to write before absence is checked.
        Thread.Sleep(500);
        Assert.Single(app.Rows("HR", "SELECT * FROM Employees WHERE EmployeeCode = @code", new { code }));
        Assert.Empty(app.Rows("Payroll", "SELECT * FROM Employees WHERE EmployeeCode = @code", new { code }));
    }

    [Fact]
    public async Task Resignation_is_recorded_read_searched_refused_in_a_closed_period_and_cancelled()
    {
        var client = app.Client();
        var name = Tag("Resigning");
        var code = await EmployeeApi.CreateAsync(client, name);
        var serial = await client.GetJson("/api/ResignationReason/GetNextSerialResignationReason");
        // serial.ToString() gives the string's value whether the next serial comes back as a JSON
        // string or a number.
        var reason = (await client.PostJson("/api/ResignationReason", new { Name = name, Arabic_Name = "سبب", Serial = serial.ToString(), Closed = false }))
            .GetProperty("resignationCode").GetInt32();

        // A 2090 date lies far after the closed June 2000 period, so the save is allowed;
        // ResignationCode takes an array of reasons.
        await client.PostJson("/api/EmployeeResignation", new { EmployeeCode = code, ResignationDate = "2090-05-10", ResignationCode = new[] { reason }, ResignationComment = "left", Hirable = 1 });
        // SQLite returns integer columns as long through Dapper, so Active is compared to 0L.
        Assert.Equal(0L, (long)app.Rows("HR", "SELECT Active FROM Employees WHERE EmployeeCode = @code", new { code })[0].Active);
        Assert.Single(app.Rows("HR", "SELECT * FROM EmployeeResignationReasons WHERE EmployeeCode = @code", new { code }));
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Employees WHERE EmployeeCode = @code AND Active = 0 AND ResignationCode = @reason", new { code, reason }));
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM EmployeeResignationReasons WHERE EmployeeCode = @code", new { code }));

        var read = await client.GetJson($"/api/EmployeeResignation/{code}");
        Assert.Equal(reason, read.GetProperty("resignationCode")[0].GetInt32());
        Assert.Equal("left", read.GetProperty("resignationComment").GetString());
        var found = await client.PostJson("/api/EmployeeResignation/GetEmployeeResignationSearch", new { SrchUserId = 1, IsQuickSearch = true, SrchQuickSearch = name, PagingRequest = Page });
        Assert.Equal(1, found.GetProperty("totalCount").GetInt32());

        CloseJune2000();
        // March 2000 falls inside the period closed up to June 2000, so this edit must be refused
        // with 400.
        var closed = await client.PostAsJsonAsync("/api/EmployeeResignation", new { EmployeeCode = code, ResignationDate = "2000-03-01", ResignationCode = new[] { reason }, IsEdit = true });
        Assert.Equal(HttpStatusCode.BadRequest, closed.StatusCode);

        // Cancelling the resignation is a DELETE by employee code, not by a resignation id.
        await (await client.DeleteAsync($"/api/EmployeeResignation/{code}")).Json();
        var row = app.Rows("HR", "SELECT Active, ResignationDate FROM Employees WHERE EmployeeCode = @code", new { code })[0];
        Assert.Equal(1L, (long)row.Active);
        // Back to the 2112-12-12 date that marks a not-resigned employee.
        Assert.StartsWith("2112-12-12", (string)row.ResignationDate);
        Assert.Empty(app.Rows("HR", "SELECT * FROM EmployeeResignationReasons WHERE EmployeeCode = @code", new { code }));
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Employees WHERE EmployeeCode = @code AND Active = 1", new { code }));
    }

    /// <summary>Promotions (SystemType 0) and department changes (SystemType 1) are both Promotions rows.</summary>
    [Theory]
    [InlineData("Promotion", 0, "GetPromotionSearch", "GetPromotionForNew", "GetPromotion", "ChangeDepartmentStatus/CheckExistingOpenPromotion")]
    [InlineData("ChangeDepartmentStatus", 1, "GetChangeDepartmentStatusSearch", "GetChangeDepartmentStatusForNew", "GetChangeDepartmentStatus", "Promotion/CheckExistingOpenChangeDepartmentStatus")]
    public async Task Promotion_row_is_prepared_saved_checked_searched_edited_refused_in_a_closed_period_and_deleted(
        string controller, int systemType, string search, string forNew, string get, string openCheck)
    {
        // The same steps run for both controllers; only the SystemType stored and the endpoint
        // names differ.
        var client = app.Client();
        var url = "/api/" + controller;
        var name = Tag(controller);
        // Each run adds its own grades, so the grade checks at the end can't match rows from other
        // tests.
        async Task<int> Grade(string n) => (await client.PostJson("/api/EmployeeGrade", new { Name = n, Arabic_Name = "درجة", Closed = false })).GetProperty("employeeGradeCode").GetInt32();
        var (oldGrade, newGrade) = (await Grade(name + " old"), await Grade(name + " new"));
        // A second band that the promotion leaves alone, so the delete can be checked not to reset
        // it.
        var other = (await client.GetJson("/api/Basis/GetNextBandCode")).GetInt32();
        await client.PostJson("/api/Basis", new { BandCode = other, IsAdd = true, Name = "Other " + name, Arabic_Name = "بند", Insurable = "B", Taxable = true });
        var code = await EmployeeApi.CreateAsync(client, name, edit: b =>
        {
            b["EmployeeGradeCode"] = oldGrade;
            // SalaryDetails from BodyAsync is an object[] of one line; this appends the 300 line
            // in the other band.
            b["SalaryDetails"] = ((object[])b["SalaryDetails"]!).Append(new { BandCode = other, Amount = 300.0 }).ToArray();
        });
        // The promotion updates payroll salary lines, so the mirrored lines must exist before it
        // is saved.
        app.RowsEventually("Payroll", "SELECT * FROM Salary_Details WHERE EmployeeCode = @code", new { code }); // the employee's mirror lands first
        var reason = (await client.PostJson("/api/PromotionReason", new { Name = name, Arabic_Name = "ترقية", Closed = false })).GetProperty("promotionReasonCode").GetInt32();
        // Each controller's open-row check is called on the other controller's route (see the
        // InlineData); with no row yet it answers false.
        Assert.False((await client.GetJson($"/api/{openCheck}?employeeCode={code}")).GetBoolean());

        // The form for a new row lists the employee's current salary lines.
        var form = await client.GetJson($"{url}/{forNew}?employeeCode={code}");
        // Skips the 300 line so that the 5000 line from BodyAsync is the one raised.
        var band = form.GetProperty("salaryDetailOlds").EnumerateArray().First(b => b.GetProperty("bandCode").GetInt32() != other);
        Assert.Equal(5000, band.GetProperty("amount").GetDouble());
        // Raises the 5000 band to 5500 and moves the employee to the new grade; only the date and
        // comment vary between calls.
        object Body(string date, string comment) => new
        {
            EmployeeCode = code, PromotionReasonCode = reason, PromotionDate = date, Comment = comment,
            NewLocation = form.GetProperty("newLocation").GetInt32(), NewEmployeeGradeCode = newGrade,
            SalaryDetailOlds = new[] { new { EmployeeCode = code, BandCode = band.GetProperty("bandCode").GetInt32(), Amount = 5000.0, NewAmount = 5500.0 } }
        };
        var id = (await client.PostJson(url, Body("2090-01-01", "first"))).GetProperty("promotionCode").GetInt32();
        // The row carries this controller's SystemType and the new salary, and stays open (Closed
        // = 0).
        Assert.Single(app.Rows("HR", "SELECT * FROM Promotions WHERE PromotionCode = @id AND SystemType = @systemType AND NewSalary = 5500 AND Closed = 0", new { id, systemType }));
        Assert.Single(app.Rows("HR", "SELECT * FROM Salary_Details WHERE EmployeeCode = @code AND Amount = 5500", new { code }));
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Promotions WHERE EmployeeCode = @code AND Comment = 'first'", new { code }));
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Salary_Details WHERE EmployeeCode = @code AND Amount = 5500", new { code }));
        // The saved row is open, so the check now answers true.
        Assert.True((await client.GetJson($"/api/{openCheck}?employeeCode={code}")).GetBoolean());

        Assert.Equal("first", (await client.GetJson($"{url}/{get}?promotionCode={id}")).GetProperty("comment").GetString());
        var found = await client.PostJson($"{url}/{search}", new { IsQuickSearch = false, SrchEmployeeCode = code, PagingRequest = Page });
        Assert.Equal(id, found.GetProperty("items")[0].GetProperty("promotionCode").GetInt32());
        Assert.Contains((await client.GetJson(url)).GetProperty("items").EnumerateArray(), p => p.GetProperty("promotionCode").GetInt32() == id);

        // The edit keeps the date and changes only the comment.
        await client.PutJson($"{url}/{id}", Body("2090-01-01", "edited"));
        Assert.Equal("edited", (await client.GetJson($"{url}/{id}")).GetProperty("comment").GetString());
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Promotions WHERE EmployeeCode = @code AND Comment = 'edited'", new { code }));

        CloseJune2000();
        // March 2000 is inside the closed period, so the add is refused.
        var closed = await client.PostAsJsonAsync(url, Body("2000-03-01", "closed"));
        Assert.Equal(HttpStatusCode.BadRequest, closed.StatusCode);

        // Deleting the row reverts the grade and the raised amount, as the checks below show.
        await (await client.DeleteAsync($"{url}/{id}")).Json();
        Assert.Empty(app.Rows("HR", "SELECT * FROM Promotions WHERE PromotionCode = @id", new { id }));
        Assert.Empty(app.RowsEventually("Payroll", "SELECT * FROM Promotions WHERE EmployeeCode = @code", new { code }, expectAny: false));
        // The edit kept the stored old grade, so the delete puts the employee back on it; payroll gets the old amount back.
        Assert.Single(app.Rows("HR", "SELECT * FROM Employees WHERE EmployeeCode = @code AND EmployeeGradeCode = @oldGrade", new { code, oldGrade }));
        // The band the promotion did not change keeps its amount.
        Assert.Single(app.Rows("HR", "SELECT * FROM Salary_Details WHERE EmployeeCode = @code AND BandCode = @other AND Amount = 300", new { code, other }));
        // Payroll's raised line goes back from 5500 to 5000.
        Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM Salary_Details WHERE EmployeeCode = @code AND Amount = 5000", new { code }));
    }

    [Fact]
    public async Task Contract_renewal_is_saved_listed_searched_documented_and_refused_when_it_starts_before_the_old_expiry()
    {
        var client = app.Client();
        var name = Tag("Renewing");
        // The employee's contract runs 2088-01-01 to 2089-12-31, before the renewal below.
        var code = await EmployeeApi.CreateAsync(client, name, edit: b => { b["ContractCode"] = 1; b["ContractDate"] = "2088-01-01"; b["ContractExpireDate"] = "2089-12-31"; });

        // The renewal starts the day after the old expiry, so the first save is accepted.
        var renewal = new { EmployeeCode = code, ContractCodeNew = 1, ContractDateNew = "2090-01-01", ContractExpireDateNew = "2091-12-31" };
        var id = (await client.PostJson("/api/ContractsRenewal", renewal)).GetProperty("contractsRenewalCode").GetInt32();
        var row = app.Rows("HR", "SELECT * FROM ContractsRenewal WHERE ContractsRenewalCode = @id", new { id })[0];
        // The renewal row keeps the employee's expiry from before it as its old value.
        Assert.StartsWith("2089-12-31", (string)row.ContractExpireDateOld);
        // The employee's own expiry moves to the renewal's new end date.
        Assert.StartsWith("2091-12-31", (string)app.Rows("HR", "SELECT ContractExpireDate FROM Employees WHERE EmployeeCode = @code", new { code })[0].ContractExpireDate);

        Assert.Equal(id, (await client.GetJson($"/api/ContractsRenewal/GetContractsRenewalByEmployeeCode?employeeCode={code}"))[0].GetProperty("contractsRenewalCode").GetInt32());
        var found = await client.PostJson("/api/ContractsRenewal/GetContractsRenewalSearch", new { SrchUserId = 1, IsQuickSearch = false, ShrEmployeeCode = code, PagingRequest = Page });
        Assert.Equal(1, found.GetProperty("totalCount").GetInt32());

        // The endpoint takes a list of renewal codes and marks each as documented.
        await client.PostJson("/api/ContractsRenewal/SaveDocumentationDone", new[] { id });
        Assert.Equal(1L, (long)app.Rows("HR", "SELECT DocumentationDone FROM ContractsRenewal WHERE ContractsRenewalCode = @id", new { id })[0].DocumentationDone);

        var early = await client.PostAsJsonAsync("/api/ContractsRenewal", renewal); // now starts before the employee's contract expiry, 2091-12-31
        Assert.Equal(HttpStatusCode.BadRequest, early.StatusCode);
        // A renewal without its employee, new contract and new expiry date is refused.
        Assert.Contains("errors", await client.PostAsJsonAsync("/api/ContractsRenewal", new { ContractDateNew = "2095-01-01" }).Error());
    }
}
