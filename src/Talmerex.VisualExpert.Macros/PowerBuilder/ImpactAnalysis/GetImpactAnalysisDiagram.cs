/*
 * Builds an impact-analysis diagram for a selected PowerBuilder item. The file also holds the
 * serializable parameter class that chooses the diagram layout. CanSupportedVeItem decides which
 * items get the context-menu entry. GetResultCore opens one connection and collects the impacted
 * items through the inherited GetPBImpactedItems. It removes entries that would draw duplicate
 * connections and throws when the remaining count exceeds DIAGRAM_TREEVIEW_LIMIT. Otherwise it
 * passes the items, the layout from VEPBImpactAnalysisDiagramControlParams and the open connection
 * to PreProcessForDiagram. A private helper can also gather references to the ancestors of events
 * and functions, tagging each one as an external call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Macro.Parameters;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;

using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis

{
    /// <summary>
    /// Diagram form of the PowerBuilder impact analysis; the inherited GetImpactAnalysis supplies
    /// the queries, the deduplication and the diagram pre-processing used below.
    /// </summary>
    public class GetImpactAnalysisDiagram : GetImpactAnalysis, VEIImpactAnalysisDiagramExecution
    {
        /// <summary>
        /// The empty item-type array plays no part in deciding support here, because the
        /// CanSupportedVeItem override below decides on its own without calling the base.
        /// </summary>
        public GetImpactAnalysisDiagram() : base("PB_GetImpactAnalysisDiagram", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
            IsContextMenu = true;
            Priority = 211;
            // GetResultCore casts Parameters back to VEPBImpactAnalysisDiagramControlParams to
            // read DiagramLayout, so the installed parameter object must stay of that type.
            SetParam(new VEPBImpactAnalysisDiagramControlParams());
            IsLimitedMacro = true;

        }

        /// <summary>
        /// Returns true for a VEAll item unless it is a number reference or shows the function or
        /// patch library icon. Any other item must be a PowerBuilder item, must not show the
        /// package icon, and its type must be absent from the exclusion list. For example, a
        /// PBEvent item passes and a PBDataWindow item is refused.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // all items, except number references and the function and patch libraries
            if (veItem.Type == VEItemType.VEAll
                && !(veItem is NumberRefVEItemType)
                && veItem.DisplayIcon != VEDisplayIconType.PBFunctionLibrary
                && veItem.DisplayIcon != VEDisplayIconType.PBPatchLibrary)
            {
                return true;
            }

            // Non-PowerBuilder items and packages are refused before the exclusion list is built.
            if (!IsPbVeItem(veItem)
                     || veItem.DisplayIcon == VEDisplayIconType.PBPackage)
            {
                return false;
            }

            // Item types for which the diagram is not offered; Contains only tests membership, so
            // the order of entries has no effect.
            List<VEItemType> VEItemTypeExtractList = new List<VEItemType>();

            VEItemTypeExtractList.Add(VEItemType.PBDwConsultingArea);
            VEItemTypeExtractList.Add(VEItemType.PBDWField);
            VEItemTypeExtractList.Add(VEItemType.PBDwButtonArea);
            VEItemTypeExtractList.Add(VEItemType.PBDWColumnUI);
            VEItemTypeExtractList.Add(VEItemType.PBDWCompute);
            VEItemTypeExtractList.Add(VEItemType.PBDwComputedFieldOnExpression);
            VEItemTypeExtractList.Add(VEItemType.PBDwColumnOnExpression);
            VEItemTypeExtractList.Add(VEItemType.PBDwFieldOnExpression);
            VEItemTypeExtractList.Add(VEItemType.PBPbl);
            VEItemTypeExtractList.Add(VEItemType.PBPbl);
            VEItemTypeExtractList.Add(VEItemType.PBDwOnExpression);
            VEItemTypeExtractList.Add(VEItemType.PBStructure);
            VEItemTypeExtractList.Add(VEItemType.PB_SQL);
            VEItemTypeExtractList.Add(VEItemType.PBDWDataSource);
            VEItemTypeExtractList.Add(VEItemType.PBDWTable);
            VEItemTypeExtractList.Add(VEItemType.PBCompilationDate);
            VEItemTypeExtractList.Add(VEItemType.PBInstructionInclude);
            VEItemTypeExtractList.Add(VEItemType.PBSaveDate);
            VEItemTypeExtractList.Add(VEItemType.PBDWExport);
            VEItemTypeExtractList.Add(VEItemType.PBStructure);
            VEItemTypeExtractList.Add(VEItemType.PBInstance);
            VEItemTypeExtractList.Add(VEItemType.PBInstruction);
            VEItemTypeExtractList.Add(VEItemType.PBQuery);
            VEItemTypeExtractList.Add(VEItemType.PBMenu);
            VEItemTypeExtractList.Add(VEItemType.PBProjection);
            VEItemTypeExtractList.Add(VEItemType.PBVariable);
            VEItemTypeExtractList.Add(VEItemType.PBVariable);
            VEItemTypeExtractList.Add(VEItemType.PBStructureLevel);
            VEItemTypeExtractList.Add(VEItemType.PBNumstyle);
            VEItemTypeExtractList.Add(VEItemType.PBOperationAccess);
            VEItemTypeExtractList.Add(VEItemType.PBFaceReference);
            VEItemTypeExtractList.Add(VEItemType.PBStructureElement);
            VEItemTypeExtractList.Add(VEItemType.PBOperation);
            VEItemTypeExtractList.Add(VEItemType.PBAssignment);
            VEItemTypeExtractList.Add(VEItemType.PBSql);
            VEItemTypeExtractList.Add(VEItemType.File);
            VEItemTypeExtractList.Add(VEItemType.PBImportedFile);
            VEItemTypeExtractList.Add((VEItemType)DIAGRAM_TREEVIEW_LIMIT);
            VEItemTypeExtractList.Add(VEItemType.PBProgram);
            VEItemTypeExtractList.Add(VEItemType.PBDWTable);
            VEItemTypeExtractList.Add(VEItemType.PBResultSet);
            VEItemTypeExtractList.Add(VEItemType.PB_SQL);
            VEItemTypeExtractList.Add(VEItemType.PBVariableBlock);
            VEItemTypeExtractList.Add(VEItemType.PBDataWindow);

            // The number-reference check is repeated here because the first branch only applied it
            // to VEAll items.
            return
           !VEItemTypeExtractList.Contains(veItem.Type)
            && !(veItem is NumberRefVEItemType);

        }

        #region Macro initialization


        #region IVEMacroBase implementation

        protected override Bitmap InitImg()
        {
            return Img.ve_impact_analysis;
        }


        #endregion
        #endregion
        #region Macro Execution
        /// <summary>
        /// Returns an empty list when nothing is impacted. It throws
        /// VEExceptionMacroResultExceedLimit when the deduplicated count is above the limit, and
        /// otherwise returns the items prepared for the diagram.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var parameters = Parameters as VEPBImpactAnalysisDiagramControlParams;
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                // Cancellation is checked once, after the connection is opened and before the
                // impacted-item query runs.
                CancelToken.ThrowIfCancellationRequested();

                var impacteditems = GetPBImpactedItems(veitem, false);

                // Deduplication happens before counting, so the size limit below applies to the
                // reduced list and not to the raw query result.
                impacteditems = RemoveItemsToAvoidDuplicateConnections(impacteditems);


                if (impacteditems.Count == 0)
                {
                    return result;
                }
                // The flag is set before the exception is thrown, so it stays true after an
                // oversized run; for example, one item more than DIAGRAM_TREEVIEW_LIMIT raises the
                // exception with that count.
                IsMacroResultTrimmed = impacteditems.Count > DIAGRAM_TREEVIEW_LIMIT;
                if (IsMacroResultTrimmed)
                {
                    throw new VEExceptionMacroResultExceedLimit(impacteditems.Count, DIAGRAM_TREEVIEW_LIMIT);
                }
                // The still-open connection is handed over so that diagram pre-processing runs on
                // it before the using block disposes it.
                result = PreProcessForDiagram(veitem, parameters.DiagramLayout, conn, impacteditems);
                return result;

            }
        }

        /// <summary>
        /// Acts only on PBEvent and PBFunction items. For each of their ancestors it appends that
        /// ancestor's impacted items to result, marking each one as CalledExternal and recording
        /// the ancestor's HierarchyId as its origin.
        /// </summary>
        private void GetPBEventandFunctionAncestorReferencesItems(SqlConnection conn, VEItemUI veitem,
                          List<VEItemUI> result)
        {
            // If any step throws, the exception is only traced, and references already appended
            // for earlier ancestors remain in result.
            try
            {
                if (veitem.Type == VEItemType.PBEvent || veitem.Type == VEItemType.PBFunction)
                {
                    // GetNextAncestors fills the children of the item it receives, so working on a
                    // reset clone leaves the caller's item unchanged.
                    var veitemclone = veitem.ResetClone();
                    this.GetNextAncestors(conn, veitemclone, CancelToken);
                    var ancestors = veitemclone.VeItemChildren.ToList();
                    foreach (VEItemUI ancestor in ancestors)
                    {
                        var ancestorReferences = GetPBImpactedItems(ancestor, conn);
                        foreach (var ancestorReference in ancestorReferences)
                        {
                            ancestorReference.LinkType = LinkInfo.CalledExternal;
                            ancestorReference.VeItemMacroOrigin = ancestor.HierarchyId;
                        }
                        result.AddRange(ancestorReferences);
                    }

                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                //in case of error we forget this result
            }

        }

        #endregion
    }

    #region Config
    /// <summary>
    /// Serializable options for the PowerBuilder diagram macros: the layout shown in the property
    /// grid and a hidden item count that starts at 300.
    /// </summary>
    [Serializable]
    public class VEPBImpactAnalysisDiagramControlParams : VEImpactAnalysisConfig, IVEMacroParameters
    {
        public VEPBImpactAnalysisDiagramControlParams()
        {
            DiagramLayout = VEDiagramLayout.SugiyamaLayout;
            NumberOfItemsDisplayed = 300;
        }
        /// <summary>
        /// Lets a caller choose the layout, with Sugiyama as the default; NumberOfItemsDisplayed is
        /// set to 300 in either constructor.
        /// </summary>
        public VEPBImpactAnalysisDiagramControlParams(VEDiagramLayout veDiagramLayout = VEDiagramLayout.SugiyamaLayout)
        {
            DiagramLayout = veDiagramLayout;
            NumberOfItemsDisplayed = 300;
        }

        private VEDiagramLayout diagramLayout;
        /// <summary>
        /// The property grid edits this value with the DiagramLayoutEditor from the PL/SQL macros,
        /// under the localized Display category.
        /// </summary>
        [global::System.ComponentModel.Editor(typeof(Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis.DiagramLayoutEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [LocalizedCategory("Display")]
        [LocalizedDisplayName("DiagramLayoutName")]
        [LocalizedDescription("DiagramLayoutName")]
        public VEDiagramLayout DiagramLayout
        {
            get { return diagramLayout; }
            set { diagramLayout = value; }
        }

        /// <summary>
        /// Hidden from the property grid, so it changes only through code or deserialization.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int NumberOfItemsDisplayed { get; set; }

        #region Verif param
        /// <summary>
        /// Raises values below 1 to 1, for example 0 or -5 become 1; there is no upper bound.
        /// </summary>
        public void CheckParameters()
        {
            if (NumberOfItemsDisplayed < 1)
            {
                NumberOfItemsDisplayed = 1;
            }

        }

        #endregion Verif param
    }
    #endregion

}
