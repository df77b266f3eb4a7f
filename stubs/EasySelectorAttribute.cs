/* Stand-in for the EasySelector attribute (EasyAbp.Abp.TagHelperPlus, not served): keeps what its tag helper reads. */
namespace EasyAbp.Abp.TagHelperPlus.EasySelector;

public class EasySelectorAttribute(
    string getListedDataSourceUrl,
    string getSingleDataSourceUrl,
    string keyPropertyName,
    string textPropertyName,
    string keyParamName,
    string itemListPropertyName,
    string filterParamName,
    int maxResultCount,
    bool runScriptOnWindowLoad
) : Attribute
{
    public string GetListedDataSourceUrl { get; } = getListedDataSourceUrl;
    public string GetSingleDataSourceUrl { get; } = getSingleDataSourceUrl;
    public string KeyPropertyName { get; } = keyPropertyName;
    public string TextPropertyName { get; } = textPropertyName;
    public string KeyParamName { get; } = keyParamName;
    public string ItemListPropertyName { get; } = itemListPropertyName;
    public string FilterParamName { get; } = filterParamName;
    public int MaxResultCount { get; } = maxResultCount;
    public bool RunScriptOnWindowLoad { get; } = runScriptOnWindowLoad;
}
