/*
 * Category attribute reading key "VEC_" + resourceId + "_PropertyCategory", first from
 * VETranslationResourceManager.GetResourceManager, then from GetDefaultResourceManager.
 */
using System.Resources;

using Talmerex.VisualExpert.Common.Language;
namespace Talmerex.VisualExpert.Common.Translation 
{
    public class LocalizedCategoryAttribute : Talmerex.VisualExpert.Common.UI.LocalizedCategoryBaseAttribute
    {
        public LocalizedCategoryAttribute(string resourceId)
            : base(resourceId, VETranslationResourceManager.GetResourceManager(), VETranslationResourceManager.GetDefaultResourceManager(), "VEC_", "_PropertyCategory")
        {
        }
    }
}
