// A stand-in for the payroll recalculation service (not the product's code): that service is
// another program. This one keeps the last requests in memory and answers success; no network.
using System.Collections.Concurrent;

namespace PayrollRecalculation;

public static class RecalculationService
{
    private const int MaxKept = 100;
    private static readonly ConcurrentQueue<object> requests = new();

    /// <summary>The last requests received, oldest first.</summary>
    public static IReadOnlyList<object> LastRequests => requests.ToArray();

    /// <summary>Records the request and answers success.</summary>
    public static bool Recalculate(object request)
    {
        requests.Enqueue(request);
        while (requests.Count > MaxKept && requests.TryDequeue(out _))
        {
        }
        return true;
    }
}
