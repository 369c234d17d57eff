/*
 * Builds the definition view of a PL/SQL package spec or body. GetPackageDefinition loads every
 * child of the selected item once, then sorts them by element type into the returned top-level
 * list, keeping only the categories that PackageDefinitionConfiguration switches on. For a package
 * spec with interface components enabled, the spec's own matching children are gathered separately
 * and attached under the interface item instead of being returned at the top level. The
 * configuration object is registered with the base through SetParam in the constructor and re-read
 * from Parameters at the start of each run.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using System;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    /// <summary>
    /// Context-menu macro for package specs and bodies that returns the package's container, body
    /// or interface together with its filtered child elements.
    /// </summary>
    public class GetPackageDefinition : VEPLSQLMacroBase
    {
        PackageDefinitionConfiguration _parameter = new PackageDefinitionConfiguration();

        public GetPackageDefinition()
            : base("Plsql_GetPackageDefinition", VEMacroType.Description, new VEItemType[] { VEItemType.PL_PackageBody, VEItemType.PL_Package }, null)
        {
            this.IsContextMenu = true;
            this.Priority = 105;
            // After the defaults are registered, the field is taken back from Parameters so it
            // refers to the object the base exposes.
            SetParam(_parameter);
            _parameter = (PackageDefinitionConfiguration)Parameters;
            this.IsLimitedMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_definition;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Number reference items are excluded even when their item type is otherwise
            // supported.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <summary>
        /// Header items (container, body, interface) go into resultInitial first and all children
        /// are loaded into result. Each category then either moves its matching items into
        /// resultInitial or drops them, and interface children pass through the same categories
        /// into pkgInterfaceBlocks. Leftovers are kept only when ShowOtherElements is set.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-read on each call so the run uses the parameters the base holds at that moment.
            _parameter = (PackageDefinitionConfiguration)Parameters;

            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> resultInitial = new List<VEItemUI>();
            VEItemUI pkgInterface = null;
            List<VEItemUI> pkgInterfaceChildren = null;
            // Interface children selected for display, which are attached to pkgInterface's
            // Children at the end rather than returned.
            List<VEItemUI> pkgInterfaceBlocks = new List<VEItemUI>();

            using (SqlConnection connection = GetNewConnection())
            {
                // Cancellation throws before any query is issued, and is checked again before the
                // children load.
                CancelToken.ThrowIfCancellationRequested();

                if (_parameter.ShowContainer)
                {
                    VEItemUI container = this.GetContainer(connection, veitem);

                    if (container != null)
                        resultInitial.Add(container);
                }

                // A body is looked up only when the selected item is a body, while a spec gets its
                // interface instead, and only if ShowInterfaceComponents is on.
                if (veitem.Type == VEItemType.PL_PackageBody)
                {
                    VEItemUI body = this.GetBody(connection, veitem);

                    if (body != null)
                        resultInitial.Add(body);
                }

                if (veitem.Type == VEItemType.PL_Package && _parameter.ShowInterfaceComponents)
                {
                    pkgInterface = this.GetInterface(connection, veitem);

                    if (pkgInterface != null)
                    {
                        // pkgInterfaceChildren stays null unless an interface was found, and that
                        // null check guards every interface step below.
                        pkgInterfaceChildren = this.GetChildren(connection, pkgInterface, VEItemOrderByStrategy.ByName);
                        resultInitial.Add(pkgInterface);
                    }
                }

                CancelToken.ThrowIfCancellationRequested();

                // All children are loaded once, and each category below filters this list by item
                // type instead of querying again.
                result.AddRange(this.GetAllChildren(connection, veitem, 100));             

                //Blocks
                if (_parameter.ShowBlocks)
                {
                    resultInitial.AddRange(result.FindAll(X => X.Type == VEItemType.PlsqlBlock));

                    if(pkgInterfaceChildren != null)
                    {
                        pkgInterfaceBlocks.AddRange(pkgInterfaceChildren.FindAll(X => X.Type == VEItemType.PlsqlBlock));
                        pkgInterfaceChildren.RemoveAll(X => X.Type == VEItemType.PlsqlBlock);
                    }
                }

                // This removal runs whether or not the flag is on, so blocks hidden by the flag
                // cannot reappear in the top-level list through ShowOtherElements.
                result.RemoveAll(X => X.Type == VEItemType.PlsqlBlock);

                //Constants
                if (_parameter.ShowConstants)
                {
                    resultInitial.AddRange(result.FindAll(X => X.Type == VEItemType.PL_Constant));

                    if (pkgInterfaceChildren != null)
                    {
                        pkgInterfaceBlocks.AddRange(pkgInterfaceChildren.FindAll(X => X.Type == VEItemType.PL_Constant));
                        pkgInterfaceChildren.RemoveAll(X => X.Type == VEItemType.PL_Constant);
                    }
                }

                result.RemoveAll(X => X.Type == VEItemType.PL_Constant);

                //Cursors
                if (_parameter.ShowCursors)
                {
                    resultInitial.AddRange(result.FindAll(X => X.Type == VEItemType.Cursor));

                    if (pkgInterfaceChildren != null)
                    {
                        pkgInterfaceBlocks.AddRange(pkgInterfaceChildren.FindAll(X => X.Type == VEItemType.Cursor));
                        pkgInterfaceChildren.RemoveAll(X => X.Type == VEItemType.Cursor);
                    }
                }

                result.RemoveAll(X => X.Type == VEItemType.Cursor);

                //Type
                if (_parameter.ShowTypeBodies)
                {
                    // Top-level items match PL_TypeBody while the interface side matches TS_Type
                    // declarations, and both types are removed from result afterwards.
                    resultInitial.AddRange(result.FindAll(X => X.Type == VEItemType.PL_TypeBody));

                    if (pkgInterfaceChildren != null)
                    {
                        pkgInterfaceBlocks.AddRange(pkgInterfaceChildren.FindAll(X => X.Type == VEItemType.TS_Type));
                        pkgInterfaceChildren.RemoveAll(X => X.Type == VEItemType.TS_Type);
                    }
                }

                result.RemoveAll(X => X.Type == VEItemType.PL_TypeBody);
                result.RemoveAll(X => X.Type == VEItemType.TS_Type);

                //Procedure
                if (_parameter.ShowProcedureBodies)
                {
                    resultInitial.AddRange(result.FindAll(X => X.Type == VEItemType.PL_ProcedureBody));

                    if (pkgInterfaceChildren != null)
                    {
                        // Same pairing as for types: procedure bodies at the top level,
                        // DB_Procedure declarations from the interface.
                        pkgInterfaceBlocks.AddRange(pkgInterfaceChildren.FindAll(X => X.Type == VEItemType.DB_Procedure));
                        pkgInterfaceChildren.RemoveAll(X => X.Type == VEItemType.DB_Procedure);
                    }
                }

                result.RemoveAll(X => X.Type == VEItemType.PL_ProcedureBody);
                result.RemoveAll(X => X.Type == VEItemType.DB_Procedure);

                //Fonction
                if (_parameter.ShowFunctionBodies)
                {
                    resultInitial.AddRange(result.FindAll(X => X.Type == VEItemType.PL_FunctionBody));

                    if (pkgInterfaceChildren != null)
                    {
                        pkgInterfaceBlocks.AddRange(pkgInterfaceChildren.FindAll(X => X.Type == VEItemType.Function));
                        pkgInterfaceChildren.RemoveAll(X => X.Type == VEItemType.Function);
                    }
                }

                result.RemoveAll(X => X.Type == VEItemType.PL_FunctionBody);
                result.RemoveAll(X => X.Type == VEItemType.Function);

                //Variable
                if (_parameter.ShowVariables)
                {
                    // Parameters are grouped with variables here, so turning ShowVariables off
                    // hides PL_Parameter items too.
                    resultInitial.AddRange(result.FindAll(X => X.Type == VEItemType.Variable));
                    resultInitial.AddRange(result.FindAll(X => X.Type == VEItemType.PL_Variable));
                    resultInitial.AddRange(result.FindAll(X => X.Type == VEItemType.PL_Parameter));

                    if (pkgInterfaceChildren != null)
                    {
                        pkgInterfaceBlocks.AddRange(pkgInterfaceChildren.FindAll(X => X.Type == VEItemType.Variable));
                        pkgInterfaceBlocks.AddRange(pkgInterfaceChildren.FindAll(X => X.Type == VEItemType.PL_Variable));
                        pkgInterfaceBlocks.AddRange(pkgInterfaceChildren.FindAll(X => X.Type == VEItemType.PL_Parameter));

                        pkgInterfaceChildren.RemoveAll(X => X.Type == VEItemType.Variable);
                        pkgInterfaceChildren.RemoveAll(X => X.Type == VEItemType.PL_Variable);
                        pkgInterfaceChildren.RemoveAll(X => X.Type == VEItemType.PL_Parameter);
                    }
                }

                result.RemoveAll(X => X.Type == VEItemType.Variable);
                result.RemoveAll(X => X.Type == VEItemType.PL_Variable);
                result.RemoveAll(X => X.Type == VEItemType.PL_Parameter);

                //OtherElements
                if (_parameter.ShowOtherElements)
                {
                    // Whatever survived every category removal is added. For example, with
                    // ShowOtherElements on, a child whose type matches none of the categories
                    // above lands in the top-level list.
                    resultInitial.AddRange(result);

                    if (pkgInterfaceChildren != null)
                    {
                        pkgInterfaceBlocks.AddRange(pkgInterfaceChildren);
                    }
                }
            }

            // Sorting is applied once, after all categories have been gathered.
            resultInitial.SortByTypeAndName();
            // Every returned item points its source view at the selected package item and records
            // its own hierarchy id as the macro origin.
            resultInitial.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            resultInitial.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

            // A non-empty list implies pkgInterfaceChildren was non-null, which only happens when
            // pkgInterface was found, so pkgInterface has a value below.
            if (pkgInterfaceBlocks != null && 0 < pkgInterfaceBlocks.Count)
            {
                pkgInterfaceBlocks.SortByTypeAndName();
                pkgInterfaceBlocks.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
                pkgInterfaceBlocks.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
                // These items are nested under the interface node, so they are reached through
                // pkgInterface rather than as separate top-level rows.
                pkgInterfaceBlocks.ForEach(X => pkgInterface.Children.Add(X));
            }

            return resultInitial; ;
        }
    }

    /// <summary>
    /// Serializable settings shown through localized property attributes. The defaults show
    /// everything except interface components and leftover elements.
    /// </summary>
    [Serializable()]
    public class PackageDefinitionConfiguration
    {
        public PackageDefinitionConfiguration()
        {
            ShowContainer = true;
            ShowFunctionBodies = true;
            ShowProcedureBodies = true;
            ShowTypeBodies = true;
            ShowInterfaceComponents = false;
            ShowBlocks = true;
            ShowVariables = true;
            ShowConstants = true;
            ShowCursors = true;
            ShowOtherElements = false;
        }

        [LocalizedCategory("Container")]
        [LocalizedDisplayName("PlSql_ShowContainer")]
        [LocalizedDescription("PlSql_ShowContainer")]
        public bool ShowContainer { get; set; }

        /// <summary>
        /// Only has an effect when the selected item is a package spec (PL_Package).
        /// </summary>
        [LocalizedCategory("Container")]
        [LocalizedDisplayName("ShowInterfaceComponents")]
        [LocalizedDescription("ShowInterfaceComponents")]
        public bool ShowInterfaceComponents { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowFunctionBodies")]
        [LocalizedDescription("ShowFunctionBodies")]
        public bool ShowFunctionBodies { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowProcedureBodies")]
        [LocalizedDescription("ShowProcedureBodies")]
        public bool ShowProcedureBodies { get; set; }

        /// <summary>
        /// Also controls the TS_Type children of the interface, not only type bodies.
        /// </summary>
        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowTypeBodies")]
        [LocalizedDescription("ShowTypeBodies")]
        public bool ShowTypeBodies { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("GetPLBlocks")]
        [LocalizedDescription("GetPLBlocks")]
        public bool ShowBlocks { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("GetVariables")]
        [LocalizedDescription("GetVariables")]
        public bool ShowVariables { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("GetConstants")]
        [LocalizedDescription("GetConstants")]
        public bool ShowConstants { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("GetCursors")]
        [LocalizedDescription("GetCursors")]
        public bool ShowCursors { get; set; }

        /// <summary>
        /// Adds any child not claimed by the categories above, and for an interface also adds its
        /// remaining children.
        /// </summary>
        [LocalizedCategory("Others")]
        [LocalizedDisplayName("ShowOtherElements")]
        [LocalizedDescription("ShowOtherElements")]
        public bool ShowOtherElements { get; set; }
    }
}
