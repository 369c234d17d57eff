/*
 * For an Oracle project or PowerDesigner workspace item, counts items per display icon among those
 * whose extracted source code belongs to a PL_File item under the selected item's hierarchy node.
 * One grouped SQL query against the analysis-specific VeItem table yields a row per icon. Rows
 * whose icon name starts with "PL_" become NumberRefVEItemType entries carrying the count and the
 * parent's hierarchy id. The entries then get user-friendly names and are returned sorted by name,
 * with progress advanced three times and cancellation checked between steps and on each row.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Windows;


namespace Talmerex.VisualExpert.Macros.Oracle.Description
{
    public class GetOracleObjectsForProject : CommonMacroBase
    {
        #region Constructors

        /// <summary>
        /// Registers under the name Plsql_GetOracleObjectsForProject as a Description macro
        /// applicable to the two listed item types.
        /// </summary>
        public GetOracleObjectsForProject()
            : base("Plsql_GetOracleObjectsForProject", VEMacroType.Description, new VEItemType[] { VEItemType.Oracle_Project, VEItemType.PowerDesigner_Workspace }, null)
        {
            Priority = 120;
        }

        #endregion

        #region Macro methods

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_oracle;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<NumberRefVEItemType> children = new();

            using (SqlConnection conn = GetNewConnection())
            {

                IVEProgressReporterHelper.SetIncrease(Progress);

                CancelToken.ThrowIfCancellationRequested();

                // The inner query selects the SourceCodeExtracted_Id of PL_File items at or below
                // the given hierarchy node (IsDescendantOf is true for the node itself), and the
                // outer query counts every item sharing one of those ids, one row per DisplayIcon.
                string query = @"SELECT VeItem.DisplayIcon, count(VeItem.Id) as ItemCount
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
                                WHERE VeItem.SourceCodeExtracted_Id IN
	                                (SELECT VEPLFiles.SourceCodeExtracted_Id
	                                FROM VeItem_{0} VEPLFiles
	                                WHERE VEPLFiles.VeItemType_Id = #VEItemType.PL_File AND VEPLFiles.Id.IsDescendantOf(@hierarchyId) = 1)
                                GROUP BY VeItem.DisplayIcon";

                // Format must come first: it fills {0} with AnalyseId so the query targets that
                // analysis's VeItem table, and PrepareSQLQuery then works on the completed text.
                query = string.Format(query, AnalyseId);
                query = VEMacroBase.PrepareSQLQuery(query);

                using (SqlCommand command = new SqlCommand(query, conn))
                {
                    // The hierarchy id is sent in its string form and the server converts it for
                    // IsDescendantOf.
                    command.Parameters.AddWithValue("@hierarchyId", Convert.ToString(veitem.HierarchyId));
                    VECommonHelper.SetCommandTimeout(command, conn, 500);
                    using (MacroCancel.New(CancelToken, command))
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();

                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    // Column 0 is cast straight to the enum; column 1 is COUNT, an
                                    // int on the server, read as Int32 and widened to long.
                                    int displayIconValue = reader.GetInt32(0);
                                    VEDisplayIconType displayIcon = (VEDisplayIconType)displayIconValue;

                                    long count = reader.GetInt32(1);

                                    NumberRefVEItemType refItem = new(displayIcon, count);
                                    refItem.HierarchyId = veitem.HierarchyId;

                                    List<NumberRefVEItemType> results = children.FindAll(X => X.DisplayIcon == refItem.DisplayIcon);

                                    // Keeps a row only if its icon is not yet listed and the
                                    // enum's name starts with "PL_"; a numeric value with no enum
                                    // name converts to digits and is dropped. For example, an icon
                                    // whose name begins with PL_ and a count of 7 yields one entry
                                    // of count 7, while an icon whose name has another prefix is
                                    // skipped.
                                    if (results.Count == 0 && Convert.ToString(refItem.DisplayIcon).StartsWith("PL_"))
                                        children.Add(refItem);

                                    CancelToken.ThrowIfCancellationRequested();
                                }
                            }
                        }
                    }
                }

                IVEProgressReporterHelper.SetIncrease(Progress);

                // Names are filled after the reader is closed, and the sort below relies on them.
                children.ForEach(X => X.Name = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(X.DisplayIcon));

                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            // String.Compare with two arguments is culture-sensitive and case-sensitive; the sort
            // runs after the connection is disposed.
            children.Sort((X, Y) => String.Compare(X.Name, Y.Name));
            // Copies the entries into a List<VEItemUI>, NumberRefVEItemType being usable as a
            // VEItemUI.
            List<VEItemUI> result = new(children);

            return result;
        }
        #endregion
    }
}
