/*
 * Builds a call-graph diagram from the called-hierarchy results. GetResultCore runs the inherited
 * Execute with the diagram parameters, then counts every node in the returned tree. It throws once
 * that count passes DIAGRAM_TREEVIEW_LIMIT. Otherwise it makes sure the tree has one root standing
 * for the selected item, and passes it to PreProcessForDiagram with the chosen layout and a new
 * SQL connection. The parameter class adds a layout choice and an item-count setting to the PL/SQL
 * hierarchy configuration.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
    using Engine.API.Common;
    using Engine.Macro;
    using Engine.Macro.Options;
    using Engine.Tools;
    using Microsoft.Data.SqlClient;
    using Newtonsoft.Json;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Macros.Database;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;

    public class GetCalledHierarchyDiagram : GetCalledHierarchy, VEICalledHierarchyDiagramExecution
    {
        public GetCalledHierarchyDiagram()
            : base("PlSql_GetCalledHierarchyDiagram", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        private VEPLCalledHierarchyDiagramControlParams _parameter;
        private int _resultcount;

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.Call_Graph_Diagram_16x16;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (VEPLCalledHierarchyDiagramControlParams)this.Parameters;
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> tempResult = new List<VEItemUI>();
            tempResult = Execute(veitem, _parameter);
            if (tempResult.Count == 0)
            {
                return result;
            }

            // The total starts at the top-level count. CountRecursive then adds the GetVEItems
            // count of each item and recurses into VeItemChildren. For example, two top-level
            // leaves that each report 3 give 2 + 3 + 3 = 8.
            _resultcount = tempResult.Count();
            // We count result.
            CountRecursive(tempResult, ref _resultcount);

            // The flag is set before the throw, so it stays true for the caller when the limit is
            // passed; a count exactly equal to the limit is still drawn.
            IsMacroResultTrimmed = _resultcount > DIAGRAM_TREEVIEW_LIMIT;

            if (IsMacroResultTrimmed)
            {
                throw new VEExceptionMacroResultExceedLimit(_resultcount, DIAGRAM_TREEVIEW_LIMIT);
            }

            using (SqlConnection connection = GetNewConnection())
            {
                // A single result that already is the selected item serves as the diagram root.
                // Otherwise every result is attached under a complete clone of the selected item,
                // so the diagram gets one root.
                if (tempResult.Count == 1 && tempResult.FirstOrDefault().HierarchyId == veitem.HierarchyId)
                {
                    result = PreProcessForDiagram(veitem, _parameter.DiagramLayout, connection, tempResult);
                }
                else
                {
                    VEItemUI select = veitem.CloneComplete();
                    foreach (VEItemUI item in tempResult)
                    {
                        select.Children.Add(item);
                    }
                    // The list is reused to hold just the wrapping root that PreProcessForDiagram
                    // receives.
                    tempResult.Clear();
                    tempResult.Add(select);
                    result = PreProcessForDiagram(veitem, _parameter.DiagramLayout, connection, tempResult);
                }
            }

            return result;
        }

        private void CountRecursive(List<VEItemUI> tempResult, ref int count)
        {
            foreach (VEItemUI item in tempResult)
            {
                count = count + item.GetVEItems().Count();
                CountRecursive(item.VeItemChildren.ToList(), ref count);
            }
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
    [Serializable]
    public class VEPLCalledHierarchyDiagramControlParams : PLHierarchyMacroConfiguration, Engine.Macro.Parameters.IVEMacroParameters
    {

        #region private fields
        private VEDiagramLayout diagramLayout;
        #endregion

        /// <summary>
        /// Default Constructor
        /// </summary>
        public VEPLCalledHierarchyDiagramControlParams()
        {
            // Both constructors start from a tree layout and 300 displayed items.
            DiagramLayout = VEDiagramLayout.TreeLayout;
            NumberOfItemsDisplayed = 300;
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, so this overload is
        /// reached when a layout is passed.
        /// </summary>
        public VEPLCalledHierarchyDiagramControlParams(VEDiagramLayout veDiagramLayout = VEDiagramLayout.TreeLayout)
        {
            DiagramLayout = veDiagramLayout;
            NumberOfItemsDisplayed = 300;
        }

        #region Properties
        /// <summary>
        /// Gets or sets the layout of the diagram
        /// </summary>
        [Editor(typeof(DiagramLayoutEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [LocalizedCategory("Display")]
        [LocalizedDisplayName("DiagramLayoutName")]
        [LocalizedDescription("DiagramLayoutName")]
        public VEDiagramLayout DiagramLayout
        {
            get { return diagramLayout; }
            set { diagramLayout = value; }
        }

        #endregion

        [LocalizedCategory("Display")]
        [DefaultValue(20)]
        [LocalizedDisplayName("NumberOfItemsDisplayed")]
        [LocalizedDescription("NumberOfItemsDisplayed")]
        public int NumberOfItemsDisplayed { get; set; }

        public void CheckParameters()
        {
            // Values below 1 are clamped to 1, so 0 or -5 become 1; larger values are left
            // unchanged.
            if (NumberOfItemsDisplayed < 1)
            {
                NumberOfItemsDisplayed = 1;
            }
        }
    }
}
