/*
 * Gives a view-review report a view's name and its listing of missing indexes. FillData adds no
 * node; it only clears the parent's CanBeDeleteIfNoChild flag. The listing is fetched through
 * GetData under a fixed key on first read and then cached.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{   
    public class DBViewReviewData : VEDocDataTemplate, VEIDocGetData
    {
        
        #region Public Fields

        /// <summary>
        /// Global Id of DBViewReviewData.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBViewReviewData;
        #endregion

        #region Private Fields
        
        List<VEItemListing> missingIndexColumns = null;
        #endregion

        #region Abstract Methods

        /// <summary>
        /// Make a clone.
        /// </summary>
        /// <returns>The clone.</returns>
        public override VEIDocDataTemplate Clone()
        {
            // The copy has no cached listing, so it fetches its own on first read.
            return new DBViewReviewData();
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
        /// Name of the view.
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
            // cxt and item are not read here; parentNode must be non-null, or this throws.
            parentNode.CanBeDeleteIfNoChild = false;
        }

        public List<VEItemListing> MissingIndexColumns
        {
            get
            {
                if(missingIndexColumns == null)
                {
                   // Fetched once and reused. If GetData returns null, the field stays null and
                   // the next read tries again.
                   missingIndexColumns = GetData<VEItemListing>("DB_GetMissingIndex");
                }
                
                return missingIndexColumns;
            }
        }
    }
}
