/*
 * Counts the functions, events, variables and constants below an item, grouped by DisplayIcon, and
 * returns one NumberRefVEItemType per group with a user-friendly name. Container-like items are
 * searched directly under their own hierarchy id. Structure items (PB_Struct_*) are instead mapped
 * to a related item type, and everything under every item of that type in the analysis is counted.
 * The query text is formatted with AnalyseId and executed once, the rows become count items that
 * point back to the source item's HierarchyId, and names are then filled in from each row's
 * DisplayIcon.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Statistics
{
    public class GetObjectMetrics : VEPBMacroBase
    {
        /// <summary>
        /// An empty item-type array and null are passed to the base, and the macro stays off the
        /// context menu at priority 620.
        /// </summary>
        public GetObjectMetrics() :
            base("PB_GetObjectMatrics", VEMacroType.Statistics, new VEItemType[] { }, null)
        {
            this.IsContextMenu = false;
            this.Priority = 620;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_info;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Rejects every item regardless of its type or application.
            return false;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            string query = string.Empty;

            List<SqlParameter> parameters = new List<SqlParameter>();
            // For these types the item itself is the search root, so only its own descendants are
            // counted.
            if ((veitem.Type == VEItemType.PBFolder ||
                    veitem.Type == VEItemType.SRC_Project ||
                    veitem.Type == VEItemType.File ||
                    veitem.Type == VEItemType.PB_SourceCode_Script ||
                    veitem.Type == VEItemType.PBDataStore) ||
                veitem.Type == VEItemType.PBUserObject) // SEARCH ROOT
            {
                // OPTION (RECOMPILE) makes SQL Server build a new plan for each run's parameter
                // values. GROUP BY yields at most one row for each of the four DisplayIcon values.
                query = @"SELECT VeItem.DisplayIcon, count(VeItem.Id) as Description
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
                            WHERE Id.IsDescendantOf(@veitemId) = 1
                            AND DisplayIcon IN (@pbfunction, @pbevent, @pbvariable, @pbconstant)
                            GROUP BY VeItem.DisplayIcon 
                            OPTION (RECOMPILE)";
                parameters.Add(new SqlParameter("@veitemId", veitem.HierarchyId));
            }
            else
            {
                // With no single root, this query joins to every item of the mapped @veitemType
                // and counts what lies beneath each of them across the whole analysis table.
                query = @"SELECT VeItem.DisplayIcon, count(VeItem.Id) as Description
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
	                            INNER JOIN [dbo].[VeItem_{0}] as VeItemRootItems WITH (NOLOCK) 
		                            ON VeItem.Id.IsDescendantOf(VeItemRootItems.Id) = 1 
                                        AND VeItemRootItems.VeItemType_Id = @veitemType  
                            WHERE VeItem.DisplayIcon IN (@pbfunction, @pbevent, @pbvariable, @pbconstant)
                            GROUP BY VeItem.DisplayIcon 
                            OPTION (RECOMPILE)";

                // Each structure type maps to the item type of its roots, for example
                // PB_Struct_Window counts under File items and PB_Struct_Menu under
                // PB_SourceCode_Script items.
                if (veitem.Type == VEItemType.PB_Struct_Project)
                    parameters.Add(new SqlParameter("@veitemType", VEItemType.PBFolder));
                else if (veitem.Type == VEItemType.PB_Struct_Window)
                    parameters.Add(new SqlParameter("@veitemType", VEItemType.File));
                else if (veitem.Type == VEItemType.PB_Struct_Userobject)
                    parameters.Add(new SqlParameter("@veitemType", VEItemType.PBUserObject));
                else if (veitem.Type == VEItemType.PB_Struct_Datastore)
                    parameters.Add(new SqlParameter("@veitemType", VEItemType.PBDataStore));
                else if (veitem.Type == VEItemType.PB_Struct_Application)
                    parameters.Add(new SqlParameter("@veitemType", VEItemType.SRC_Project));
                else if (veitem.Type == VEItemType.PB_Struct_Menu)
                    parameters.Add(new SqlParameter("@veitemType", VEItemType.PB_SourceCode_Script));
            }

            // {0} selects the analysis-specific VeItem_ table in either query shape.
            query = string.Format(query, AnalyseId);

            CancelToken.ThrowIfCancellationRequested();

            // These four parameters are needed by both query shapes, which is why they are added
            // after the branch.
            parameters.Add(new SqlParameter("@pbfunction", VEItemType.PBFunction));
            parameters.Add(new SqlParameter("@pbevent", VEItemType.PBEvent));
            parameters.Add(new SqlParameter("@pbvariable", VEItemType.PBVariable));
            parameters.Add(new SqlParameter("@pbconstant", VEItemType.PBConstant));

            List<NumberRefVEItemType> items = new List<NumberRefVEItemType>();
            using (SqlConnection conn = GetNewConnection())
            {
                using (SqlCommand myCommand = new SqlCommand(query, conn))
                {
                    myCommand.SetCommandTimeout(conn, 500);

                    myCommand.Parameters.AddRange(parameters.ToArray());
                    using (MacroCancel.New(CancelToken, myCommand))
                    {
                        using (SqlDataReader reader = myCommand.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    // The first column is the grouped DisplayIcon value, cast
                                    // straight to VEDisplayIconType, which later drives the
                                    // display name.
                                    int veItemIcon = reader.GetInt32(0);
                                    VEDisplayIconType dispIconType = (VEDisplayIconType)veItemIcon;

                                    // The second column is the COUNT for that DisplayIcon group.
                                    long number = reader.GetInt32(1);
                                    VEItemType veItemType = VEItemType.Unknown;

                                    NumberRefVEItemType item = new NumberRefVEItemType(veItemType, dispIconType, number);
                                    // Each count row carries the queried item's HierarchyId, not
                                    // the id of any counted descendant.
                                    item.HierarchyId = veitem.HierarchyId;

                                    items.Add(item);

                                    CancelToken.ThrowIfCancellationRequested();
                                }
                            }
                        }
                    }
                }
            }

            CancelToken.ThrowIfCancellationRequested();

            // Each iteration writes the Name of its own item only, so the parallel passes never
            // touch the same object.
            System.Threading.Tasks.Parallel.ForEach(items, item =>
            {
                item.Name = VEUserFriendlynessHelper.GetUserFriendlyNameForStatisticMacro(item.DisplayIcon);
            });

            // The count items are copied into a List<VEItemUI>, which is the return type
            // GetResultCore requires.
            List<VEItemUI> refCount = new List<VEItemUI>(items);

            return refCount;
        }
    }
}
