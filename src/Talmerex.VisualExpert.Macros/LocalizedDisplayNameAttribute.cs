using Talmerex.VisualExpert.Common.UI;


namespace Talmerex.VisualExpert.Macros
{
    /// <summary>
    /// Attribut spécial pour donner un nom localisé à une macro
    /// </summary>
    public class LocalizedDisplayNameAttribute : LocalizedDisplayNameBaseAttribute
    {
        #region Constructors

        /// <summary>
        /// Resource keys take the form "VEM_" + resourceId + "_PropertyDisplayName", looked up in
        /// the current and then the default resource manager.
        /// </summary>
        public LocalizedDisplayNameAttribute(string resourceId)
            : base(resourceId, CommonMacroBase.GetResourceManager(), CommonMacroBase.GetDefaultResourceManager(), "VEM_", "_PropertyDisplayName")
        {
        }

        #endregion Constructors
    }
}
