/* Example host: loads FaceWebSharedModule, serves its files and SignalR's, and lists both bundles at /. */
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Face.Units;
using Zalvotia.Ics.Face.Web;

// AddApplication registers the module's services here, but Initialize runs its initialization only
// once the provider is built.
var builder = WebApplication.CreateBuilder(args);
var application = builder.Services.AddApplication<FaceWebSharedModule>();
var app = builder.Build();
application.Initialize(app.Services);

// Read only after Initialize, so the file sets hold whatever the modules added while starting; the
// composite serves a path from the first set that has it.
var fileSets = app.Services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
app.UseStaticFiles(new StaticFileOptions { FileProvider = new CompositeFileProvider(fileSets) });
// Maps the bundled path /libs/signalr/browser/signalr.js onto dist/browser/signalr.js. The dist
// folder is resolved against the current working directory.
app.UseStaticFiles(new StaticFileOptions
{
    RequestPath = "/libs/signalr",
    FileProvider = new PhysicalFileProvider(Path.GetFullPath("node_modules/@microsoft/signalr/dist"))
});

// Each contributor runs in a fresh context, giving signalr, faceEvent.js, signalr, faceHelper.js;
// Distinct keeps the first signalr only, so the page lists three scripts.
var page = string.Concat(new[] { typeof(FaceEventScriptContributor), typeof(FaceHelperScriptContributor) }
    .SelectMany(contributor => new BundleConfigurationContext().AddContributor(contributor).Files)
    .Distinct()
    .Select(file => $"<script src=\"{file}\"></script>\n"));
app.MapGet("/", () => Results.Content(page, "text/html"));

app.Run();
