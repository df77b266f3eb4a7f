/* Stand-in for ABP's bundling (Volo.Abp.AspNetCore.Mvc.UI.Bundling, not served). */
using System.Reflection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling;

public abstract class BundleContributor
{
    public virtual void ConfigureBundle(BundleConfigurationContext context) { }
}

public class BundleConfigurationContext
{
    private readonly HashSet<Type> _contributed = new();

    public List<string> Files { get; } = new();

    // Runs the contributor once, after those its [DependsOn] names; files keep the order added.
    public BundleConfigurationContext AddContributor(Type contributorType)
    {
        if (_contributed.Add(contributorType))
        {
            foreach (var dependency in contributorType.GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.DependedTypes))
            {
                AddContributor(dependency);
            }
            ((BundleContributor)Activator.CreateInstance(contributorType)!).ConfigureBundle(this);
        }
        return this;
    }
}
