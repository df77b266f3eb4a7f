/*
 * Renders a property as a searchable client-group dropdown with the same group endpoints and field
 * mapping as FaceGroupEasySelectorAttribute.
 */
using EasyAbp.Abp.TagHelperPlus.EasySelector;

namespace Zalvotia.Ics.Face.Web.Selectors;

public class FaceGroupSelectorAttribute : EasySelectorAttribute
{
    /// <summary>
    /// {id} in the second URL takes the selected id to fetch one group; maxResultCount, default 10,
    /// caps search results.
    /// </summary>
    public FaceGroupSelectorAttribute(
        string? moduleName = null,
        int maxResultCount = 10,
        bool runScriptOnWindowLoad = false
    )
        : base(
            "/api/ics/face/clients/group",
            "/api/ics/face/clients/group/{id}",
            "id", // Response property name of entity's id
            "name", // Response property name of entity's display text
            "id", // Request parameter name of entity's id
            "items", // Response property name of items
            filterParamName: "filter",
            maxResultCount: maxResultCount,
            runScriptOnWindowLoad: runScriptOnWindowLoad
        ) { }
}
