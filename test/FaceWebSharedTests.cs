/*
 * Checks the Face web shared module against the stubbed ABP pieces. Its bundle contributors must
 * list the SignalR client before their own script. Starting a host with the module must register
 * its assembly once as an MVC part and route data-annotation localization to FaceResource. The
 * same host must also embed both Face scripts and add validated AutoMapper maps. Other checks
 * cover the page helper's URLs and the endpoint, field and result-count values the selector
 * attributes pass to EasySelectorAttribute. The host test must call Initialize after Build before
 * reading any options.
 */
using System.Reflection;
using EasyAbp.Abp.TagHelperPlus.EasySelector;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AutoMapper;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.Face.Localization;
using Zalvotia.Ics.Face.Units;
using Zalvotia.Ics.Face.Web;
using Zalvotia.Ics.Face.Web.Selectors;

namespace Zalvotia.Ics.Face.Tests;

public class FaceWebSharedTests
{
    [Theory]
    [InlineData(typeof(FaceEventScriptContributor), "faceEvent.js")]
    [InlineData(typeof(FaceHelperScriptContributor), "faceHelper.js")]
    public void Bundle_puts_signalr_before_face_script(Type contributor, string script)
    {
        // The expected order relies on the stub context running [DependsOn] contributors before
        // the named one.
        Assert.Equal(
            new[] { "/libs/signalr/browser/signalr.js", "/zalvotia/ics/face/libs/js/" + script },
            new BundleConfigurationContext().AddContributor(contributor).Files);
    }

    [Fact]
    public void Module_configures_its_host()
    {
        var assembly = typeof(FaceWebSharedModule).Assembly;
        var builder = WebApplication.CreateBuilder();
        var application = builder.Services.AddApplication<FaceWebSharedModule>();
        using var app = builder.Build();
        var services = app.Services;
        application.Initialize(services);

        // Assert.Single also fails if the module adds the same assembly twice.
        Assert.Single(services.GetRequiredService<ApplicationPartManager>().ApplicationParts, p => (p as AssemblyPart)?.Assembly == assembly);
        var factory = new LocalizerFactory();
        // The null-forgiving call throws if no provider was set; the fake factory only records the
        // resource type it is asked for.
        services.GetRequiredService<IOptions<MvcDataAnnotationsLocalizationOptions>>().Value.DataAnnotationLocalizerProvider!(typeof(FaceWebSharedModule), factory);
        Assert.Equal(typeof(FaceResource), factory.Created);
        var files = new CompositeFileProvider(services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets);
        Assert.All(new[] { "faceEvent.js", "faceHelper.js" }, f => Assert.True(files.GetFileInfo("/zalvotia/ics/face/libs/js/" + f).Exists));
        // The indexer throws KeyNotFoundException if the assembly's maps were never added, and
        // true means validation was requested.
        Assert.True(services.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Maps[assembly]);
    }

    [Fact]
    public void Page_helper_gives_the_record_page_of_a_module()
    {
        Assert.Equal("/Face/Records/Record/M01", FaceWebPageHelper.GetUrl("M01"));
        Assert.Equal("/Face/Records/Record/M01", FaceWebPageHelper.GetGroup("M01"));
    }

    /// <summary>
    /// These properties exist only to carry the attributes that the selector theory reads by
    /// reflection.
    /// </summary>
    [FaceClientSelector] public Guid Client { get; set; }
    [FaceGroupSelector(maxResultCount: 20)] public Guid Group { get; set; }
    [FaceGroupEasySelector] public Guid EasyGroup { get; set; }

    /// <summary>
    /// Only Group passes a maxResultCount, so the other two expect 10; list is the path segment
    /// shared by both URLs.
    /// </summary>
    [Theory]
    [InlineData(nameof(Client), "client", 10)]
    [InlineData(nameof(Group), "group", 20)]
    [InlineData(nameof(EasyGroup), "group", 10)]
    public void Selector_hands_on_its_endpoints_and_fields(string property, string list, int maxResultCount)
    {
        // GetCustomAttribute<T> also matches derived attribute types, and it throws if a property
        // carries more than one.
        var selector = GetType().GetProperty(property)!.GetCustomAttribute<EasySelectorAttribute>()!;
        Assert.Equal(
            ("/api/ics/face/clients/" + list, $"/api/ics/face/clients/{list}/{{id}}", "id", "name", "id", "items", "filter", maxResultCount),
            (selector.GetListedDataSourceUrl, selector.GetSingleDataSourceUrl, selector.KeyPropertyName, selector.TextPropertyName, selector.KeyParamName, selector.ItemListPropertyName, selector.FilterParamName, selector.MaxResultCount));
    }

    private class LocalizerFactory : IStringLocalizerFactory
    {
        public Type? Created;
        /// <summary>
        /// Returns null because the test reads only the recorded type, never the localizer.
        /// </summary>
        public IStringLocalizer Create(Type resourceSource) { Created = resourceSource; return null!; }
        public IStringLocalizer Create(string baseName, string location) => null!;
    }
}
