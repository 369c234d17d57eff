using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// One row per function or event that the current event references. Owner comes from the item's
    /// owner attribute.
    /// </summary>
    public class PBMethodsReferenced : VEDocDataTemplate
    {
        #region Partie Propriété "PBMethodsReferenced"
        ////////////////////////

        /// <summary>
        /// Recups le nom de la fonction référencée.
        /// </summary>
        /// <returns> : Le nom de la fonction référencée.</returns>
        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }

        /// <summary>
        /// Recups le propriétaire (objet ou fiche) de la fonction référencée.
        /// </summary>
        /// <returns> : Le propriétaire (objet ou fiche) de la fonction référencée.</returns>
        public string Owner
        {
            get
            {
                return this.VEItem.GetAttribute(VEAttributeType.DB_Object_Owner);
            }
        }

        public override VEIDocDataTemplate Clone()
        {
            // The clone keeps the Context but gets no item. Name and Owner need one to be set
            // before they can be read.
            return new PBMethodsReferenced {Context = this.Context};
        }
        #endregion

        #region Properties

        public override VEDataTemplateType Id => VEDataTemplateType.FunctionEventReferencedData;
        #endregion
    }
}
