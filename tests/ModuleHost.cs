/*
 * Boots the real module in memory through WebApplicationFactory, swaps only the typed API client's
 * primary handler for ApiAnswers, fetches one page and returns its body. A new factory per call
 * keeps each test's answers apart.
 */
using System.Net;
using System.Text;
using GALREVAN.MvcModules.Traceability;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;

namespace GALREVAN.MvcModules.Traceability.Tests;

/// <summary>Runs the module with its API client answered by the test's own JSON, keyed by path and query.</summary>
static class ModuleHost
{
    public static async Task<string> GetPageAsync(string url, Dictionary<string, string> apiAnswers)
    {
        using var factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder.ConfigureTestServices(services =>
            services.AddHttpClient<TraceabilityApiClient>().ConfigurePrimaryHttpMessageHandler(() => new ApiAnswers(apiAnswers))));
        using var response = await factory.CreateClient().GetAsync(url);
        // Any non-success page status fails the test here, before any assertion runs.
        response.EnsureSuccessStatusCode();
        // Decoding turns entities back into characters, so tests can match plain Vietnamese text
        // and a literal & in links instead of &amp;.
        return WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync());
    }

    private class ApiAnswers(Dictionary<string, string> answers) : HttpMessageHandler
    {
        /// <summary>
        /// Unmatched requests, including a different parameter order or case, get a 404 without
        /// JSON.
        /// </summary>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            Task.FromResult(answers.TryGetValue(request.RequestUri!.PathAndQuery, out var json)
                ? new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") }
                : new HttpResponseMessage(HttpStatusCode.NotFound));
    }
}
