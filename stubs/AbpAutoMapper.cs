/*
 * Stand-in for ABP's AutoMapper integration (Volo.Abp.AutoMapper, not served): it keeps the assemblies
 * whose maps are added; the modules here have no mapping profiles.
 */
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AutoMapper;

public class AbpAutoMapperModule : AbpModule
{
}

public class AbpAutoMapperOptions
{
    // Each assembly whose maps are added, with whether they are validated.
    public Dictionary<Assembly, bool> Maps { get; } = new();

    public void AddMaps<TModule>(bool validate = false)
    {
        Maps[typeof(TModule).Assembly] = validate;
    }
}

public static class AbpAutoMapperServiceCollectionExtensions
{
    public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) => services;
}
