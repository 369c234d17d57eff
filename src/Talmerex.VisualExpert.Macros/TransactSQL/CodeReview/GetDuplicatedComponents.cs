/*
 * Finds T-SQL procedures or routines that share a name with another item of the same type in the
 * same application, and reports them as duplicates. GetResultCore first checks, on a new
 * connection, whether the similar-items code rule is enabled. If it is, GetResultFromCodeRules
 * reads the items that rule flagged through call links. Otherwise two SQL queries run: one for
 * items that have a namesake, and one for every parameter, which is attached as a child to its
 * parent item. DescriptionDuplicateComparer then compares the children's SQL code within each
 * name-and-type group and marks the items to keep, and both paths end by shaping the list into a
 * hierarchy under the selected item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.ObjectModel;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeReview
{
    /// <summary>
    /// find database duplicated components
    /// </summary>
    public class GetDuplicatedComponents : VETSQLMacroBase, VEIDuplicateComponentExecution
    {
        /// <summary>
        /// Registers the macro under the key TS_GetDuplicatedComponents as a code-review macro for
        /// TS_Procedure items.
        /// </summary>
        public GetDuplicatedComponents()
            : base("TS_GetDuplicatedComponents", VEMacroType.CodeReview, new VEItemType[] { VEItemType.TS_Procedure }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_similar;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Procedures and routines are supported directly unless the item is a
            // NumberRefVEItemType; every other type falls back to the base class check.
            if ((int)veItem.Type == (int)VEItemType.TS_Procedure || (int)veItem.Type == (int)VEItemType.TSQL_ROUTINE)
            {
                return !(veItem is NumberRefVEItemType);
            }

            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                // When the similar-items rule is enabled, its results replace the whole SQL path
                // below; the using block still disposes the connection on this early return.
                if (IsCodeRuleEnable(conn, GetSimilarItemsCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem, conn);
                }

                string strCond = string.Empty;
                // A null name or hierarchy id becomes an empty string so both parameters always
                // carry a value; @name is referenced only for a single procedure or routine, and
                // @hierarchyId only when a subtree filter is added.
                List<SqlParameter> sqlParameters = new List<SqlParameter>
                {
                    new SqlParameter("@name", veitem.Name ?? string.Empty),
                    new SqlParameter("@hierarchyId", veitem.HierarchyId ?? string.Empty)
                };

                List<VEItemUI> resultQuery = new List<VEItemUI>();
                List<VEItemUI> parameterResult = new List<VEItemUI>();
                VEItemType[] vitType = null;

                // Each base node maps to the one item type it holds, and a single procedure or
                // routine searches its own type. Any other type leaves vitType null, and
                // Array.ConvertAll below then throws ArgumentNullException.
                switch (veitem.Type)
                {

                    case VEItemType.TSQL_ROUTINE_BASE_NODE:
                        vitType = new[] { VEItemType.TSQL_ROUTINE };
                        break;
                    case VEItemType.TSRootProcedure:
                        vitType = new[] { VEItemType.TS_Procedure };
                        break;
                    case VEItemType.TSQL_ROUTINE:
                        vitType = new[] { VEItemType.TSQL_ROUTINE };
                        // For a single routine, it looks for the routines with the same name,
                        // case-insensitive, the selected one included so that its parameters take part
                        // in the comparison below; it is left out of the result.
                        strCond = " AND lower(I.Name) = lower(@name) ";
                        break;
                    case VEItemType.TS_Procedure:
                        vitType = new[] { VEItemType.TS_Procedure };
                        strCond = " AND lower(I.Name) = lower(@name) ";
                        break;
                }

                // The root hierarchy id "/" means the whole analysis, so no subtree filter is
                // added; any other base node limits the search to its descendants. A single
                // routine's namesakes are searched in the whole analysis.
                if (veitem.HierarchyId != "/" && strCond.Length == 0)
                {
                    string part = @" AND I.Id.IsDescendantOf(CAST(@hierarchyId AS hierarchyid)) = 1  ";
                    strCond += part;
                }

                // Turns the type array into a comma-separated list of integer ids for the IN
                // clause; the one-element arrays chosen above give a single number.
                string parenthesises = string.Join(",", Array.ConvertAll(vitType, x => (int)x));

                VEAttributeType[] attTypes = new VEAttributeType[] { VEAttributeType.TSQL_SQLCODE };
                // Builds the select and join fragments that bring each item's TSQL_SQLCODE
                // attribute into both queries.
                VEDynamicAttributeQuery attrSQLQuery = this.GetAttributeQuery(attTypes);

                Progress.SetIncrease();

                // The self-join on case-insensitive name keeps a row only if another item with a
                // different id, the same type and the same application shares its name, so items
                // without a namesake never appear. In the format string, {0} is the analysis table
                // suffix, {1} the filter built above, {2} the type ids, and {3} and {4} the
                // attribute fragments.
                string query = @"SELECT distinct(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, 
                                I.LineNumber, I.StartIndex, I.EndIndex, 
                                I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId, I.ParserId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                                {3} FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) 
                               INNER JOIN [dbo].[VeItem_{0}] ve2 WITH (NOLOCK) ON lower(I.Name) = lower(ve2.Name) 
                                {4} WHERE I.Id <> ve2.Id 
                                    AND I.VeItemType_Id = ve2.VeItemType_Id
                                    AND I.ApplicationId = ve2.ApplicationId
                                    AND I.VeItemType_Id IN ({2}) {1} ";

                query = string.Format(query, AnalyseId,
                                              strCond,
                                              parenthesises,
                                              attrSQLQuery.SelectQuery,
                                              attrSQLQuery.FromQuery);

                resultQuery = this.ExecuteQuery(conn, query, false, false, new VEAttributeType[] { VEAttributeType.TSQL_SQLCODE }, sqlParameters.ToArray());

                // Loads every TS_Parameter of the analysis, not only those of the candidates, with
                // the parent node id from GetAncestor(1) for matching below. Unlike the first
                // query, it holds a #VEItemType token and is passed through PrepareSQLQuery before
                // it runs.
                query = @"SELECT distinct(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, 
                                    I.LineNumber, I.StartIndex, I.EndIndex, 
                                    I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId, I.ParserId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, 
                                    I.Id.GetAncestor(1) as ParentId{1} FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) {2} WHERE I.VeItemType_Id = #VEItemType.TS_Parameter  ";
                query = String.Format(query, AnalyseId,
                                              attrSQLQuery.SelectQuery,
                                              attrSQLQuery.FromQuery);

                query = PrepareSQLQuery(query);
                parameterResult = this.ExecuteQuery(conn, query, isParameter: true, attTypes: new VEAttributeType[] { VEAttributeType.TSQL_SQLCODE });

                // Each candidate gets as children the parameters whose parent id equals its
                // hierarchy id; these children are what the comparer reads.
                if (parameterResult.Count > 0)
                {
                    foreach (VEItemUI duplicate in resultQuery)
                    {
                        List<VEItemUI> itemsUi = parameterResult.FindAll(new Predicate<VEItemUI>
                            (X => X.ParentId.Equals(duplicate.HierarchyId)));

                        duplicate.Children = new ObservableCollection<VETreeviewItem>(itemsUi);
                    }

                }
                Progress.SetIncrease();

                // Groups by lower-cased name (invariant culture) and type, ordered by name, so
                // only namesakes of one type are compared with each other.
                var groups = resultQuery.GroupBy(itm => new { Name = itm.Name.ToLowerInvariant(), itm.Type }).OrderBy(itmGroup => itmGroup.Key.Name);

                Progress.SetIncrease();
                foreach (var bug in groups)
                {
                    // Distinct with DescriptionDuplicateComparer is used here for its side effect:
                    // Equals sets ParentId to "-1" on both items when their child lists have the
                    // same length and matching SQL code at each position.
                    List<VEItemUI> filtered = bug.ToList().Distinct(new DescriptionDuplicateComparer()).ToList();
                    // Keeps only the items the comparer marked with ParentId "-1"; unmarked items
                    // of the group are dropped.
                    IEnumerable<VEItemUI> objectColl = filtered.Where(x => Convert.ToInt16(x.ParentId) == -1);
                    if (objectColl != null)
                    {
                        List<VEItemUI> groupResult = objectColl.ToList();
                        // The parameters were needed only for the comparison, so they are cleared
                        // before the items go into the result.
                        groupResult.ForEach(x => x.Children.Clear());
                        result.AddRange(groupResult);
                    }
                }
                // The match is on hierarchy id, so only the selected item itself is dropped, not
                // its namesakes.
                result.RemoveAll(x => x.HierarchyId == veitem.HierarchyId);
                Progress.SetIncrease();

                // Rebuilds the flat list as a tree rooted at the selected item's hierarchy id
                // before it is returned.
                result = this.TransformListToHierarchy(conn, result, veitem.HierarchyId, null);

            }

            return result;
        }

        /// <summary>
        /// Reads the items that are the source of a TSQL_CALL link whose destination is an item
        /// created by the similar-items rule parser.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            Progress.SetIncrease();

            // Checks for cancellation before and after the query is built, throwing
            // OperationCanceledException if it was requested.
            this.CancelToken.ThrowIfCancellationRequested();

            string strCond = string.Empty;
            List<SqlParameter> sqlParameters = new List<SqlParameter>
            {
                new SqlParameter("@hierarchyId", veitem.HierarchyId ?? string.Empty),
                new SqlParameter("@name", veitem.Name ?? string.Empty)
            };

            VEItemType[] vitType = null;

            switch (veitem.Type)
            {
                case VEItemType.TSQL_ROUTINE_BASE_NODE:
                    vitType = new[] { VEItemType.TSQL_ROUTINE };
                    break;
                case VEItemType.TSRootProcedure:
                    vitType = new[] { VEItemType.TS_Procedure };
                    break;
                case VEItemType.TSQL_ROUTINE:
                    vitType = new[] { VEItemType.TSQL_ROUTINE };
                    // As the SQL path: the flagged routines of the same name, except the selected one.
                    strCond = " AND lower(VeItem.Name) = lower(@name) AND VeItem.Id <> CAST(@hierarchyId AS hierarchyid) ";
                    break;
                case VEItemType.TS_Procedure:
                    vitType = new[] { VEItemType.TS_Procedure };
                    strCond = " AND lower(VeItem.Name) = lower(@name) AND VeItem.Id <> CAST(@hierarchyId AS hierarchyid) ";
                    break;
            }

            // Same subtree rule as the SQL path: with the root "/" or a same-name filter, no
            // descendant condition is added.
            if (veitem.HierarchyId != "/" && strCond.Length == 0)
            {
                string part = @" AND VeItem.Id.IsDescendantOf(CAST(@hierarchyId AS hierarchyid)) = 1  ";
                strCond += part;
            }

            string parenthesises = string.Join(",", Array.ConvertAll(vitType, x => (int)x));
            // In the format string, {1} is the rule parser id, {2} the call link type, {3} the
            // single type id (compared with = rather than IN) and {4} the filter; results are
            // ordered by name.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.VeItemType_Id = {3}
                            {4} ORDER BY VeItem.Name";
            query = String.Format(query,
                AnalyseId,
                GetSimilarItemsCodeRuleParserId(),
                (int)VELinkType.TSQL_CALL,
                parenthesises
                , strCond);
            query = PrepareSQLQuery(query);

            this.CancelToken.ThrowIfCancellationRequested();
            // Runs through VEMacroHelper with the cancel token and the parameters; no attribute
            // columns are requested on this path.
            result = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, query, CancelToken, false, sqlParameters.ToArray());

            // A null or empty result skips the hierarchy transform and is returned as it is.
            if (result != null && result.Count > 0)
                result = this.TransformListToHierarchy(conn, result, veitem.HierarchyId, null);

            return result;
        }

        /// <summary>
        /// Parser id of the code rule whose items mark similar components; it is used both to test
        /// whether the rule is enabled and to pick the rule items in the query.
        /// </summary>
        private string GetSimilarItemsCodeRuleParserId()
        {
            return "VETSQLRULE85";
        }
    }

    /// <summary>
    /// Compares the TSQL_SQLCODE attribute of two items' children pair by pair, in order, and marks
    /// both items by setting ParentId to "-1" when every pair matches.
    /// </summary>
    public class DescriptionDuplicateComparer : IEqualityComparer<VEItemUI>
    {

        public bool Equals(VEItemUI x, VEItemUI y)
        {
            if (x.Children.Count == y.Children.Count)
            {
                var resultNodeX = x.Children.ToList();
                var resultNodeY = y.Children.ToList();
                for (int i = 0; i < resultNodeX.Count; i++)
                {
                    // Children are compared by position, so two items with the same parameters in
                    // a different order do not match.
                    if (((VEItemUI)resultNodeX[i]).GetAttribute(VEAttributeType.TSQL_SQLCODE) != ((VEItemUI)resultNodeY[i]).GetAttribute(VEAttributeType.TSQL_SQLCODE))
                    {
                        return false;
                    }
                }
                x.ParentId = "-1";
                y.ParentId = "-1";

            }
            return (x.Children.Count != y.Children.Count)? true : false;
        }

        public int GetHashCode(VEItemUI obj)
        {
            // The hash is the child count, so Distinct calls Equals only for items with the same
            // number of children.
            return obj.Children.Count.GetHashCode();
        }
    }
}
