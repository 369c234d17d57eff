/*
 * Column-level schema comparison that reuses GetAllSchemasDif's result building but applies to
 * DBSchemaColumn items.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeCompare
{
    public class GetSchemasDif : GetAllSchemasDif
    {
        public GetSchemasDif() : base("Plsql_GetSchemasDif", new[] { VEItemType.DBSchemaColumn })
        {
            this.Priority = 109;
            this.TotalStepDefault = 5;
        }

        /// <summary>
        /// Bypasses GetAllSchemasDif's check, using the base-level one and rejecting any
        /// NumberRefVEItemType instance.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItemBase(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
