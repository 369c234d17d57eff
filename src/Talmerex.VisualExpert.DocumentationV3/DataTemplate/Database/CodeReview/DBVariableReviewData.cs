using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{   
    /// <summary>
    /// Data template for one database variable. Its name, type and value are all read from VEItem
    /// on every access.
    /// </summary>
    public class DBVariableReviewData : VEDocDataTemplate, VEIDocGetData
    {
        
        #region Public Fields

        /// <summary>
        /// Global Id of DBVariableReviewData.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBVariableReviewData;

        #endregion

        /// <summary>
        /// Name of the variable.
        /// </summary>
        public string Name => this.VEItem.Name;

        /// <summary>
        /// Type of the variable.
        /// </summary>
        public string Type => VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(this.VEItem.DisplayIcon);
        
        /// <summary>
        /// Value of the variable.
        /// </summary>
        public string Value => this.VEItem.GetAttribute(VEAttributeType.PL_DEFAULT_VALUE);
        
        #region Abstract Methods

        /// <summary>
        /// Make a clone.
        /// </summary>
        /// <returns>The clone.</returns>
        public override VEIDocDataTemplate Clone()
        {
            return new DBVariableReviewData();
        }

        /// <summary>
        /// Gets a value used as an ID.
        /// </summary>
        public override VEDataTemplateType Id
        {
            get
            {
                return GlobalId;
            }
        }

        #endregion

        /// <summary>
        /// Unlike the other review templates, this one leaves the parent node's deletion flag
        /// untouched.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
        }

    }
}
