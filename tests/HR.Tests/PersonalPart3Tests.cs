/*
 * Runs one theory case per entry in Jobs, driving each personal-record controller through a
 * refused add, an add, a read, an edit, a search and, where Deletes is set, a delete. A Job gives
 * the branch table and key, builds the add body from an employee code and the list rows from Pick,
 * and names the field the edit changes and the field set to a refused value. The rows are checked
 * in the branch database, and military data also in the payroll database, which is written in the
 * background.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Xunit;

namespace HR.Tests;

/// <summary>Personal records, part 3: marital-status changes, labour-office receipts, military data.</summary>
[Collection("App")]
public class PersonalPart3Tests(AppFactory app)
{
    /// <summary>Codes of the rows the client picks from lists (marital statuses, a military status, a city).</summary>
    public record Picked(int Single, int Married, int Military, int City);

    /// <param name="Table">the branch table the rows land in</param>
    /// <param name="Key">the table's key (and the DTO's)</param>
    /// <param name="Body">add body from (employee, picked rows)</param>
    /// <param name="Edit">the field the edit changes and its new value</param>
    /// <param name="Mistake">the field set to a value the validator refuses</param>
    public record Job(string Table, string Key, Func<int, Picked, Dictionary<string, object?>> Body,
        (string Field, object Value) Edit, (string Field, object? Value) Mistake, bool Deletes = true);

    /// <summary>
    /// Evaluated once, when the class is loaded: the date of the day after that.
    /// </summary>
    static readonly string Tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");

    /// <summary>
    /// Keyed by controller route; the LaporOfficeReceipt controller stores its rows in the WorkCube
    /// table.
    /// </summary>
    public static readonly Dictionary<string, Job> Jobs = new()
    {
        ["ChangeMaritalStatus"] = new("ChangeMaritalStatus", "ChangeMaritalStatusCode", (e, p) => new()
        {
            ["EmployeeCode"] = e, ["OldStatus"] = p.Single, ["NewStatus"] = p.Married, ["EffectDate"] = Tomorrow, ["Serial"] = 1,
        }, ("Closed", true), ("NewStatus", 0), Deletes: false),
        ["LaporOfficeReceipt"] = new("WorkCube", "WorkCubeCode", (e, _) => new()
        {
            ["EmployeeCode"] = e, ["CubeIssueDate"] = "2024-03-01", ["CubeIssuePlace"] = "Cairo office", ["CubeIssueNumber"] = "WC-1",
        }, ("CubeIssueNumber", "WC-2"), ("CubeIssueNumber", null)),
        ["MilitaryData"] = new("MilitaryData", "MilitaryDataCode", (e, p) => new()
        {
            ["EmployeeCode"] = e, ["MilitaryCode"] = p.Military, ["CityCode"] = p.City, ["MilitaryDate"] = "2015-01-01",
            ["MilitaryExpireDate"] = "2016-01-01", ["District"] = "Giza", ["CertificationNumber"] = "C-1",
        }, ("CertificationNumber", "C-2"), ("District", "")),
    };

    /// <summary>
    /// Gives xUnit one case per key of Jobs.
    /// </summary>
    public static TheoryData<string> Controllers => new(Jobs.Keys);

    /// <summary>Adds the list rows a client picks from, through their controllers.</summary>
    static async Task<Picked> Pick(HttpClient client, string tag)
    {
        // Reads the controller's next serial and adds a row with it; Cities gets the serial as an
        // int, the others as a string.
        async Task<int> Add(string controller, string next, string key, string name)
        {
            var serial = (await client.GetJson($"/api/{controller}/{next}")).ToString();
            var body = new Dictionary<string, object?> { ["Name"] = $"{name} {tag}", ["Arabic_Name"] = $"{name} {tag}", ["Closed"] = false,
                ["Serial"] = controller == "Cities" ? int.Parse(serial) : serial };
            return (await client.PostJson($"/api/{controller}", body)).GetProperty(key).GetInt32();
        }
        // Two marital statuses are added, Single first and then Married, so the status change has
        // two distinct codes.
        return new(await Add("MaritalStatus", "GetNextSerialMaritalStatus", "maritalCode", "Single"), await Add("MaritalStatus", "GetNextSerialMaritalStatus", "maritalCode", "Married"),
            await Add("Military", "GetMilitaryNextSerial", "militaryCode", "Exempted"), await Add("Cities", "GetNextSerial", "cityCode", "City"));
    }

    [Theory]
    [MemberData(nameof(Controllers))]
    public async Task Personal_record_is_added_read_edited_searched_and_deleted(string controller)
    {
        var job = Jobs[controller];
        var client = app.Client();
        var url = "/api/" + controller;
        var tag = "P3 " + Guid.NewGuid().ToString("N")[..8];
        // The mistake first (its validator answers before any row is looked up); the request also lays the database.
        var mistake = job.Body(1, new Picked(1, 2, 1, 1));
        mistake[job.Mistake.Field] = job.Mistake.Value;
        var refused = await client.PostAsJsonAsync(url, mistake);
        Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
        // The error body must name the refused field, not just return 400.
        Assert.Contains(job.Mistake.Field, await refused.Content.ReadAsStringAsync());
        var picked = await Pick(client, tag);
        // The employee starts on the Single status, which the marital change uses as OldStatus.
        var employee = await EmployeeApi.CreateAsync(client, tag, edit: body => body["MaritalCode"] = picked.Single);

        var body = job.Body(employee, picked);
        await client.PostJson(url, body);
        if (controller == "MilitaryData") // mirrored in the background: the edit's update needs the added payroll row
            app.RowsEventually("Payroll", "SELECT * FROM MilitaryData WHERE EmployeeCode = @employee", new { employee });
        // Single() asserts exactly one row for the employee; Dapper rows can be read as a
        // dictionary, and SQLite integers come back as long, hence the two casts.
        var id = (int)(long)((IDictionary<string, object>)app.Rows("HR", $"SELECT * FROM {job.Table} WHERE EmployeeCode = @employee", new { employee }).Single())[job.Key];
        Assert.Equal(employee, (await client.GetJson($"{url}/{id}")).GetProperty("employeeCode").GetInt32());

        body[job.Key] = id;
        body[job.Edit.Field] = job.Edit.Value;
        await client.PutJson(url, body);
        var row = (IDictionary<string, object>)app.Rows("HR", $"SELECT * FROM {job.Table} WHERE {job.Key} = @id", new { id }).Single();
        // SQLite stores booleans as 0/1, so a long column is turned into "True"/"False" to compare
        // with the edit value's text, e.g. true becomes "True".
        Assert.Equal(job.Edit.Value.ToString(), row[job.Edit.Field] is long flag ? (flag == 1).ToString() : row[job.Edit.Field].ToString());
        // ModifiedBy takes the actionBy header, which Client sends as 1.
        Assert.Equal(1L, row["ModifiedBy"]);

        var found = await client.PostJson($"{url}/GetAllSearch", Http.Search(tag));
        Assert.Equal(1, found.GetProperty("totalCount").GetInt32());
        // The search lists the employee as code, hyphen, name, and CreateAsync gave the employee
        // the tag as its name.
        Assert.Equal($"{employee}-{tag}", found.GetProperty("items")[0].GetProperty("employeeName").GetString());

        switch (controller)
        {
            case "ChangeMaritalStatus":
                // The status read back is still Single after the change to Married, which takes
                // effect tomorrow.
                Assert.Equal(picked.Single, (await client.GetJson($"{url}/GetEmployeeMaritalStatus/{employee}")).GetInt32());
                Assert.True((await client.GetJson($"{url}/GetNextSerial")).GetInt32() > (long)row["Serial"]);
                break;
            case "MilitaryData":
                // Mirrored into payroll in the background, keyed by the employee.
                Assert.Single(app.RowsEventually("Payroll", "SELECT * FROM MilitaryData WHERE EmployeeCode = @employee AND CertificationNumber = 'C-2'", new { employee }));
                break;
        }
        // Marital-status changes have Deletes false, so their case ends here.
        if (!job.Deletes)
            return;
        await (await client.DeleteAsync($"{url}/{id}")).Json();
        Assert.Empty(app.Rows("HR", $"SELECT * FROM {job.Table} WHERE {job.Key} = @id", new { id }));
        // Error asserts that reading the deleted record no longer succeeds.
        await client.GetAsync($"{url}/{id}").Error();
        if (controller == "MilitaryData")
            Assert.Empty(app.RowsEventually("Payroll", "SELECT * FROM MilitaryData WHERE EmployeeCode = @employee", new { employee }, expectAny: false));
    }
}
