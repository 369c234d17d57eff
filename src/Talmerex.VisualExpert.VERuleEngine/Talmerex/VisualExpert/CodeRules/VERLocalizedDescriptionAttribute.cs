/*
 * Description attribute built like the category one, but with the "_PropertyDescription" suffix,
 * so description text comes from separate resource entries.
 */
using Talmerex.VisualExpert.Common.UI;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.CodeRules
{
    public class VERLocalizedDescriptionAttribute : LocalizedDescriptionBaseAttribute
    {
        public VERLocalizedDescriptionAttribute(string resourceId) : base(resourceId, VECodeRule.GetResourceManager(), VECodeRule.GetDefaultResourceManager(),"VER_","_PropertyDescription")
        {
        }
    }
}
