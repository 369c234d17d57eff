/*
 * Groups cookie-related settings: a required Domain, an optional AuthenticationUrl, an
 * AutoRedirect flag, a DomainScope string and a FormValueLimit number. Each is stored in the
 * element's value store under its attribute name.
 */
using System.Configuration;

namespace Talmerex.VisualGuard.Security.WebForm
{
    public class VGCookieConfig : ConfigurationElement
    {
        /// <summary>
        /// Seeds the string and flag settings with values that match their declared defaults, and
        /// empty strings for Domain and AuthenticationUrl. FormValueLimit is not set here, so it
        /// reads 5000 unless configuration supplies another value.
        /// </summary>
        public VGCookieConfig()
        {
            Domain = string.Empty;
            AuthenticationUrl = string.Empty;
            AutoRedirect = false;
            DomainScope = "WebSite";
        }

        /// <summary>
        /// Domain of the cookie (required)
        /// </summary>
        [ConfigurationProperty("Domain", IsRequired = true)]
        public string Domain
        {
            get
            {
                return (string)this["Domain"];
            }
            set
            {
                this["Domain"] = value;
            }
        }

        /// <summary>
        /// Authentication URL
        /// </summary>
        [ConfigurationProperty("AuthenticationUrl", IsRequired = false)]
        public string AuthenticationUrl
        {
            get
            {
                return (string)this["AuthenticationUrl"];
            }
            set
            {
                this["AuthenticationUrl"] = value;
            }
        }

        /// <summary>
        /// Indicate if auto-redirect is used after a user has logged in
        /// </summary>
        [ConfigurationProperty("AutoRedirect", DefaultValue = false, IsRequired = false)]
        public bool AutoRedirect
        {
            get
            {
                return (bool)this["AutoRedirect"];
            }
            set
            {
                this["AutoRedirect"] = value;
            }
        }

        /// <summary>
        /// Kept as free text; the only value this class gives it is "WebSite", both as the default
        /// and in the constructor.
        /// </summary>
        [ConfigurationProperty("DomainScope", DefaultValue = "WebSite", IsRequired = false)]
        public string DomainScope
        {
            get
            {
                return (string)this["DomainScope"];
            }
            set
            {
                this["DomainScope"] = value;
            }
        }

        /// <summary>
        /// The getter casts straight to int, relying on the declared int type and the default of
        /// 5000 to keep the stored value an integer.
        /// </summary>
        [ConfigurationProperty("FormValueLimit", DefaultValue = 5000, IsRequired = false) ]
        public int FormValueLimit
        {
            get
            {
                return (int) this["FormValueLimit"];
            }
            set
            {
                this["FormValueLimit"] = value;
            }
        }
    }
}
