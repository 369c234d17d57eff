using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Talmerex.VisualGuard.Security.Repository.Configuration;

namespace Talmerex.VisualGuard.Security.Configuration
{
    /// <summary>
    /// Security settings of a configuration file: the repositories that can be used and the
    /// name of the default one.
    /// </summary>
    [Serializable]
    [XmlRoot("visualGuard.securitySettings", Namespace = "http://www.visual-guard.com/01-09-2005/security")]
    public class VGSecuritySettings
    {
        private readonly VGRepositoryDataCollection _repositories = new VGRepositoryDataCollection();

        /// <summary>Name of the repository used when none is named.</summary>
        [XmlAttribute("defaultRepositoryInstance")]
        public string DefaultRepositoryProviderName { get; set; }

        [XmlArray("repositories")]
        [XmlArrayItem("repository")]
        public VGRepositoryDataCollection Repositories
        {
            get { return _repositories; }
        }
    }

    /// <summary>Repository configurations, found by name.</summary>
    [Serializable]
    public class VGRepositoryDataCollection : Collection<VGRepositoryData>
    {
        /// <summary>Configuration of the given name (ignoring case), or null.</summary>
        public VGRepositoryData this[string name]
        {
            get
            {
                foreach (VGRepositoryData data in this)
                    if (string.Equals(data.Name, name, StringComparison.OrdinalIgnoreCase))
                        return data;
                return null;
            }
        }
    }
}
