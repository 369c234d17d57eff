/*
 * Builds the tree of PL/SQL system objects beneath the system root. GetResultCore finds the root
 * item named oracleobject in the current analysis and derives a two-character hierarchy prefix
 * from it. It then hands the root to GetRecursiveHierarchy, which walks descendants depth first on
 * the same connection and attaches them as Children. The returned list holds only that root, with
 * the whole tree hanging from it. Cancellation is checked before each query and before each child.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.SystemObjects
{
    public class GetPLSQLObjectHierarchy : VEPLSQLMacroBase
    {
        #region Constructeur

        public GetPLSQLObjectHierarchy()
            : base("PL_GetPLSQLObjectHierarchy", VEMacroType.System, new VEItemType[] { VEItemType.PL_SQL_SystemObject, VEItemType.PL_SQL_LayerSystem }, null)
        {
            this.Priority = 190;
            // The three default steps match the three SetIncrease calls in GetResultCore.
            // GetRecursiveHierarchy raises TotalStep by one for each child it finds.
            this.TotalStepDefault = 3;
        }
        #endregion

        protected override Bitmap InitImg()
        {
            return Img.ve_architecture;
        }

        /// <summary>
        /// Return the PL/SQL System development objects Hierarchy
        /// </summary>
        /// <param name="veitem">PL/SQL System Node</param>
        /// <returns>Return collection of first level VEItems and their children until last level ([ [Objects] [Sql stmt] [attributes] ])</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> resultItems = new List<VEItemUI>();
            VEItemUI appSourceItem = new VEItemUI();
            using (SqlConnection conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                #region Get AppSource Hierarch Id
                String Query = @"SELECT ve1.Id, ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                     ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level 
                            FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK) 
                            WHERE lower(Name) = 'oracleobject' AND VeItemType_Id = #VEItemType.PL_SQL_SystemObject";
                // {0} becomes AnalyseId, so the query reads the VeItem table of the current
                // analysis.
                Query = string.Format(Query, AnalyseId);
                Query = VEMacroBase.PrepareSQLQuery(Query);

                CancelToken.ThrowIfCancellationRequested();
                appSourceItem = this.ExecuteQuery(conn, Query, false, Array.Empty<SqlParameter>()).FirstOrDefault();
                // With no matching root row the macro returns an empty list rather than failing.
                if (appSourceItem == null) return resultItems;

                // Only descendants whose hierarchy id starts with these same first two characters
                // are kept during the walk.
                string appSource = appSourceItem.HierarchyId.Substring(0, 2);
                #endregion

                #region Get Hierarchy

                IVEProgressReporterHelper.SetIncrease(Progress);
                GetRecursiveHierarchy(conn, appSourceItem, appSource);

                resultItems.Add(appSourceItem);
                #endregion

                IVEProgressReporterHelper.SetIncrease(Progress);
                return resultItems;
            }
        }

        #region Private methods

        /// <summary>
        /// Get all packages, procedures, functions,... from the Plsql system codes
        /// </summary>
        private void GetRecursiveHierarchy(SqlConnection conn, VEItemUI source, string appSource)
        {
            CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> childItems = this.GetDescendants(conn, source).FindAll(X => X.HierarchyId.StartsWith(appSource));
            // Example: if the root has 4 kept children and one of them has 2, TotalStep goes 3 + 4
            // + 2 = 9. Each of the 6 children adds one increase, and together with the 3 in
            // GetResultCore that fills all 9 steps.
            Progress.TotalStep += childItems.Count;

            foreach (VEItemUI item in childItems)
            {
                CancelToken.ThrowIfCancellationRequested();

                IVEProgressReporterHelper.SetIncrease(Progress);

                // Recursion runs before attaching, so each child already carries its full subtree
                // when it is added.
                GetRecursiveHierarchy(conn, item, appSource);

                // PL_AttributeGroup nodes are still explored but not attached, so they and
                // everything gathered beneath them are absent from the returned tree.
                if (item.Type != VEItemType.PL_AttributeGroup)
                    source.Children.Add(item);
            }
        }
        #endregion        
    }
}
