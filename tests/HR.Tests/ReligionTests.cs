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
        Assert.Equal(2, grid.GetArrayLength());

        await client.PutJson($"/api/Religion/{id}", new { Name = "Faith renamed", Arabic_Name = "ديانة 1" });
        Assert.Equal("Faith renamed", (await client.GetJson($"/api/Religion/{id}")).GetProperty("name").GetString());

        var found = await client.PostJson("/api/Religion/GetReligionsSearch", Http.Search("renamed"));
        Assert.Equal(1, found.GetProperty("totalCount").GetInt32());

        await client.DeleteAsync($"/api/Religion/{second.GetProperty("religionCode").GetInt32()}").ContinueWith(t => t.Result.Json()).Unwrap();
        Assert.Single(app.Rows("HR", "SELECT * FROM Religion"));

        await client.GetAsync("/api/Religion/200").Error();
        await client.PostAsJsonAsync("/api/Religion", new { Name = "", Arabic_Name = "" }).Error();
    }
}
