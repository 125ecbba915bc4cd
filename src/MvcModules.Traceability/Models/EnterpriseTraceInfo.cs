/*
 * Holds the producing enterprise's identifiers and contact details, as the lookup API returns them
 * under EnterpriseTraceInfo.
 */
namespace GALREVAN.MvcModules.Traceability.Models;

public class EnterpriseTraceInfo
{
    public int Id { get; set; }
    public string? GCPCode { get; set; }
    public string? GLNCode { get; set; }
    public string? Name { get; set; }
    public string? Street { get; set; }
    public string? Email { get; set; }
    public string? PhoneNumber { get; set; }
}
