/*
 * Popover view model: the API's product and enterprise parts, plus the codes the controller copies
 * from the request.
 */
namespace GALREVAN.MvcModules.Traceability.Models;

public class TraceabilityResultModel
{
    public TraceabilityResponseModel? TraceabilityResponseModel { get; set; }
    public EnterpriseTraceInfo? EnterpriseTraceInfo { get; set; }
    public string? TraceCode { get; set; }
    public string? LotNumber { get; set; }
}
