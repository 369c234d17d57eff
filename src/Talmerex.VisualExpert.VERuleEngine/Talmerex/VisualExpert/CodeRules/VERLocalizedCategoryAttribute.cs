/*
 * Property-category attribute that hands its resource id, VECodeRule's current and default
 * resource managers, and the "VER_" prefix and "_PropertyCategory" suffix to the shared localized
 * base.
 */
using Talmerex.VisualExpert.Common.UI;
using Talmerex.VisualExpert.VERuleEngine;
using System.Windows;

namespace Talmerex.VisualExpert.CodeRules
{
    public class VERLocalizedCategoryAttribute : LocalizedCategoryBaseAttribute
    {
        public VERLocalizedCategoryAttribute(string resourceId) : base(resourceId, VECodeRule.GetResourceManager(),
            VECodeRule.GetDefaultResourceManager(), "VER_", "_PropertyCategory")
        {
        }
    }
}
