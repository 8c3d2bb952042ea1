// A stand-in for the payroll recalculation service (not the product's code): that service is
// another program. This one keeps the last requests in memory, writes each to the program's log
// and answers success; no network.
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace PayrollRecalculation;

public static class RecalculationService
{
    private const int MaxKept = 100;
    private static readonly ConcurrentQueue<object> requests = new();

    /// <summary>The program's log, which the program hands on at its start.</summary>
    public static ILogger Logger { get; set; } = NullLogger.Instance;

    /// <summary>The last requests received, oldest first.</summary>
    public static IReadOnlyList<object> LastRequests => requests.ToArray();

    /// <summary>Records the request, writes it to the log and answers success.</summary>
    public static bool Recalculate(object request)
    {
        requests.Enqueue(request);
        Logger.LogInformation("Payroll recalculation requested: {Request}", JsonSerializer.Serialize(request));
        while (requests.Count > MaxKept && requests.TryDequeue(out _))
        {
        }
        return true;
    }
}
