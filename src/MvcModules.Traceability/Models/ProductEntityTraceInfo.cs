/*
 * The traced product as the lookup API returns it: id, name, image path, GTIN, lot code, group and
 * type.
 */
namespace GALREVAN.MvcModules.Traceability.Models;

public class ProductEntityTraceInfo
{
    public int Id { get; set; }
    public string? ProductEntityName { get; set; }
    public string? ImageUrl { get; set; }
    public string? GTINCode { get; set; }
    public string? PackagingLotCode { get; set; }
    public string? ProductGroupName { get; set; }
    public string? ProductTypeName { get; set; }
}
