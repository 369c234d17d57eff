/*
 * Reports components that nothing outside them refers to. The selected node's type picks the
 * component type to search. The query keeps every item of that type that has no link aimed at it
 * or at anything beneath it from a source outside its own subtree. User objects are narrowed
 * further by icon, and the results are regrouped under the selected node and sorted by type and
 * name.
 */
namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    using Microsoft.Data.SqlClient;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Talmerex.VisualExpert.Engine.Macro.Options;
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// Macro which finds components possibly unused: no item outside them refers to them.
    /// </summary>
    public class GetPossiblyUnusedComponents : CommonMacroBase, VEIUnusedComponentsExecution, IVEMacroBase
    {
        public GetPossiblyUnusedComponents() 
            : base("PB_GetPossiblyUnusedComponents", VEMacroType.CodeReview, new VEItemType[0], null)
        {
            Priority = 510;
            IsLimitedMacro = true;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Only PBMenu, PBWindow, PBUserObject and PBQueryFolder set a type. Any other
            // selection keeps the enum's default value, and that value is written into the query
            // as it stands.
            VEItemType type = default;

            switch (veitem.Type)
            {
                case VEItemType.PBMenu:
                    type = VEItemType.PBMenu;
                    break;
                case VEItemType.PBWindow:
                    type = VEItemType.PBWindow;
                    break;
                case VEItemType.PBUserObject:
                    type = VEItemType.PBUserObject;
                    break;
                case VEItemType.PBQueryFolder:
                    type = VEItemType.PBQuery;
                    break;
            }

            using (SqlConnection connection = GetNewConnection())
            {
                // Example: a window whose button is only called from the window's own script still
                // counts as unused, because that link's source is inside the window's subtree. A
                // link from another window to the same button counts as a use and drops the window
                // from the result.
                string sqlcommand = @"SELECT DISTINCT(Ve1.Id), ve1.Id.ToString(), Ve1.*
                                FROM [dbo].[VeItem_{0}] as Ve1 WITH (NOLOCK)
                                WHERE Ve1.VeItemType_Id = {1}
                                AND NOT EXISTS 
                                (
	                                SELECT * FROM [dbo].[VeLink_{0}] VL WITH (NOLOCK)
	                                WHERE (VL.Destination_Id = Ve1.Id OR VL.Destination_Id.IsDescendantOf(Ve1.Id) = 1)
		                                AND VL.Source_Id.IsDescendantOf(Ve1.Id) <> 1
                                )
                                ORDER BY Ve1.VeItemType_Id";

                // The type goes in as its integer value. The query takes no SqlParameter.
                sqlcommand = string.Format(sqlcommand, AnalyseId, (int)type);

                CancelToken.ThrowIfCancellationRequested();

                var items = this.ExecuteQuery(connection, sqlcommand, false);

                if (type == VEItemType.PBUserObject)
                    items.RemoveAll(X => (int)X.DisplayIcon != (int)X.Type);

                CancelToken.ThrowIfCancellationRequested();

                // Passing veitem builds the tree relative to the selected node. The SQL ORDER BY
                // is then replaced by the type-and-name sort.
                items = this.TransformListToHierarchy(connection, items, veitem);

                items.SortByTypeAndName();
                
                return items;
            }
        }

        protected override Bitmap InitImg()
        {
            return Macros.Images.Img.ve_unused;
        }
    }
}
