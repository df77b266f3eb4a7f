/*
 * Renders a property as a searchable face-client dropdown: typed text goes as the filter to the
 * client list endpoint, whose items supply id and name.
 */
using EasyAbp.Abp.TagHelperPlus.EasySelector;

namespace Zalvotia.Ics.Face.Web.Selectors;

public class FaceClientSelectorAttribute : EasySelectorAttribute
{
    /// <summary>
    /// maxResultCount, 10 by default, caps the items one search returns.
    /// </summary>
    public FaceClientSelectorAttribute(
        string? moduleName = null,
        int maxResultCount = 10,
        bool runScriptOnWindowLoad = false
    )
        : base(
            "/api/ics/face/clients/client",
            "/api/ics/face/clients/client/{id}",
            "id", // Response property name of entity's id
            "name", // Response property name of entity's display text
            "id", // Request parameter name of entity's id
            "items", // Response property name of items
            filterParamName: "filter",
            maxResultCount: maxResultCount,
            runScriptOnWindowLoad: runScriptOnWindowLoad
        ) { }
}
