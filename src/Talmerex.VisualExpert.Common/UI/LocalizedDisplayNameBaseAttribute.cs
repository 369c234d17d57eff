/*
 * Display-name attribute resolved once, when the attribute is built, from prefix + resourceId +
 * suffix. It tries the given manager, then the default manager, and trims the text it finds. If
 * both come up empty or blank, it uses a "<Not Translated>" placeholder.
 */
using System.ComponentModel;
using System.Resources;

namespace Talmerex.VisualExpert.Common.UI
{
    public class LocalizedDisplayNameBaseAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameBaseAttribute(string resourceId, ResourceManager resourceManager, ResourceManager defaultResourceManager, string prefix, string suffix)
            : base(GetNameFromResource(resourceId, resourceManager, defaultResourceManager, prefix, suffix))
        {
        }

        internal static string GetNameFromResource(string resourceId, ResourceManager resourceManager, ResourceManager defaultResourceManager, string prefix, string suffix)
        {
            // With a null primary manager the text is "<Not Translated>:" + resourceId, with a
            // colon. A failed lookup below gives the same text without the colon.
            if (resourceManager != null)
                return GetLocalizedDisplayName(resourceId, resourceManager, defaultResourceManager, prefix, suffix);
            else
                return "<Not Translated>:" + resourceId;
        }

        private static string GetLocalizedDisplayName(string resourceId, ResourceManager resourceManager, ResourceManager defaultResourceManager, string prefix, string suffix)
        {
            string displayName = resourceManager.GetString(prefix + resourceId + suffix);
            if (!string.IsNullOrWhiteSpace(displayName))
                return displayName.Trim();
            else
            {
                resourceManager = defaultResourceManager;
                // Reached only when the primary text is null, empty or whitespace; the default
                // manager is then searched with the same key.
                displayName = resourceManager.GetString(prefix + resourceId + suffix);
                if (!string.IsNullOrWhiteSpace(displayName))
                    displayName = displayName.Trim();
                else
                    displayName = "<Not Translated>" + resourceId;
                return displayName;
            }
        }
    }
}
