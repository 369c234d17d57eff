/*
 * Runs a code search over one analysis stored in SQL Server and returns the matching items as
 * VEItemUI objects. The component name and source text from the shared VESearchArgs are first
 * turned into regex patterns. One of two paths then runs. The quick path sends one LIKE or
 * full-text CONTAINS query straight against the per-analysis tables, creating the full-text
 * indexes first when needed. The other path calls the [dbo].[VESearching] stored procedure,
 * filters its rows by the requested item types, and can rebuild a parent-child tree from
 * hierarchyid values. Both paths end by writing a summary label with the match count into Name.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;

#endregion

namespace Talmerex.VisualExpert.Macros.Miscellaneous.Search
{
    /// <summary>
    /// VE Macro to search the analysed items by component name and source code
    /// </summary>
    public class Search : CommonMacroBase, VEISearchMacro
    {
        #region Constructors

        /// <summary>
        /// Construction of the instance
        /// </summary>
        public Search()
            : base("Search", VEMacroType.Miscellaneous, new VEItemType[0], null)
        {
            // Registers a fresh VESearchArgs as Parameters. Assigning SearchParameter on the next
            // lines goes through its setter, which calls SetParam again with that same object.
            SetParam(new VESearchArgs());
            Priority = 760;
            SearchParameter = (VESearchArgs)Parameters;
        }

        #endregion

        #region VEMacroBase Functions

        /// <summary>
        /// Return all the result of the macro on the parameter
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Written by the local info-message handler while the stored procedure runs. It is
            // thrown only after the reader and command have been disposed, so a reported error
            // still aborts the search.
            Exception exc = null;
            // In the stored-procedure path this counts only rows flagged IsResult, so it can be
            // smaller than result.Count when ancestor rows are included for the hierarchy.
            int count = 0;
            System.Diagnostics.Stopwatch swdb = new Stopwatch();    // Stopwatch for database exection
            System.Diagnostics.Stopwatch swformat = new Stopwatch();    // Stopwatch for formatting the VEItems

            // Used as the connection's ConnectTimeout, which SqlConnectionStringBuilder reads in
            // seconds. It is also passed to SetCommandTimeout for the stored procedure.
            int secondToTimeout = 6000;

            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(ProjectCS);
            cs.ConnectTimeout = secondToTimeout;
            // Overwrites the instance's ProjectCS, so the timeout stays on the connection string
            // for every later use on this macro.
            ProjectCS = cs.ConnectionString;

            // Turns any server info message starting with "ERROR" (any case) into an
            // InvalidOperationException. Only the last such message is kept. The handler is
            // attached only in the stored-procedure path.
            void infoMessageEventHandler(object obj, SqlInfoMessageEventArgs e)
            {
                if (e.Message.ToUpperInvariant().StartsWith("ERROR"))
                {
                    exc = VETraceHelper.WriteException(new InvalidOperationException(e.Message));
                }
            }
            #region List of results
            List<VEItemUI> result = new List<VEItemUI>();

            #endregion List of results

            #region Caching the pattern of regular expression

            // If dynamicSearch is passed as "" then dynamicSearch was null,
            //  SqlClient cannot accept null parameter so they must be "" this place must be
            //  change to use last .net version for SqlClient
            VESearchArgs searchArgs = (VESearchArgs)Parameters;
            // Mutates the shared args object, so SearchParameter.ComponentName reads "" from here
            // on and the summary label skips the component part.
            if (searchArgs.ComponentName == null)
            {
                searchArgs.ComponentName = "";
            }

            string dynamicSearch = searchArgs.ComponentName;

            // Unlike the source text below, the component name is inserted without Regex.Escape,
            // so its characters keep their regex meaning. Example: "Order" with Startswith becomes
            // \bOrder\w*\b, and with Contains it becomes \b\w*Order\w*\b.
            if (!String.IsNullOrEmpty(dynamicSearch))
            {
                switch (searchArgs.ComponentNameOption)
                {
                    case VESearchArgs.SearchOptions.ExactWord:
                        dynamicSearch = "\\b" + searchArgs.ComponentName + "\\b";
                        break;
                    case VESearchArgs.SearchOptions.Contains:
                        dynamicSearch = "\\b\\w*" + searchArgs.ComponentName + "\\w*\\b";
                        break;
                    case VESearchArgs.SearchOptions.Startswith:
                        dynamicSearch = "\\b" + searchArgs.ComponentName + "\\w*\\b";
                        break;
                    case VESearchArgs.SearchOptions.Endswith:
                        dynamicSearch = "\\b\\w*" + searchArgs.ComponentName + "\\b";
                        break;
                    case VESearchArgs.SearchOptions.Regex:
                        // No parse of expression
                        break;
                }
            }

            // Same normalisation as the component name: the shared args end up holding "" instead
            // of null.
            if (searchArgs.SourceCodeSearch == null)
            {
                searchArgs.SourceCodeSearch = "";
            }
            string lSearch = searchArgs.SourceCodeSearch;

            // An empty source text skips all pattern building and is sent to the stored procedure
            // as "".
            if (!String.IsNullOrEmpty(lSearch))
            {
                // Escape all special chars for a quick search
                if (!IsAlphaNumeric(lSearch) && searchArgs.SourceCodeOption != VESearchArgs.SearchOptions.Regex)
                {
                    // Escaping runs only when the text has something other than ASCII letters,
                    // digits or spaces, and the option is not Regex. Example: "a.b" becomes
                    // "a\.b", and with ExactWord the pattern becomes \ba\.b\b.
                    lSearch = Regex.Escape(lSearch);
                }

                switch (searchArgs.SourceCodeOption)
                {
                    case VESearchArgs.SearchOptions.ExactWord:
                        lSearch = "\\b" + lSearch + "\\b";
                        break;
                    case VESearchArgs.SearchOptions.Contains:
                        // Unlike the component-name Contains pattern, this one has no \b anchors.
                        // The match is the text plus any adjacent word characters on either side.
                        lSearch = "\\w*" + lSearch + "\\w*";
                        break;
                    case VESearchArgs.SearchOptions.Startswith:
                        lSearch = "\\b" + lSearch + "\\w*\\b";
                        break;
                    case VESearchArgs.SearchOptions.Endswith:
                        lSearch = "\\b\\w*" + lSearch + "\\b";
                        break;
                    case VESearchArgs.SearchOptions.Regex:
                        // No parse of expression
                        break;
                }
            }

            #endregion

            #region Server execution
            // The quick path ignores the regex patterns built above and searches with the raw
            // SourceCodeSearch text instead.
            bool IsMicrosoftSqlServerQuickResult = searchArgs.IsQuickSearchRequest;
            // Microsoft SQL SERVER specific part
            if (IsMicrosoftSqlServerQuickResult)
            {
                using (SqlConnection milConn = GetNewConnection())
                {
                    // Full-text indexes are created only for a real SQL Server instance, because
                    // only that branch rewrites the query to use CONTAINS, which needs them.
                    if (searchArgs.IsSQLServerInstance)
                    {
                        CreateFullTextIndexOnSourceCodeParsed(milConn);
                        CreateFullTextIndexOnVEItemName(milConn);
                    }
                    // These item-type lists are enum integers joined with commas and placed into
                    // the SQL IN clauses. Example: three types give "a,b,c".
                    List<int> Standard_list = new List<int> { (int)VEItemType.CS_Namespace, (int)VEItemType.JAVA_PACKAGE, (int)VEItemType.DEL_PACKAGE };
                    string str_Standard_list = String.Join(",", Standard_list);
                    List<int> Sources_Exclusion_list = new List<int> { (int)VEItemType.CS_FileSource, (int)VEItemType.JavaSource };
                    string str_Source_Exclusion_list = String.Join(",", Sources_Exclusion_list);
                    List<int> Except_list = new List<int> { (int)VEItemType.CS_IDENTIFIER_FOLDER, (int)VEItemType.VINTAGE_UNDEFINED, };
                    string str_Except_list = String.Join(",", Except_list);
                    // The LIKE variant strips every "*" from the text. The text is passed as the
                    // @lSearch parameter and wrapped in % on the server side.
                    string quickSearch = searchArgs.SourceCodeSearch.Replace("*", "");
                    // Find all the matched objects contents and the name of items if it is not a LOC.
                    string sql = $@"Select vei.*
From [dbo].[SourceCodeExtracted_{AnalyseId}] tbl
Inner Join [dbo].[VeItem_{AnalyseId}] vei on vei.SourceCodeExtracted_Id = tbl.Id
WHERE tbl.[SourceCodeParsed] like '%'+@lSearch+'%' 
and ((vei.Level = 3 and vei.VeItemType_Id not in ({str_Standard_list})) or vei.VeItemType_Id in ({str_Source_Exclusion_list}))
Union
Select vvei.*
From [dbo].[VeItem_{AnalyseId}] vvei
Where vvei.[Name] like '%'+@lSearch+'%' 
and vvei.VeItemType_Id not in ({str_Except_list})
Order by vei.VeItemType_Id";
                    if (searchArgs.IsSQLServerInstance)
                    {
                        // Create the SQLString for CONTAINS() query
                        quickSearch = $"\"{searchArgs.SourceCodeSearch.Replace("\"", "\"\"")}\"";

                        sql = $@"Select vei.*
From [dbo].[SourceCodeExtracted_{AnalyseId}] tbl
Inner Join [dbo].[VeItem_{AnalyseId}] vei on vei.SourceCodeExtracted_Id = tbl.Id
WHERE CONTAINS (tbl.[SourceCodeParsed], @lSearch) 
and ((vei.Level = 3 and vei.VeItemType_Id not in ({str_Standard_list})) or vei.VeItemType_Id in ({str_Source_Exclusion_list}))
Union
Select vvei.*
From [dbo].[VeItem_{AnalyseId}] vvei
Where CONTAINS (vvei.[Name], @lSearch)
and vvei.VeItemType_Id not in ({str_Except_list})
Order by vei.VeItemType_Id ";
                    }

                    // A single parameter feeds both halves of the UNION.
                    var parameters = new List<SqlParameter> { new SqlParameter("lSearch", quickSearch) };

                    swdb.Start();

                    result.AddRange(VEMacroHelper.ExecuteQuery(ExecuteQueryContext, milConn, sql, CancelToken, false, parameters.ToArray()));

                    // Here every returned row counts as a match, so count equals the number of
                    // items returned.
                    count = result.Count;
                    swdb.Stop();
                }
            }
            else
            {
                using (SqlConnection conn = GetNewConnection())
                {
                    // Subscribing before the command runs lets server messages raised during the
                    // procedure reach the handler and set exc.
                    conn.InfoMessage += infoMessageEventHandler;
                    using (var cmd = conn.CreateCommand())
                    {
                        VECommonHelper.SetCommandTimeout(cmd, conn, secondToTimeout);

                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "[dbo].[VESearching]";

                        // Source
                        string sourceTemplate = string.Empty;
                        // Search
                        string veVEItemTypeTemplate = string.Empty;

                        cmd.Parameters.AddWithValue("@analyseId", AnalyseId);
                        // The procedure receives the regex patterns built above, not the raw user
                        // text.
                        cmd.Parameters.AddWithValue("@componentName", dynamicSearch);
                        cmd.Parameters.Add("@componentNameIsSensitive", SqlDbType.Bit).Value = searchArgs.ComponentNameIsSensitive;
                        cmd.Parameters.AddWithValue("@searching", lSearch);
                        cmd.Parameters.Add("@searchingIsSensitive", SqlDbType.Bit).Value = searchArgs.SourceCodeSearchIsSensitive;
                        cmd.Parameters.Add("@includeNoStructuredItem", SqlDbType.Bit).Value = searchArgs.IncludeNoStructuredItem;
                        cmd.Parameters.Add("@excludeComments", SqlDbType.Bit).Value = searchArgs.ExcludeComments;

                        //make a bloc for the option "search in FindInto"
                        searchArgs.Sources.ForEach(X => sourceTemplate = sourceTemplate + "|" + X.HierarchyId);
                        sourceTemplate = sourceTemplate.Trim('|');
                        cmd.Parameters.AddWithValue("@sources", sourceTemplate);


                        //make a bloc for the options "search into files - header - method -class"
                        List<VEItemType> lstveVEITemType = new List<VEItemType>(searchArgs.FindInto);
                        bool containFiles = lstveVEITemType.Contains(VEItemType.TSRootFile);
                        if (containFiles)
                        {
                            lstveVEITemType.Add(VEItemType.VINTAGE_COBOL_LOC);
                            lstveVEITemType.Add(VEItemType.VINTAGE_COBOL_COPY);
                            lstveVEITemType.Add(VEItemType.VINTAGE_ASM_FILE);
                            lstveVEITemType.Remove(VEItemType.TSRootFile);
                        }
                        bool containHeaders = lstveVEITemType.Contains(VEItemType.Headers);
                        if (containHeaders)
                        {
                            lstveVEITemType.Add(VEItemType.VINTAGE_COBOL_CALLSUB);
                            lstveVEITemType.Add(VEItemType.VINTAGE_COBOL_RTN);
                            lstveVEITemType.Add(VEItemType.PBDWHeader);
                            lstveVEITemType.Add(VEItemType.JAVA_HEADER);
                            lstveVEITemType.Remove(VEItemType.Headers);

                        }
                        bool containMethods = lstveVEITemType.Contains(VEItemType.CSRootMethod);
                        if (containMethods)
                        {
                            lstveVEITemType.Add(VEItemType.VINTAGE_COBOL_SECTION);
                            lstveVEITemType.Add(VEItemType.VINTAGE_COBOL_PARAGRAPH);
                            lstveVEITemType.Add(VEItemType.VINTAGE_IBM_CALLDC_FUNCTION);
                            lstveVEITemType.Remove(VEItemType.CSRootMethod);
                        }
                        bool containClass = lstveVEITemType.Contains(VEItemType.Classes);
                        if (containClass)
                        {
                            lstveVEITemType.Add(VEItemType.VINTAGE_TEMPLATE_CONTROL_CHOOSE);
                            lstveVEITemType.Add(VEItemType.VINTAGE_TEMPLATE_CONTROL_FOR);
                            lstveVEITemType.Add(VEItemType.VINTAGE_TEMPLATE_CONTROL_IF);
                            lstveVEITemType.Add(VEItemType.JAVA_CLASS);
                            lstveVEITemType.Remove(VEItemType.Classes);
                        }
                        bool containFunctions = lstveVEITemType.Contains(VEItemType.TSRootFunction);
                        if (containFunctions)
                        {
                            lstveVEITemType.Add(VEItemType.Function);
                            lstveVEITemType.Add(VEItemType.CS_LOCAL_FUNCTION);
                            lstveVEITemType.Add(VEItemType.PBFunction);
                            lstveVEITemType.Add(VEItemType.JAVA_FUNCTION);
                            lstveVEITemType.Remove(VEItemType.TSRootFunction);
                        }
                        bool containVariables = lstveVEITemType.Contains(VEItemType.Variables);
                        if (containVariables)
                        {
                            lstveVEITemType.Add(VEItemType.VINTAGE_VARIABLE);
                            lstveVEITemType.Add(VEItemType.CS_Variable);
                            lstveVEITemType.Add(VEItemType.JAVA_VARIABLE);
                            lstveVEITemType.Remove(VEItemType.Variables);
                        }
                        bool containProperties = lstveVEITemType.Contains(VEItemType.Properties);
                        if (containProperties)
                        {
                            lstveVEITemType.Add(VEItemType.PB_PROPERTY);
                            lstveVEITemType.Add(VEItemType.JAVA_PROPERTY);
                            lstveVEITemType.Add(VEItemType.CS_Property);
                            lstveVEITemType.Remove(VEItemType.Properties);
                        }
                        bool containEvents = lstveVEITemType.Contains(VEItemType.Events);
                        if (containEvents)
                        {
                            lstveVEITemType.Add(VEItemType.PBEvent);
                            lstveVEITemType.Add(VEItemType.CS_Event);
                            lstveVEITemType.Add(VEItemType.JAVA_EVENT);
                            lstveVEITemType.Remove(VEItemType.Events);
                        }

                        // Same comma-joined integer format as in the quick path. An empty FindInto
                        // sends "", and the type filter in the read loop is then skipped.
                        lstveVEITemType.ForEach(X => veVEItemTypeTemplate += "," + (int)X);
                        veVEItemTypeTemplate = veVEItemTypeTemplate.Trim(',');
                        cmd.Parameters.AddWithValue("@veVEItemType", veVEItemTypeTemplate);
                        cmd.Parameters.Add("@makeHierarchy", SqlDbType.Bit).Value = searchArgs.MakeHierarchyResult;

                        swdb.Start();

                        // Listen for the cancellation of the macro
                        using (var cancel = MacroCancel.New(CancelToken, cmd))
                        {
                            // Per the calls here, cancellation is checked once the reader opens
                            // and again on every row. The MacroCancel scope wraps the whole read.
                            using (SqlDataReader rdr = cmd.ExecuteReader())
                            {
                                CancelToken.ThrowIfCancellationRequested();
                                if (rdr.HasRows)
                                {
                                    // Lower-cased column names go into the context so that
                                    // Transform can map columns from this reader.
                                    string[] resultColumns = Enumerable.Range(0, rdr.FieldCount).Select(i => rdr.GetName(i).ToLower()).ToArray();
                                    VEMacroContext context = new VEMacroContext()
                                    {
                                        ResultColumns = resultColumns
                                    };
                                    // GetOrdinal throws if the procedure returns no IsResult
                                    // column, so that column is required.
                                    int isResultIndex = rdr.GetOrdinal("IsResult");

                                    while (rdr.Read())
                                    {
                                        CancelToken.ThrowIfCancellationRequested();

                                        VEItemUI item = this.Transform(rdr, context, false);
                                        bool isResult = rdr.GetBoolean(isResultIndex);

                                        // Result rows whose type was not requested are dropped.
                                        // Non-result rows are always kept, since they carry
                                        // ancestors for the hierarchy.
                                        if (isResult && lstveVEITemType.Count > 0 && !lstveVEITemType.Contains(item.Type))
                                        {
                                            continue;
                                        }

                                        if (isResult)
                                        {
                                            // SearchKeyword holds the built regex pattern (for
                                            // example \bfoo\b), not the text the user typed.
                                            item.SearchResultParams = new VESearchResultParams()
                                            {
                                                IsCaseSensitive = SearchParameter.SourceCodeSearchIsSensitive,
                                                SearchKeyword = lSearch,
                                            };
                                            count++;
                                        }
                                        else
                                        {
                                            // Ancestor-only rows are added without any template
                                            // option, which separates them from real matches.
                                            item.TemplateOption = VEItemTemplateOptions.None;
                                        }

                                        result.Add(item);
                                    }
                                }

                            }
                        }
                        swdb.Stop();
                    }
                    // Manage exception throwing by the infoMessageEventHandler
                    if (exc != null)
                    {
                        // Throwing after the using blocks means the connection work has finished.
                        // When several errors were reported, only the last one surfaces.
                        throw exc;
                    }

                    // Rebuilds a tree from the flat rows. Dictionary.Add throws if two rows share
                    // a hierarchyid.
                    if (searchArgs.MakeHierarchyResult && 0 < result.Count)
                    {
                        swformat.Start();
                        // Starts from the first row. The loop then moves the root to whichever row
                        // has the smallest hierarchyid, and in hierarchyid order an ancestor
                        // always sorts before its descendants.
                        var rootItem = result[0];
                        SqlHierarchyId sqlRootHierarchyId = rootItem.GetSqlHierarchyId();
                        var cache = new Dictionary<SqlHierarchyId, VEItemUI>();

                        result.ForEach(X => cache.Add(X.GetSqlHierarchyId(), X));

                        VEItemUI nodeToComeOut = null;
                        foreach (var item in result)
                        {
                            var cId = item.GetSqlHierarchyId();

                            // search most upper node
                            if ((cId < sqlRootHierarchyId) == true)
                            {
                                rootItem = item;
                                sqlRootHierarchyId = cId;
                            }

                            // Each item is attached to its direct parent when that parent came
                            // back in the result set. Example: /1/2/ goes under /1/. Items whose
                            // parent is missing stay attached only to the root search.
                            SqlHierarchyId parentKey = cId.GetAncestor(1);

                            if (cache.TryGetValue(parentKey, out nodeToComeOut))
                            {
                                nodeToComeOut.Children.Add(item);
                            }

                        }
                        result = new List<VEItemUI>();
                        // When the smallest id is the tree root "/", the method returns that
                        // node's VeItemChildren rather than the root itself.
                        if (sqlRootHierarchyId == SqlHierarchyId.Parse("/"))
                        {
                            result.AddRange(rootItem.VeItemChildren);
                        }
                        else
                        {
                            result.Add(rootItem);
                        }
                        swformat.Stop();
                    }


                }

            }
            #endregion

            // Builds the label stored in Name. Example: "Search for foo in Bar component into
            // Classes | VIEW,3 matches ".
            string by = "Search";
            if (!string.IsNullOrEmpty(SearchParameter.SourceCodeSearch))
            {
                by = $"{by} for {SearchParameter.SourceCodeSearch}";
            }
            if (!string.IsNullOrEmpty(SearchParameter.ComponentName))
            {
                by = $"{by} in {SearchParameter.ComponentName} component";
            }
            if (0 < SearchParameter.FindInto.Count)
            {
                string IntoS = string.Empty;
                // Strips a leading "DB_" from each type name, so DB_VIEW shows as "VIEW". Items
                // are separated by " | " and the trailing separator is trimmed.
                SearchParameter.FindInto.ForEach(X => IntoS += ((X.ToString().StartsWith("DB_")) ? X.ToString().Remove(0, 3) : X.ToString()) + " | ");
                IntoS = IntoS.Trim().Trim('|');
                by = $"{by} into {IntoS}";
            }
            if (IsMicrosoftSqlServerQuickResult)
            {
                // Zero and one both take the singular wording, and only counts above one are
                // plural.
                if (count > 1)
                {
                    by = $"{by}, {count} objects contains {searchArgs.SourceCodeSearch}";
                }
                else
                {
                    by = $"{by}, {count} object contains {searchArgs.SourceCodeSearch}";
                }
            }
            else
            {
                if (count > 1)
                {
                    by = $"{by},{count} matches ";
                }
                else
                {
                    by = $"{by},{count} match ";
                }
            }
            // The macro's display name reflects the last search run on this instance.
            Name = by;

            return result;
        }
        /// <summary>
        /// Creates the shared full-text catalog if it is absent, then checks whether
        /// SourceCodeExtracted_{AnalyseId} already has full-text index columns. ExecuteScalar
        /// returns null when there are no rows, so isFullTextIndexToCreate ends up true only when
        /// the index already existed.
        /// </summary>
        private void CreateFullTextIndexOnSourceCodeParsed(SqlConnection conn)
        {
            string sql = $"IF NOT EXISTS(SELECT 1 FROM sys.fulltext_catalogs WHERE name = 'FullTextCatalog')" +
                "\r\n\tCREATE FULLTEXT CATALOG [FullTextCatalog] WITH ACCENT_SENSITIVITY = ON";
            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }

            bool isFullTextIndexToCreate = false;
            string controlIndex = $@"SELECT * 
				FROM sys.columns c 
				INNER JOIN sys.fulltext_index_columns fic ON c.object_id = fic.object_id 
														  AND c.column_id = fic.column_id
				WHERE c.object_id = OBJECT_ID('SourceCodeExtracted_{AnalyseId}')";
            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = controlIndex;
                var result = cmd.ExecuteScalar();
                if (result != null)
                {
                    isFullTextIndexToCreate = true;
                }
            }

            string createIndexRequest = $@"IF NOT EXISTS(SELECT * 
				FROM sys.columns c 
				INNER JOIN sys.fulltext_index_columns fic ON c.object_id = fic.object_id 
														  AND c.column_id = fic.column_id
				WHERE c.object_id = OBJECT_ID('SourceCodeExtracted_{AnalyseId}'))
	CREATE FULLTEXT INDEX ON SourceCodeExtracted_{AnalyseId}(SourceCodeParsed) KEY INDEX PK_SourceCodeExtracted_{AnalyseId} ON [FullTextCatalog]";

            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = createIndexRequest;
                // The IF NOT EXISTS guard makes this a no-op when the index is already present, so
                // repeated searches do not fail here.
                cmd.ExecuteNonQuery();
            }
            // The 30-second wait happens only on the call that first created the index, so the
            // index can fill before CONTAINS uses it.
            if (!isFullTextIndexToCreate)
            {
                //Wait for index creation
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 30));
            }
        }
        /// <summary>
        /// Same steps as the source-code index, but for the Name column of VeItem_{AnalyseId}. It
        /// shares the same catalog and the same 30-second wait after the first creation.
        /// </summary>
        private void CreateFullTextIndexOnVEItemName(SqlConnection conn)
        {
            string sql = $"IF NOT EXISTS(SELECT 1 FROM sys.fulltext_catalogs WHERE name = 'FullTextCatalog')" +
                "\r\n\tCREATE FULLTEXT CATALOG [FullTextCatalog] WITH ACCENT_SENSITIVITY = ON";
            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }

            bool isFullTextIndexToCreate = false;
            string controlIndex = $@"SELECT * 
				FROM sys.columns c 
				INNER JOIN sys.fulltext_index_columns fic ON c.object_id = fic.object_id 
														  AND c.column_id = fic.column_id
				WHERE c.object_id = OBJECT_ID('VeItem_{AnalyseId}')";
            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = controlIndex;
                var result = cmd.ExecuteScalar();
                if (result != null)
                {
                    isFullTextIndexToCreate = true;
                }
            }

            string createIndexRequest = $@"IF NOT EXISTS(SELECT * 
				FROM sys.columns c 
				INNER JOIN sys.fulltext_index_columns fic ON c.object_id = fic.object_id 
														  AND c.column_id = fic.column_id
				WHERE c.object_id = OBJECT_ID('VeItem_{AnalyseId}'))
	CREATE FULLTEXT INDEX ON VeItem_{AnalyseId}(Name) KEY INDEX PK_VeItem_{AnalyseId} ON [FullTextCatalog]";

            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = createIndexRequest;
                cmd.ExecuteNonQuery();
            }
            if (!isFullTextIndexToCreate)
            {
                //Wait for index creation
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 30));
            }
        }
        /// <summary>
        /// Returns true for strings made only of ASCII letters, digits and spaces, including the
        /// empty string. Any other character, accented letters included, returns false.
        /// </summary>
        public bool IsAlphaNumeric(string strToCheck)
        {
            Regex objAlphaNumericPattern = new Regex("^[a-zA-Z0-9 ]*$");
            return objAlphaNumericPattern.IsMatch(strToCheck);
        }
        #endregion

        #region VEMacroBase Redefinition

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_search;
        }

        #endregion

        #region Propreties

        /// <summary>
        /// Each get casts Parameters again, so it always reflects whatever SetParam last stored.
        /// </summary>
        public VESearchArgs SearchParameter
        {
            get { return (VESearchArgs)Parameters; }
            set { SetParam(value); }
        }

        #endregion

        /// <summary>
        /// Returns a new macro with default search arguments, not a copy of this instance's
        /// parameters.
        /// </summary>
        public VEMacroBase Duplicate()
        {
            return new Search();
        }
    }
}
