/*
 * Builds a name dictionary for a PowerBuilder node by counting how many analysed items share each
 * name, returning one representative item per name with that count. GetResultCore uses the
 * selected item's type to choose which item types or display icons to count. It builds one SQL
 * query over those names and, for container nodes, a second query over the functions, events or
 * variables inside the containers. MergeItems joins the two result lists by name and adds their
 * counts; the minimum-occurrence threshold, name filter, sorting and display text are then applied
 * in memory. Each row carries its count as text in FullName, which later steps parse or compare.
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
using Talmerex.VisualExpert.Macros.Database.CodeReview;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    public class GetItemNamesDictionary : CommonMacroBase
    {
        public GetItemNamesDictionary()
            : base("PB_GetItemNamesDictionary", VEMacroType.CodeReview, new VEItemType[] { VEItemType.PBPbl, VEItemType.Application, VEItemType.PBRootDataWindow, VEItemType.PBRootWindows }, null)
        {
        }

        /// <summary>
        /// Options for the current run. They are cast from Parameters at the start of each
        /// GetResultCore call and read by the later filter and sort lambdas.
        /// </summary>
        private DataDictionaryRootConfig _parameter;
        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_datadictionary16X16;
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // PBL items of the NumberRefVEItemType kind are refused even when the base check
            // accepts them.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType && veItem.Type == VEItemType.PBPbl);
        }

        public override System.Collections.Generic.List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (DataDictionaryRootConfig)Parameters;
            List<VEItemUI> results = new List<VEItemUI>();
            this.Progress.SetIncrease();
            List<VEMacroSQLQueryParameter> queryParameters = new List<VEMacroSQLQueryParameter>();
            // Math.Min caps the SQL threshold at 1, so the queries keep every name and the real
            // MinimumOccurances limit is applied in memory after MergeItems has added the child
            // counts. Example: MinimumOccurances 3 gives #NumberOfObjects 1, so a name with 2
            // container hits and 2 child hits passes the SQL, merges to 4 and is kept.
            queryParameters.Add(new VEMacroSQLQueryParameter("#NumberOfObjects", Convert.ToString(Math.Min(_parameter.MinimumOccurances, 1))));
            
            string vetypes = string.Empty;
            string displayIcons = string.Empty;
            string filterIcon = string.Empty;
            string childrenFilterIcon = string.Empty;
            string namesSQLQuery = string.Empty;
            string childrenSQLQuery = string.Empty;
            string hierarchyId = string.Empty;
            // Comma list of eight PowerBuilder item type ids, pasted into SQL IN (...) clauses.
            string literalPBType = string.Format(@"{0},{1},{2},{3},{4},{5},{6},{7}",
                (int)VEItemType.PBFunction, (int)VEItemType.PBEvent, (int)VEItemType.PBWindow, (int)VEItemType.PBStructure,
                (int)VEItemType.PBUserObject, (int)VEItemType.PBMenu, (int)VEItemType.PBDataWindow, (int)VEItemType.PBVariable);
            // Display icon ids for global functions, queries, pipelines and global external
            // functions; where used, they are matched in an OR next to the item type list.
            string literalPBDisplayIconType = string.Format(@"{0},{1},{2},{3}",
                (int)VEDisplayIconType.GlobalFunction, (int)VEDisplayIconType.PBQuery,
                (int)VEDisplayIconType.PBPipeLine, (int)VEDisplayIconType.DM_PbGlobalExternalFunction);
            // Counts, per child name, the distinct descendants of items of the parent types. {0}
            // is the analysis table suffix, {1} the child type ids, {2} an optional OR filter on
            // the child's display icon and {3} the parent type ids. The count comes back in the
            // Fullname column, and the join on MIN(Id) keeps one row per name: the child with the
            // smallest hierarchy id.
            string commonSQLQuery = @"SELECT DISTINCT(VIChildren.Id), VIChildren.Name, '' as Description, VIChildren.SourceCodeExtracted_Id, VIChildren.LineNumber, 
                                                VIChildren.StartIndex, VIChildren.EndIndex, VIChildren.VeItemType_Id, VIChildren.CharPositionInLine, VIChildren.DatabaseId, 
                                                GRP.Description as Fullname, VIChildren.SourceCodeId, VIChildren.ApplicationId, VIChildren.DisplayIcon, VIChildren.Level
                                        FROM [dbo].[VeItem_{0}] VIChildren WITH (NOLOCK)
                                        INNER JOIN 
	                                        (SELECT Count(DISTINCT(VIChildren.Id)) as Description, VIChildren.Name, MIN(VIChildren.Id).ToString() as MinId
	                                        FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)  
		                                          LEFT OUTER JOIN [dbo].[VeItem_{0}] VIChildren WITH (NOLOCK) ON 
			                                            VIChildren.Id.IsDescendantOf(VI.Id) = 1
			                                            AND (VIChildren.VeItemType_Id IN ({1}) {2}) 
				                                        AND VIChildren.ParserId NOT LIKE '%builtintype%'                                  
	                                        WHERE VI.VeItemType_Id IN ({3})
                                                AND VI.ParserId NOT LIKE '%builtintype%'
	                                        GROUP BY VIChildren.Name) As GRP ON GRP.MinId = VIChildren.Id
                                        WHERE Convert(int, GRP.Description) >= #NumberOfObjects";

            Progress.SetIncrease();
            CancelToken.ThrowIfCancellationRequested();
            // Only the PBL and Application branch places @HierarchyId in its SQL. The parameter is
            // still passed to the names query in every case, holding an empty string when the item
            // has no hierarchy id.
            SqlParameter hierarchyIdParameter = new SqlParameter("@HierarchyId", veitem.HierarchyId ?? string.Empty);
            try
            {
                using(var conn = GetNewConnection())
                {
                    // Each branch sets the type or icon lists for the names query and, for
                    // container nodes, a childrenSQLQuery that counts the names inside those
                    // containers.
                    if (veitem.Type == VEItemType.PBPbl || veitem.Type == VEItemType.Application)
                    {
                        // All PowerBuilder object kinds plus the icon-matched items, restricted to
                        // descendants of the selected item; no children query is built here.
                        vetypes = literalPBType;
                        filterIcon = string.Format(" OR VI.DisplayIcon IN ({0})", literalPBDisplayIconType);
                        hierarchyId = " AND VI.Id.IsDescendantOf(@HierarchyId) = 1 ";
                    }
                    else if (veitem.Type == VEItemType.PBPBLs)
                    {
                        // Counts PBL names in the names query, while the children query counts
                        // every object kind inside any PBL, icon-matched items included.
                        vetypes = Convert.ToString((int)(VEItemType.PBPbl));
                        childrenFilterIcon = string.Format(" OR VIChildren.DisplayIcon IN ({0})", literalPBDisplayIconType);
                        childrenSQLQuery = string.Format(commonSQLQuery, AnalyseId, literalPBType, childrenFilterIcon, vetypes);

                    }
                    else if (veitem.Type == VEItemType.PBRootDataWindow)
                    {
                        vetypes = Convert.ToString((int)(VEItemType.PBDataWindow));
                    }
                    else if (veitem.Type == VEItemType.PBRootWindows)
                    {
                        // Window names come from the names query; functions, events and variables
                        // inside windows are counted separately and merged by name.
                        vetypes = Convert.ToString((int)(VEItemType.PBWindow));
                        string childrenTypes = string.Format("{0},{1},{2}", (int)VEItemType.PBFunction, (int)VEItemType.PBEvent, (int)VEItemType.PBVariable);
                        childrenSQLQuery = string.Format(commonSQLQuery, AnalyseId, 
                            childrenTypes, string.Empty, vetypes);
                    }
                    else if (veitem.Type == VEItemType.PBRootMenu)
                    {
                        // Same pairing as the windows branch, for menus.
                        vetypes = Convert.ToString((int)(VEItemType.PBMenu));
                        string childrenTypes = string.Format("{0},{1},{2}", (int)VEItemType.PBFunction, (int)VEItemType.PBEvent, (int)VEItemType.PBVariable);
                        childrenSQLQuery = string.Format(commonSQLQuery, AnalyseId, 
                            childrenTypes, string.Empty, vetypes);
                    }
                    else if (veitem.Type == VEItemType.PBUserObjects)
                    {
                        // Same pairing, for user objects.
                        vetypes = Convert.ToString((int)(VEItemType.PBUserObject));
                        string childrenTypes = string.Format("{0},{1},{2}", (int)VEItemType.PBFunction, (int)VEItemType.PBEvent, (int)VEItemType.PBVariable);
                        childrenSQLQuery = string.Format(commonSQLQuery, AnalyseId, 
                            childrenTypes, string.Empty, vetypes);
                    }
                    else if (veitem.Type == VEItemType.PBFunctionObject)
                    {
                        // Names here come from the icon-based query that replaces the names query
                        // further down, while vetypes only serves as the parent type of the
                        // children query.
                        displayIcons = string.Format("{0},{1}", (int)VEDisplayIconType.DM_PbGlobalExternalFunction, (int)VEDisplayIconType.GlobalFunction);
                        vetypes = Convert.ToString((int)(VEItemType.GlobalFunction));
                        string childrenTypes = string.Format("{0},{1},{2}", (int)VEItemType.PBFunction, (int)VEItemType.PBEvent, (int)VEItemType.PBVariable);
                        childrenSQLQuery = string.Format(commonSQLQuery, AnalyseId, 
                            childrenTypes, string.Empty, vetypes);
                    }
                    else if (veitem.Type == VEItemType.PBQueries)
                    {
                        // Queries and pipelines are counted by display icon alone and get no
                        // children query.
                        displayIcons = string.Format("{0},{1}", 
                            (int)VEDisplayIconType.PBQuery, (int)VEDisplayIconType.PBPipeLine);
                    }
                    else if (veitem.Type == VEItemType.PBRootStructure)
                    {
                        vetypes = Convert.ToString((int)(VEItemType.PBStructure));
                        // Only variables inside structures are counted as children.
                        string childrenTypes = string.Format("{0}", (int)VEItemType.PBVariable);
                        childrenSQLQuery = string.Format(commonSQLQuery, AnalyseId, 
                            childrenTypes, string.Empty, vetypes);
                    }
                    
                    // {1} holds the item types, {2} the optional icon OR clause and {3} the
                    // hierarchy restriction; with an empty hierarchy clause the query covers the
                    // whole analysis table. The count per name arrives in Fullname, on the row
                    // with the smallest Id.
                    namesSQLQuery = @"SELECT DISTINCT(VI.Id), VI.Name, '' as Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                        VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId, 
                                        GRP.Description as Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level
	                            FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)
	                            INNER JOIN 
		                       (SELECT Count(DISTINCT(VI.Id)) as Description, VI.Name, MIN(VI.Id).ToString() as MinId
		                       FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)                                        
		                       WHERE (VI.VeItemType_Id IN ({1}) {2} )
                                        AND VI.ParserId NOT LIKE '%builtintype%' 
                                        {3}
		                       GROUP BY VI.Name) As GRP ON GRP.MinId = VI.Id
                                WHERE Convert(int, GRP.Description) >= #NumberOfObjects";
                    namesSQLQuery = string.Format(namesSQLQuery, AnalyseId, vetypes, filterIcon, hierarchyId);

					// Function objects and queries discard the query just built and select by
					// display icon only, so the empty vetypes of the queries branch never reaches
					// the server.
					if(veitem.Type == VEItemType.PBFunctionObject || veitem.Type == VEItemType.PBQueries) {
						namesSQLQuery = @"SELECT DISTINCT(VI.Id), VI.Name, '' as Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                        VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId, 
                                        GRP.Description as Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level
	                            FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)
	                            INNER JOIN 
		                       (SELECT Count(DISTINCT(VI.Id)) as Description, VI.Name, MIN(VI.Id).ToString() as MinId
		                       FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)                                        
		                       WHERE VI.DisplayIcon IN ({1})
                                        AND VI.ParserId NOT LIKE '%builtintype%'                                        
		                       GROUP BY VI.Name) As GRP ON GRP.MinId = VI.Id
                                WHERE Convert(int, GRP.Description) >= #NumberOfObjects";

						namesSQLQuery = string.Format(namesSQLQuery, AnalyseId, displayIcons);
					}

                    // queryParameters supplies the value for the #NumberOfObjects token.
                    namesSQLQuery = VEMacroBase.PrepareSQLQuery(namesSQLQuery, queryParameters);

                    Progress.SetIncrease();
                    CancelToken.ThrowIfCancellationRequested();
                    results = this.ExecuteQuery(conn, namesSQLQuery, false, hierarchyIdParameter).ToList();
                    // When a children query exists, its rows are merged into the name rows so that
                    // a name used both as an object and inside objects gets one combined count.
                    if(!string.IsNullOrEmpty(childrenSQLQuery))
                    {
						childrenSQLQuery = VEMacroBase.PrepareSQLQuery(childrenSQLQuery, queryParameters);

						Progress.SetIncrease();
						CancelToken.ThrowIfCancellationRequested();
						// No @HierarchyId is passed because the children query does not reference
						// it.
						var childrenResult = this.ExecuteQuery(conn, childrenSQLQuery, false).ToList();
						results = MergeItems(results, childrenResult);
					}
                    // Removes names below the configured minimum; rows whose FullName does not
                    // parse as an integer are kept. Example: MinimumOccurances 2 drops a row with
                    // FullName "1".
                    results.RemoveAll(X => int.TryParse(X.FullName, out int occ) && occ < _parameter.MinimumOccurances);
                    if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
                    {
                        // With MatchCaseObjName the test is a case-sensitive substring match;
                        // otherwise both sides are lowered first, so a filter of "name" matches
                        // "ls_Name".
                        if (_parameter.MatchCaseObjName)
                        {
                            results.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                        } 
                        else {
                            results.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                        }
                    }

                    // Any SortingType not handled below leaves the list in the order it already
                    // has.
                    if (_parameter.SortingType == SortingType.ByName)
                    {
                        results.SortByName();
                    } 
                    else if (_parameter.SortingType == SortingType.ByNameLength)
                    {
                        results.SortByNameLength();
                    }
                    else if (_parameter.SortingType == SortingType.ByNumberOfObjects)
                    {
                        // Sorts on the count carried in FullName, compared as a number.
                        results = results.OrderBy(X => { int count; int.TryParse(X.FullName, out count); return count; }).ToList();
                    }

                    // Descending is done by reversing the ascending result, so it applies to
                    // whichever sort ran above.
                    if (_parameter.SortOrder == SortOrder.Descending)
                    {
                        results.Reverse();
                    }

                    // Names counted more than once become display nodes. Each gets icon
                    // PBDWCompute, no source position, the selected item's hierarchy id, a text
                    // such as "4\t objects", and attributes recording the selected item's type and
                    // hierarchy id.
                    results.FindAll(X => !X.FullName.Equals("1")).ForEach(delegate(VEItemUI X)
                          {
                              X.Type = VEItemType.PBVariable;
                              X.DisplayIcon = VEDisplayIconType.PBDWCompute;
                              X.SourceCodeExtractedId = -1;
                              X.HierarchyId = veitem.HierarchyId;
                              X.DescriptionDisplay = string.Format("{0}\t objects", X.FullName);
                              X.Attributes.Add(VEAttributeType.VeItemString, veitem.Type.ToString());
                              X.Attributes.Add(VEAttributeType.AttributeDisplay, veitem.HierarchyId);
                          });

                    // The PBDWCompute icon set just above marks repeated names, so rows still
                    // without it, such as those with FullName "1", are labelled as unique.
                    results.FindAll(X => !X.DisplayIcon.Equals(VEDisplayIconType.PBDWCompute)).ForEach(delegate(VEItemUI X)
                     {
                         X.DescriptionDisplay = @"Unique occurrence";
                     });

                    CancelToken.ThrowIfCancellationRequested();
                    Progress.SetIncrease();
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation is rethrown so the run does not end with partial results.
                throw;
            }
            catch (InvalidOperationException ex)
            {
                // Invalid-operation failures are rethrown. Other failures are logged, and the
                // partial or empty results are returned.
                throw VETraceHelper.WriteException(ex);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return results;
        }

        /// <summary>
        /// Pairs each name row with the first child row of equal name (case-sensitive). When both
        /// counts parse, it keeps the child row with the summed count. Example: a row "of_init"
        /// with "2" and a child row "of_init" with "3" yield the child row with "5". Both input
        /// lists are changed, because paired rows are removed from them. The output lists paired
        /// rows first, then the remaining name rows, then the remaining child rows.
        /// </summary>
        private List<VEItemUI> MergeItems(List<VEItemUI> result, List<VEItemUI> ChildrenResult)
        {
            List<VEItemUI> updatedResult = new List<VEItemUI>();
            // The loop runs over a copy because result shrinks inside it, and removing from a list
            // during its own foreach throws.
            List<VEItemUI> resultCopy = new List<VEItemUI>();
            resultCopy.AddRange(result);
            foreach(var item in resultCopy)
            {
                var childrenItem = ChildrenResult.Find(X => X.Name.Equals(item.Name));
                if (childrenItem == null)
                    continue;
                
                var firstIntConveted = 0;
                var SecondIntConveted = 0;
                // If either count fails to parse, the pair stays separate and both rows survive in
                // their own lists.
                if (int.TryParse(childrenItem.FullName, out firstIntConveted) &&
                    int.TryParse(item.FullName, out SecondIntConveted))
                {
                    childrenItem.FullName = Convert.ToString(firstIntConveted + SecondIntConveted);
                    updatedResult.Add(childrenItem);
                    result.Remove(item);
                    ChildrenResult.Remove(childrenItem);
                }
            }

            updatedResult.AddRange(result);
            updatedResult.AddRange(ChildrenResult);
            return updatedResult;
        }
    }
}
