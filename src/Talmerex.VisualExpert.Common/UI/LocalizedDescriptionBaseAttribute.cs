/*
 * Description attribute whose text is fixed when the attribute is built. It tries prefix +
 * resourceId + suffix in the given manager, then in the default manager, and trims whatever it
 * finds. If neither has non-blank text, the description is "<Not Translated>" + resourceId.
 */
using System.ComponentModel;
using System.Resources;

namespace Talmerex.VisualExpert.Common.UI
{
    public class LocalizedDescriptionBaseAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionBaseAttribute(string resourceId, ResourceManager resourceManager, ResourceManager defaultResourceManager, string prefix, string suffix)
            : base(GetDescriptionFromResource(resourceId, resourceManager, defaultResourceManager, prefix, suffix))
        {
        }

        internal static string GetDescriptionFromResource(string resourceId, ResourceManager resourceManager, ResourceManager defaultResourceManager, string prefix, string suffix)
        {
            // With no primary manager the default one is never consulted.
            if (resourceManager != null)
                return GetLocalizedDescription(resourceId, resourceManager, defaultResourceManager, prefix, suffix);
            else
                return "<Not Translated>" + resourceId;
        }

        private static string GetLocalizedDescription(string resourceId, ResourceManager resourceManager, ResourceManager defaultResourceManager, string prefix, string suffix)
        {
            // A blank or whitespace-only entry falls through to the default manager; for example,
            // "  Size in bytes  " from the first manager comes back as "Size in bytes".
            var description = resourceManager.GetString(prefix + resourceId + suffix);
            if (!string.IsNullOrWhiteSpace(description))
                return description.Trim();
            else
            {
                resourceManager = defaultResourceManager;
                description = resourceManager.GetString(prefix + resourceId + suffix);
                if (!string.IsNullOrWhiteSpace(description))
                    description = description.Trim();
                else
                    description = "<Not Translated>" + resourceId;
                return description;
            }
        }
    }
}
