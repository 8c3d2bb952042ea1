using System.Net.Http.Json;
using System.Text.Json;
using Dapper;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HR.Tests;

/// <summary>
/// Starts the real program once for all tests, on the SQL Server stand-in in a fresh temp folder.
/// The program keeps its connection state in static fields, so tests run one at a time.
/// </summary>
public sealed class AppFactory : IDisposable
{
    // Program is internal to API.HR (visible to this assembly), so the factory stays private.
    private readonly WebApplicationFactory<Program> factory;

    public string Folder { get; } = Path.Combine(Path.GetTempPath(), "hr-tests-" + Guid.NewGuid().ToString("N"));

    public AppFactory() : this(null) { }

    private AppFactory(WebApplicationFactory<Program>? factory)
    {
        Environment.SetEnvironmentVariable("ConnectionData__ServerName", "sqlite:" + Folder);
        Environment.SetEnvironmentVariable("ConnectionData__dbClientServer", "sqlite:" + Folder);
        this.factory = factory ?? new WebApplicationFactory<Program>();
    }

    public HttpClient CreateClient() => factory.CreateClient();

    /// <summary>The same program with one configuration value changed (e.g. IsAuditingDataEnabled).</summary>
    public HttpClient CreateClientWithSetting(string key, string value) =>
        factory.WithWebHostBuilder(b => b.UseSetting(key, value)).CreateClient();

    /// <summary>A client with the headers the front end sends; BranchId 1 is the stand-in branch.</summary>
    public HttpClient Client(int branchId = 1, bool syncWithPayroll = true, int menuCode = 1, bool auditing = false, int actionBy = 1)
    {
        var client = auditing ? CreateClientWithSetting("IsAuditingDataEnabled", "true") : CreateClient();
        client.DefaultRequestHeaders.Add("actionBy", actionBy.ToString());
        client.DefaultRequestHeaders.Add("MenuCode", menuCode.ToString());
        client.DefaultRequestHeaders.Add("BranchId", branchId.ToString());
        client.DefaultRequestHeaders.Add("SyncWithPayroll", syncWithPayroll.ToString());
        return client;
    }

    /// <summary>Runs a query on one of the stand-in's database files (HR, Payroll, HRLog, ...).</summary>
    public List<dynamic> Rows(string database, string sql, object? param = null)
    {
        // Opening a file that is not there would make it empty, and the stand-in would then not create its tables.
        var file = Path.Combine(Folder, database + ".db");
        if (!File.Exists(file)) return new List<dynamic>();
        using var connection = new SqliteConnection($"Data Source={file}");
        return connection.Query(sql, param).ToList();
    }

    /// <summary>Payroll mirroring runs in the background: waits until the query finds rows.</summary>
    public List<dynamic> RowsEventually(string database, string sql, object? param = null, bool expectAny = true)
    {
        for (var i = 0; i < 150; i++)
        {
            var rows = Rows(database, sql, param);
            if (rows.Any() == expectAny) return rows;
            Thread.Sleep(100);
        }
        return Rows(database, sql, param);
    }

    public void Dispose()
    {
        factory.Dispose();
        SqliteConnection.ClearAllPools();
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}

[CollectionDefinition("App")]
public class AppCollection : ICollectionFixture<AppFactory> { }

public static class Http
{
    public static async Task<JsonElement> Json(this HttpResponseMessage response)
    {
        var text = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, $"{(int)response.StatusCode} {response.RequestMessage?.RequestUri}: {text}");
        return string.IsNullOrEmpty(text) ? default : JsonDocument.Parse(text).RootElement.Clone();
    }

    public static async Task<JsonElement> GetJson(this HttpClient client, string url) => await (await client.GetAsync(url)).Json();
    public static async Task<JsonElement> PostJson(this HttpClient client, string url, object body) => await (await client.PostAsJsonAsync(url, body)).Json();
    public static async Task<JsonElement> PutJson(this HttpClient client, string url, object body) => await (await client.PutAsJsonAsync(url, body)).Json();

    /// <summary>Asserts that the program answers with an error (4xx/5xx) and not a 200.</summary>
    public static async Task<string> Error(this Task<HttpResponseMessage> request)
    {
        var response = await request;
        var text = await response.Content.ReadAsStringAsync();
        Assert.False(response.IsSuccessStatusCode, $"expected an error from {response.RequestMessage?.RequestUri}, got {(int)response.StatusCode}: {text}");
        return text;
    }

    public static object Search(string text = "", int pageSize = 10, string? sortColumn = null, int sortDirection = 0) => new
    {
        IsQuickSearch = text != "",
        SrchQuickSearch = text,
        PagingRequest = new
        {
            PageNumber = 1,
            PageSize = pageSize,
            Sort = sortColumn is null ? Array.Empty<object>() : new object[] { new { ColumnName = sortColumn, SortDirection = sortDirection } }
        }
    };
}
