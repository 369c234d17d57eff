using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{   
    /// <summary>
    /// Data template for the review section of one database sequence. Clone, Id and FillData are
    /// the members the documentation engine calls on it.
    /// </summary>
    public class DBSequenceReviewData : VEDocDataTemplate, VEIDocGetData
    {
        
        /// <summary>
        /// Global Id of DBSequenceReviewData.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBSequenceReviewData;

        #region Abstract Methods

        /// <summary>
        /// Make a clone.
        /// </summary>
        /// <returns>The clone.</returns>
        public override VEIDocDataTemplate Clone()
        {
            // Returns a new, empty instance because this template keeps no state of its own beyond
            // the VEItem it reads from.
            return new DBSequenceReviewData();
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
        /// Name of the sequence.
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
            // Keeps the sequence node in the documentation tree even when no child nodes get
            // created under it.
            parentNode.CanBeDeleteIfNoChild = false;
        }
    }
}
