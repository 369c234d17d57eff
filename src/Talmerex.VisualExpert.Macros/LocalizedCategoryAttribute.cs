using Talmerex.VisualExpert.Common.UI;


namespace Talmerex.VisualExpert.Macros
{
    /// <summary>
    /// Attribut spécial pour donner une catégorie localisée à une macro
    /// </summary>
    public class LocalizedCategoryAttribute : LocalizedCategoryBaseAttribute
    {
        #region Constructors

        /// <summary>
        /// Resource keys take the form "VEM_" + resourceId + "_PropertyCategory".
        /// </summary>
        public LocalizedCategoryAttribute(string resourceId)
            : base(resourceId, CommonMacroBase.GetResourceManager(), CommonMacroBase.GetDefaultResourceManager(), "VEM_", "_PropertyCategory")
        {
        }

        #endregion Constructors
    }
}
