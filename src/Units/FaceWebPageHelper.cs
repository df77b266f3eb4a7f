namespace Zalvotia.Ics.Face.Units;

public static class FaceWebPageHelper
{
    public static string GetUrl(string moduleCode) => $"/Face/Records/Record/{moduleCode}";
    /// <summary>
    /// GetGroup currently returns the same path as GetUrl, so both change together only if edited
    /// separately.
    /// </summary>
    public static string GetGroup(string moduleCode) => $"/Face/Records/Record/{moduleCode}";
}
