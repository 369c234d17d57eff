/*
 * Counts the items that lie in T-SQL files beneath a selected project or source node, grouped by
 * display icon. It returns one counted node per icon whose name starts with TS_. The query runs
 * against the analysis's VeItem table, with the node's hierarchy id as parameter. Cancellation is
 * checked before, during and after reading, and MacroCancel ties the token to the command. The
 * nodes get user-friendly names and are sorted by them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;

using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL
{
    public class GetTSqlObjectsForProject : CommonMacroBase
    {
        public GetTSqlObjectsForProject()
            : base("TS_GetTSqlObjectsForProject", VEMacroType.TransacSql, new VEItemType[] { VEItemType.TS_Project, VEItemType.TSQL_SRTM_Source }, null)
        {
            this.Priority = 120;

        }

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_sql;
        }  

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<NumberRefVEItemType> list = new List<NumberRefVEItemType>();
            using (SqlConnection connection = this.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                this.CancelToken.ThrowIfCancellationRequested();

                // The subquery picks TS_File items whose Id lies at or below @hierarchyId. The
                // outer query then counts every item that shares their SourceCodeExtracted_Id.
                string query = @"SELECT VeItem.DisplayIcon, count(VeItem.Id) as ItemCount
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
                                WHERE VeItem.SourceCodeExtracted_Id IN
	                                (SELECT VEPLFiles.SourceCodeExtracted_Id
	                                FROM VeItem_{0} VEPLFiles
	                                WHERE VEPLFiles.VeItemType_Id = #VEItemType.TS_File AND VEPLFiles.Id.IsDescendantOf(@hierarchyId) = 1)
                                GROUP BY VeItem.DisplayIcon";

                query = String.Format(query, this.AnalyseId);
                // After formatting, the text is passed through VEMacroBase.PrepareSQLQuery before
                // it is run. The #VEItemType.TS_File token in the subquery stays as written until
                // then.
                query = VEMacroBase.PrepareSQLQuery(query);

                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    // The hierarchy id is sent in its string form.
                    command.Parameters.AddWithValue("@hierarchyId", Convert.ToString(veitem.HierarchyId));
                    VECommonHelper.SetCommandTimeout(command, connection, 500);

                    using (MacroCancel.New(this.CancelToken, command))
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            this.CancelToken.ThrowIfCancellationRequested();

                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    int type = reader.GetInt32(0);
                                    // The first column is an int and is cast directly to the icon
                                    // enum.
                                    VEDisplayIconType icon = (VEDisplayIconType)type;

                                    // skip nodes
                                    if (icon == VEDisplayIconType.TS_Root || icon == VEDisplayIconType.TS_Project)
                                    {
                                        continue;
                                    }

                                    // The count column is read as an Int32 and then widened to
                                    // long for the node.
                                    long count = reader.GetInt32(1);

                                    NumberRefVEItemType refItem = new NumberRefVEItemType(icon, count);
                                    refItem.HierarchyId = veitem.HierarchyId;

                                    // An icon already in the list is not added again. Icons whose
                                    // enum name lacks the TS_ prefix are dropped. For example, a
                                    // row with icon TS_Table and count 12 becomes a node, while a
                                    // second TS_Table row would be skipped.
                                    var existingList = list.FindAll(X => X.DisplayIcon == refItem.DisplayIcon);

                                    if (existingList.Count == 0 && Convert.ToString(refItem.DisplayIcon).StartsWith("TS_"))
                                        list.Add(refItem);

                                    this.CancelToken.ThrowIfCancellationRequested();
                                }
                            }
                        }
                    }
                }
				
				IVEProgressReporterHelper.SetIncrease(this.Progress);
				// Names must be set before the sort below, because the sort orders by Name.
				list.ForEach(X => X.Name = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(X.DisplayIcon));
				
                IVEProgressReporterHelper.SetIncrease(this.Progress);				
            }

            // string.Compare is culture-sensitive, so the order follows the current culture's
            // rules for the friendly names.
            list.Sort((X, Y) => string.Compare(X.Name, Y.Name));

            // The list is copied into a List<VEItemUI>, which is possible because each
            // NumberRefVEItemType is a VEItemUI.
            List<VEItemUI> newList = new List<VEItemUI>(list);
            return newList;
        }    
    }
}
