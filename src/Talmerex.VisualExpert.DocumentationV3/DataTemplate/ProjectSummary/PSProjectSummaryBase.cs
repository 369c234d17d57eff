using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.ProjectSummary
{
    /// <summary>
    /// Datatemplate behind the root for PowerBuilder inventory.
    /// </summary>
    public class PSProjectSummaryBase : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Stays null until ProjectSummaryMain is first read.
        /// </summary>
        private List<PSProjectSummaryMainData> _psMain = null;

        /// <summary>
        /// Gets the global id for this kind of data.
        /// To use if the Id of the instance is unknown.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PSProjectSummaryBaseData;

        /// <summary>
        /// Gets the original item name.
        /// </summary>
        public string Name
        {
            get { return VEItem.Name; }
        }

        /// <summary>
        /// Gets the main PowerBuilder data templates (PBProjects and component list).
        /// </summary>
        public List<PSProjectSummaryMainData> ProjectSummaryMain
        {
            get
            {
                // Fetched on the first read and then kept, so later reads do not rerun
                // PS_Doc_GetProjectSummaryMain even if the data changes.
                if (this._psMain == null)
                {
                    _psMain = this.GetData<PSProjectSummaryMainData>("PS_Doc_GetProjectSummaryMain");
                }

                return _psMain;
            }
        }

        #region IVEIDocGetData Members

        /// <summary>
        /// Fill data in document.
        /// </summary>
        /// <param name="cxt">Documentation context.</param>
        /// <param name="item">Current item.</param>
        /// <param name="parentNode">Parent node.</param>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // Creating the node is what adds the project summary page under parentNode; nothing
            // else is filled here.
            VEDocNode prjSumNode = parentNode.CreateNode(item, VEReportType.PSProjectSummaryBase);
        }

        #endregion

    }
}
