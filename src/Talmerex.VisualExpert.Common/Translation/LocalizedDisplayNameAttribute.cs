/*
 * Display-name attribute reading key "VEC_" + resourceId + "_PropertyDisplayName" from the
 * translation manager, then from the default manager.
 */
namespace Talmerex.VisualExpert.Common.Translation
{ 
    public class LocalizedDisplayNameAttribute : Talmerex.VisualExpert.Common.UI.LocalizedDisplayNameBaseAttribute
    {
        public LocalizedDisplayNameAttribute(string resourceId)
            : base(resourceId, VETranslationResourceManager.GetResourceManager(), VETranslationResourceManager.GetDefaultResourceManager(), "VEC_", "_PropertyDisplayName")
        {
        }
    }
}
