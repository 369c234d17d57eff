/*
 * PL/SQL variant of the global object dependency matrix macro. It registers under its own id for
 * cursor items and marks itself as limited, context-menu, long-running and priority 270.
 * Single-item requests are wrapped into the list overload, which calls the inherited
 * GenerateObjectDependencyMatrix. PLObjectDependencyMatrixParam adds a ShowCallerFullName option
 * that defaults to true.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
    public class GetObjectDependencyMatrix : Global.ImpactAnalysis.GetObjectDependencyMatrix
    {
        public GetObjectDependencyMatrix()
            : this("PL_GetObjectDependencyMatrix", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PL_Cursor }, null)
        {
        }

        /// <summary>
        /// Lets the parameterless constructor and any derived macro pass their own id and supported
        /// types while keeping the same flags and priority.
        /// </summary>
        public GetObjectDependencyMatrix(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {
            IsLimitedMacro = true;
            IsContextMenu = true;
            IsLongMacroExecution = true;

            Priority = 270;

        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Refuses top-level cursors (Level 1) and NumberRefVEItemType instances, as the
            // diagram macro does.
            if ((VEItemType)veItem.Type == VEItemType.PL_Cursor && veItem.Level == 1) return false;

            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // A one-element list sends single and multiple selections down the same matrix path.
            return GetResultCore(new List<VEItemUI> { veitem });
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            return GenerateObjectDependencyMatrix(veitems);
        }
    }

    public class PLObjectDependencyMatrixParam : PLImpactAnalysisConfiguration
    {
        public PLObjectDependencyMatrixParam()
            : base()
        {
            ShowCallerFullName = true;
        }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowCallerFullName")]
        [LocalizedDescription("ShowCallerFullName")]
        public bool ShowCallerFullName { get; set; }
    }

}
