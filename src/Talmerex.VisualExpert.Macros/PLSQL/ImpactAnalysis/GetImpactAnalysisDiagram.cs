/*
 * Builds an impact-analysis diagram for a PL/SQL item. It fetches the impacted items through the
 * inherited GetPLImpactedItems and prunes duplicate connections. It then passes them to
 * PreProcessForDiagram along with the chosen layout, the analysis root and a list of item types to
 * hide. That hide list comes from the Show switches of VEPLImpactAnalysisDiagramControlParams,
 * which also holds the layout and a displayed-item count. DiagramLayoutEditor lets the property
 * grid edit the layout through a template found by key. GetResultCore and GetFilterContainers both
 * read Parameters as VEPLImpactAnalysisDiagramControlParams, so that object must be set before the
 * macro runs.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Macro.Parameters;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;


namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
    public class GetImpactAnalysisDiagram : GetImpactAnalysis, VEIImpactAnalysisDiagramExecution
    {
        /// <summary>
        /// Registers the macro under its id as an impact-analysis macro offered for PL_Cursor
        /// items.
        /// </summary>
        public GetImpactAnalysisDiagram()
            : base("Plsql_GetImpactAnalysisDiagram", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PL_Cursor }, null)
        {
        }


      protected override Bitmap InitImg() { return Img.ve_impact_analysis; }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Top-level cursors (Level 1) are refused before the base check runs; deeper cursors
            // still go through the base check, and NumberRefVEItemType instances are always
            // refused.
            if ((VEItemType)veItem.Type == VEItemType.PL_Cursor && veItem.Level == 1) return false;

            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {

            // The as cast yields null for any other parameter type, and reading
            // ShowSystemFunctions below would then throw a NullReferenceException.
            var paramSearch = Parameters as VEPLImpactAnalysisDiagramControlParams;
            List<VEItemUI> result = new List<VEItemUI>();



            // The connection lives only for this call and is disposed on every exit, including the
            // cancellation throw and the limit exception.
            using (SqlConnection dbConn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                List<VEItemUI> impactedItems = GetPLImpactedItems(veitem, false);

                // Avoid duplications by removing items that are not useful
                impactedItems = RemoveItemsToAvoidDuplicateConnections(impactedItems);

                // With nothing impacted, the method returns the empty list before it reads the
                // root object or checks the limit.
                if (impactedItems.Count == 0)
                {
                    return result;
                }

                var FilterContainers = GetFilterContainers();


                var currentSystemObject = this.GetPLSQLSytemObjectRoot(dbConn);

                // The hierarchy id of the PL/SQL system root is handed to PreProcessForDiagram as
                // the core root of the diagram.
                SqlHierarchyId coreRootHierarchyId = currentSystemObject.GetSqlHierarchyId();

                bool hideSystemFunctions = !paramSearch.ShowSystemFunctions;

                // The flag is set before the throw, so it stays true after an oversized request.
                // For example, a count one above DIAGRAM_TREEVIEW_LIMIT sets it and raises the
                // exception with both numbers.
                IsMacroResultTrimmed = impactedItems.Count > DIAGRAM_TREEVIEW_LIMIT;

                if (IsMacroResultTrimmed)
                {
                    throw new VEExceptionMacroResultExceedLimit(impactedItems.Count, DIAGRAM_TREEVIEW_LIMIT);
                }

                result = PreProcessForDiagram(veitem, paramSearch.DiagramLayout, dbConn, impactedItems, coreRootHierarchyId, FilterContainers, hideSystemFunctions);
                return result;

            }
        }


        /// <summary>
        /// Each switch that is turned off adds the types it hides. Hiding packages removes both
        /// specs and bodies. PL_SQL_SystemObject can be added up to four times, because it is also
        /// hidden when functions, procedures or views are off. With ShowFunctions false and
        /// ShowSystemFunctions true, system objects are still hidden.
        /// </summary>
        private List<VEItemType> GetFilterContainers()
        {
            VEPLImpactAnalysisDiagramControlParams control = (VEPLImpactAnalysisDiagramControlParams)Parameters;

            List<VEItemType> result = new List<VEItemType>();

            if (!control.ShowCursors)
            {
                result.Add(VEItemType.PL_Cursor);
            }
            if (!control.ShowPackages)
            {
                result.Add(VEItemType.PL_Package);
                result.Add(VEItemType.PL_PackageBody);

            }
            if (!control.ShowFunctions)
            {
                result.Add(VEItemType.PL_Function);
                result.Add(VEItemType.PL_SQL_SystemObject);
            }
            if (!control.ShowBlocks)
            {
                result.Add(VEItemType.PL_Block);
            }
            if (!control.ShowSystemFunctions)
            {
                result.Add(VEItemType.PL_SQL_SystemObject);
            }
            if (!control.ShowProcedures)
            {
                result.Add(VEItemType.PL_Procedure);
                result.Add(VEItemType.PL_SQL_SystemObject);
            }
            if (!control.ShowTriggers)
            {
                result.Add(VEItemType.PL_Trigger);
            }
            if (!control.ShowViews)
            {
                result.Add(VEItemType.PL_View);
                result.Add(VEItemType.PL_SQL_SystemObject);
            }
            if (!control.ShowTypeBodies)
            {
                result.Add(VEItemType.PL_TypeBody);
            }
            if (!control.ShowTypeInterfaces)
            {
                result.Add(VEItemType.PL_Type);
            }

            if (!control.ShowSynonyms)
            {
                result.Add(VEItemType.PL_Synonym);
            }
            return result;
        }

        /// <summary>
        /// Only the single-item overload does work; asking for several items throws.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new System.NotImplementedException();
        }
    }

    /// <summary>
    /// Serializable parameter object holding the diagram layout, the displayed-item count and the
    /// inherited impact-analysis switches.
    /// </summary>
    [System.Serializable]
    public class VEPLImpactAnalysisDiagramControlParams : PLImpactAnalysisConfiguration, IVEMacroParameters
    {

        private VEDiagramLayout diagramLayout;

        /// <summary>
        /// Writing new VEPLImpactAnalysisDiagramControlParams() binds to this constructor rather
        /// than the one with an optional argument, and both set ForceDirected and 300 items.
        /// </summary>
        public VEPLImpactAnalysisDiagramControlParams()
        {
            DiagramLayout = VEDiagramLayout.ForceDirected;

            NumberOfItemsDisplayed = 300;
        }

        public VEPLImpactAnalysisDiagramControlParams(VEDiagramLayout veDiagramLayout = VEDiagramLayout.ForceDirected)
        {
            DiagramLayout = veDiagramLayout;
            NumberOfItemsDisplayed = 300;
        }

        [System.ComponentModel.Editor(typeof(DiagramLayoutEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [LocalizedCategory("Display")]
        [LocalizedDisplayName("DiagramLayoutName")]
        [LocalizedDescription("DiagramLayoutName")]
        public VEDiagramLayout DiagramLayout
        {
            get { return diagramLayout; }
            set
            {
                diagramLayout = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int NumberOfItemsDisplayed { get; set; }

        #region IVEMacroParameters
        /// <summary>
        /// Clamps the displayed-item count to a minimum of 1, so 0 or -5 becomes 1. There is no
        /// upper bound.
        /// </summary>
        public void CheckParameters()
        {
            if (NumberOfItemsDisplayed < 1) NumberOfItemsDisplayed = 1;
        }
        #endregion IVEMacroParameters
    }

    /// <summary>
    /// Supplies neither a template nor a selector and ignores assignments to them, leaving
    /// ValueTemplateKey as the only template source it provides.
    /// </summary>
    public class DiagramLayoutEditor : ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor
    {
        public override System.Windows.DataTemplate ValueTemplate
        {
            get { return null; }
            set { }
        }

        public override object ValueTemplateKey
        {
            get { return Engine.Macro.PropertyEditors.DiagramLayoutEditorTemplateKey; }
        }

        public override System.Windows.Controls.DataTemplateSelector ValueTemplateSelector
        {
            get { return null; }
            set { }
        }


        public DiagramLayoutEditor() { }
    }
}
