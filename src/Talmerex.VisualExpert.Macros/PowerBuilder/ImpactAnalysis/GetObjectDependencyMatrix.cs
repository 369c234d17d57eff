/*
 * PowerBuilder variant of the global object dependency matrix macro. Its item filter admits the
 * same item types as GetImpactAnalysisDiagram's filter. A single selected item is wrapped into a
 * one-element list, so single and multiple selections both reach the inherited
 * GenerateObjectDependencyMatrix through the list overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;

using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis

{
    public class GetObjectDependencyMatrix : Talmerex.VisualExpert.Macros.Global.ImpactAnalysis.GetObjectDependencyMatrix
    {
        /// <summary>
        /// The empty item-type array plays no part in support, because CanSupportedVeItem below
        /// decides without calling the base.
        /// </summary>
        public GetObjectDependencyMatrix() : base("PB_GetObjectDependencyMatrix", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {

            IsContextMenu = true;
            Priority = 270;
            SetParam(new VEImpactAnalysisConfig());
            IsLimitedMacro = true;

        }
        /// <summary>
        /// Returns true for VEAll items except number references and items showing the function or
        /// patch library icon. Other items must be PowerBuilder items without the package icon, and
        /// their type must be absent from the exclusion list. For example, a PBFunction item passes
        /// and a PBMenu item is refused.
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

            // Non-PowerBuilder items and packages are refused before the list is built.
            if (!IsPbVeItem(veItem)
                     || veItem.DisplayIcon == VEDisplayIconType.PBPackage)
            {
                return false;
            }

            // Item types that get no matrix; this list contains PBStructure once where the diagram
            // macro lists it twice, and Contains ignores repeats, so the refused set is the same.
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

            // Repeats the number-reference exclusion, which the first branch applied only to VEAll
            // items.
            return
           !VEItemTypeExtractList.Contains(veItem.Type)
            && !(veItem is NumberRefVEItemType);

        }

        /// <summary>
        /// Wrapping the item lets single selections reuse the multi-item path unchanged.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            return GetResultCore(new List<VEItemUI> { veitem });

        }

        /// <summary>
        /// Produces the matrix for all selected items together in one call to the inherited
        /// generator.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            return GenerateObjectDependencyMatrix(veitems);
        }

    }

}
