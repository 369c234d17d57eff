/*
 * Category attribute whose text is worked out once, in the constructor, from the key prefix +
 * resourceId + suffix. The lookup tries the given manager, then the default one, and trims the
 * result. If neither gives non-blank text, it uses "<Not Translated>" + resourceId.
 */
using System.ComponentModel;
using System.Resources;

namespace Talmerex.VisualExpert.Common.UI
{
    public class LocalizedCategoryBaseAttribute : CategoryAttribute
    {
        public LocalizedCategoryBaseAttribute(string resourceId, ResourceManager resourceManager, ResourceManager defaultResourceManager, string prefix, string suffix)
            : base(GetCategoryFromResource(resourceId, resourceManager, defaultResourceManager, prefix, suffix))
        {
        }

        internal static string GetCategoryFromResource(string resourceId, ResourceManager resourceManager, ResourceManager defaultResourceManager, string prefix, string suffix)
        {
            // A null primary manager skips both lookups, even when a default manager is supplied.
            if (resourceManager != null)
                return GetLocalizedCategory(resourceId, resourceManager, defaultResourceManager, prefix, suffix);
            else
                return "<Not Translated>" + resourceId;
        }

        private static string GetLocalizedCategory(string resourceId, ResourceManager resourceManager, ResourceManager defaultResourceManager, string prefix, string suffix)
        {
            // Example: prefix "VEC_", id "Scan" and suffix "_PropertyCategory" give key
            // "VEC_Scan_PropertyCategory". Text that is only whitespace counts as missing.
            string category = resourceManager.GetString(prefix + resourceId + suffix);
            if (!string.IsNullOrWhiteSpace(category))
                return category.Trim();
            else
            {
                resourceManager = defaultResourceManager;
                category = resourceManager.GetString(prefix + resourceId + suffix);
                if (!string.IsNullOrWhiteSpace(category))
                    category = category.Trim();
                else
                    category = "<Not Translated>" + resourceId;
                return category;
            }
        }
    }
}
