using GALREVAN.MvcModules.Traceability;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews(options => options.EnableEndpointRouting = false);
builder.Services.AddHttpClient<TraceabilityApiClient>(client =>
    client.BaseAddress = new Uri(builder.Configuration["EndpointSettings:AccessEndpoint"]!));

var app = builder.Build();
app.UseStaticFiles();
app.UseMvcWithDefaultRoute();
app.Run();
