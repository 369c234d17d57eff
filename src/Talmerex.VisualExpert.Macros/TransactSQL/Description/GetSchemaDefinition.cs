/*
 * Builds the description of a T-SQL schema item as a filtered list of its children. The list can
 * include the schema's container. GetResultCore opens one connection and fetches the container
 * when ShowContainer is set. It then loads every child ordered by start index and splits that list
 * by item type. Each kind is kept or dropped according to its SchemaDefinitionConfiguration flag.
 * The survivors are sorted by icon and name. Every survivor is tagged so its source view opens on
 * the queried schema.
 */
using System.Collections.Generic;
using System.Drawing;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetSchemaDefinition : VETSQLMacroBase
    {
        /// <summary>
        /// Holds the filter flags; GetResultCore reloads it from Parameters at the start of every
        /// run, so the instance created here only matters until then.
        /// </summary>
        private SchemaDefinitionConfiguration _parameter = new SchemaDefinitionConfiguration();

        /// <summary>
        /// Registered as a Description macro offered only for TS_Schema items; the context-menu
        /// flag and priority 99 are set right after.
        /// </summary>
        public GetSchemaDefinition()
            : base("TS_GetSchemaDefinition", VEMacroType.Description, new VEItemType[] { VEItemType.TS_Schema }, null)
        {
            IsContextMenu = true;
            this.Priority = 99;
            SetParam(_parameter);
            // Reassigned from Parameters after SetParam so the field refers to the object the base
            // exposes rather than necessarily the one from the field initializer.
            _parameter = (SchemaDefinitionConfiguration)Parameters;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_definition;
        }

        /// <summary>
        /// Narrows the base check: a NumberRefVEItemType instance is refused even when its type
        /// would otherwise be accepted.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (SchemaDefinitionConfiguration)Parameters;
            List<VEItemUI> itemsTMP = new List<VEItemUI>();
            List<VEItemUI> items = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                // Cancellation is checked before each database step: once before the container
                // lookup and once before the child query.
                CancelToken.ThrowIfCancellationRequested();

                if (_parameter.ShowContainer)
                {
                    // The container may not exist; a null result is simply not added.
                    VEItemUI container = VETSQLMacroBaseExt.GetContainer(this, conn, veitem);
                    if (container != null)
                        items.Add(container);
                }

                CancelToken.ThrowIfCancellationRequested();

                // Children arrive ordered by start index, but that order only lasts until the
                // final sort.
                itemsTMP.AddRange(IVEMacroBaseExt.GetChildren(this, conn, veitem, VEItemOrderByStrategy.ByStartIndex));

                // Each kind is handled in two steps: matching items are copied to the result only
                // when the flag is on, then removed from the working list regardless, so a
                // switched-off kind can never come back through ShowOtherElements.
                if (_parameter.ShowTables)
                {
                    items.AddRange(itemsTMP.FindAll(X => X.Type == VEItemType.TS_Table));
                }

                itemsTMP.RemoveAll(X => X.Type == VEItemType.TS_Table);

                if (_parameter.ShowColumns)
                {
                    items.AddRange(itemsTMP.FindAll(X => X.Type == VEItemType.TS_Column));
                }

                itemsTMP.RemoveAll(X => X.Type == VEItemType.TS_Column);

                if (_parameter.ShowViews)
                {
                    items.AddRange(itemsTMP.FindAll(X => X.Type == VEItemType.TS_View));
                }

                itemsTMP.RemoveAll(X => X.Type == VEItemType.TS_View);

                if (_parameter.ShowTypeInterfaces)
                {
                    items.AddRange(itemsTMP.FindAll(X => X.Type == VEItemType.TS_Type));
                }

                itemsTMP.RemoveAll(X => X.Type == VEItemType.TS_Type);

                if (_parameter.ShowProcedureInterfaces)
                {
                    items.AddRange(itemsTMP.FindAll(X => X.Type == VEItemType.TS_Procedure));
                }

                itemsTMP.RemoveAll(X => X.Type == VEItemType.TS_Procedure);

                if (_parameter.ShowFunctionInterfaces)
                {
                    items.AddRange(itemsTMP.FindAll(X => X.Type == VEItemType.TS_FunctionInterface));
                }

                itemsTMP.RemoveAll(X => X.Type == VEItemType.TS_FunctionInterface);

                // Only children whose type is none of table, column, view, type, procedure or
                // function interface remain here. Example with default flags and children Table A,
                // Column B, Procedure C and Trigger D: A is kept, B and C are dropped by their
                // flags, and D is dropped because ShowOtherElements is off.
                if (_parameter.ShowOtherElements)
                {
                    items.AddRange(itemsTMP);
                }
            }

            // The sort runs after the container was added, so the container is placed by icon and
            // name rather than staying first.
            items.SortByDisplayIconAndName();

            // Every returned item opens its source view on the queried schema, while its macro
            // origin is its own HierarchyId.
            items.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            items.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

            return items;
        }
    }

    /// <summary>
    /// A new instance starts with container, tables, views, package bodies and type bodies on, and
    /// with columns, every interface kind and other elements off.
    /// </summary>
    [Serializable()]
    public class SchemaDefinitionConfiguration
    {
        public SchemaDefinitionConfiguration()
        {
            this.ShowContainer = true;
            this.ShowTables = true;
            this.ShowViews = true;
            this.ShowColumns = false;

            this.ShowPackageBodies = true;
            this.ShowPackageInterfaces = false;
            this.ShowFunctionInterfaces = false;
            this.ShowProcedureInterfaces = false;
            this.ShowTypeBodies = true;
            this.ShowTypeInterfaces = false;

            this.ShowOtherElements = false;
        }

        [LocalizedCategory("Container")]
        [LocalizedDisplayName("TS_ShowContainer")]
        [LocalizedDescription("TS_ShowContainer")]
        public bool ShowContainer { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("GetTables")]
        [LocalizedDescription("GetTables")]
        public bool ShowTables { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("GetViews")]
        [LocalizedDescription("GetViews")]
        public bool ShowViews { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("ShowColumns")]
        [LocalizedDescription("GetColumns")]
        public bool ShowColumns { get; set; }


        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowPackageBodies")]
        [LocalizedDescription("ShowPackageBodies")]
        public bool ShowPackageBodies { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowPackageInterfaces")]
        [LocalizedDescription("ShowPackageInterfaces")]
        public bool ShowPackageInterfaces { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowFunctionInterfaces")]
        [LocalizedDescription("ShowFunctionInterfaces")]
        public bool ShowFunctionInterfaces { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowProcedureInterfaces")]
        [LocalizedDescription("ShowProcedureInterfaces")]
        public bool ShowProcedureInterfaces { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowTypeBodies")]
        [LocalizedDescription("ShowTypeBodies")]
        public bool ShowTypeBodies { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowTypeInterfaces")]
        [LocalizedDescription("ShowTypeInterfaces")]
        public bool ShowTypeInterfaces { get; set; }

        [LocalizedCategory("Others")]
        [LocalizedDisplayName("ShowOtherElements")]
        [LocalizedDescription("ShowOtherElements")]
        public bool ShowOtherElements { get; set; }
    }
}
