namespace Zalvotia.Ics.Face.Units;

public static class FaceWebPageHelper
{
    public static string GetUrl(string moduleCode) => $"/Face/Records/Record/{moduleCode}";
    /// <summary>
    /// GetGroup currently returns the same path as GetUrl; editing one does not change the other.
    /// </summary>
    public static string GetGroup(string moduleCode) => $"/Face/Records/Record/{moduleCode}";
}
