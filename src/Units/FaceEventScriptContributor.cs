/*
 * Adds the SignalR browser client, then the face event script, to a bundle; files load in the
 * order added.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Ics.Face.Units;

public class FaceEventScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/signalr/browser/signalr.js");
        context.Files.Add("/zalvotia/ics/face/libs/js/faceEvent.js");
    }
}
