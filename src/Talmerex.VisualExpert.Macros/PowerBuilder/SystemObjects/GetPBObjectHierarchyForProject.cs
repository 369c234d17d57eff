/*
 * Builds an object tree for a PowerBuilder project or workspace, rooted at the system type named
 * powerobject. One query loads that root row through Transform. A depth-first walk then attaches
 * descendants into each node's Children, keeping only items whose HierarchyId starts with the
 * root's first two characters. The result is a list holding just the root with its tree, or an
 * empty list when no powerobject row exists.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.SystemObjects
{
    public class GetPBObjectHierarchyForProject : VEPBMacroBase
    {
        /// <summary>
        /// Offered for PBProject and PbWorkspace items. TotalStepDefault 3 matches the three
        /// SetIncrease calls on the path where a root is found.
        /// </summary>
        public GetPBObjectHierarchyForProject()
            : base("PB_GetPBObjectHierarchyForProject",
                   VEMacroType.System,
                   new VEItemType[] { VEItemType.PBProject, VEItemType.PbWorkspace },
                   null)
        {
            this.Priority = 140;
            this.TotalStepDefault = 3;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_architecture;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> items = new List<VEItemUI>();
            // This stays null when no powerobject row exists, so the null check below skips the
            // walk.
            VEItemUI application = null;

            using (SqlConnection conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                // The name match uses lower(Name), so any letter case of powerobject qualifies as
                // long as the type is PBSystemType.
                string query = @"SELECT ve1.Id, ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                     ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level 
                            FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK) 
                            WHERE lower(Name) = 'powerobject' AND VeItemType_Id = #VEItemType.PBSystemType";

                query = string.Format(query, this.AnalyseId);

                query = VEMacroBase.PrepareSQLQuery(query);

                using (SqlCommand myCommand = new SqlCommand(query, conn))
                {
                    CancelToken.ThrowIfCancellationRequested();
                    using (MacroCancel.New(CancelToken, myCommand))
                    {
                        using (SqlDataReader reader = myCommand.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();
                            if (reader.HasRows)
                            {
                                string[] resColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();

                                VEMacroContext context = new VEMacroContext() { ResultColumns = resColumns };

                                while (reader.Read())
                                {
                                    CancelToken.ThrowIfCancellationRequested();
                                    Progress.TotalStep++;
                                    IVEProgressReporterHelper.SetIncrease(Progress);

                                    // If more than one row matches, each read overwrites
                                    // application, so the last row becomes the root.
                                    application = this.Transform(reader, context, false);
                                }
                            }
                        }
                    }
                }

                if (application != null)
                {
                    // The prefix is the first two characters of the root's HierarchyId, for
                    // example "ab" from "abcd". Substring throws if the id is shorter than two
                    // characters.
                    string strAppId = application.HierarchyId.Substring(0, 2);
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    // The whole tree is filled in before the root is added to the result list.
                    GetRecursiveHierarchy(conn, application, strAppId);

                    items.Add(application);

                    IVEProgressReporterHelper.SetIncrease(Progress);

                    return items;
                }

                // This is reached only when no powerobject row was found, and returns the empty
                // list.
                return items;
            }
        }

        /// <summary>
        /// Recursion depth follows the depth of the hierarchy, and every call checks for
        /// cancellation first.
        /// </summary>
        private void GetRecursiveHierarchy(SqlConnection conn, VEItemUI source, string appSource)
        {
            CancelToken.ThrowIfCancellationRequested();
            // Gets Classes
            List<VEItemUI> descendants = this.GetDescendants(conn, source)
                                             .FindAll(X => X.HierarchyId.StartsWith(appSource));
            // The progress total grows by each level's count as the walk discovers nodes, and the
            // loop then advances it once per child.
            Progress.TotalStep += descendants.Count;
            foreach (VEItemUI child in descendants)
            {
                CancelToken.ThrowIfCancellationRequested();
                IVEProgressReporterHelper.SetIncrease(Progress);

                // The child's own subtree is filled before it is attached, so each node is
                // complete by the time it is added to its parent's Children.
                this.GetRecursiveHierarchy(conn, child, appSource);
                source.Children.Add(child);
            }
        }
    }
}
