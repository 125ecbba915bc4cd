/*
 * One diary entry of a packed lot, with free-form JSON metadata; a null team list is stored as
 * empty, never null.
 */
using System.Text.Json.Nodes;

namespace GALREVAN.MvcModules.Traceability.Models;

public class PackingLot
{
    public string? ProductName { get; set; }
    public string? PackagingLotCode { get; set; }
    public decimal? Quantity { get; set; }
    public DateTime? PackagingDate { get; set; }
    public List<string> ExecutionTeams { get; set => field = value ?? []; } = [];
    public JsonObject? MetadataObj { get; set; }
}
