using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;
using GALREVAN.MvcModules.Traceability.Models;

namespace GALREVAN.MvcModules.Traceability;

/// <summary>Reads the trace data from the traceability data API at EndpointSettings:AccessEndpoint.</summary>
public class TraceabilityApiClient(HttpClient httpClient)
{
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web) { Converters = { new JsonStringEnumConverter() } };

    /// <summary>The trace info of a lot; null where the API knows no such lot.</summary>
    public async Task<TraceabilityResultModel?> GetTraceabilityResultAsync(string? traceCode, string? lotNumber)
    {
        using var response = await httpClient.GetAsync(LotQuery("api/traceability", traceCode, lotNumber));
        if (response.StatusCode == HttpStatusCode.NotFound)
        {
            return null;
        }
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<TraceabilityResultModel>(JsonOptions);
    }

    /// <summary>The packing-lot diary entries of a lot; empty where the API knows no such lot.</summary>
    public async Task<List<PackingLotDiaries>> GetPackingLotDiariesAsync(string? traceCode, string? lotNumber) =>
        await httpClient.GetFromJsonAsync<List<PackingLotDiaries>>(LotQuery("api/traceability/diary", traceCode, lotNumber), JsonOptions) ?? [];

    private static string LotQuery(string path, string? traceCode, string? lotNumber) =>
        $"{path}?traceCode={Uri.EscapeDataString(traceCode ?? "")}&lotNumber={Uri.EscapeDataString(lotNumber ?? "")}";
}
