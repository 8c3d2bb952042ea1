/*
 * Runs one scenario twice, with auditing off and on. A default client creates the employee, and a
 * second client created with the theory's flag posts, edits and deletes one WorkCube record
 * through LaporOfficeReceipt. The test then reads AuditData from the HRLog database for that table
 * and key. With the flag off it expects no rows. With it on it expects three rows in save order,
 * each carrying the caller's user and menu, plus the old and new JSON values of the changed
 * fields.
 */
using System.Text.Json;
using Xunit;

namespace HR.Tests;

/// <summary>Audit log of saves: with IsAuditingDataEnabled on, each save leaves one AuditData row per changed entity.</summary>
[Collection("App")]
public class AuditTests(AppFactory app)
{
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public async Task Saves_are_audited_only_when_auditing_is_on(bool auditing)
    {
        var tag = "Audit " + Guid.NewGuid().ToString("N")[..8];
        // The employee is created with a plain client, so only the three saves below depend on the
        // theory's flag.
        var employee = await EmployeeApi.CreateAsync(app.Client(), tag);
        var client = app.Client(auditing: auditing);
        var body = new Dictionary<string, object?> { ["EmployeeCode"] = employee, ["CubeIssueDate"] = "2024-03-01", ["CubeIssuePlace"] = "Alexandria", ["CubeIssueNumber"] = "A-1" };

        await client.PostJson("/api/LaporOfficeReceipt", body);
        // The key is read back from the HR database by employee; Single fails unless exactly one
        // WorkCube row exists, and SQLite integers come back as long, hence the double cast.
        var id = (int)(long)app.Rows("HR", "SELECT WorkCubeCode FROM WorkCube WHERE EmployeeCode = @employee", new { employee }).Single().WorkCubeCode;
        // The POST body is reused for the PUT, with the real key and a new number, so the Modified
        // row can show A-1 turning into A-2.
        body["WorkCubeCode"] = id;
        body["CubeIssueNumber"] = "A-2";
        await client.PutJson("/api/LaporOfficeReceipt", body);
        await (await client.DeleteAsync($"/api/LaporOfficeReceipt/{id}")).Json();

        // KeyValues is matched as JSON text: for id 7 the doubled braces give {"WorkCubeCode":7}.
        // ORDER BY Id puts the rows in save order.
        var rows = File.Exists(Path.Combine(app.Folder, "HRLog.db"))
            ? app.Rows("HRLog", "SELECT * FROM AuditData WHERE TableName = 'WorkCube' AND KeyValues = @key ORDER BY Id", new { key = $"{{\"WorkCubeCode\":{id}}}" })
            : [];
        if (!auditing)
        {
            Assert.Empty(rows);
            return;
        }
        // One row per save (the owned Audit block folded in), naming the real key, the user and the menu.
        Assert.Equal(["Added", "Modified", "Deleted"], rows.Select(r => (string)r.Action));
        // User 1 and menu 1 are the actionBy and MenuCode headers that Client sends by default.
        Assert.All(rows, r => Assert.Equal((1L, "Administrator", 1L, "Human Resources"), ((long)r.UserCode, (string)r.UserDescription, (long)r.MenuCode, (string)r.MenuDescription)));
        // The Dapper row is indexed by column name and its JSON parsed; ToString turns a numeric
        // field into its text, so CreatedBy 1 compares as "1".
        string Value(dynamic row, string column, string field) =>
            JsonDocument.Parse((string)((IDictionary<string, object>)row)[column]).RootElement.GetProperty(field).ToString();
        Assert.Equal(["A-1", "1"], [Value(rows[0], "NewValues", "CubeIssueNumber"), Value(rows[0], "NewValues", "CreatedBy")]);
        Assert.Equal(["A-1", "A-2", "1"], [Value(rows[1], "OldValues", "CubeIssueNumber"), Value(rows[1], "NewValues", "CubeIssueNumber"), Value(rows[1], "NewValues", "ModifiedBy")]);
        Assert.Equal("A-2", Value(rows[2], "OldValues", "CubeIssueNumber"));
    }
}
