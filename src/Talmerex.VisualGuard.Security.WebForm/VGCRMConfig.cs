/*
 * Holds four string settings that the configuration system requires to be present: serverName,
 * domainName, domainUserName and domainPassword. Each property reads and writes the element's own
 * value store under that attribute name.
 */
using System.Configuration;

namespace Talmerex.VisualGuard.Security.WebForm
{
    public class VGCRMConfig : ConfigurationElement
    {
        /// <summary>
        /// Starts every setting as an empty string, so the getters return a non-null string on an
        /// element built in code before any value is assigned.
        /// </summary>
        public VGCRMConfig()
        {
            ServerName = string.Empty;
            DomainName = string.Empty;
            DomainUserName = string.Empty;
            DomainPassword = string.Empty;
        }

        /// <summary>
        /// ServerName (required)
        /// </summary>
        [ConfigurationProperty("serverName", IsRequired = true)]
        public string ServerName
        {
            get
            {
                return (string)this["serverName"];
            }
            set
            {
                this["serverName"] = value;
            }
        }

        /// <summary>
        /// Domain name (required)
        /// </summary>
        [ConfigurationProperty("domainName", IsRequired = true)]
        public string DomainName
        {
            get
            {
                return (string)this["domainName"];
            }
            set
            {
                this["domainName"] = value;
            }
        }
 
        /// <summary>
        /// Username (required)
        /// </summary>
        [ConfigurationProperty("domainUserName", IsRequired = true)]
        public string DomainUserName
        {
            get
            {
                return (string)this["domainUserName"];
            }
            set
            {
                this["domainUserName"] = value;
            }
        }

        /// <summary>
        /// Password (required)
        /// </summary>
        [ConfigurationProperty("domainPassword", IsRequired = true)]
        public string DomainPassword
        {
            // Like the other getters, this returns the string from configuration exactly as
            // stored, with no transformation.
            get
            {
                return (string)this["domainPassword"];
            }
            set
            {
                this["domainPassword"] = value;
            }
        }

    }
}
