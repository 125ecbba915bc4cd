/*
 * Checks the diary page rendered from canned diary API answers for lot TC-1/L1. Each test builds
 * JSON rows with Entry, hands them to ModuleHost under the API path and query, and inspects the
 * decoded HTML by counting or finding marker strings. Together they cover grouping by day, scroll
 * buttons, placeholders for missing values and an empty answer.
 */
namespace GALREVAN.MvcModules.Traceability.Tests;

public class DiaryTests
{
    private const string DiaryPath = "/TraceabilityProduct/Diary?tracecode=TC-1&lotnumber=L1";
    /// <summary>
    /// Must equal the client's request path and query exactly, including parameter case, or
    /// ModuleHost answers 404.
    /// </summary>
    private const string ApiPath = "/api/traceability/diary?traceCode=TC-1&lotNumber=L1";

    /// <summary>
    /// Builds one diary row as JSON; in this $$ string only {{x}} interpolates, and quantity and
    /// metadata go in raw, so pass JSON literals such as "80" or "null", while date is quoted.
    /// </summary>
    private static string Entry(string date, string quantity = "null", string metadata = "{}", string expanded = "[]") => $$"""
        { "gtinCode": "8931234560012", "productId": 10,
          "packingLots": { "productName": "Chè xanh", "packagingLotCode": "CX-2611", "quantity": {{quantity}}, "packagingDate": "{{date}}",
                           "executionTeams": ["Tổ 1", "Tổ 2"], "metadataObj": {{metadata}} },
          "expandedInformation": {{expanded}} }
        """;

    /// <summary>
    /// Counts non-overlapping occurrences: "a-b-a".Split("a") gives three pieces, so the result is
    /// 2.
    /// </summary>
    private static int Count(string html, string part) => html.Split(part).Length - 1;

    [Fact]
    public async Task LotWithEntriesOnTwoDaysShowsTimelineAndPackingLotInformation()
    {
        var html = await ModuleHost.GetPageAsync(DiaryPath, new()
        {
            [ApiPath] = $"""
                [ {Entry("2026-11-05T14:05:00", "80")},
                  {Entry("2026-11-02T09:00:00", "120", """{ "Note": "Đóng hộp 500g" }""", """
                      [ { "fieldType": "Image", "fieldDisplayName": "Ảnh lô", "fieldValues": "/img/lot.png", "fieldValueTexts": "ảnh" },
                        { "fieldType": "Text", "fieldDisplayName": "Quy cách", "fieldValues": "hop", "fieldValueTexts": "Hộp giấy" } ]
                      """)},
                  {Entry("2026-11-02T07:30:00", "60")} ]
                """
        });

        // Three entries over two dates give one timeline item and one tab pane per day.
        Assert.Equal(2, Count(html, "trace-timeline-item"));
        Assert.Equal(2, Count(html, "class=\"tab-pane"));
        // The 2 November link must come before 5 November although its rows come later in the
        // answer; ids carry the date as ddMMyyyy.
        var firstDay = html.IndexOf("href=\"#diaryContent02112026\"");
        Assert.True(firstDay >= 0 && firstDay < html.IndexOf("href=\"#diaryContent05112026\""));
        Assert.Contains("<small class=\"font-weight-bold\">07:30</small>", html);
        Assert.Contains("class=\"tab-pane fade show active\" id=\"diaryContent02112026\"", html);
        Assert.Contains("id=\"diaryContent05112026\"", html);
        // Values from the 09:00 entry, including its metadata note and both extra fields, with the
        // date shown as dd/MM/yyyy HH:mm:ss.
        foreach (var shown in new[] { "href=\"/Product/Details/10\">Chè xanh</a>", ">8931234560012<", ">CX-2611<", ">120<", ">Tổ 1 Tổ 2<",
                     ">02/11/2026 09:00:00<", ">Đóng hộp 500g<", ">/img/lot.png<", ">Hộp giấy<" })
        {
            Assert.Contains(shown, html);
        }
    }

    [Fact]
    public async Task LotWithMoreThanSevenDaysShowsScrollButtonsOnEveryScreen()
    {
        // Eight dates, 1 to 8 December, one more than seven.
        var entries = Enumerable.Range(1, 8).Select(day => Entry($"2026-12-{day:00}T08:00:00"));
        var html = await ModuleHost.GetPageAsync(DiaryPath, new() { [ApiPath] = $"[{string.Join(",", entries)}]" });

        Assert.Equal(8, Count(html, "trace-timeline-item"));
        Assert.Contains("id=\"prev-link\"", html);
        Assert.Contains("id=\"next-link\"", html);
        // Bootstrap's d-md-none would hide the buttons from medium width up, so its absence means
        // they show at every width.
        Assert.DoesNotContain("col-1 p-0 my-auto d-md-none", html);
    }

    [Fact]
    public async Task EntryWithoutNoteOrQuantityShowsUpdating()
    {
        var html = await ModuleHost.GetPageAsync(DiaryPath, new() { [ApiPath] = $"[{Entry("2026-11-02T07:30:00")}]" });

        // Two placeholder spans, one for the missing note and one for the null quantity.
        Assert.Equal(2, Count(html, "fst-italic\">Đang cập nhật ...</span>"));
    }

    [Fact]
    public async Task UnknownLotRendersPageWithoutTimeline()
    {
        // An empty answer still renders the whole page with the placeholder and no timeline items.
        var html = await ModuleHost.GetPageAsync(DiaryPath, new() { [ApiPath] = "[]" });

        Assert.Contains("<html", html);
        Assert.Contains("Đang cập nhật ...", html);
        Assert.DoesNotContain("trace-timeline-item", html);
    }
}
