using Talmerex.VisualExpert.Common.UI;


namespace Talmerex.VisualExpert.Macros
{
    /// <summary>
    /// Attribut spécial pour donner une description localisée à une macro
    /// </summary>
    public class LocalizedDescriptionAttribute : LocalizedDescriptionBaseAttribute
    {
        #region Constructors

        /// <summary>
        /// Resource keys take the form "VEM_" + resourceId + "_PropertyDescription".
        /// </summary>
        public LocalizedDescriptionAttribute(string resourceId)
            : base(resourceId, CommonMacroBase.GetResourceManager(), CommonMacroBase.GetDefaultResourceManager(), "VEM_", "_PropertyDescription")
        {
        }

        #endregion Constructors
    }
}
