// Stand-in for the traceability data API that the module reads from EndpointSettings:AccessEndpoint.
// It serves the trace lookup and the packing-lot diary of a lot from a JSON data file: the setting DataFile, by default data.json beside this file.
using System.Text.Json;
using System.Text.Json.Nodes;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();
var dataPath = Path.Combine(app.Environment.ContentRootPath, app.Configuration["DataFile"] ?? "data.json");
var data = JsonSerializer.Deserialize<TraceData>(File.ReadAllText(dataPath), JsonSerializerOptions.Web)!;

TracedLot? FindLot(string traceCode, string lotNumber) =>
    data.Lots.FirstOrDefault(lot => lot.TraceCode == traceCode && lot.LotNumber == lotNumber);

Product ProductOf(TracedLot lot) => data.Products.First(product => product.Id == lot.ProductId);

app.UseStaticFiles();

app.MapGet("/api/traceability", (string traceCode, string lotNumber) =>
{
    if (FindLot(traceCode, lotNumber) is not { } lot)
    {
        return Results.NotFound();
    }
    var product = ProductOf(lot);
    return Results.Ok(new
    {
        TraceabilityResponseModel = new
        {
            ProductEntityTraceInfo = new
            {
                product.Id,
                ProductEntityName = product.Name,
                product.ImageUrl,
                product.GtinCode,
                lot.PackagingLotCode,
                product.ProductGroupName,
                product.ProductTypeName
            }
        },
        EnterpriseTraceInfo = data.Enterprises.First(enterprise => enterprise.Id == product.EnterpriseId)
    });
});

app.MapGet("/api/traceability/diary", (string traceCode, string lotNumber) =>
{
    if (FindLot(traceCode, lotNumber) is not { } lot)
    {
        return Results.Ok(Array.Empty<object>());
    }
    var product = ProductOf(lot);
    return Results.Ok((lot.Diary ?? []).Select(entry => new
    {
        product.GtinCode,
        ProductId = product.Id,
        PackingLots = new
        {
            ProductName = product.Name,
            lot.PackagingLotCode,
            entry.Quantity,
            entry.PackagingDate,
            ExecutionTeams = entry.ExecutionTeams ?? [],
            MetadataObj = entry.Metadata
        },
        ExpandedInformation = entry.ExpandedInformation ?? []
    }));
});

app.Run();

record TraceData(List<Enterprise> Enterprises, List<Product> Products, List<TracedLot> Lots);

record Enterprise(int Id, string GcpCode, string GlnCode, string Name, string Street, string Email, string PhoneNumber);

record Product(int Id, int EnterpriseId, string Name, string? ImageUrl, string? GtinCode, string? ProductGroupName, string? ProductTypeName);

record TracedLot(string TraceCode, string LotNumber, int ProductId, string? PackagingLotCode, List<DiaryEntry>? Diary);

record DiaryEntry(decimal? Quantity, DateTime? PackagingDate, List<string>? ExecutionTeams, JsonObject? Metadata, JsonArray? ExpandedInformation);
