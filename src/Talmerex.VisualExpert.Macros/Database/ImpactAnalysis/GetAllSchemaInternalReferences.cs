/*
 * Lists the references between objects inside one T-SQL or PL/SQL schema and returns them as a
 * tree under that schema. It follows the same two kinds of link as the external-reference macro.
 * Unlike that macro, it sets no parameters, removes no nodes and changes no expansion state.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetAllSchemaInternalReferences : CommonMacroBase, VEIAllSchemaInternalReferences
    {
        public GetAllSchemaInternalReferences() :
            base("DB_GetAllSchemaInternalReferences",
                VEMacroType.ImpactAnalysis,
                new[] { VEItemType.TS_Schema, VEItemType.PL_Schema }, null)
        {
            // Shown in the context menu with the same priority, 99, as the external-reference
            // macro.
            IsContextMenu = true;
            Priority = 99;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is VisualExpert.Engine.Macro.NumberRefVEItemType);
        }

        protected override System.Drawing.Bitmap InitImg() => Img.internal_references;

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> tempResult = new List<VEItemUI>();
            List<VEItemUI> resultVeItemUis = new List<VEItemUI>();

            // One connection serves both the reference query and the hierarchy build. A
            // cancellation requested in between stops the run after the tree is built but before
            // it is returned.
            using (var connection = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress); CancelToken.ThrowIfCancellationRequested();

                tempResult = this.GetAllSchemaInternalReferences(connection, veitem,
                    new[] { Common.Model.VELinkType.UsesSchemaDeclaredInSchema, Common.Model.VELinkType.UsesSQLUnitDeclaredInSchema });

                resultVeItemUis = this.TransformListToHierarchy(connection, tempResult, veitem.HierarchyId, null);


                CancelToken.ThrowIfCancellationRequested();

                return resultVeItemUis;
            }

        }
    }
}
