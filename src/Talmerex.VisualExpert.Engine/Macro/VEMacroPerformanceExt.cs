/*
 * Builds SQL Server queries over per-analysis VeItem_, VeLink_ and VeAttribute_ tables, whose
 * names end in ExecuteQueryContext.AnalyseId, to find items carrying an average or total
 * execution-time attribute, then prepares the returned VEItemUI objects for a performance view.
 * Each public query method follows one path: choose a query shape from the item's type, fill it
 * with string.Format, check the cancel token, run it through VEMacroHelper.ExecuteQuery or a raw
 * reader, and pass the rows to a set* helper. The helpers parse the attribute text into
 * ItemExecutionTime, set MaximumExecutionTime to a shared reference value (the top row or the
 * selected item's own time), and write Description through GetTimeSpan, which reads values as
 * milliseconds. GetItemType and IsPBItem decide the branch, and escapeSqlLiteral quotes every
 * hierarchy id placed inside a SQL literal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Performace
    /// </summary>
    public static class VEMacroPerformanceExt
    {
        /// <summary>
        /// Gets the highest execution time items.
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="conn">The connection.</param>
        /// <param name="veitem">The veitem.</param>
        /// <param name="level">The level.</param>
        /// <param name="numberOfItemsDisplayed">The number of items displayed.</param>
        /// <param name="minimumDuration">Duration of the minimum.</param>
        /// <returns></returns>
        public static List<VEItemUI> GetHighestExecutionTimeItems(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, int level, int numberOfItemsDisplayed, double minimumDuration)
        {
            // GetItemType turns a root container type into the member type it groups and reports
            // whether it did. For example, PBRootWindows gives PBWindow with isRootType true,
            // while a plain PBWindow comes back unchanged with false. Both results decide which
            // query below is built and how the rows are later decorated.
            bool isRootType;
            VEItemType finalVEItemType = macro.GetItemType(veitem, out isRootType);

            string query = string.Empty;

            List<VEItemUI> result;
            double parentExecutionTime;

            // Four query shapes are tried in order. First come items whose enum name starts with
            // "PB". Next come the analysis root "/" and root containers, then a Package. Last is
            // any other single item, which is searched through its own id and its outgoing links.
            if (macro.IsPBItem(veitem))
            {
                List<VEItemType> listItemTypes = new List<VEItemType>();
                // For an Application the outer rows (vi) may be any of six container kinds, so
                // every object kind that can hold timed children is scanned. Any other type limits
                // vi to exactly that one type.
                if (finalVEItemType == VEItemType.Application)
                {
                    listItemTypes.Add(VEItemType.PBFiledataobject);
                    listItemTypes.Add(VEItemType.PBDataObject);
                    listItemTypes.Add(VEItemType.PBWindow);
                    listItemTypes.Add(VEItemType.SearchDialogObject);
                    listItemTypes.Add(VEItemType.ReportDataWindowObject);
                    listItemTypes.Add(VEItemType.Function);
                }
                else
                {
                    listItemTypes.Add(finalVEItemType);
                }

                // Enum members are joined as their integer values to fill a SQL IN list. The list
                // has one to six entries here, so the IN clause is never empty.
                string itemTypeToSearch = string.Join(",", listItemTypes.ConvertAll(x => (int)x));

                string filter = string.Empty;
                // The subtree filter is dropped only when the item is a root container whose
                // hierarchy id is "/". In every other case vi is limited to the selected item's
                // subtree, so a PBWindow item only ranks rows under itself. The id is escaped
                // because it is placed inside a quoted literal.
                if (isRootType == false || veitem.HierarchyId != "/")
                {
                    filter = string.Format("and vi.Id.IsDescendantOf('{0}') = 1", escapeSqlLiteral(veitem.HierarchyId));
                }

                //find all PBWindow, PBDataObject and PBFiledataobject in this application and the component attribute where PerfTool ItemValue is the highest
                query = @"select Distinct top {5} (viall.Id), viall.*, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value
                                from VeItem_{0} vi WITH (NOLOCK) 
                                Inner Join VeItem_{0} viall WITH (NOLOCK) on viall.Id.IsDescendantOf(vi.Id) = 1  and viall.VeItemType_Id In ({3}) and viall.SourceCodeExtracted_Id != -1
                                Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = viall.Id and vatt.VeAttributType In ({1}) 
                                where vi.VeItemType_Id in ({4}) 
                                    {6}
                                    and CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {2}
                                order by SQL_Performance_View_AVG_ExecutionTime_value DESC";
                // These three types bound viall, the child rows whose attribute is ranked.
                // itemTypeToSearch bounds vi, the parents those rows descend from. The lists go
                // into placeholders {3} and {4}, so swapping them changes which level of the tree
                // is ranked.
                List<VEItemType> types = new List<VEItemType>() { VEItemType.PBWindow, VEItemType.DataObject, VEItemType.FileDataObject };
                string itemTypeToSearch2 = string.Join(",", types.ConvertAll(x => (int)x));
                // Placeholders are {0} table suffix, {1} attribute type id, {2} threshold, {3}
                // child types, {4} parent types, {5} TOP count and {6} optional filter. The
                // threshold uses the invariant culture, so 2.5 becomes "2.5" and never "2,5",
                // which SQL would read as two values. Attribute text that is not numeric becomes
                // NULL in the CASE, fails the > test, and drops out.
                query = string.Format(query,
                    macro.ExecuteQueryContext.AnalyseId,
                    (int)VEAttributeType.SQL_Performance_View_AVG_ExecutionTime,
                    minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    itemTypeToSearch2,
                    itemTypeToSearch,
                    numberOfItemsDisplayed,
                                    filter);
                macro.CancelToken.ThrowIfCancellationRequested();
            }
            else if (veitem.HierarchyId == "/" || isRootType == true)
            {
                //find all PBWindow, PBDataObject and PBFiledataobject in this application and the component attribute where PerfTool ItemValue is the highest
                query = @"select Distinct top {4} vi.*, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value
                                from VeItem_{0} vi WITH (NOLOCK) 
                                Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = vi.Id and vatt.VeAttributType In ({1}) 
                                where vi.VeItemType_Id in ({3}) 
                                    and CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {2} 
                                    {5}
                                order by SQL_Performance_View_AVG_ExecutionTime_value DESC";
                // In this branch the vi rows themselves are ranked, with no child join, and they
                // only need to be of finalVEItemType. A root container limits the search to its
                // own subtree. The item "/" without a root type adds no filter, so the whole
                // analysis is ranked.
                string filter = string.Empty;

                if (isRootType)
                {
                    filter = string.Format("and vi.Id.IsDescendantOf('{0}') = 1 ", escapeSqlLiteral(veitem.HierarchyId));
                }
                // Here {3} is a single type id and {4} the TOP count, which differs from the PB
                // template's layout. The argument order must stay in step with this template if
                // either one is edited.
                query = string.Format(query,
                    macro.ExecuteQueryContext.AnalyseId,
                                       (int)VEAttributeType.SQL_Performance_View_AVG_ExecutionTime,
                     minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture),
                     (int)finalVEItemType,
                    numberOfItemsDisplayed, filter);
            }
            else if (veitem.Type == VEItemType.Package)
            {
                //find the children whith the highest Execution Time
                query = @"select Distinct top {5} (viall.Id), viall.*, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value
                                from VeItem_{0} vi WITH (NOLOCK) 
                                Inner Join VeLink_{0} vl WITH (NOLOCK) on vl.Source_Id = vi.Id  or vl.Source_Id.IsDescendantOf(vi.Id) = 1 
                                Inner Join VeItem_{0} viall WITH (NOLOCK) on (viall.Id.IsDescendantOf(vi.Id) = 1  or viall.Id = vl.Destination_Id) and viall.SourceCodeExtracted_Id != -1
                                Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = viall.Id and vatt.VeAttributType In ({1}) 
                                where vi.Id.IsDescendantOf('{3}') = 1
	                                and viall.VeItemType_Id In ({4})
                                    and CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {2} 
                                order by SQL_Performance_View_AVG_ExecutionTime_value DESC";
                
                // For a Package, vi is the package and every row under it, because hierarchyid
                // IsDescendantOf is also true for a node itself. viall covers descendants of those
                // rows and destinations of any link leaving them, and only package and type bodies
                // among them are ranked.
                List<VEItemType> types = new List<VEItemType>() { VEItemType.PL_PackageBody, VEItemType.PL_TypeBody };
                string itemTypeToSearch = string.Join(",", types.ConvertAll(x => (int)x));

                // Placeholder {3} takes the escaped hierarchy id and {4} the body types, and the
                // TOP count moves to {5} to match this template.
                query = string.Format(query,
                    macro.ExecuteQueryContext.AnalyseId,
                    (int)VEAttributeType.SQL_Performance_View_AVG_ExecutionTime,
                    minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    escapeSqlLiteral(veitem.HierarchyId),
                    itemTypeToSearch,
                    numberOfItemsDisplayed);
            }
            else
            {

                // The second half of the union follows Builds and trigger-target links leaving the
                // item or its descendants.
                List<VELinkType> listLinkType = new List<VELinkType>() { VELinkType.Builds, VELinkType.TS_Trigger_Target_Object };
                string linkTypeToSearch = string.Join(",", listLinkType.ConvertAll(x => (int)x));

                // Each object reached by such a link is replaced by any package or type body that
                // shares its Fullname. That body's timing attribute is what gets ranked.
                List<VEItemType> listItemTypes = new List<VEItemType>() { VEItemType.PL_PackageBody, VEItemType.PL_TypeBody };
                string itemTypeToSearch = string.Join(",", listItemTypes.ConvertAll(x => (int)x));

                // Each half of the UNION has its own TOP {5}, so up to twice
                // numberOfItemsDisplayed rows can come back. UNION drops identical rows, and the
                // final ORDER BY sorts the combined set descending. In both halves vi is the item
                // itself (vi.Id equals its id), not its whole subtree as in the Package branch.
                query = @"(select Distinct top {5} (viall.Id), viall.*, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value
                                from VeItem_{0} vi WITH (NOLOCK) 
                                Inner Join VeLink_{0} vl WITH (NOLOCK) on vl.Source_Id = vi.Id  or vl.Source_Id.IsDescendantOf(vi.Id) = 1 
                                Inner Join VeItem_{0} viall WITH (NOLOCK) on (viall.Id.IsDescendantOf(vi.Id) = 1  or viall.Id = vl.Destination_Id) and viall.SourceCodeExtracted_Id != -1
                                Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = viall.Id and vatt.VeAttributType In ({1}) 
                                where vi.Id = '{4}'
                                    and CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {2})
                           union
                               (
                                Select Distinct top {5} (vibody.Id.ToString()), vibody.*
                                , CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value
                                From VeItem_{0} vi WITH (NOLOCK) 
                                Inner Join VeLink_{0} vl WITH (NOLOCK) on (vl.Source_Id = vi.Id  or vl.Source_Id.IsDescendantOf(vi.Id) = 1) and vl.VeLinkType_Id IN ({6})
                                Inner Join VeItem_{0} viint WITH (NOLOCK) on viint.Id = vl.Destination_Id
                                Inner Join VeItem_{0} vibody WITH (NOLOCK) on vibody.Fullname = viint.Fullname and vibody.VeItemType_Id In ({3})
                                Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = vibody.Id and vatt.VeAttributType In ({1})
                                where vi.Id = '{4}'
                                    and CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {2})
                           order by SQL_Performance_View_AVG_ExecutionTime_value DESC";

                //find the children whith the highest Execution Time
                query = string.Format(query, macro.ExecuteQueryContext.AnalyseId,
                                           (int)VEAttributeType.SQL_Performance_View_AVG_ExecutionTime,
                                            minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                            itemTypeToSearch,
                                            escapeSqlLiteral(veitem.HierarchyId),
                                            numberOfItemsDisplayed,
                                            linkTypeToSearch);
            }

            // The token is checked before and after the database round trip. A cancellation
            // requested while the SQL was built or run then stops before any row is decorated, and
            // the OperationCanceledException goes to the caller.
            macro.CancelToken.ThrowIfCancellationRequested();

            // The final array tells ExecuteQuery which attribute to place on each row. The set*
            // helpers read it back from item.Attributes under the same key, so the two must name
            // the same enum member.
            result = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, false, false, false, new VEAttributeType[] { VEAttributeType.SQL_Performance_View_AVG_ExecutionTime });

            macro.CancelToken.ThrowIfCancellationRequested();

            // Progress advances once per call, after the query and before decoration, whether or
            // not any row came back.
            IVEProgressReporterHelper.SetIncrease(macro.Progress);

            // For ranked sets (root, "/" or Package) the rows are already sorted descending, so
            // the first row holds the largest value and becomes every row's MaximumExecutionTime.
            // For example, rows of 120, 80 and 30 ms all get a maximum of 120 and keep their own
            // item times. Other items use the selected item's own average as the reference. An
            // empty result is returned as is.
            parentExecutionTime = 0;
            if ((veitem.HierarchyId == "/" || isRootType || veitem.Type == VEItemType.Package) && result.Count > 0)
            {
                VEItemUI first = (from x in result select x).FirstOrDefault();
                parentExecutionTime = System.Convert.ToDouble(first.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]);

                setAverageExecutionTime(macro, result, parentExecutionTime);
            }
            else if(result.Count > 0)
            {
                // setAverageExecutionTimeForItems removes the selected item from result when the
                // query returned it. The list handed back can then be one shorter than the row
                // count.
                setAverageExecutionTimeForItems(macro, conn, veitem, result);
            }

            return result;
        }

        /// <summary>
        /// Gets the highest execution time items tree.
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="conn">The connection.</param>
        /// <param name="veitem">The veitem.</param>
        /// <param name="level">The level.</param>
        /// <param name="numberOfItemsDisplayed">The number of items displayed.</param>
        /// <param name="minimumDuration">Duration of the minimum.</param>
        /// <returns></returns>
        public static List<VEItemUI> GetHighestExecutionTimeItemsTree(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, int level, int numberOfItemsDisplayed, double minimumDuration)
        {
            bool isRootType;
            // Unlike GetHighestExecutionTimeItems, this method builds the child-under-parent query
            // for every item type, with no Package, root-only or link branch.
            VEItemType finalVEItemType = macro.GetItemType(veitem, out isRootType);

            string query = string.Empty;
            List<VEItemType> listItemTypes = new List<VEItemType>();
            if (finalVEItemType == VEItemType.Application)
            {
                listItemTypes.Add(VEItemType.PBFiledataobject);
                listItemTypes.Add(VEItemType.PBDataObject);
                listItemTypes.Add(VEItemType.PBWindow);
                listItemTypes.Add(VEItemType.SearchDialogObject);
                listItemTypes.Add(VEItemType.ReportDataWindowObject);
                listItemTypes.Add(VEItemType.Function);
            }
            else
            {
                listItemTypes.Add(finalVEItemType);
            }

            string itemTypeToSearch = string.Join(",", listItemTypes.ConvertAll(x => (int)x));

            string filter = string.Empty;
            // The subtree filter depends on the item's own Type being Application, not on
            // isRootType. An ApplicationsRoot item, mapped to Application by GetItemType,
            // therefore scans every application. A single Application limits vi to itself and its
            // descendants.
            if (veitem.Type == VEItemType.Application)
            {
                filter = string.Format("and vi.Id.IsDescendantOf('{0}') = 1", escapeSqlLiteral(veitem.HierarchyId));
            }

            //find all PBWindow, PBDataObject and PBFiledataobject in this application and the component attribute where PerfTool ItemValue is the highest
            query = @"select Distinct top {5} (viall.Id), viall.*, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value
                                from VeItem_{0} vi WITH (NOLOCK) 
                                Inner Join VeItem_{0} viall WITH (NOLOCK) on viall.Id.IsDescendantOf(vi.Id) = 1  and viall.VeItemType_Id In ({3}) and viall.SourceCodeExtracted_Id != -1
                                Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = viall.Id and vatt.VeAttributType In ({1}) 
                                where vi.VeItemType_Id in ({4}) 
                                    {6}
                                    and CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {2}
                                order by SQL_Performance_View_AVG_ExecutionTime_value DESC";
            List<VEItemType> types = new List<VEItemType>() { VEItemType.PBWindow, VEItemType.DataObject, VEItemType.FileDataObject };
            string itemTypeToSearch2 = string.Join(",", types.ConvertAll(x => (int)x));
            // The arguments follow the same {0} to {6} layout as the PB template in
            // GetHighestExecutionTimeItems. The six container types are parents ({4}), and
            // PBWindow, DataObject and FileDataObject are the ranked children ({3}).
            query = string.Format(query,
                macro.ExecuteQueryContext.AnalyseId,
                (int)VEAttributeType.SQL_Performance_View_AVG_ExecutionTime,
                minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture),
                itemTypeToSearch2,
                itemTypeToSearch,
                numberOfItemsDisplayed,
                                filter);

            // A cancellation requested during string building stops here, before the connection is
            // used.
            macro.CancelToken.ThrowIfCancellationRequested();

            List<VEItemUI> result = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, false, false, false, new VEAttributeType[] { VEAttributeType.SQL_Performance_View_AVG_ExecutionTime });

            macro.CancelToken.ThrowIfCancellationRequested();

            IVEProgressReporterHelper.SetIncrease(macro.Progress);

            double parentExecutionTime = 0;
            // Without a Package case, only root containers and "/" use the top row as the shared
            // maximum. Everything else, including a single Application, is decorated against its
            // own average time, looked up through setAverageExecutionTimeForItems.
            if ((veitem.HierarchyId == "/" || isRootType) && result.Count > 0)
            {
                VEItemUI first = (from x in result select x).FirstOrDefault();
                parentExecutionTime = System.Convert.ToDouble(first.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]);

                setAverageExecutionTime(macro, result, parentExecutionTime);
            }
            else if(result.Count > 0)
            {
                setAverageExecutionTimeForItems(macro, conn, veitem, result);
            }

            return result;
        }

        /// <summary>
        /// Gets the total execution time items tree.
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="conn">The connection.</param>
        /// <param name="veitem">The veitem.</param>
        /// <param name="level">The level.</param>
        /// <param name="numberOfItemsDisplayed">The number of items displayed.</param>
        /// <param name="minimumDuration">Duration of the minimum.</param>
        /// <returns></returns>
        public static List<VEItemUI> GetTotalExecutionTimeItemsTree(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, int level, int numberOfItemsDisplayed, double minimumDuration)
        {
            bool isRootType;
            // Mirrors GetHighestExecutionTimeItemsTree but ranks
            // SQL_Performance_View_Total_ExecutionTime. Decoration goes through
            // setTotalExecutionTime or setTotalExecutionTimeForItems, which read the total-time
            // key.
            VEItemType finalVEItemType = macro.GetItemType(veitem, out isRootType);

            string query = string.Empty;
            List<VEItemType> listItemTypes = new List<VEItemType>();
            if (finalVEItemType == VEItemType.Application)
            {
                listItemTypes.Add(VEItemType.PBFiledataobject);
                listItemTypes.Add(VEItemType.PBDataObject);
                listItemTypes.Add(VEItemType.PBWindow);
                listItemTypes.Add(VEItemType.SearchDialogObject);
                listItemTypes.Add(VEItemType.ReportDataWindowObject);
                listItemTypes.Add(VEItemType.Function);
            }
            else
            {
                listItemTypes.Add(finalVEItemType);
            }

            string itemTypeToSearch = string.Join(",", listItemTypes.ConvertAll(x => (int)x));

            string filter = string.Empty;
            // As in the average-time tree, only an item whose own Type is Application gets the
            // subtree filter. Root containers rank across the whole analysis.
            if (veitem.Type == VEItemType.Application)
            {
                filter = string.Format("and vi.Id.IsDescendantOf('{0}') = 1", escapeSqlLiteral(veitem.HierarchyId));
            }

            //find all PBWindow, PBDataObject and PBFiledataobject in this application and the component attribute where PerfTool ItemValue is the highest
            query = @"select Distinct top {5} (viall.Id), viall.*, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_Total_ExecutionTime_value
                                from VeItem_{0} vi WITH (NOLOCK) 
                                Inner Join VeItem_{0} viall WITH (NOLOCK) on viall.Id.IsDescendantOf(vi.Id) = 1  and viall.VeItemType_Id In ({3}) and viall.SourceCodeExtracted_Id != -1
                                Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = viall.Id and vatt.VeAttributType In ({1}) 
                                where vi.VeItemType_Id in ({4}) 
                                    {6}
                                    and CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {2}
                                order by SQL_Performance_View_Total_ExecutionTime_value DESC";
            List<VEItemType> types = new List<VEItemType>() { VEItemType.PBWindow, VEItemType.DataObject, VEItemType.FileDataObject };
            string itemTypeToSearch2 = string.Join(",", types.ConvertAll(x => (int)x));
            // The attribute id filled in here, the key passed to ExecuteQuery and the key read in
            // the setTotal* helpers are the same enum member. All three must change together.
            query = string.Format(query,
                macro.ExecuteQueryContext.AnalyseId,
                (int)VEAttributeType.SQL_Performance_View_Total_ExecutionTime,
                minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture),
                itemTypeToSearch2,
                itemTypeToSearch,
                numberOfItemsDisplayed,
                                filter);

            macro.CancelToken.ThrowIfCancellationRequested();

            // Rows come back highest total first because of the ORDER BY, and the TOP clause caps
            // them at numberOfItemsDisplayed.
            List<VEItemUI> result = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, false, false, false, new VEAttributeType[] { VEAttributeType.SQL_Performance_View_Total_ExecutionTime });

            macro.CancelToken.ThrowIfCancellationRequested();

            IVEProgressReporterHelper.SetIncrease(macro.Progress);

            double parentExecutionTime = 0;
            // For roots and "/" the first row's total is the reference for every row. For example,
            // totals of 900 and 300 ms both get a MaximumExecutionTime of 900.
            if ((veitem.HierarchyId == "/" || isRootType) && result.Count > 0)
            {
                VEItemUI first = (from x in result select x).FirstOrDefault();
                parentExecutionTime = System.Convert.ToDouble(first.Attributes[VEAttributeType.SQL_Performance_View_Total_ExecutionTime]);

                setTotalExecutionTime(macro, result, parentExecutionTime);
            }
            else if(result.Count > 0)
            {
                // Other items take their reference from their own total-time row, fetched through
                // GetTotalExecutionTimeForItem when the query did not return it.
                setTotalExecutionTimeForItems(macro, conn, veitem, result);
            }

            return result;
        }

        /// <summary>
        /// Determines whether [is p b item] [the specified VEIT].
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="veitem">The veitem.</param>
        /// <returns></returns>
        public static bool IsPBItem(this IVEMacroPerformance macro, VEItemUI veitem)
        {
            // The test is on the enum member's name, so any VEItemType named with a leading "PB"
            // counts. SearchDialogObject and Function do not count, although they appear in the PB
            // query lists. An undefined numeric value prints as digits and gives false. A null
            // veitem raises an exception that is logged and turned into false.
            bool isPBitem = false;
            try
            {
                isPBitem = veitem.Type.ToString().StartsWith("PB");
            }
            catch (Exception f)
            {
                VETraceHelper.WriteException(f);
            }
            return isPBitem;
        }

        /// <summary>
        /// Gets all SQL statement execution time items.
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="conn">The connection.</param>
        /// <param name="veitem">The veitem.</param>
        /// <param name="level">The level.</param>
        /// <param name="numberOfItemsDisplayed">The number of items displayed.</param>
        /// <param name="minimumDuration">Duration of the minimum.</param>
        /// <returns></returns>
        public static List<VEItemUI> GetAllSQLStatementExecutionTimeItems(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, int level, int numberOfItemsDisplayed, double minimumDuration)
        {
            // Formatting and parsing back with the invariant culture keeps the later SQL literal
            // in invariant form, so 0.5 is written as "0.5" whatever the thread culture is.
            minimumDuration = double.Parse(minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);

            //find all PBWindow, PBDataObject and PBFiledataobject in this application and the component attribute where PerfTool ItemValue is the highest
            string query_Links = @"SELECT DISTINCT (VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level , CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                                Inner Join VeAttribute_{0} vatt on vatt.VeItem_Id = VeItem.Id and vatt.VeAttributType In ({2}) 
                                Where VELinks.Destination_Id = '{1}' and  CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {3} 
                                Order by SQL_Performance_View_AVG_ExecutionTime_value DESC";

            // Rows are items with a link whose Destination_Id is the selected item and whose
            // average time is above the threshold. There is no TOP clause, so
            // numberOfItemsDisplayed does not cap this list. The inner join drops items that lack
            // the attribute.
            query_Links = string.Format(query_Links, macro.ExecuteQueryContext.AnalyseId, escapeSqlLiteral(veitem.HierarchyId),
                                                (int)VEAttributeType.SQL_Performance_View_AVG_ExecutionTime,
                                                minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture));

            macro.CancelToken.ThrowIfCancellationRequested();

            // ExecuteQuery is given the average-time attribute so that setAverageExecutionTime can
            // read it from each row's Attributes.
            List<VEItemUI> result = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query_Links,
                macro.CancelToken, false, false, false, false, new VEAttributeType[] { VEAttributeType.SQL_Performance_View_AVG_ExecutionTime });

            macro.CancelToken.ThrowIfCancellationRequested();

            IVEProgressReporterHelper.SetIncrease(macro.Progress);

            // The rows are sorted descending, so the first one sets the shared maximum. With an
            // empty result nothing is decorated and an empty list is returned.
            if (result.Count > 0)
            {
                VEItemUI first = (from x in result select x).FirstOrDefault();

                double parentExecutionTime = System.Convert.ToDouble(first.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]);

                setAverageExecutionTime(macro, result, parentExecutionTime);
            }

            return result;
        }

        /// <summary>
        /// Gets the total execution time items.
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="conn">The connection.</param>
        /// <param name="veitem">The veitem.</param>
        /// <param name="level">The level.</param>
        /// <param name="numberOfItemsDisplayed">The number of items displayed.</param>
        /// <param name="minimumDuration">Duration of the minimum.</param>
        /// <returns></returns>
        public static List<VEItemUI> GetTotalExecutionTimeItems(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, int level, int numberOfItemsDisplayed, double minimumDuration)
        {
            bool isRootType;
            // Follows the same four-branch selection as GetHighestExecutionTimeItems, with the
            // total-time attribute in place of the average.
            VEItemType finalVEItemType = macro.GetItemType(veitem, out isRootType);

            string query = string.Empty;
            // The threshold is normalised to invariant text before it is written into the SQL, as
            // in GetAllSQLStatementExecutionTimeItems.
            minimumDuration = double.Parse(minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);

            List<VEItemUI> result;
            double parentExecutionTime;
            if (macro.IsPBItem(veitem))
            {
                List<VEItemType> listItemTypes = new List<VEItemType>();
                if (finalVEItemType == VEItemType.Application)
                {
                    listItemTypes.Add(VEItemType.PBFiledataobject);
                    listItemTypes.Add(VEItemType.PBDataObject);
                    listItemTypes.Add(VEItemType.PBWindow);
                    listItemTypes.Add(VEItemType.SearchDialogObject);
                    listItemTypes.Add(VEItemType.ReportDataWindowObject);
                    listItemTypes.Add(VEItemType.Function);
                }
                else
                {
                    listItemTypes.Add(finalVEItemType);
                }
                string itemTypeToSearch = string.Join(",", listItemTypes.ConvertAll(x => (int)x));
                string filter = string.Empty;
                // The subtree filter is skipped only for a root container at "/". Every other PB
                // item limits vi to its own subtree.
                if (isRootType == false || veitem.HierarchyId != "/")
                {
                    filter = string.Format("and vi.Id.IsDescendantOf('{0}') = 1", escapeSqlLiteral(veitem.HierarchyId));
                }

                //find all PBWindow, PBDataObject and PBFiledataobject in this application and the component attribute where PerfTool ItemValue is the highest
                query = @"select Distinct top {5} (viall.Id), viall.*, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_Total_ExecutionTime_value
                                from VeItem_{0} vi WITH (NOLOCK) 
                                Inner Join VeItem_{0} viall WITH (NOLOCK) on viall.Id.IsDescendantOf(vi.Id) = 1  and viall.VeItemType_Id In ({3}) and viall.SourceCodeExtracted_Id != -1
                                Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = viall.Id and vatt.VeAttributType In ({1}) 
                                where vi.VeItemType_Id in ({4}) 
                                    {6}
                                    and CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {2}
                                order by SQL_Performance_View_Total_ExecutionTime_value DESC";
                List<VEItemType> types = new List<VEItemType>() { VEItemType.PBWindow, VEItemType.DataObject, VEItemType.FileDataObject };
                string itemTypeToSearch2 = string.Join(",", types.ConvertAll(x => (int)x));
                // The placeholder layout matches the average-time PB branch; only the attribute id
                // and the value alias differ.
                query = string.Format(query,
                    macro.ExecuteQueryContext.AnalyseId,
                    (int)VEAttributeType.SQL_Performance_View_Total_ExecutionTime,
                    minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    itemTypeToSearch2,
                    itemTypeToSearch,
                    numberOfItemsDisplayed,
                                    filter);
                macro.CancelToken.ThrowIfCancellationRequested();
            }
            else if (veitem.HierarchyId == "/" || isRootType)
            {
                //find all PBWindow, PBDataObject and PBFiledataobject in this application and the component attribute where PerfTool ItemValue is the highest
                query = @"select Distinct top {4} vi.*, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_Total_ExecutionTime_value
                                from VeItem_{0} vi WITH (NOLOCK) 
                                Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = vi.Id and vatt.VeAttributType In ({1}) 
                                where vi.VeItemType_Id in ({3}) 
                                {5}
                                and CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {2}
                                order by SQL_Performance_View_Total_ExecutionTime_value DESC";
                string filter = string.Empty;

                // Only a root container adds the subtree filter. The item "/" alone ranks every
                // item of finalVEItemType in the analysis.
                if (isRootType)
                {
                    filter = string.Format("and vi.Id.IsDescendantOf('{0}') = 1 ", escapeSqlLiteral(veitem.HierarchyId));
                }
                // Here {3} is the single type id and {5} the filter. The filter begins with "and",
                // so it fits ahead of the threshold test in the WHERE clause.
                query = string.Format(query,
                    macro.ExecuteQueryContext.AnalyseId,
                                       (int)VEAttributeType.SQL_Performance_View_Total_ExecutionTime,
                     minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture),
                     (int)finalVEItemType,
                    numberOfItemsDisplayed, filter);
            }
            else if (veitem.Type == VEItemType.Package)
            {
                //find the children whith the highest Execution Time
                query = @"select Distinct top {5} (viall.Id), viall.*, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_Total_ExecutionTime_value
                                from VeItem_{0} vi WITH (NOLOCK) 
                                Inner Join VeLink_{0} vl WITH (NOLOCK) on vl.Source_Id = vi.Id  or vl.Source_Id.IsDescendantOf(vi.Id) = 1 
                                Inner Join VeItem_{0} viall WITH (NOLOCK) on (viall.Id.IsDescendantOf(vi.Id) = 1  or viall.Id = vl.Destination_Id) and viall.SourceCodeExtracted_Id != -1
                                Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = viall.Id and vatt.VeAttributType In ({1}) 
                                where vi.Id.IsDescendantOf('{3}') = 1
	                                and viall.VeItemType_Id In ({4})
                                    and CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {2} 
                                order by SQL_Performance_View_Total_ExecutionTime_value DESC";

                //All Type used to find Builds and Triggers  
                List<VEItemType> types = new List<VEItemType>() { VEItemType.PL_PackageBody, VEItemType.PL_TypeBody };
                string itemTypeToSearch = string.Join(",", types.ConvertAll(x => (int)x));

                // Placeholder {3} is the escaped id and {4} the two body types, matching the
                // Package template above.
                query = string.Format(query,
                    macro.ExecuteQueryContext.AnalyseId,
                    (int)VEAttributeType.SQL_Performance_View_Total_ExecutionTime,
                    minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    escapeSqlLiteral(veitem.HierarchyId),
                    itemTypeToSearch,
                    numberOfItemsDisplayed);
            }
            else
            {
                //All linkTypes used to find Builds and Triggers          
                List<VELinkType> listLinkType = new List<VELinkType>() { VELinkType.Builds, VELinkType.TS_Trigger_Target_Object };
                // The link type ids fill placeholder {6} and are used only in the second half of
                // the union.
                string linkTypeToSearch = string.Join(",", listLinkType.ConvertAll(x => (int)x));

                //All types considered as PBBody
                List<VEItemType> types = new List<VEItemType>() { VEItemType.PL_PackageBody, VEItemType.PL_TypeBody };
                string itemTypeToSearch = string.Join(",", types.ConvertAll(x => (int)x));

                // The first half ranks the item's descendants and link destinations. The second
                // half maps link targets to same-named bodies. Each half is capped by TOP {5}, and
                // the outer ORDER BY sorts the merged rows by total time.
                query = @"(select Distinct top {5} (viall.Id), viall.*
                                , CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_Total_ExecutionTime_value
                                from VeItem_{0} vi WITH (NOLOCK) 
                                Inner Join VeLink_{0} vl WITH (NOLOCK) on vl.Source_Id = vi.Id  or vl.Source_Id.IsDescendantOf(vi.Id) = 1 
                                Inner Join VeItem_{0} viall WITH (NOLOCK) on (viall.Id.IsDescendantOf(vi.Id) = 1 or  viall.Id = vl.Destination_Id) and viall.SourceCodeExtracted_Id != -1
                                Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = viall.Id and vatt.VeAttributType In ({1}) 
                                where vi.Id = '{4}'
                                    and CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {2})
                            union
                               (
                                Select Distinct top {5} (vibody.Id.ToString()), vibody.*
                                , CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_Total_ExecutionTime_value
                                From VeItem_{0} vi WITH (NOLOCK) 
                                Inner Join VeLink_{0} vl WITH (NOLOCK) on (vl.Source_Id = vi.Id  or vl.Source_Id.IsDescendantOf(vi.Id) = 1) and vl.VeLinkType_Id IN ({6})
                                Inner Join VeItem_{0} viint WITH (NOLOCK) on viint.Id = vl.Destination_Id
                                Inner Join VeItem_{0} vibody WITH (NOLOCK) on vibody.Fullname = viint.Fullname and vibody.VeItemType_Id In ({3})
                                Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = vibody.Id and vatt.VeAttributType In ({1})
                                where vi.Id = '{4}'
                                    and CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END > {2})
                                order by SQL_Performance_View_Total_ExecutionTime_value DESC";

                //find the children whith the highest Execution Time
                query = string.Format(query, macro.ExecuteQueryContext.AnalyseId,
                                           (int)VEAttributeType.SQL_Performance_View_Total_ExecutionTime,
                                            minimumDuration.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                            itemTypeToSearch,
                                            escapeSqlLiteral(veitem.HierarchyId),
                                            numberOfItemsDisplayed,
                                            linkTypeToSearch);
            }

            // The same cancellation check runs before the query for every branch, because all four
            // paths meet here.
            macro.CancelToken.ThrowIfCancellationRequested();

            result = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, false, false, false, new VEAttributeType[] { VEAttributeType.SQL_Performance_View_Total_ExecutionTime });

            macro.CancelToken.ThrowIfCancellationRequested();

            IVEProgressReporterHelper.SetIncrease(macro.Progress);

            parentExecutionTime = 0;
            // Roots, "/" and Packages share the first row's total as the maximum. Other items are
            // decorated against their own total.
            if ((veitem.HierarchyId == "/" || isRootType || veitem.Type == VEItemType.Package) && result.Count > 0)
            {
                VEItemUI first = (from x in result select x).FirstOrDefault();
                parentExecutionTime = System.Convert.ToDouble(first.Attributes[VEAttributeType.SQL_Performance_View_Total_ExecutionTime]);

                setTotalExecutionTime(macro, result, parentExecutionTime);
            }
            else if(result.Count > 0)
            {
                // setTotalExecutionTimeForItems may remove the selected item from result when it
                // appears among the rows.
                setTotalExecutionTimeForItems(macro, conn, veitem, result);
            }

            return result;
        }

        /// <summary>
        /// Gets all children.
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="conn">The conn.</param>
        /// <param name="veitem">The veitem.</param>
        /// <param name="level">The level.</param>
        /// <param name="veitemTypes">The veitem types.</param>
        /// <param name="orderByStrategy">The order by strategy.</param>
        /// <returns></returns>
        public static List<VEItemUI> GetAllChildren(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEItemOrderByStrategy orderByStrategy)
        {
            // Only SQL_Performance_View_AVG_ExecutionTime is requested, and each call also passes
            // ByName ordering through explicitly.
            return GetAllChildren(macro, conn, veitem, level, veitemTypes, new VEAttributeType[] { VEAttributeType.SQL_Performance_View_AVG_ExecutionTime }, orderByStrategy);
        }

        /// <summary>
        /// Gets all children.
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="conn">The conn.</param>
        /// <param name="veitem">The veitem.</param>
        /// <param name="level">The level.</param>
        /// <param name="veitemTypes">The veitem types.</param>
        /// <param name="orderByStrategy">The order by strategy.</param>
        /// <returns></returns>
        public static List<VEItemUI> GetAllChildren(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)
        {
            string orderBy = string.Empty;
            // The strategy maps to an ORDER BY on the item alias I. None, and any value not
            // listed, leave the query unordered.
            switch (orderByStrategy)
            {
                case VEItemOrderByStrategy.None:
                    break;
                case VEItemOrderByStrategy.ByName:
                    orderBy = " ORDER BY I.Name ";
                    break;
                case VEItemOrderByStrategy.ByStartIndex:
                    orderBy = " ORDER BY I.StartIndex ";
                    break;
                case VEItemOrderByStrategy.ByVeItemType_Id:
                    orderBy = " ORDER BY I.VeItemType_Id ";
                    break;
            }

            List<VEItemUI> result = new List<VEItemUI>();
            string query = string.Empty;
            // An empty veitemTypes array adds no type condition, so descendants of every type are
            // returned.
            if (veitemTypes.Length > 0)
            {
                string finalVEItemTypes = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
                query = string.Format(" AND I.VeItemType_Id IN ({0}) ", finalVEItemTypes);
            }
            // #QueryLevel is not a format item. It passes through String.Format unchanged and is
            // replaced afterwards by PrepareSQLQuery. The LEFT OUTER JOIN keeps items without the
            // attribute, whose value column is NULL, and I.Id <> id leaves the selected item out
            // of its own children.
            query = String.Format("SELECT I.Id.ToString() as IdString, I.Id, Name,Description, SourceCodeExtracted_Id, LineNumber, \r\n	                            StartIndex, EndIndex, VeItemType_Id, CharPositionInLine, DatabaseId, \r\n                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level,CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value \r\n                           FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) \r\n                           LEFT OUTER JOIN VeAttribute_{0} vatt on vatt.VeItem_Id = I.Id and vatt.VeAttributType In ({3}) \r\n                           WHERE #QueryLevel >= I.Level {1}\r\n                            AND I.Id.IsDescendantOf('{2}') = 1 \r\n                            AND I.Id <> ('{2}')\r\n                            {4}",
                              macro.ExecuteQueryContext.AnalyseId, query, escapeSqlLiteral(veitem.HierarchyId),
                              string.Join(",", Array.ConvertAll(attributeTypes, x => (int)x)),
                              orderBy);

            // The depth limit is relative to the item. For example, veitem.Level 3 with level 2
            // gives 5, so only rows whose Level is 5 or less are returned.
            int nextLevel = veitem.Level + level;

            macro.CancelToken.ThrowIfCancellationRequested();

            List<VEMacroBase.VEMacroSQLQueryParameter> parameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#QueryLevel", System.Convert.ToString(nextLevel)));
            // The parameter name must match the #QueryLevel token left in the WHERE clause, or the
            // placeholder stays in the SQL text.
            query = VEMacroBase.PrepareSQLQuery(query, parameters);

            // The attribute list goes straight to this ExecuteQuery overload.
            // setAverageExecutionTimeForItems then reuses or fetches the selected item's own
            // average as every child's MaximumExecutionTime.
            result = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, attributeTypes);
            if (result.Count > 0)
                setAverageExecutionTimeForItems(macro, conn, veitem, result);
            return result;
        }

        /// <summary>
        /// Gets the veitems by source.
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="conn">The conn.</param>
        /// <param name="veitem">The veitem.</param>
        /// <param name="containsLink">if set to <c>true</c> [contains link].</param>
        /// <param name="orderByStrategy">The order by strategy.</param>
        /// <returns></returns>
        public static List<VEItemUI> GetVEItemsBySource(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, bool containsLink, VEAttributeType[] attributeTypes, VEItemOrderByStrategy orderByStrategy)
        {
            // containsLink true picks the variant that also returns each link's type as FromVELink
            // and calls ExecuteQuery with true instead of false.
            if (containsLink == true)
                return GetVEItemsBySourceWithFromLink(macro, conn, veitem, attributeTypes, orderByStrategy);
            else
                return GetVEItemsBySource(macro, conn, veitem, attributeTypes, orderByStrategy);
        }

        /// <summary>
        /// Gets the veitems by source with from link.
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="conn">The conn.</param>
        /// <param name="veitem">The veitem.</param>
        /// <param name="orderByStrategy">The order by strategy.</param>
        /// <returns></returns>
        public static List<VEItemUI> GetVEItemsBySourceWithFromLink(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, VEAttributeType[] attributeTypes, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)
        {
            string orderBy = string.Empty;
            switch (orderByStrategy)
            {
                case VEItemOrderByStrategy.None:
                    break;
                case VEItemOrderByStrategy.ByName:
                    orderBy = " Order by VeItem.Name ";
                    break;
                case VEItemOrderByStrategy.ByStartIndex:
                    // ByStartIndex sorts by the link's StartIndex, the position of the reference
                    // inside the source, not by the item's own StartIndex.
                    orderBy = " Order by VELinks.StartIndex ";
                    break;
                case VEItemOrderByStrategy.ByVeItemType_Id:
                    orderBy = " Order by VeItem.VeItemType_Id ";
                    break;
            }
            List<VEItemUI> result = new List<VEItemUI>();

            // Rows are destinations of links whose Source_Id is the selected item. DISTINCT
            // applies to the whole row, including LinkStartIndex and FromVELink, so an item
            // reached by two links at different positions appears twice.
            string query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VELinks.StartIndex as LinkStartIndex, VELinks.VeLinkType_Id as FromVELink, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value  
                              FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
                              JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                              LEFT OUTER JOIN VeAttribute_{0} vatt on vatt.VeItem_Id = VeItem.Id and vatt.VeAttributType In ({2}) 
                              Where VELinks.Source_Id = '{1}'
                              {3}";
            query = String.Format(query,
                   macro.ExecuteQueryContext.AnalyseId, escapeSqlLiteral(veitem.HierarchyId), string.Join(",", Array.ConvertAll(attributeTypes, x => (int)x)), orderBy);

            macro.CancelToken.ThrowIfCancellationRequested();

            // The true flag is the only call difference from GetVEItemsBySource apart from the
            // extra FromVELink column. Items without the attribute are returned but left
            // undecorated by the helper.
            List<VEItemUI> currentResult = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, true, attributeTypes);
            if (currentResult.Count > 0)
                setAverageExecutionTimeForItems(macro, conn, veitem, currentResult);
            return currentResult;
        }

        /// <summary>
        /// Gets the veitems by source.
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="conn">The SQL Connection.</param>
        /// <param name="veitem">The Veitem used to identify Children.</param>
        /// <param name="attributeTypes">Attribute types to transform into for each item.</param>
        /// <param name="orderByStrategy">The order by strategy.</param>
        /// <returns>List of items, source of the given Veitem.</returns>
        public static List<VEItemUI> GetVEItemsBySource(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, VEAttributeType[] attributeTypes, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByVeItemType_Id)
        {
            // The default order here is ByVeItemType_Id, while GetVEItemsBySourceWithFromLink
            // defaults to ByName. Callers that rely on defaults get different orders from the two
            // methods.
            string orderBy = string.Empty;
            switch (orderByStrategy)
            {
                case VEItemOrderByStrategy.None:
                    break;
                case VEItemOrderByStrategy.ByName:
                    orderBy = " ORDER BY VeItem.Name ";
                    break;
                case VEItemOrderByStrategy.ByStartIndex:
                    orderBy = " ORDER BY VELinks.StartIndex ";
                    break;
                case VEItemOrderByStrategy.ByVeItemType_Id:
                    orderBy = " ORDER BY VeItem.VeItemType_Id ";
                    break;
            }
            List<VEItemUI> result = new List<VEItemUI>();

            // Same outgoing-link query as the FromLink variant without the link-type column. Rows
            // still differ by LinkStartIndex, so an item referenced twice can be listed twice.
            string query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VELinks.StartIndex as LinkStartIndex, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value 
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id  
                                LEFT OUTER JOIN VeAttribute_{0} vatt on vatt.VeItem_Id = VeItem.Id and vatt.VeAttributType In ({2}) 
                                Where VELinks.Source_Id = '{1}'
                                {3}";
            query = String.Format(query,
                   macro.ExecuteQueryContext.AnalyseId, escapeSqlLiteral(veitem.HierarchyId), string.Join(",", Array.ConvertAll(attributeTypes, x => (int)x)), orderBy);

            macro.CancelToken.ThrowIfCancellationRequested();

            // The average-time attribute arrives only when attributeTypes contains it. Otherwise
            // every item keeps its plain fields after the helper runs.
            List<VEItemUI> currentResult = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, attributeTypes);
            if (currentResult.Count > 0)
                setAverageExecutionTimeForItems(macro, conn, veitem, currentResult);
            return currentResult;
        }

        /// <summary>
        /// Gets the veitems by destination.
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="conn">The conn.</param>
        /// <param name="veitem">The veitem.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public static List<VEItemUI> GetVEItemsByDestination(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, VELinkType type, VEAttributeType[] attributeTypes)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            // Rows are sources of links of the given type that point at the selected item, so this
            // walks references backwards. Ordering is always by Name, whatever the caller wants.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level,CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id  
                            LEFT OUTER JOIN VeAttribute_{0} vatt on vatt.VeItem_Id = VeItem.Id and vatt.VeAttributType In ({3}) 
                            Where VELinks.Destination_Id = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            ORDER BY Name";
            // The link type is written as its integer value in {2}, and the requested attribute
            // ids fill {3}.
            query = String.Format(query,
                   macro.ExecuteQueryContext.AnalyseId, escapeSqlLiteral(veitem.HierarchyId), (int)type, string.Join(",", Array.ConvertAll(attributeTypes, x => (int)x)));

            macro.CancelToken.ThrowIfCancellationRequested();

            // Decoration uses the selected item's own average as the reference maximum for every
            // returned source.
            List<VEItemUI> currentResult = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, attributeTypes);
            if (currentResult.Count > 0)
                setAverageExecutionTimeForItems(macro, conn, veitem, currentResult);
            return currentResult;
        }

        /// <summary>
        /// Gets the veitems by destination.
        /// </summary>
        /// <param name="macro">The macro.</param>
        /// <param name="conn">The conn.</param>
        /// <param name="veitem">The veitem.</param>
        /// <returns></returns>
        public static List<VEItemUI> GetVEItemsByDestination(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, VEAttributeType[] attributeTypes)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            // GetAttributeQuery supplies optional extra SELECT and FROM fragments for the
            // requested attributes. A null fragment adds nothing, because ?.ToString() yields null
            // and string concatenation treats null as empty.
            VEDynamicAttributeQuery attributeQuery = macro.GetAttributeQuery(attributeTypes);
            string query = @"SELECT DISTINCT(I.Id), I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, I.EndIndex, 
                                    I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value" +
                                    attributeQuery.SelectQuery?.ToString()+" FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " +
                                    attributeQuery.FromQuery?.ToString()+" JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on I.Id = VELinks.Source_Id \r\n                                LEFT OUTER JOIN VeAttribute_{0} vatt on vatt.VeItem_Id = I.Id and vatt.VeAttributType In ({2}) \r\n                                Where VELinks.Destination_Id = '{1}'                                \r\n                                ORDER BY Name";
            // String.Format runs after the fragments are joined, so any brace inside them is read
            // as a format item. {2} is always the average-time attribute, whatever attributeTypes
            // holds.
            query = String.Format(query,
                   macro.ExecuteQueryContext.AnalyseId, escapeSqlLiteral(veitem.HierarchyId), (int)VEAttributeType.SQL_Performance_View_AVG_ExecutionTime);

            // The average-time type is appended for Transform only when missing, so it is never
            // listed twice and the value column is always read into Attributes.
            List<VEAttributeType> newAttributeTypesList = attributeTypes.ToList();
            if (!newAttributeTypesList.Contains(VEAttributeType.SQL_Performance_View_AVG_ExecutionTime)) newAttributeTypesList.Add(VEAttributeType.SQL_Performance_View_AVG_ExecutionTime);
            VEAttributeType[] newAttributeTypes = newAttributeTypesList.ToArray();
            // The command is built and read here instead of through ExecuteQuery, so that rows
            // with the dynamic columns can be passed to macro.Transform with a custom context.
            using (var cmd = new Microsoft.Data.SqlClient.SqlCommand(query, conn))
            {
                macro.CancelToken.ThrowIfCancellationRequested();
                // MacroCancel.New gets the token and the command and is disposed after the reader,
                // because nested using blocks unwind in reverse order.
                using (MacroCancel.New(macro.CancelToken, cmd))
                using (var reader = cmd.ExecuteReader())
                {
                    macro.CancelToken.ThrowIfCancellationRequested();

                    // With no rows, nothing is transformed, result stays empty and the decoration
                    // step below is skipped.
                    if (reader.HasRows)
                    {
                        // The lower-cased column names go into VEMacroContext.ResultColumns, which
                        // Transform receives with every row.
                        string[] columns = Enumerable.Range(0, reader.FieldCount)
                                                            .Select(reader.GetName)
                                                            .Select(s => s.ToLower())
                                                            .ToArray();

                        VEMacroContext context = new VEMacroContext() { ResultColumns = columns };
                        while (reader.Read())
                        {
                            result.Add(macro.Transform(reader, context, false, newAttributeTypes));
                        }
                    }
                }
            }
            if (result.Count > 0)
                setAverageExecutionTimeForItems(macro, conn, veitem, result);
            return result;
        }

        /// <summary>
        /// Gets the average execution time for item.
        /// </summary>
        /// <param name="conn">The conn.</param>
        /// <param name="veitem">The veitem.</param>
        /// <returns></returns>
        public static VEItemUI GetAverageExecutionTimeForItem(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem)
        {
            // The inner join means no row comes back when the item has no average-time attribute.
            // In that case FirstOrDefault gives null and the method returns null.
            string query = @"select vi.*, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_AVG_ExecutionTime_value
                            from VeItem_{0} vi WITH (NOLOCK) 
                            Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = vi.Id and vatt.VeAttributType In ({1}) 
                            where vi.Id = '{2}'";

            query = string.Format(query,
                                    macro.ExecuteQueryContext.AnalyseId,
                                    (int)VEAttributeType.SQL_Performance_View_AVG_ExecutionTime,
                                    escapeSqlLiteral(veitem.HierarchyId));

            macro.CancelToken.ThrowIfCancellationRequested();

            List<VEItemUI> results = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, false, false, false, new VEAttributeType[] { VEAttributeType.SQL_Performance_View_AVG_ExecutionTime });


            VEItemUI result = (from x in results select x).FirstOrDefault();

            if (result != null)
            {
                // Both a key and a non-empty value are required. Otherwise the row is returned
                // with only the fields the query loaded and no performance data.
                if (result.Attributes.ContainsKey(VEAttributeType.SQL_Performance_View_AVG_ExecutionTime) && !string.IsNullOrEmpty(result.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]))
                {
                    try
                    {
                        result.ItemExecutionTime = System.Convert.ToDouble(result.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]);
                    }
                    catch (OverflowException f)
                    {
                        VETraceHelper.Write("Execution Time Value : {0}", result.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]);
                        VETraceHelper.WriteException(f);
                        result.ItemExecutionTime = TimeSpan.MaxValue.Milliseconds;

                    }
                    // A single item is its own reference, so MaximumExecutionTime equals its own
                    // time.
                    result.MaximumExecutionTime = result.ItemExecutionTime;
                    TimeSpan timeSpan = GetTimeSpan(result.ItemExecutionTime);

                    result.Description = timeSpan.GetTimeSpanDescription();
                    result.ItemNodeType = ItemNodeType.Performance;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the total execution time for item.
        /// </summary>
        /// <param name="conn">The conn.</param>
        /// <param name="veitem">The veitem.</param>
        /// <returns></returns>
        public static VEItemUI GetTotalExecutionTimeForItem(this IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem)
        {
            // Same lookup as GetAverageExecutionTimeForItem, against the total-time attribute. It
            // returns null when the item has no such attribute row.
            string query = @"select vi.*, CASE WHEN ISNUMERIC(vatt.Value) = 1 THEN CONVERT(float,vatt.Value) ELSE NULL END as SQL_Performance_View_Total_ExecutionTime_value
                            from VeItem_{0} vi WITH (NOLOCK) 
                            Inner Join VeAttribute_{0} vatt WITH (NOLOCK) on vatt.VeItem_Id = vi.Id and vatt.VeAttributType In ({1}) 
                            where vi.Id = '{2}'";

            query = string.Format(query,
                                    macro.ExecuteQueryContext.AnalyseId,
                                    (int)VEAttributeType.SQL_Performance_View_Total_ExecutionTime,
                                    escapeSqlLiteral(veitem.HierarchyId));
            macro.CancelToken.ThrowIfCancellationRequested();
            
            List<VEItemUI> results = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query,
                macro.CancelToken, false, false, false, false, new VEAttributeType[] { VEAttributeType.SQL_Performance_View_Total_ExecutionTime });

            VEItemUI result = (from x in results select x).FirstOrDefault();

            if (result != null)
            {
                // Only the presence of the key is checked here, not whether its text is empty.
                if (result.Attributes.ContainsKey(VEAttributeType.SQL_Performance_View_Total_ExecutionTime))
                {
                    try
                    {
                        result.ItemExecutionTime = System.Convert.ToDouble(result.Attributes[VEAttributeType.SQL_Performance_View_Total_ExecutionTime]);
                    }
                    catch (OverflowException f)
                    {
                        VETraceHelper.Write("Execution Time Value : {0}", result.Attributes[VEAttributeType.SQL_Performance_View_Total_ExecutionTime]);
                        VETraceHelper.WriteException(f);
                        result.ItemExecutionTime = TimeSpan.MaxValue.Milliseconds;

                    }
                    // The item's own total also becomes its maximum, and Description shows the
                    // value as a duration.
                    result.MaximumExecutionTime = result.ItemExecutionTime;
                    TimeSpan timeSpan = GetTimeSpan(result.ItemExecutionTime);

                    result.Description = timeSpan.GetTimeSpanDescription();
                    result.ItemNodeType = ItemNodeType.Performance;
                }
            }

            return result;
        }

        #region utilities
        private static string escapeSqlLiteral(string value)
        {
            // Doubles every single quote so the value stays inside a '...' literal; for example
            // a'b becomes a''b. Null comes back as null, which String.Format writes as empty text,
            // giving ''.
            return value?.Replace("'", "''");
        }

        private static void setAverageExecutionTimeForItems(IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, List<VEItemUI> result)
        {
            // The selected item may be among the rows because several queries match a node itself.
            // Finding it by HierarchyId lets its value serve as the reference.
            var parent = (from x in result where x.HierarchyId == veitem.HierarchyId select x).FirstOrDefault();
            if (parent == null)
            {
                // When the rows do not include it, its own average is fetched with a separate
                // query. That query returns null when the item has no attribute.
                parent = macro.GetAverageExecutionTimeForItem(conn, veitem);
            }
            else
            {
                // Once found, the selected item is removed so it is not listed among its own
                // children.
                result.Remove(parent);
            }
            // veitem.MaximumExecutionTime is the fallback reference when neither the parent's
            // value nor a child's applies.
            double parentExecutionTime = veitem.MaximumExecutionTime;
            if (parent != null && parent.Attributes.ContainsKey(VEAttributeType.SQL_Performance_View_AVG_ExecutionTime) && !string.IsNullOrEmpty(parent.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]))
            {
                parentExecutionTime = System.Convert.ToDouble(parent.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]);
            }
            else if (parent == null && macro.IsPBItem(veitem))
            {
                if (result.Count > 0)
                {
                    VEItemUI child = (from x in result select x).FirstOrDefault();
                    if (child.Attributes.ContainsKey(VEAttributeType.SQL_Performance_View_AVG_ExecutionTime) && !string.IsNullOrEmpty(child.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]))
                    {
                        parentExecutionTime = System.Convert.ToDouble(child.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]);
                    }
                }
            }
            // The factor of 1 leaves each parsed value as it is, so "42.5" gives an
            // ItemExecutionTime of 42.5.
            double ponderation = 1;
            foreach (VEItemUI item in result)
            {
                // The token is checked once per row, so a long list can stop partway. Rows already
                // processed keep their new fields.
                macro.CancelToken.ThrowIfCancellationRequested();
                if (item.Attributes.ContainsKey(VEAttributeType.SQL_Performance_View_AVG_ExecutionTime) && !string.IsNullOrEmpty(item.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]))
                {
                    try
                    {
                        item.ItemExecutionTime = System.Convert.ToDouble(item.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]) * ponderation;
                    }
                    catch (OverflowException f)
                    {
                        VETraceHelper.Write("Execution Time Value : {0}", item.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]);
                        VETraceHelper.WriteException(f);
                        item.ItemExecutionTime = TimeSpan.MaxValue.Milliseconds;
                    }
                    // Every decorated row shares one reference. For example, a parent at 200 ms
                    // with children at 50 and 150 ms gives both children a MaximumExecutionTime of
                    // 200.
                    item.MaximumExecutionTime = parentExecutionTime;
                    TimeSpan timeSpan = GetTimeSpan(item.ItemExecutionTime);
                    item.Description = timeSpan.GetTimeSpanDescription();
                    item.ItemNodeType = ItemNodeType.Performance;
                    // For PB items each child's Name is replaced by its FullName. Rows without the
                    // attribute keep their original Name and Description.
                    if (macro.IsPBItem(veitem))
                    {
                        item.Name = item.FullName;
                    }
                }
            }
        }

        private static void setTotalExecutionTimeForItems(IVEMacroPerformance macro, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem, List<VEItemUI> result)
        {
            // Same parent lookup as the average-time helper: reuse and remove the matching row,
            // otherwise fetch it with GetTotalExecutionTimeForItem.
            var parent = (from x in result where x.HierarchyId == veitem.HierarchyId select x).FirstOrDefault();
            if (parent == null)
            {
                parent = macro.GetTotalExecutionTimeForItem(conn, veitem);
            }
            else
            {
                result.Remove(parent);
            }
            double parentExecutionTime = veitem.MaximumExecutionTime;
            // Any parent found or fetched supplies its total-time attribute as the reference, with
            // no separate check for an empty value.
            if (parent != null)
            {
                parentExecutionTime = System.Convert.ToDouble(parent.Attributes[VEAttributeType.SQL_Performance_View_Total_ExecutionTime]);
            }
            else if (parent == null && macro.IsPBItem(veitem))
            {
                // Without a parent row, PB items use the first remaining row's total. Callers only
                // reach this helper when result has rows.
                parentExecutionTime = System.Convert.ToDouble(result.FirstOrDefault().Attributes[VEAttributeType.SQL_Performance_View_Total_ExecutionTime]);
            }
            foreach (VEItemUI item in result)
            {
                macro.CancelToken.ThrowIfCancellationRequested();
                // Rows whose total-time value is missing or empty are skipped and keep their query
                // fields.
                if (item.Attributes.ContainsKey(VEAttributeType.SQL_Performance_View_Total_ExecutionTime) && !string.IsNullOrEmpty(item.Attributes[VEAttributeType.SQL_Performance_View_Total_ExecutionTime]))
                {
                    try
                    {
                        item.ItemExecutionTime = System.Convert.ToDouble(item.Attributes[VEAttributeType.SQL_Performance_View_Total_ExecutionTime]);
                    }
                    catch (OverflowException f)
                    {
                        VETraceHelper.Write("Execution Time Value : {0}", item.Attributes[VEAttributeType.SQL_Performance_View_Total_ExecutionTime]);
                        VETraceHelper.WriteException(f);
                        item.ItemExecutionTime = TimeSpan.MaxValue.Milliseconds;
                    }
                    // As in the average helper, every decorated row receives the same reference
                    // maximum.
                    item.MaximumExecutionTime = parentExecutionTime;
                    TimeSpan timeSpan = GetTimeSpan(item.ItemExecutionTime);

                    item.Description = timeSpan.GetTimeSpanDescription();
                    item.ItemNodeType = ItemNodeType.Performance;
                    if (macro.IsPBItem(veitem))
                    {
                        item.Name = item.FullName;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the type of the item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public static VEItemType GetItemType(this IVEMacroPerformance macro, VEItemUI item, out bool isRootType)
        {
            VEItemType result;
            // Thirteen root container types map to the member type they hold and set isRootType.
            // Any other type, including one already a member type, passes through with isRootType
            // false.
            switch (item.Type)
            {
                case VEItemType.PBRootFunctionObject:
                    result = VEItemType.PBFunctionObject;
                    isRootType = true;
                    break;
                case VEItemType.PLRootTypeBody:
                    result = VEItemType.PL_TypeBody;
                    isRootType = true;
                    break;
                case VEItemType.PBEventRoot:
                    result = VEItemType.PBEvent;
                    isRootType = true;
                    break;
                case VEItemType.PLRootPackageBody:
                    result = VEItemType.PL_PackageBody;
                    isRootType = true;
                    break;
                case VEItemType.PBFunctionLocalRoot:
                    result = VEItemType.PBFunction;
                    isRootType = true;
                    break;
                case VEItemType.RootStoredProcedure:
                    result = VEItemType.DB_Procedure;
                    isRootType = true;
                    break;
                case VEItemType.PBDataObjectRoot:
                    result = VEItemType.PBDataObject;
                    isRootType = true;
                    break;
                case VEItemType.SearchDialogObjectRoot:
                    result = VEItemType.SearchDialogObject;
                    isRootType = true;
                    break;
                case VEItemType.FunctionRoot:
                    result = VEItemType.Function;
                    isRootType = true;
                    break;
                case VEItemType.PBFiledataobjectRoot:
                    result = VEItemType.PBFiledataobject;
                    isRootType = true;
                    break;
                case VEItemType.PBRootWindows:
                    result = VEItemType.PBWindow;
                    isRootType = true;
                    break;
                case VEItemType.ReportDataWindowObjectRoot:
                    result = VEItemType.ReportDataWindowObject;
                    isRootType = true;
                    break;
                case VEItemType.ApplicationsRoot:
                    result = VEItemType.Application;
                    isRootType = true;
                    break;
                // The out parameter must be assigned on every path, so the default case sets it to
                // false explicitly.
                default:
                    result = item.Type;
                    isRootType = false;
                    break;
            }
            return result;
        }

        private static void setAverageExecutionTime(IVEMacroPerformance macro, List<VEItemUI> result, double parentExecutionTime)
        {
            // Unlike setAverageExecutionTimeForItems, this helper removes no row, renames nothing
            // and takes the reference maximum from the caller, usually the first row of a
            // descending list.
            foreach (VEItemUI item in result)
            {

                macro.CancelToken.ThrowIfCancellationRequested();
                // Rows without a non-empty average-time value are left untouched.
                if (item.Attributes.ContainsKey(VEAttributeType.SQL_Performance_View_AVG_ExecutionTime) && !string.IsNullOrEmpty(item.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]))
                {
                    try
                    {
                        item.ItemExecutionTime = System.Convert.ToDouble(item.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]);
                    }
                    catch (OverflowException f)
                    {
                        VETraceHelper.Write("Execution Time Value : {0}", item.Attributes[VEAttributeType.SQL_Performance_View_AVG_ExecutionTime]);
                        VETraceHelper.WriteException(f);
                        item.ItemExecutionTime = TimeSpan.MaxValue.Milliseconds;
                    }
                    item.MaximumExecutionTime = parentExecutionTime;
                    TimeSpan timeSpan = GetTimeSpan(item.ItemExecutionTime);

                    item.Description = timeSpan.GetTimeSpanDescription();
                    item.ItemNodeType = ItemNodeType.Performance;
                }
            }
        }

        private static void setTotalExecutionTime(IVEMacroPerformance macro, List<VEItemUI> result, double parentExecutionTime)
        {
            // Total-time counterpart of setAverageExecutionTime. It uses the caller's maximum for
            // every row that has the key.
            foreach (VEItemUI item in result)
            {
                macro.CancelToken.ThrowIfCancellationRequested();
                // Only the key's presence is checked before parsing; the value itself is not
                // tested for being empty.
                if (item.Attributes.ContainsKey(VEAttributeType.SQL_Performance_View_Total_ExecutionTime))
                {
                    try
                    {
                        item.ItemExecutionTime = System.Convert.ToDouble(item.Attributes[VEAttributeType.SQL_Performance_View_Total_ExecutionTime]);
                    }
                    catch (OverflowException f)
                    {
                        VETraceHelper.Write("Execution Time Value : {0}", item.Attributes[VEAttributeType.SQL_Performance_View_Total_ExecutionTime]);
                        VETraceHelper.WriteException(f);
                        item.ItemExecutionTime = TimeSpan.MaxValue.Milliseconds;
                    }
                    item.MaximumExecutionTime = parentExecutionTime;
                    TimeSpan timeSpan = GetTimeSpan(item.ItemExecutionTime);
                    item.Description = timeSpan.GetTimeSpanDescription();
                    item.ItemNodeType = ItemNodeType.Performance;
                }
            }
        }

        /// <summary>
        /// Gets the time span.
        /// </summary>
        /// <param name="executionTime">The execution time.</param>
        /// <returns></returns>
        public static TimeSpan GetTimeSpan(this double executionTime)
        {
            try
            {
                try
                {
                    // The value is read as milliseconds and multiplied by 10,000 ticks per
                    // millisecond, so 1.5 ms becomes 15,000 ticks. Convert.ToInt64 rounds to the
                    // nearest integer and throws OverflowException for NaN or a product beyond the
                    // Int64 range.
                    Int64 ticks = Convert.ToInt64(executionTime * 10000);
                    TimeSpan result = TimeSpan.FromTicks(ticks);
                    return result;
                }
                catch (OverflowException f)
                {
                    VETraceHelper.Write("Execution Time Value : {0}", executionTime);
                    VETraceHelper.WriteException(f);
                    // For an out-of-range value, FromMilliseconds is tried instead. If that
                    // overflows too, for example with 1e16 ms, the exception leaves this catch
                    // block and the outer handler below catches it.
                    TimeSpan result = TimeSpan.FromMilliseconds(executionTime);
                    return result;
                }
            }
            catch (OverflowException eOver)
            {
                // Values too large for any TimeSpan end here and are shown as TimeSpan.MaxValue.
                VETraceHelper.WriteException(eOver);
                return TimeSpan.MaxValue;
            }
            catch (Exception e)
            {
                // Any other failure, such as the ArgumentException FromMilliseconds raises for
                // NaN, is logged and rethrown to the caller.
                VETraceHelper.WriteException(e);
                throw;
            }
        }
        #endregion
    }
}
