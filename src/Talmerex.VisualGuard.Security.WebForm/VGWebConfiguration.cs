/*
 * Describes a configuration section for the web security module. It bundles scalar options, such
 * as excluded file extensions, a sign-out key and several on/off switches, with three nested
 * parts: a list of excluded pages keyed by Url, cookie settings and CRM connection settings. Every
 * property maps one-to-one onto a named attribute or child element and reads and writes the
 * section's value store directly.
 */
using System.Configuration;
namespace Talmerex.VisualGuard.Security.WebForm
{
    public class VGWebConfiguration : ConfigurationSection
    {
        /// <summary>
        /// Seeds the page list and cookie settings with fresh instances, whose own constructors
        /// supply their starting values.
        /// </summary>
        public VGWebConfiguration()
        {
            this.ExcludePages = new PageElementCollection();
            CookieConfig = new VGCookieConfig();
        }

        /// <summary>
        /// Kept as a single comma-separated string of extensions, each beginning with a dot;
        /// nothing here splits it.
        /// </summary>
        [ConfigurationProperty("excludeExtension", DefaultValue = ".axd,.css,.js,.ico,.png,.gif,.bmp,.jpg", IsRequired = false)]
        public string ExcludeExtension
        {
            get
            {
                return (string)this["excludeExtension"];
            }
            set
            {
                this["excludeExtension"] = value;
            }
        }

        [ConfigurationProperty("autoLoginPage", DefaultValue = true, IsRequired = false)]
        public bool AutoLoginPage
        {
            get
            {
                return (bool)this["autoLoginPage"];
            }
            set
            {
                this["autoLoginPage"] = value;
            }
        }

        [ConfigurationProperty("signOutKey", DefaultValue = "SignOut", IsRequired = false)]
        public string SignOutKey
        {
            get
            {
                return (string)this["signOutKey"];
            }
            set
            {
                this["signOutKey"] = value;
            }
        }

        [ConfigurationProperty("userImpersonate", DefaultValue = true, IsRequired = false)]
        public bool UserImpersonate
        {
            get
            {
                return (bool)this["userImpersonate"];
            }
            set
            {
                this["userImpersonate"] = value;
            }
        }


        [ConfigurationProperty("autoWebPortal", DefaultValue = false, IsRequired = false)]
        public bool AutoWebPortal
        {
            get
            {
                return (bool)this["autoWebPortal"];
            }
            set
            {
                this["autoWebPortal"] = value;
            }
        }

        /// <summary>
        /// Marked as the section's default collection, with each item a PageElement whose Url must
        /// start with "~/".
        /// </summary>
        [ConfigurationProperty("ExcludePages", IsDefaultCollection = true)]
        public PageElementCollection ExcludePages
        {
            get
            {
                return (PageElementCollection)this["ExcludePages"];
            }
            set
            {
                this["ExcludePages"] = value;
            }
        }
 
        [ConfigurationProperty("VGCookieConfig", IsRequired = false)]
        public VGCookieConfig CookieConfig
        {
            get
            {
                return (VGCookieConfig)this["VGCookieConfig"];
            }
            set
            {
                this["VGCookieConfig"] = value;
            }
        }

        /// <summary>
        /// Optional in the section, but once it is present, VGCRMConfig requires all four of its
        /// attributes.
        /// </summary>
        [ConfigurationProperty("VGCRMConfig", IsRequired = false)]
        public VGCRMConfig VGCRMConfig
        {
            get
            {
                return (VGCRMConfig)this["VGCRMConfig"];
            }
            set
            {
                this["VGCRMConfig"] = value;
            }
        }

    }
}
