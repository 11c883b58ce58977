// Stand-in for ABP's localization, exception-handling and virtual-file-system packages, which are
// not served here: it only records what modules configure, so that callers can read it back.
using System.Reflection;

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute : Attribute
    {
        public LocalizationResourceNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource { DefaultCultureName = defaultCultureName };
            Add(typeof(TResource), resource);
            return resource;
        }
    }

    public class LocalizationResource
    {
        public string? DefaultCultureName { get; init; }

        public List<Type> BaseTypes { get; } = new();

        public List<string> VirtualJsonPaths { get; } = new();

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseTypes.AddRange(types);
            return this;
        }

        /// <summary>
        /// Only records the path, unlike ABP, whose AddVirtualJson adds a JSON file contributor to
        /// the resource.
        /// </summary>
        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

        public void MapCodeNamespace(string errorCodeNamespace, Type type)
        {
            ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
        }
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    public class VirtualFileSetList : List<Assembly>
    {
        /// <summary>
        /// Keeps only T's assembly, unlike ABP, which builds an embedded file set here.
        /// </summary>
        public void AddEmbedded<T>()
        {
            Add(typeof(T).Assembly);
        }
    }
}
