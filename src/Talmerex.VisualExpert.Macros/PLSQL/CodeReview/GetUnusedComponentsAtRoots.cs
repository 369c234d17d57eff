/*
 * Lists PL/SQL components flagged by the unused-components code rule at root or group level, for a
 * code review macro that also accepts tables and views. GetResultFromCodeRules maps the selected
 * item's type to the component types to report. It builds a comma-separated list of their numeric
 * values and picks one of two queries: package-body children for RootPackage, and a general query
 * with an optional hierarchy filter otherwise. Both queries join rule items by parser id through
 * CodeRule_ApplyOn links. GetAllPackageChildren lists package-body children of those types with no
 * rule or hierarchy filter.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

#nullable enable

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview {
    public class GetUnusedComponentsAtRoots : VEPLSQLMacroBase, VEIUnusedComponentsExecution {
        public GetUnusedComponentsAtRoots()
            : base("Plsql_GetUnusedComponentsAtRoots", VEMacroType.CodeReview, new VEItemType[] { VEItemType.Table, VEItemType.View }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg() {
            return Img.ve_unused;
        }
        /// <summary>
        /// Application nodes are accepted directly unless they are NumberRefVEItemType. Every other
        /// type goes through the base check.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem) {
            if (veItem.Type == VEItemType.PL_Application || veItem.Type == VEItemType.VeApplicationClient) {
                return veItem is not NumberRefVEItemType;
            } else {
                return base.CanSupportedVeItem(veItem);
            }
        }

        #region MyTry1

        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn) {
            List<VEItemUI> veItems = new List<VEItemUI>();

            this.Progress.SetIncrease();
            CancelToken.ThrowIfCancellationRequested();
            string typeItemString = string.Empty;
            string sqlQuery = string.Empty;
            string hierarchyQuery = string.Empty;
            List<VEItemType> veItemTypes = new List<VEItemType>();
            // Each case picks the component types to report for the selected node. A type not
            // listed here leaves veItemTypes empty.
            switch (veitem.Type) {
                case VEItemType.RootPackage:
                    // PL_Trigger appears three times. Repeated values only repeat a number in the
                    // IN list and do not change which rows match.
                    veItemTypes = new List<VEItemType>()
                    {
                        VEItemType.PL_Procedure,
                        VEItemType.PL_Function,
                        VEItemType.PL_View,
                        VEItemType.PL_Package,
                        VEItemType.PL_Table,
                        VEItemType.PL_Trigger,
                        VEItemType.PL_Trigger,
                        VEItemType.PL_Trigger,
                        VEItemType.PL_Type,
                        VEItemType.PL_AutonomousTransaction,
                        VEItemType.PL_Sequence,
                        VEItemType.PL_Synonym
                    };

                    typeItemString = string.Join(", ", veItemTypes.ConvertAll(X => (int)X));
                    // Joining a single string returns it unchanged, so this call leaves the
                    // comma-separated list as it is.
                    typeItemString = string.Join(",", typeItemString);
                    break;
                case VEItemType.PL_Application:
                case VEItemType.VeApplicationClient:
                    veItemTypes = new List<VEItemType>()
                    {
                        VEItemType.PL_Procedure,
                        VEItemType.PL_Function,
                        VEItemType.PL_View,
                        VEItemType.PL_Package,
                        VEItemType.PL_Table,
                        VEItemType.PL_Trigger,
                        VEItemType.PL_Trigger,
                        VEItemType.PL_Trigger,
                        VEItemType.PL_Type,
                        VEItemType.PL_AutonomousTransaction,
                        VEItemType.PL_Sequence,
                        VEItemType.PL_Synonym
                    };

                    string temp = string.Join(", ", veItemTypes.ConvertAll(X => (int)X));
                    typeItemString = string.Join(",", temp);
                    // Only application nodes get a hierarchy filter, and only below the root. The
                    // RootPackage query has no {4} slot, so hierarchyQuery never reaches it.
                    if (veitem.HierarchyId != "/") {
                        hierarchyQuery = " AND VeItem.Id.IsDescendantOf(@hierarchyId) = 1 ";
                    }
                    break;
                case VEItemType.PL_PackageFunctionGroup:
                    veItemTypes = new List<VEItemType>()
                    {
                        VEItemType.PL_Function
                    };

                    break;
                case VEItemType.PL_PackageProcedureGroup:
                    veItemTypes = new List<VEItemType>()
                    {
                        VEItemType.PL_Procedure
                    };

                    break;
                case VEItemType.PLRootTable:
                    veItemTypes = new List<VEItemType>()
                    {
                        VEItemType.PL_Table
                    };

                    break;
                case VEItemType.Table:
                    // Table and view nodes take their type lists from the base helpers instead of
                    // a fixed list.
                    veItemTypes = this.AllTableTypes();
                    break;
                case VEItemType.View:
                    veItemTypes = this.AllViewTypes();
                    break;
                case VEItemType.PL_PackageTypesGroup:
                    veItemTypes = new List<VEItemType>()
                    {
                        VEItemType.PL_Type
                    };

                    break;
                case VEItemType.PLRootSequence:
                    veItemTypes = new List<VEItemType>()
                    {
                        VEItemType.PL_Sequence
                    };
                    break;
            }
            // The list is rebuilt here for every case, overwriting anything a case built. This is
            // how the single-type cases get their list, for example "n" for PL_Function alone.
            typeItemString = string.Join(", ", veItemTypes.ConvertAll(X => (int)X));
            typeItemString = string.Join(",", typeItemString);

            // The extra join on VIP keeps only items whose direct parent is a package body. The
            // #VEItemType.PL_PackageBody token is not a format placeholder, so it passes through
            // string.Format unchanged and is left for PrepareSQLQuery.
            if (veitem.Type == VEItemType.RootPackage) {
                sqlQuery = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                               FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                               JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                               JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                                INNER JOIN [dbo].[VeItem_{0}] as VIP WITH (NOLOCK) ON VeItem.Id.GetAncestor(1) = VIP.Id
                                Where VeItemCodeRule.ParserId = '{1}'
                                AND VIP.VeItemType_Id = #VEItemType.PL_PackageBody	
                                AND VELinks.VeLinkType_Id = {2} 
                                AND VeItem.VeItemType_Id IN ({3})
                                ORDER BY VeItem.Name";
            } else {
                sqlQuery = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.VeItemType_Id IN ({3}) 
                            {4}
                            ORDER BY VeItem.Name";
            }
            // Arguments fill {0} table suffix, {1} parser id, {2} link type, {3} type list and {4}
            // hierarchy filter. For RootPackage the fifth argument is ignored because that query
            // has no {4}.
            sqlQuery = string.Format(sqlQuery, AnalyseId, GetUnusedComponentsCodeRuleParserId(), (int)VELinkType.CodeRule_ApplyOn, typeItemString, hierarchyQuery);
            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);

            CancelToken.ThrowIfCancellationRequested(); // Check Cancellation
            // @hierarchyId is always passed, even when neither query text references it.
            veItems = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, sqlQuery, CancelToken, false, new SqlParameter("@hierarchyId", veitem.HierarchyId));

            return veItems;
        }
        /// <summary>
        /// Same parser id as the non-root macro, so both read results of the same code rule.
        /// </summary>
        private string GetUnusedComponentsCodeRuleParserId() {
            return "VEPLSQLRULE193";
        }

        /// <summary>
        /// Returns every item of the listed types in the analysis whose direct parent is a package
        /// body, ordered by name. It applies no code-rule or hierarchy filter.
        /// </summary>
        private List<VEItemUI> GetAllPackageChildren(SqlConnection conn) {
            List<VEItemUI> veItems = new List<VEItemUI>();
            List<VEItemType> lisVeItemType = new List<VEItemType>()
            {
                VEItemType.PL_Procedure,
                VEItemType.PL_Function,
                VEItemType.PL_View,
                VEItemType.PL_Package,
                VEItemType.PL_Table,
                VEItemType.PL_Trigger,
                VEItemType.PL_Trigger,
                VEItemType.PL_Trigger,
                VEItemType.PL_Type,
                VEItemType.PL_AutonomousTransaction,
                VEItemType.PL_Sequence,
                VEItemType.PL_Synonym
            };

            string typesOfVeItemTypes = string.Empty;

            string temp = string.Join(", ", lisVeItemType.ConvertAll(X => (int)X));
            typesOfVeItemTypes = string.Join(",", temp);

            // Guards against building a query with an empty IN list.
            if (string.IsNullOrEmpty(typesOfVeItemTypes))
                throw new InvalidOperationException("VeItemTypes are empty");

            var sqlQuery = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
	                            I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                            FROM [dbo].[VeItem_{0}] I WITH (NOLOCK)
	                            INNER JOIN [dbo].[VeItem_{0}] as VIP WITH (NOLOCK) ON I.Id.GetAncestor(1) = VIP.Id
                            WHERE VIP.VeItemType_Id = #VEItemType.PL_PackageBody	
	                            AND I.VeItemType_Id IN ({1})
                            ORDER BY I.Name";
            sqlQuery = string.Format(sqlQuery, AnalyseId, typesOfVeItemTypes);
            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);
            // The query has no parameters, so an empty parameter array is passed.
            veItems = this.ExecuteQuery(conn, sqlQuery, false, Array.Empty<SqlParameter>());

            return veItems;
        }
        #endregion MyTry1
    }
}
