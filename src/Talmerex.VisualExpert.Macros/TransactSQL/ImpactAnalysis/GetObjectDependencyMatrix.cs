/*
 * Adapts the shared object dependency matrix macro to Transact-SQL and declares a parameter class
 * for it. Both GetResultCore overloads end in the inherited GenerateObjectDependencyMatrix; the
 * single-item form wraps its item in a one-element list. TSObjectDependencyMatrixParam extends the
 * Transact-SQL impact analysis options with one display flag.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Macro.Parameters;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    public class GetObjectDependencyMatrix : Global.ImpactAnalysis.GetObjectDependencyMatrix
    {
        public GetObjectDependencyMatrix()
            : this("TS_GetObjectDependencyMatrix", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        public GetObjectDependencyMatrix(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) :
            base(Id, macroType, SupportedVEItems, Parameters)
        {
            // These flags are set on every instance, including the parameterless one, because that
            // constructor chains here through this(...).
            IsContextMenu = true;
            Priority = 270;
            IsLimitedMacro = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A root at level 1 is refused outright, and number reference items are refused after
            // the base check.
            if (veItem.Type == VEItemType.Root && veItem.Level == 1)
                return false;
            return base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType));
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            return GetResultCore(new List<VEItemUI> { veitem });
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            return GenerateObjectDependencyMatrix(veitems);
        }
    }

    public class TSObjectDependencyMatrixParam : TSImpactAnalysisConfiguration
    {
        /// <summary>
        /// Only ShowCallerFullName is set here, to true; the inherited options keep the defaults
        /// from the TSImpactAnalysisConfiguration constructor, which runs first.
        /// </summary>
        public TSObjectDependencyMatrixParam()
        {
            ShowCallerFullName = true;
        }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowCallerFullName")]
        [LocalizedDescription("ShowCallerFullName")]
        public bool ShowCallerFullName { get; set; }
    }
}
