/*
 * Database variant of the global object dependency matrix. It narrows which items it is offered
 * for and sends both the single-item and multi-item entry points into
 * GenerateObjectDependencyMatrix. The single-item call wraps its item in a one-element list, so
 * both paths share the same matrix generation.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetObjectDependencyMatrix : Talmerex.VisualExpert.Macros.Global.ImpactAnalysis.GetObjectDependencyMatrix
    {
        public GetObjectDependencyMatrix()
            : this("DB_GetObjectDependencyMatrix", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// GetSchemaObjectDependencyMatrix chains through this constructor, so it inherits
        /// IsLongMacroExecution without setting it itself.
        /// </summary>
        public GetObjectDependencyMatrix(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
            this.IsLimitedMacro = true;
            this.IsContextMenu = true;
            this.IsLongMacroExecution = true;
            this.Priority = 270;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is Engine.Macro.NumberRefVEItemType);
        }

        public override System.Collections.Generic.List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            return GetResultCore(new System.Collections.Generic.List<VEItemUI>() { veitem });
        }
        
        public override System.Collections.Generic.List<VEItemUI> GetResultCore(System.Collections.Generic.List<VEItemUI> veitems)
        {
            return GenerateObjectDependencyMatrix(veitems);
        }
    }
}
