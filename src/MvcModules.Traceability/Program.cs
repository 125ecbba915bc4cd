/*
 * Runs the module as an MVC site whose typed client calls the traceability API at
 * EndpointSettings:AccessEndpoint, with node_modules served under /lib.
 */
using GALREVAN.MvcModules.Traceability;
using Microsoft.Extensions.FileProviders;

var builder = WebApplication.CreateBuilder(args);
// UseMvcWithDefaultRoute below refuses to run while endpoint routing is on.
builder.Services.AddControllersWithViews(options => options.EnableEndpointRouting = false);
builder.Services.AddHttpClient<TraceabilityApiClient>(client =>
    client.BaseAddress = new Uri(builder.Configuration["EndpointSettings:AccessEndpoint"]!));

var app = builder.Build();
app.UseStaticFiles();
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules")),
    RequestPath = "/lib"
});
app.UseMvcWithDefaultRoute();
app.Run();
