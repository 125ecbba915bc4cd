/*
 * Nests the product details inside the lookup API answer.
 */
namespace GALREVAN.MvcModules.Traceability.Models;

public class TraceabilityResponseModel
{
    public ProductEntityTraceInfo? ProductEntityTraceInfo { get; set; }
}
