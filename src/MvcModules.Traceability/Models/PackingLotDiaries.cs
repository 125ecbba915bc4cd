/*
 * One diary API row: the product's GTIN and id, one packing-lot entry, and extra fields never left
 * null.
 */
namespace GALREVAN.MvcModules.Traceability.Models;

public class PackingLotDiaries
{
    public string? GtinCode { get; set; }
    public int ProductId { get; set; }
    public PackingLot PackingLots { get; set; } = new();
    public List<ExpandedInformationItem> ExpandedInformation { get; set => field = value ?? []; } = [];
}
