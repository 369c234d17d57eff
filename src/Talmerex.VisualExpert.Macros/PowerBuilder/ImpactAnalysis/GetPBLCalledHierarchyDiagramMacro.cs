/*
 * Builds a diagram of the PBLs that the selected PBL calls, directly and then transitively, down
 * to a user-set number of levels. GetResultCore opens one connection and starts
 * GetRecursiveCalledHierarchy on the selected PBL. That walk queries each PBL's outgoing links and
 * hangs a connection node for each called PBL under the caller. It also records every PBL it meets
 * in a dictionary keyed by HierarchyId. If that dictionary grows past the diagram limit, the macro
 * throws. Otherwise PreProcessForDiagram puts the collected PBLs under one UML diagram root.
 * PBLDependencyConfigDiagram carries the layout and depth the user picks before each run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Macro.Parameters;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis;
using Talmerex.VisualExpert.Engine.Tools;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    public class GetPBLCalledHierarchyDiagram : CommonDiagramMacroBase, VEIPBLCalledHierarchyDiagramExecution
    {
        private PBLDependencyConfigDiagram _parameter = new PBLDependencyConfigDiagram();

        public GetPBLCalledHierarchyDiagram()
            : base("PB_GetPBLCalledHierarchyDiagram", VEMacroType.ImpactAnalysis, new[] { VEItemType.PBPbl }, null)
        {
            base.Priority = 220;
            base.TotalStepDefault = 3;
            base.IsLimitedMacro = true;
            // The field is re-read from base.Parameters after SetParam, so the class works with
            // the object the base holds.
            base.SetParam(_parameter);
            this._parameter = (PBLDependencyConfigDiagram)base.Parameters;
            base.ShowParametersEachTimeMacroCall = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.pbl_dependenices_diagram_16;
        }

        /// <summary>
        /// Keeps the base check and also turns away a NumberRefVEItemType item whose Type is PBPbl.
        /// The condition !(A) || !(B) is the same as !(A &amp;&amp; B).
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return (base.CanSupportedVeItem(veItem) &&
                (!(veItem is NumberRefVEItemType) || !(veItem.Type == VEItemType.PBPbl)));
        }

        /// <summary>
        /// Get the diagram result
        /// </summary>
        /// <param name="veitem"> Item from which the macro is executed.</param>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-reads Parameters here because the parameters are shown before every call, so this
            // run uses the current object and not the one captured in the constructor.
            this._parameter = (PBLDependencyConfigDiagram)Parameters;
            List<VEItemUI> updatedList = new List<VEItemUI>();
            var pblTreeviewItem = veitem.CloneToVEItemUI();
            // Create the dictionary for storing all items.
            IVEProgressReporterHelper.SetIncrease(Progress);
            Dictionary<string, VEItemUI> finalHierarchy = new Dictionary<string, VEItemUI>();
            using (SqlConnection conn = this.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                // The counter starts at 0. The first call raises it to 1, so with HierarchyLevel 1
                // only the selected PBL's direct calls are queried.
                int counter = 0;
                this.GetRecursiveCalledHierarchy(conn, pblTreeviewItem, this._parameter.HierarchyLevel, counter, finalHierarchy);
                List<VEItemUI> itemsInDiagram = finalHierarchy.Values.ToList();
                // The limit is checked against every distinct PBL collected, and the root is
                // counted if it was added.
                IsMacroResultTrimmed = itemsInDiagram.Count > DIAGRAM_TREEVIEW_LIMIT;
                if (IsMacroResultTrimmed)
                {
                    throw new VEExceptionMacroResultExceedLimit(itemsInDiagram.Count, DIAGRAM_TREEVIEW_LIMIT);
                }
                // An empty dictionary means the root had no called PBLs, or HierarchyLevel was
                // below 1, so the method returns an empty list.
                if (finalHierarchy.Count > 0)
                {
                    updatedList = PreProcessForDiagram(veitem, this._parameter, conn, itemsInDiagram);
                }
            }
            IVEProgressReporterHelper.SetIncrease(Progress);
            return updatedList;
        }

        /// <summary>
        /// Depth-first walk: counter is the depth of this call, and allpbls is the visited set
        /// shared across the whole walk. Example with HierarchyLevel 2: root A (counter 1) finds B,
        /// and the call for B (counter 2) finds C. The call for C reaches counter 3, which is above
        /// 2, so it runs no query and C gets no children.
        /// </summary>
        private void GetRecursiveCalledHierarchy(SqlConnection conn, VEItemUI pbl, int recursionLevel, int counter, Dictionary<string, VEItemUI> allpbls)
        {
            counter = counter + 1;
            List<VEItemUI> calledByItems = new List<VEItemUI>();
            // HierarchyLevel is not clamped. With 0 or less, the very first call already fails
            // this test and no query runs.
            if (counter <= recursionLevel)
            {
                // The query finds links whose source lies inside this PBL's hierarchy and whose
                // destination lies outside it and outside '/0/'. It lifts each destination to its
                // level-2 ancestor and keeps the ones that are PBLs other than this PBL. Example:
                // a destination /1/4/9/2/ has level 4, so GetAncestor(2) gives /1/4/.
                string sqlQuery =
                    @"SELECT DISTINCT(VI.Id), VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                            FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                            INNER JOIN 
                            (
	                            SELECT DISTINCT(VL.Destination_Id.GetAncestor(VL.Destination_Id.GetLevel() - 2)) as ID
	                            FROM [dbo].[VeLink_{0}] VL WITH (NOLOCK)
	                            WHERE VL.Destination_Id.IsDescendantOf(@HierarchyId) = 0 
                                    AND VL.Destination_Id.IsDescendantOf('/0/') = 0	     -- To reduce links for system objects
		                            AND VL.Source_Id.IsDescendantOf(@HierarchyId) = 1
                            ) as A on A.ID = VI.Id
                            WHERE VI.VeItemType_Id = #VEItemType.PBPbl AND VI.Id <> @HierarchyId";
                // {0} becomes AnalyseId, so both the item table and the link table are those of
                // the current analysis. PrepareSQLQuery runs after this substitution.
                sqlQuery = string.Format(sqlQuery, this.AnalyseId);
                this.CancelToken.ThrowIfCancellationRequested();
                sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);
                calledByItems = this.ExecuteQuery(conn, sqlQuery, false, new SqlParameter("@HierarchyId", pbl.HierarchyId));
                // The progress total grows by the number of rows found, and the loop below
                // advances it once per row.
                this.Progress.TotalStep += calledByItems.Count;
                if (calledByItems.Count > 0)
                {
                    // A PBL enters the dictionary as a caller only when it calls something. A
                    // callee is added below on first sight, even if it turns out to call nothing.
                    if (!allpbls.ContainsKey(pbl.HierarchyId)) allpbls.Add(pbl.HierarchyId, pbl);
                }
                foreach (var sourceLinked in calledByItems)
                {
                    this.CancelToken.ThrowIfCancellationRequested();
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    // A PBL already in the dictionary is reused, so an edge to it is still drawn.
                    // It is not queried again, which stops cycles such as A calls B and B calls A
                    // from looping.
                    bool v = allpbls.TryGetValue(sourceLinked.HierarchyId, out var clone);
                    if (!v)
                    {
                        sourceLinked.LinkType = LinkInfo.Called;
                        clone = sourceLinked;
                        allpbls.Add(sourceLinked.HierarchyId, sourceLinked);
                    }

                    // Create a connection between the called by and the current pbl
                    VEItemUI sourceItemToAdd = CreateConnection(clone);
                    pbl.Children.Add(sourceItemToAdd);
                    // Only a PBL seen for the first time is expanded, with the same counter, so
                    // its children sit one level deeper.
                    if (!v)
                    {
                        // Recursive call (only if it hasn't been called yet)
                        GetRecursiveCalledHierarchy(conn, sourceLinked, recursionLevel, counter, allpbls);
                    }
                }
            }
        }

        /// <summary>
        /// Only single-item execution is supported; the list overload always throws.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Wraps the collected PBLs in a single fake hierarchical node at '/0/', named after the
        /// item the macro ran on. The node is marked as a UML diagram and uses the chosen layout.
        /// The PBLs keep the children and connections built by the walk.
        /// </summary>
        protected List<VEItemUI> PreProcessForDiagram(VEItemUI veitem, PBLDependencyConfigDiagram parameters, SqlConnection conn, List<VEItemUI> allPBLs)
        {
            var rootVeItemClone = veitem.CloneToVEItemUI();
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> listOfSubAppsToReplace = new List<VEItemUI>();
            listOfSubAppsToReplace.AddRange(allPBLs);
            // Create the new root
            VEItemUI newUmlRoot = CreateVeItem(veitem.Name, VEItemType.FakeHierarchicalNode, "None", "/0/",
                VEDisplayIconType.HierarchicalNode);
            newUmlRoot.ItemNodeType = ItemNodeType.Diagram;
            newUmlRoot.Attributes.Add(VEAttributeType.Diagram_Layout, parameters.DiagramLayout.ToString());
            newUmlRoot.Attributes.Add(VEAttributeType.Diagram_Type, VEDiagramType.UML.ToString());
            result.Add(newUmlRoot);


            foreach (VEItemUI app in allPBLs)
            {
                newUmlRoot.Children.Add(app);
            }
            return result;
        }
    }

    [Serializable]
    public class PBLDependencyConfigDiagram : IVEMacroParameters
    {
        private VEDiagramLayout diagramLayout;

        /// <summary>
        /// The parameterless constructor fixes the layout to TreeLayout and gets the same defaults
        /// as the other constructor.
        /// </summary>
        public PBLDependencyConfigDiagram() : this(VEDiagramLayout.TreeLayout)
        {

        }
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="veDiagramLayout"></param>
        public PBLDependencyConfigDiagram(VEDiagramLayout veDiagramLayout = VEDiagramLayout.TreeLayout)
        {
            DiagramLayout = veDiagramLayout;
            // The defaults are 150 items displayed and one level, which means only direct calls.
            NumberOfItemsDisplayed = 150;
            HierarchyLevel = 1;
        }

        [Editor(typeof(DiagramLayoutEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("DiagramLayoutName")]
        [LocalizedDescription("DiagramLayoutName")]
        public VEDiagramLayout DiagramLayout { get => this.diagramLayout; set => this.diagramLayout = value; }

        [System.ComponentModel.Browsable(false)]
        public int NumberOfItemsDisplayed { get; set; }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("HierarchyLevel")]
        [LocalizedDescription("HierarchyLevel")]
        public int HierarchyLevel { get; set; }

        /// <summary>
        /// Only NumberOfItemsDisplayed is clamped, to a minimum of 1. HierarchyLevel is left as
        /// entered.
        /// </summary>
        public void CheckParameters()
        {
            if (NumberOfItemsDisplayed < 1)
            {
                NumberOfItemsDisplayed = 1;
            }
        }
    }

}
