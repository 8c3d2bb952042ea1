/*
 * Walks the Religion API through one full lifecycle against the shared app fixture, checking the
 * database directly as well as the HTTP answers. It adds two rows, lists them, and edits one as a
 * second user. It then searches with and without paging, deletes one row, and ends by checking the
 * error answers for an unknown id and an empty body.
 */
using System.Net.Http.Json;
using Xunit;

namespace HR.Tests;

[Collection("App")]
public class ReligionTests(AppFactory app)
{
    [Fact]
    public async Task Religions_are_added_listed_edited_searched_and_deleted()
    {
        var client = app.Client(branchId: 0);

        var first = await client.PostJson("/api/Religion", new { Name = "Faith one", Arabic_Name = "ديانة 1" });
        var second = await client.PostJson("/api/Religion", new { Name = "Faith two", Arabic_Name = "ديانة 2" });
        var id = first.GetProperty("religionCode").GetInt32();

        var grid = await client.GetJson("/api/Religion");
        Assert.Equal(6, grid.GetArrayLength()); // with the four seeded religions

        // The edit goes through a client built with actionBy 2, so the row can show creator 1 and
        // modifier 2 as asserted below.
        await app.Client(branchId: 0, actionBy: 2).PutJson($"/api/Religion/{id}", new { Name = "Faith renamed", Arabic_Name = "ديانة 1" });
        Assert.Equal("Faith renamed", (await client.GetJson($"/api/Religion/{id}")).GetProperty("name").GetString());
        // An edit stamps who changed the row and keeps who created it.
        var row = app.Rows("HR", "SELECT CreatedBy, ModifiedBy FROM Religion WHERE ReligionCode = @id", new { id }).Single();
        Assert.Equal((1L, 2L), ((long)row.CreatedBy, (long)row.ModifiedBy));

        var found = await client.PostJson("/api/Religion/GetReligionsSearch", Http.Search("renamed"));
        Assert.Equal(1, found.GetProperty("totalCount").GetInt32());
        // Paging reads one page of the sorted rows and counts them all.
        var page = await client.PostJson("/api/Religion/GetReligionsSearch", Http.Search("Faith", pageSize: 1, sortColumn: "Name", sortDirection: 1));
        Assert.Equal(2, page.GetProperty("totalCount").GetInt32());
        Assert.Equal("Faith two", page.GetProperty("items")[0].GetProperty("name").GetString());

        // The delete response is awaited and its JSON read before the table is queried.
        await client.DeleteAsync($"/api/Religion/{second.GetProperty("religionCode").GetInt32()}").ContinueWith(t => t.Result.Json()).Unwrap();
        // Only the renamed first religion should still match.
        Assert.Single(app.Rows("HR", "SELECT * FROM Religion WHERE Name LIKE 'Faith%'"));

        // Id 200 is expected not to exist, so reading it must answer with an error.
        await client.GetAsync("/api/Religion/200").Error();
        // An empty Name and Arabic_Name should be refused.
        await client.PostAsJsonAsync("/api/Religion", new { Name = "", Arabic_Name = "" }).Error();
    }
}
