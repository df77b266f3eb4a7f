/*
 * Adds the face helper script to a bundle.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;
using Volo.Abp.AspNetCore.Mvc.UI.Packages.SignalR;

namespace Zalvotia.Ics.Face.Units;

/// <summary>
/// ABP runs the SignalR contributor first, so its scripts precede faceHelper.js in the bundle.
/// </summary>
[DependsOn(
    typeof(SignalRBrowserScriptContributor)
)]
public class FaceHelperScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/zalvotia/ics/face/libs/js/faceHelper.js");
    }
}
