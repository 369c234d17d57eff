using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// One row per class referenced by the event. It exposes only the item's full name.
    /// </summary>
    public class PBMethodReferencedclass : VEDocDataTemplate
    {
        #region Partie Propriété "PBMethodReferencedclass"
        ////////////////////////

        /// <summary>
        /// Recups le nom de la classe référencée.
        /// </summary>
        /// <returns> : Le nom de la classe référencée.</returns>
        public string FullName => VEItem.FullName;

        public override VEIDocDataTemplate Clone()
        {
            // The clone keeps the Context but not the item, so FullName needs one set.
            return new PBMethodReferencedclass {Context = Context};
        }
        #endregion

        #region Properties

        public override VEDataTemplateType Id => VEDataTemplateType.ReferencedclassData;
        #endregion
    }
}
