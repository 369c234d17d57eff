using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Macro.Generic;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.DocumentationV3.Settings;
namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{
    /// <summary>
    /// Data template for one procedure in the code review. Findings are added to the database level
    /// nodes by the database template.
    /// </summary>
    public class DBProcedureReviewData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBProcedureReviewData;


        /// <summary>
        /// Clone a new data template.
        /// </summary>
        /// <returns>
        /// A new data template.
        /// </returns>
        public override VEIDocDataTemplate Clone()
        {
            return new DBProcedureReviewData();
        }

        /// <summary>
        /// Gets the id of the data.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public override VEDataTemplateType Id
        {
            get
            {
                return DBProcedureReviewData.GlobalId;
            }
        }

        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }

        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // Prevent from deleting template if no child build
            parentNode.CanBeDeleteIfNoChild = false;
        }

        /// <summary>
        /// Stays null until the first read of UnusedVariable.
        /// </summary>
        List<VEItemListing> unusedVariable = null;

        /// <summary>
        /// Returns all unused variables of the procedure.
        /// </summary>
        public List<VEItemListing> UnusedVariable
        {
            get
            {
                // A null result is not cached, so the macro runs again on the next read.
                if (unusedVariable == null)
                {
                    unusedVariable = this.GetData<VEItemListing>("PL_GetUnusedVariables");
                }

                return unusedVariable;
            }
        }
    }
}
