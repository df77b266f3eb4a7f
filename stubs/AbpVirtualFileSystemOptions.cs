/* Stand-in for ABP's virtual file system options (Volo.Abp.VirtualFileSystem, not served). */
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<IFileProvider>
{
    // The files embedded in T's assembly, at their paths in its project.
    public void AddEmbedded<T>()
    {
        Add(new EmbeddedFileProvider(typeof(T).Assembly));
    }
}
