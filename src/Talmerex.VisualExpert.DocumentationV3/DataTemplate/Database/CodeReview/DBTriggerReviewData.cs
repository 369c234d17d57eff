/*
 * Gives a trigger-review report a trigger's name and its listing of unused variables. FillData
 * adds no node; it only clears the parent's CanBeDeleteIfNoChild flag. Nothing is fetched until
 * UnusedVariable is read, so FillData and the listing do not depend on each other.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{   
    public class DBTriggerReviewData : VEDocDataTemplate, VEIDocGetData
    {
        
        /// <summary>
        /// Global Id of DBTriggerReviewData.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBTriggerReviewData;

        #region Abstract Methods

        /// <summary>
        /// Make a clone.
        /// </summary>
        /// <returns>The clone.</returns>
        public override VEIDocDataTemplate Clone()
        {
            // A clone starts with no cached listing.
            return new DBTriggerReviewData();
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
        /// Name of the trigger.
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
            // Neither cxt nor item is used here; a null parentNode throws.
            parentNode.CanBeDeleteIfNoChild = false;
        }

        #region Private Fields

        List<VEItemListing> unusedVariable = null;
        #endregion

        public List<VEItemListing> UnusedVariable
        {
            get
            {
                if(unusedVariable == null)
                {
                   // Loaded through GetData on first read and kept. A null result leads to another
                   // fetch on the next read.
                   unusedVariable = GetData<VEItemListing>("PL_GetUnusedVariables");
                }
                
                return unusedVariable;
            }
        }
    }
}
