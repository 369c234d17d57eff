/*
 * Defines a configuration list of pages, each given by an application-relative Url and a
 * case-sensitivity flag. The configuration system builds one PageElement per configured entry
 * through CreateNewElement and files it under the key returned by GetElementKey.
 */
using System;
using System.Configuration;

namespace Talmerex.VisualGuard.Security.WebForm
{
    [ConfigurationCollection(typeof(PageElement))]
    public class PageElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new PageElement();
        }
        /// <summary>
        /// Entries are keyed by their Url string, so the Url identifies an entry within the
        /// collection.
        /// </summary>
        protected override Object GetElementKey(ConfigurationElement element)
        {
            return ((PageElement)element).Url;
        }
    }

    public class PageElement : ConfigurationElement
    {
        [ConfigurationProperty("Url", IsRequired = true, DefaultValue = "")]
        public string Url
        {
            get
            {
                return (string)this["Url"];
            }
            set
            {
                // Only application-relative paths are accepted: "~/Account/.*" passes, while
                // "/Account/Login" throws before the value is stored.
                if (!value.StartsWith("~/"))
                {
                    throw new ConfigurationErrorsException("Invalid Url, you need ~/<Controller>/<Action or .*> For example:~/Account/ForgotPassword or ~/Account/.*");
                }

                this["Url"] = value;
            }
        }

        [ConfigurationProperty("IsCaseSensitive", IsRequired = false, DefaultValue = false)]
        public bool IsCaseSensitive
        {
            get
            {
                return (bool)this["IsCaseSensitive"];
            }
            set
            {
                this["IsCaseSensitive"] = value;
            }
        }
    }
}
