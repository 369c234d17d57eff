using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// One row per function or event that references the current event. It adds a Description taken
    /// from the item.
    /// </summary>
    public class PBMethodsReferencing : VEDocDataTemplate
    {
        #region Partie Propriété "PBMethodsReferencing"
        ////////////////////////

        /// <summary>
        /// Recups le nom de la fonction référencante.
        /// </summary>
        /// <returns> : Le nom de la fonction référencante.</returns>
        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }

        /// <summary>
        /// Recups la description de la fonction référencante.
        /// </summary>
        /// <returns> : Le description de la fonction référencante.</returns>
        public string Description
        {
            get { return this.VEItem.Description; }
        }

        /// <summary>
        /// Recups le propriétaire (objet ou fiche) de la fonction référencante.
        /// </summary>
        /// <returns> : Le propriétaire (objet ou fiche) de la fonction référencante.</returns>
        public string Owner
        {
            get
            {
                return this.VEItem.GetAttribute(VEAttributeType.DB_Object_Owner);
            }
        }

        public override VEIDocDataTemplate Clone()
        {
            // The copy shares Context only. It has no item, so Name, Owner and Description cannot
            // be read until one is set.
            return new PBMethodsReferencing {Context = this.Context};
        }
        #endregion

        #region Properties

        public override VEDataTemplateType Id => VEDataTemplateType.FunctionEventReferencingData;
        #endregion
    }
}
