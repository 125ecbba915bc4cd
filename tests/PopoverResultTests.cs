/*
 * Checks the search popover against canned lookup API answers. Each test registers the lookup
 * JSON, product part plus the shared Producer part, under the exact request path, then searches
 * the decoded HTML. The cases are a fully described lot, a code with no registered answer, and a
 * product lacking image and GTIN.
 */
namespace GALREVAN.MvcModules.Traceability.Tests;

public class PopoverResultTests
{
    /// <summary>
    /// A bare JSON property with no braces around it, so it can be spliced after the product part
    /// inside each answer object.
    /// </summary>
    private const string Producer = """
        "enterpriseTraceInfo": { "id": 3, "gcpCode": "893123456", "glnCode": "8931234560005", "name": "HTX Chè Tân Cương",
            "street": "Xã Tân Cương, Thái Nguyên", "email": "lienhe@che.vn", "phoneNumber": "0208 3855 123" }
        """;

    [Fact]
    public async Task KnownLotShowsProductProducerAndDiaryLink()
    {
        // The trace code and lot number in the page URL must reappear unchanged in the registered
        // API key.
        var html = await ModuleHost.GetPageAsync("/TraceabilitySearch/PopoverResult?traceCode=TC-1&lotNumber=L1", new()
        {
            ["/api/traceability?traceCode=TC-1&lotNumber=L1"] = $$"""
                { "traceabilityResponseModel": { "productEntityTraceInfo": { "id": 7, "productEntityName": "Chè xanh",
                    "imageUrl": "/img/che.png", "gtinCode": "8931234560012", "packagingLotCode": "CX-2611",
                    "productGroupName": "Đồ uống", "productTypeName": "Chè khô" } }, {{Producer}} }
                """
        });

        // Every product and enterprise value, plus the diary link built from the same two codes.
        foreach (var shown in new[] { "Chè xanh", "src=\"/img/che.png\"", "8931234560012", "CX-2611", "Đồ uống", "Chè khô",
                     "893123456", "8931234560005", "HTX Chè Tân Cương", "Xã Tân Cương, Thái Nguyên", "lienhe@che.vn", "0208 3855 123",
                     "href=\"/TraceabilityProduct/Diary?tracecode=TC-1&lotnumber=L1\"" })
        {
            Assert.Contains(shown, html);
        }
        // A found lot must not render the output the unknown-code test expects.
        Assert.DoesNotContain("<div>null</div>", html);
    }

    [Fact]
    public async Task UnknownTraceCodeShowsNull()
    {
        // No answer is registered, so every API call gets 404; the whole trimmed page must then be
        // exactly <div>null</div>.
        var html = await ModuleHost.GetPageAsync("/TraceabilitySearch/PopoverResult?traceCode=NONE&lotNumber=L1", new());

        Assert.Equal("<div>null</div>", html.Trim());
    }

    [Fact]
    public async Task ProductWithoutImageOrGtinShowsPlaceholders()
    {
        // A null imageUrl and an empty gtinCode are the two missing values under test.
        var html = await ModuleHost.GetPageAsync("/TraceabilitySearch/PopoverResult?traceCode=TC-2&lotNumber=L2", new()
        {
            ["/api/traceability?traceCode=TC-2&lotNumber=L2"] = $$"""
                { "traceabilityResponseModel": { "productEntityTraceInfo": { "id": 8, "productEntityName": "Gạo ST25", "imageUrl": null,
                    "gtinCode": "", "packagingLotCode": "ST-1", "productGroupName": "Lương thực", "productTypeName": "Gạo" } }, {{Producer}} }
                """
        });

        // The fixed fallback image stands in for the missing picture.
        Assert.Contains("src=\"/images/home-page-hardcode/prd2.jpg\"", html);
        // The placeholder span stands in for the empty GTIN.
        Assert.Contains("<span class=\"trace-detail-details text-muted fs-6 fst-italic pr-0 pr-md-3\">Đang cập nhật ...</span>", html);
    }
}
