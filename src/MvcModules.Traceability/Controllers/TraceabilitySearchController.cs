/*
 * Renders the search popover for a trace code and lot number as a partial view without a layout.
 */
using GALREVAN.MvcModules.Traceability.Models;
using Microsoft.AspNetCore.Mvc;

namespace GALREVAN.MvcModules.Traceability.Controllers;

public class TraceabilitySearchController(TraceabilityApiClient apiClient) : Controller
{
    public async Task<IActionResult> PopoverResult(string traceCode, string lotNumber)
    {
        // A null API result becomes an empty model, so the view still receives the two request
        // codes set below.
        var model = await apiClient.GetTraceabilityResultAsync(traceCode, lotNumber) ?? new TraceabilityResultModel();
        model.TraceCode = traceCode;
        model.LotNumber = lotNumber;
        return PartialView("~/Views/PortalModules/TraceabilitySearch/PopoverResult.cshtml", model);
    }
}
