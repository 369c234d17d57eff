using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// One row per local variable returned by the local-variables macro. It provides the variable's
    /// name and data type.
    /// </summary>
    public class PBMethodLocalVariables : VEDocDataTemplate
    {
        #region Partie Propriété "LocalVariable"
        ////////////////////////

        /// <summary>
        /// Recups le nom de la variable locale.
        /// </summary>
        /// <returns> : Le nom de la variable locale.</returns>
        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }

        /// <summary>
        /// Recups le type de donnée de la variable locale.
        /// </summary>
        /// <returns> : Type de donnée de la variable locale.</returns>
        public string DataType
        {
            get
            {
                return this.VEItem.GetAttribute(VEAttributeType.PB_DataType);
            }
        }

        public override VEIDocDataTemplate Clone()
        {
            // Only Context is copied. The item is not carried over, so Name and DataType are not
            // available until a new item is set.
            return new PBMethodLocalVariables {Context = this.Context};
        }
        #endregion

        #region Properties

        public override VEDataTemplateType Id => VEDataTemplateType.LocalVariablesData;
        #endregion
    }
}
