using System;
using System.Xml.Serialization;

namespace Talmerex.VisualGuard.Security.Permission.Configuration
{
    /// <summary>Configuration of a named provider (base of the provider configurations).</summary>
    [Serializable]
    public abstract class ProviderData
    {
        protected ProviderData()
            : this(string.Empty)
        {
        }

        protected ProviderData(string name)
        {
            Name = name;
        }

        [XmlAttribute("name")]
        public string Name { get; set; }
    }
}
