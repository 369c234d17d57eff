using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// One row per attribute referenced by the event. Scope is read from the item's description,
    /// not from a separate attribute.
    /// </summary>
    public class PBMethodReferencedAttribute : VEDocDataTemplate
    {
        #region Partie Propriété "PBMethodReferencedAttribute"
        ////////////////////////

        /// <summary>
        /// Recups le nom de l'attribut référencée.
        /// </summary>
        /// <returns> : Le nom de l'attribut référencée.</returns>
        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }

        /// <summary>
        /// Recups la portée de la portée de l'attribut référencé.
        /// </summary>
        /// <returns> : Le Portée de l'attribut référencé.</returns>
        public string Scope
        {
            get { return this.VEItem.Description; }
        }

        public override VEIDocDataTemplate Clone()
        {
            // Only the Context carries over; the item must be set before Name or Scope are read.
            return new PBMethodReferencedAttribute {Context = this.Context};
        }
        #endregion

        #region Properties

        public override VEDataTemplateType Id => VEDataTemplateType.ReferencedAttributeData;
        #endregion
    }
}
