/*
 * Lists, for a T-SQL or PL/SQL schema, the references from it to objects in other schemas and
 * arranges them as a tree under that schema. Results come from two kinds of link, schema-in-schema
 * and SQL-unit-in-schema. They are tagged with the source item's hierarchy id, turned into a
 * hierarchy, and stripped of top-level all-table and database nodes. When ShowOnlySchemas is set,
 * the tree is opened down to schema nodes only, and AvoidAutoExpand reports the same flag.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetAllSchemaExtenalReferences : CommonMacroBase, VEIAllSchemaExtenalReferences
    {
        /// <summary>
        /// Read from Parameters on each access, so it follows the current option value; the cast
        /// throws if Parameters holds another type.
        /// </summary>
        public bool AvoidAutoExpand => ((SchemaExternalReferencesConfiguration)Parameters).ShowOnlySchemas;

        public GetAllSchemaExtenalReferences()
            : base("DB_GetAllSchemaExtenalReferences",
                  VEMacroType.ImpactAnalysis,
                  new[] { VEItemType.TS_Schema, VEItemType.PL_Schema }, null)
        {
            IsContextMenu = true;
            Priority = 99;
            SetParam(new SchemaExternalReferencesConfiguration());
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is Engine.Macro.NumberRefVEItemType);
        }

        protected override System.Drawing.Bitmap InitImg() => Img.external_references;


        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> resultVeItemUis = new List<VEItemUI>();
            List<VEItemUI> veitemUIHierarcyResult = new List<VEItemUI>();

            using (var connection = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress); CancelToken.ThrowIfCancellationRequested();

                resultVeItemUis = this.GetAllSchemaExternalReferences(connection, veitem,
                    new[] { Common.Model.VELinkType.UsesSchemaDeclaredInSchema, Common.Model.VELinkType.UsesSQLUnitDeclaredInSchema });
                // Every found item is marked with the source schema's hierarchy id before the tree
                // is built.
                resultVeItemUis.ForEach(x => x.VeItemMacroOrigin = veitem.HierarchyId);
                veitemUIHierarcyResult = this.TransformListToHierarchy(connection, resultVeItemUis, veitem.HierarchyId, null);
                // Only top-level nodes are removed; matching nodes deeper in the tree stay.
                veitemUIHierarcyResult.RemoveAll(X => X.Type == VEItemType.AllTable || X.Type == VEItemType.Database);

                //Avoid Autoexpand since we want an option here
                if (((SchemaExternalReferencesConfiguration)Parameters).ShowOnlySchemas)
                {
                    CollapsedSchemaItems(veitemUIHierarcyResult);
                }
                CancelToken.ThrowIfCancellationRequested();

                // Returning inside the using block still disposes the connection, after the tree
                // has been built.
                return veitemUIHierarcyResult;
            }

        }

        /// <summary>
        /// Expands nodes until it meets a schema node, which is collapsed. shouldIgnore is reset
        /// for each sibling, so only the subtree of the schema node itself is not visited.
        /// </summary>
        public void CollapsedSchemaItems(IEnumerable<VEItemUI> items)
        {
            // Example: for a top-level folder F holding schema S, which holds table T, F is
            // expanded, S is collapsed, and T keeps whatever IsExpanded value it had.
            var shouldIgnore = false;
            foreach (var item in items)
            {
                shouldIgnore = false;
                item.IsExpanded = true;

                if (item.Type.IsSchemaItem())
                {
                    item.IsExpanded = false;
                    shouldIgnore = true;
                }

                if (!shouldIgnore)
                {
                    CollapsedSchemaItems(item.VeItemChildren);
                }
            }
        }
    }

    [Serializable]
    public class SchemaExternalReferencesConfiguration
    {
        public SchemaExternalReferencesConfiguration()
        {
            ShowOnlySchemas = false;
        }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("ShowOnlySchemas")]
        [LocalizedDescription("ShowOnlySchemas")]
        public bool ShowOnlySchemas { get; set; }
    }
}
