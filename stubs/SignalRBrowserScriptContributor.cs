/* Stand-in for ABP's SignalR browser client contributor (Volo.Abp.AspNetCore.Mvc.UI.Packages, not served). */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.SignalR;

public class SignalRBrowserScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/signalr/browser/signalr.js");
    }
}
