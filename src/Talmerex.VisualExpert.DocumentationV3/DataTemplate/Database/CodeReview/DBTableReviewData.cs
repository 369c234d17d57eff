/*
 * Gives a table-review report a table's name and its missing-index and unused-index listings.
 * FillData does not add a node; it only clears the parent's CanBeDeleteIfNoChild flag. Each
 * listing is fetched through GetData under a fixed key on first read, then cached for the life of
 * the instance.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{   
    public class DBTableReviewData : VEDocDataTemplate, VEIDocGetData
    {
        
        #region Public Fields

        /// <summary>
        /// Global Id of DBTableReviewData.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBTableReviewData;

        #endregion

        #region Private Fields
        
        List<VEItemListing> missingIndexColumns = null;
        List<VEItemListing> unusedIndexColumns = null;
        List<VEItemListing> missingPrimaryKeys = null;
        List<VEItemListing> unusedTables = null;

        #endregion

        #region Abstract Methods

        /// <summary>
        /// Make a clone.
        /// </summary>
        /// <returns>The clone.</returns>
        public override VEIDocDataTemplate Clone()
        {
            // The copy has no cached listings, so it fetches its own on first read.
            return new DBTableReviewData();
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
        /// Name of the table.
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
            // cxt and item are not read here. parentNode must be non-null, or this throws.
            parentNode.CanBeDeleteIfNoChild = false;
        }

        public List<VEItemListing> MissingIndexColumns
        {
            get
            {
                if(missingIndexColumns == null)
                {
                   // Fetched once and reused. If GetData returns null, the next read tries again.
                   missingIndexColumns = GetData<VEItemListing>("DB_GetMissingIndex");
                }
                
                return missingIndexColumns;
            }
        }

        public List<VEItemListing> UnusedIndexColumns
        {
            get
            {
                if (unusedIndexColumns == null)
                {
                    // Cached separately from MissingIndexColumns, so reading one never fetches the
                    // other.
                    unusedIndexColumns = GetData<VEItemListing>("DB_GetUnusedIndexColumn");
                }

                return unusedIndexColumns;
            }
        }
    }
}
