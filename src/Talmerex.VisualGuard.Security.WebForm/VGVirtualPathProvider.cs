using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.Caching;
using System.Web.Hosting;
using Talmerex.VisualGuard.Security;

/// <summary>
/// Implements VGVirtualPathProvider
/// </summary>
public class VGVirtualPathProvider : VirtualPathProvider
{
    /// <summary>
    /// Initializes a new instance of the <see cref="VGVirtualPathProvider"/> class.
    /// </summary>
    public VGVirtualPathProvider()
    {
    }

    /// <summary>
    /// Determines whether [is V g resource path] [the specified virtual path].
    /// </summary>
    /// <param name="virtualPath">The virtual path.</param>
    /// <returns>
    /// True is Virtual path is a VG resource.
    /// </returns>
    private bool IsVGResourcePath(string virtualPath)
    {
        return VirtualPathUtility.ToAppRelative(virtualPath).StartsWith("~/VG_Resource/", StringComparison.InvariantCultureIgnoreCase);
    }

    /// <summary>
    /// When overridden in a derived class, determines whether the specified virtual path is within the virtual file system.
    /// </summary>
    /// <param name="virtualPath">An absolute virtual path.</param>
    /// <returns>
    /// True if the virtual path is within the virtual file system; otherwise, false.
    /// </returns>
    public override bool FileExists(string virtualPath)
    {
        return IsVGResourcePath(virtualPath) || base.FileExists(virtualPath);
    }

    /// <summary>
    /// When overridden in a derived class, gets a virtual file from the virtual file system.
    /// </summary>
    /// <param name="virtualPath">An absolute virtual path.</param>
    /// <returns>
    /// A descendent of the <see cref="T:System.Web.Hosting.VirtualFile"/> class that represents a file in the virtual file system.
    /// </returns>
    public override VirtualFile GetFile(string virtualPath)
    {
        if (IsVGResourcePath(virtualPath))
        {
            return new AssemblyResourceVirtualFile(virtualPath);
        }
        return base.GetFile(virtualPath);
    }

    /// <summary>
    /// When overridden in a derived class, creates a cache dependency based on the specified virtual paths.
    /// </summary>
    /// <param name="virtualPath">The path to the primary resource.</param>
    /// <param name="virtualPathDependencies">A list of other resources that the primary resource is dependent on.</param>
    /// <param name="utcStart">The UTC time at which the virtual resources were read.</param>
    /// <returns>
    /// A <see cref="T:System.Web.Caching.CacheDependency"/> object for the specified virtual resources.
    /// </returns>
    public override System.Web.Caching.CacheDependency GetCacheDependency(string virtualPath, IEnumerable virtualPathDependencies, DateTime utcStart)
    {
        if (IsVGResourcePath(virtualPath))
        {
            return null;
        }
        return base.GetCacheDependency(virtualPath, virtualPathDependencies, utcStart);
    }
}

/// <summary>
/// Represenation of an Assembly resource as a virtual file
/// </summary>
internal class AssemblyResourceVirtualFile : VirtualFile
{
    /// <summary>
    /// Path
    /// </summary>
    private string path;

    /// <summary>
    /// Initializes a new instance of the <see cref="AssemblyResourceVirtualFile"/> class.
    /// </summary>
    /// <param name="virtualPath">The virtual path.</param>
    public AssemblyResourceVirtualFile(string virtualPath)
        : base(virtualPath)
    {
        this.path = VirtualPathUtility.ToAppRelative(virtualPath);
    }

    /// <summary>
    /// When overridden in a derived class, returns a read-only stream to the virtual resource.
    /// </summary>
    /// <returns>
    /// A read-only stream to the virtual file.
    /// </returns>
    public override Stream Open()
    {
        // strip out the "~/VG_Resource/IdentityModule.AspNetRoles/" part
        string[] items = this.path.Split('/');
        string resource = items[items.Length - 1];
        string nameSpace = items[items.Length - 2];
        var module = VGSecurityManager.Runtime.IdentityModules.GetAllCustomIdentityModules().Find(x => x.GetType().Namespace.Equals(nameSpace, StringComparison.OrdinalIgnoreCase));
        if (module == null)
        {
            throw new HttpException(404, "Resource not found.");
        }
        Assembly assembly = module.GetType().Assembly;
        Assembly resourceAssembly = Assembly.LoadFile(assembly.Location);

        if (resourceAssembly != null)
        {
            return resourceAssembly.GetManifestResourceStream(resource);
        }
        return null;
    }
}
