// Stand-in for Microsoft.Web.Administration (IIS configuration API, not served here): the members that
// 020's VGIdentityServerInstaller calls. Pools and sites are stored in applicationHost.xml in the folder
// named by the environment variable VG_IIS_STANDIN_DIR (default %TEMP%/iis-standin); CommitChanges writes it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    /// <summary>
    /// Application pools and sites live in an XML file at ConfigPath rather than in IIS. The
    /// constructor loads applicationPool and site elements, with their bindings and applications,
    /// if the file exists; changes stay in memory until CommitChanges writes the whole set back,
    /// creating the folder first. Add on either collection throws InvalidOperationException for a
    /// name already present, and the name indexers give null for an unknown name. A new site's id
    /// is one more than the highest id, so sites 1 and 3 make the next one 4, and it starts with
    /// one binding and a root application "/". Null pool names and physical paths are saved as
    /// empty strings and read back as empty strings.
    /// </summary>
    public enum ManagedPipelineMode { Integrated = 0, Classic = 1 }

    public sealed class ServerManager : IDisposable
    {
        public const string FolderVariable = "VG_IIS_STANDIN_DIR";

        public ApplicationPoolCollection ApplicationPools { get; } = new ApplicationPoolCollection();
        public SiteCollection Sites { get; } = new SiteCollection();

        public ServerManager()
        {
            if (!File.Exists(ConfigPath)) return;
            XElement root = XElement.Load(ConfigPath);
            foreach (XElement p in root.Elements("applicationPool"))
                ApplicationPools.Items.Add(new ApplicationPool((string)p.Attribute("name"))
                {
                    ManagedRuntimeVersion = (string)p.Attribute("managedRuntimeVersion"),
                    Enable32BitAppOnWin64 = (bool)p.Attribute("enable32BitAppOnWin64"),
                    ManagedPipelineMode = (ManagedPipelineMode)Enum.Parse(typeof(ManagedPipelineMode), (string)p.Attribute("managedPipelineMode"))
                });
            foreach (XElement s in root.Elements("site"))
            {
                var site = new Site((string)s.Attribute("name"), (long)s.Attribute("id"));
                site.ApplicationDefaults.ApplicationPoolName = (string)s.Attribute("defaultPool");
                foreach (XElement b in s.Elements("binding"))
                    site.Bindings.Add(new Binding((string)b.Attribute("protocol"), (string)b.Attribute("bindingInformation")));
                foreach (XElement a in s.Elements("application"))
                    site.Applications.Items.Add(new Application((string)a.Attribute("path"), (string)a.Attribute("physicalPath")) { ApplicationPoolName = (string)a.Attribute("applicationPool") });
                Sites.Items.Add(site);
            }
        }

        public static string ConfigPath
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable(FolderVariable);
                if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Path.GetTempPath(), "iis-standin");
                return Path.Combine(dir, "applicationHost.xml");
            }
        }

        public void CommitChanges()
        {
            var root = new XElement("applicationHost",
                ApplicationPools.Select(p => new XElement("applicationPool",
                    new XAttribute("name", p.Name),
                    new XAttribute("managedRuntimeVersion", p.ManagedRuntimeVersion ?? ""),
                    new XAttribute("enable32BitAppOnWin64", p.Enable32BitAppOnWin64),
                    new XAttribute("managedPipelineMode", p.ManagedPipelineMode))),
                Sites.Select(s => new XElement("site",
                    new XAttribute("name", s.Name), new XAttribute("id", s.Id),
                    new XAttribute("defaultPool", s.ApplicationDefaults.ApplicationPoolName ?? ""),
                    s.Bindings.Select(b => new XElement("binding", new XAttribute("protocol", b.Protocol), new XAttribute("bindingInformation", b.BindingInformation))),
                    s.Applications.Select(a => new XElement("application",
                        new XAttribute("path", a.Path), new XAttribute("physicalPath", a.PhysicalPath ?? ""),
                        new XAttribute("applicationPool", a.ApplicationPoolName ?? ""))))));
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPath));
            root.Save(ConfigPath);
        }

        public void Dispose() { }
    }

    public sealed class ApplicationPool
    {
        internal ApplicationPool(string name) { Name = name; }
        public string Name { get; }
        public string ManagedRuntimeVersion { get; set; } = "v4.0";
        public bool Enable32BitAppOnWin64 { get; set; }
        public ManagedPipelineMode ManagedPipelineMode { get; set; }
    }

    public sealed class ApplicationPoolCollection : IEnumerable<ApplicationPool>
    {
        internal readonly List<ApplicationPool> Items = new List<ApplicationPool>();

        public ApplicationPool Add(string name)
        {
            if (Items.Any(p => p.Name == name)) throw new InvalidOperationException("Application pool '" + name + "' already exists.");
            var pool = new ApplicationPool(name);
            Items.Add(pool);
            return pool;
        }

        public ApplicationPool this[string name] => Items.FirstOrDefault(p => p.Name == name);
        public int Count => Items.Count;
        public IEnumerator<ApplicationPool> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class Binding
    {
        internal Binding(string protocol, string bindingInformation) { Protocol = protocol; BindingInformation = bindingInformation; }
        public string Protocol { get; }
        public string BindingInformation { get; }
    }

    public sealed class ApplicationDefaults
    {
        public string ApplicationPoolName { get; set; }
    }

    public sealed class Application
    {
        internal Application(string path, string physicalPath) { Path = path; PhysicalPath = physicalPath; }
        public string Path { get; }
        public string PhysicalPath { get; }
        public string ApplicationPoolName { get; set; }
    }

    public sealed class ApplicationCollection : IEnumerable<Application>
    {
        internal readonly List<Application> Items = new List<Application>();
        public Application this[string path] => Items.FirstOrDefault(a => a.Path == path);
        public int Count => Items.Count;
        public IEnumerator<Application> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class Site
    {
        internal Site(string name, long id) { Name = name; Id = id; }
        public string Name { get; }
        public long Id { get; }
        public List<Binding> Bindings { get; } = new List<Binding>();
        public ApplicationDefaults ApplicationDefaults { get; } = new ApplicationDefaults();
        public ApplicationCollection Applications { get; } = new ApplicationCollection();
    }

    public sealed class SiteCollection : IEnumerable<Site>
    {
        internal readonly List<Site> Items = new List<Site>();

        /// <summary>Creates the site with one binding and its root application ("/") at physicalPath.</summary>
        public Site Add(string name, string bindingProtocol, string bindingInformation, string physicalPath)
        {
            if (Items.Any(s => s.Name == name)) throw new InvalidOperationException("Site '" + name + "' already exists.");
            var site = new Site(name, Items.Count == 0 ? 1 : Items.Max(s => s.Id) + 1);
            site.Bindings.Add(new Binding(bindingProtocol, bindingInformation));
            site.Applications.Items.Add(new Application("/", physicalPath));
            Items.Add(site);
            return site;
        }

        public Site this[string name] => Items.FirstOrDefault(s => s.Name == name);
        public int Count => Items.Count;
        public IEnumerator<Site> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
