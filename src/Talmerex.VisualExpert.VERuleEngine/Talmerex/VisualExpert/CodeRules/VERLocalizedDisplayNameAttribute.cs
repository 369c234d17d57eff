/*
 * Display-name attribute with the same "VER_" prefix and resource managers, using the
 * "_PropertyDisplayName" suffix to select display-name entries.
 */
using Talmerex.VisualExpert.Common.UI;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.CodeRules
{
    public class VERLocalizedDisplayNameAttribute : LocalizedDisplayNameBaseAttribute
    {
        public VERLocalizedDisplayNameAttribute(string resourceId) : base(resourceId, VECodeRule.GetResourceManager(), VECodeRule.GetDefaultResourceManager(), "VER_", "_PropertyDisplayName")
        {
        }
    }
}
