/*
 * Renders the product diary page: the packing-lot diaries fetched for the given trace code and lot
 * number go unchanged into one fixed Razor view.
 */
using Microsoft.AspNetCore.Mvc;

namespace GALREVAN.MvcModules.Traceability.Controllers;

public class TraceabilityProductController(TraceabilityApiClient apiClient) : Controller
{
    public async Task<IActionResult> Diary(string tracecode, string lotnumber)
    {
        var diaries = await apiClient.GetPackingLotDiariesAsync(tracecode, lotnumber);
        return View("~/Views/PortalModules/TraceabilitySearch/DiaryDetail/Product/Diary.cshtml", diaries);
    }
}
