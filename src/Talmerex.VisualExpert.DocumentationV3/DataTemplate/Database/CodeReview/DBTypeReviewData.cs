using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{   
    /// <summary>
    /// Data template for the review section of one database type. It only exposes the item's name.
    /// </summary>
    public class DBTypeReviewData : VEDocDataTemplate, VEIDocGetData
    {
        
        /// <summary>
        /// Global Id of DBTypeReviewData.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBTypeReviewData;

        #region Abstract Methods

        /// <summary>
        /// Make a clone.
        /// </summary>
        /// <returns>The clone.</returns>
        public override VEIDocDataTemplate Clone()
        {
            // Returns a new instance. Nothing needs copying because the name is read from VEItem.
            return new DBTypeReviewData();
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
        /// Name of the type.
        /// </summary>
        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }

        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // Keeps the type node in the tree even when no child nodes get created under it.
            parentNode.CanBeDeleteIfNoChild = false;
        }
    }
}
