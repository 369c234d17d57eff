/*
 * Description attribute reading key "VEC_" + resourceId + "_PropertyDescription" from the
 * translation manager, then from the default manager.
 */
namespace Talmerex.VisualExpert.Common.Translation
{ 
    public class LocalizedDescriptionAttribute : Talmerex.VisualExpert.Common.UI.LocalizedDescriptionBaseAttribute
    {
        public LocalizedDescriptionAttribute(string resourceId)
            : base(resourceId, VETranslationResourceManager.GetResourceManager(), VETranslationResourceManager.GetDefaultResourceManager(), "VEC_", "_PropertyDescription")
        {
        }
    }
}
