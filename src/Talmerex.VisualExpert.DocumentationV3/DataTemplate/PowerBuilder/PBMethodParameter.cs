using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// One row per parameter returned by the function-parameters macro. It provides the parameter's
    /// name and data type.
    /// </summary>
    public class PBMethodParameter : VEDocDataTemplate
    {
        #region Partie Propriété "Paramétre"
        ////////////////////////

        /// <summary>
        /// Recups le nom du paramétre de l'évent.
        /// </summary>
        /// <returns> : Le nom du paramétre de l'event.</returns>
        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }

        /// <summary>
        /// Recups le type de donnée du paramétre.
        /// </summary>
        /// <returns> : Type de donnée du paramétre.</returns>
        public string DataType
        {
            get
            {
                return this.VEItem.GetAttribute(VEAttributeType.PB_DataType);
            }
        }

        public override VEIDocDataTemplate Clone()
        {
            // The clone shares the same Context, but its item has to be set again before Name or
            // DataType can be read.
            return new PBMethodParameter {Context = this.Context};
        }

        #endregion

        #region Properties

        /// <summary>
        /// The template type id is what links this row to its report template, so changing it
        /// changes which template renders it.
        /// </summary>
        public override VEDataTemplateType Id => VEDataTemplateType.FunctionParameterData;
        #endregion
    }
}
