/*
 * Implements a SQL CLR stored procedure that finds code items of one analysis and streams them
 * back as a single result set. The search is either a regex over parsed source text or, when no
 * text is given, a regex over item names. A text hit is mapped to every item whose range covers
 * it. A hit with no such item goes through up to three fallbacks in turn: a covering link, the
 * nearest item starting before it, then the first item of its file; each fallback mints a child
 * hierarchyid for the hit. The list is then filtered by comment type, source subtrees and item
 * type or name, flagged as results, optionally preceded by missing ancestors fetched with
 * GetVeItemById, and sent through SqlContext.Pipe; errors become pipe messages and a return value
 * of 0.
 */
namespace Talmerex.VisualExpert.Macros.SqlMacros
{
    using Microsoft.SqlServer.Server;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using Microsoft.SqlServer.Types;
    using Talmerex.VisualExpert.Engine.Macro.Sorter;

    /// <summary>
    /// Holds only the deploy text and static methods; each call builds its own lists, so nothing
    /// persists from one call to the next.
    /// </summary>
    public static class APISearching
    {
        // Use this statment to deploy this macro
        public static readonly string VESearchingDeployScript =
        @"
        CREATE PROCEDURE VESearching
        (
                @analyseId int,
                @componentName nvarchar(max), 
                @componentNameIsSensitive bit = 0,
                @searching nvarchar(max),
                @searchingIsSensitive bit = 0,
                @sources nvarchar(max),
                @veVEItemType nvarchar(max),
                @includeNoStructuredItem bit = 0,
                @excludeComments bit = 0,
                @makeHierarchy bit = 0
        )
        AS EXTERNAL NAME [Talmerex.VisualExpert.Macros.SqlMacros].APISearching.VESearching;
    ";

        /// <summary>
        /// Returns the number of rows sent, or 0 once an error reaches a catch. A non-empty
        /// searching wins: componentName then only narrows the text hits later, and otherwise
        /// componentName becomes the search itself. The parameter order must match the list in the
        /// deploy script.
        /// </summary>
        [Microsoft.SqlServer.Server.SqlProcedure]
        public static int VESearching(int analyseId, string componentName, bool componentNameIsSensitive, string searching, bool searchingIsSensitive, string sources, string veVEItemType, bool includeNoStructuredItem, bool excludeComments, bool makeHierarchy)
        {
            try
            {
                // Ids in their hierarchyid string form, used to keep one entry per item across the
                // text pass, the link pass and the name pass; each check is a linear scan of the
                // list.
                List<String> cacheForVEItemIds = new List<String>();
                // Collects every item to send, in the order it was found; fallback, filter and
                // hierarchy steps all read and rewrite this one list.
                List<VEItem> finalVeItems = new List<VEItem>();

                // The context connection runs inside the calling session, so every query here sees
                // the caller's data and transaction without opening a new login.
                using (SqlConnection connection = new SqlConnection("context connection=true"))
                {

                    connection.Open();
                    // Throwing here lands in the outermost catch, so the caller gets an error
                    // message and a return of 0, not an exception.
                    if (string.IsNullOrEmpty(searching) && string.IsNullOrEmpty(componentName))
                    {
                        throw new InvalidOperationException("The search and component are null !!");
                    }
                    if (!string.IsNullOrEmpty(searching))
                    {
                        List<ExtractedCodeNotFound> extractedCodeNotFoundList = new List<ExtractedCodeNotFound>();
                        using (SqlCommand command = connection.CreateCommand())
                        {
                            // GetFullMatches yields one row per regex match in each parsed source.
                            // The left join then adds one row for every item whose
                            // StartIndex..EndIndex range holds the match start, or a single row
                            // with null item columns when no item does. ExtractedCodeNotFound
                            // reads the first seven columns by position, so their order matters.
                            string commandText = @"select E.Id as ExtractedId, E.SourceCode_id,RexIndex,RexLength,RexValue,RexLineNumber,RexPositionInLine, ve.Id, ve.Name, ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId, ve.ParserId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon,ve.Level

                                from SourceCodeExtracted_{0} E
                                CROSS APPLY
                                 dbo.GetFullMatches(E.SourceCodeParsed,@SearchString,@IsSensitive)
                                 LEFT OUTER join dbo.VeItem_{0} ve on ve.SourceCodeExtracted_Id = E.Id and ve.StartIndex <= RexIndex and RexIndex <= ve.EndIndex
                                order by E.Id,ve.Id desc";
                            // {0} selects the per-analysis tables, e.g. analyseId 12 reads
                            // SourceCodeExtracted_12 and VeItem_12.
                            command.CommandText = string.Format(commandText, analyseId);
                            command.Parameters.Add(new SqlParameter("SearchString", searching));
                            command.Parameters.Add(new SqlParameter("IsSensitive", searchingIsSensitive));

                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                // With no rows the text pass adds nothing, and the fallbacks below
                                // are skipped because the hit list stays empty.
                                if (reader.HasRows)
                                {
                                    while (reader.Read())
                                    {
                                        // Ordinal 7 is ve.Id. A null value means the left join
                                        // found no item covering the match, so the hit is set
                                        // aside for the fallbacks.
                                        if (DBNull.Value.Equals(reader[7]))
                                        {
                                            extractedCodeNotFoundList.Add(new ExtractedCodeNotFound(reader));
                                        }
                                        else
                                        {
                                            VEItem item = new VEItem(reader);
                                            string id = item.Id.ToString();
                                            // One match can join several nested items, and several
                                            // matches can land in the same item; the id check adds
                                            // each item only once.
                                            if (!cacheForVEItemIds.Contains(id))
                                            {
                                                cacheForVEItemIds.Add(id);
                                                finalVeItems.Add(item);
                                            }
                                        }

                                    }
                                }
                            }
                        }
                        // Fallbacks run only for hits that no item range covered, and they run in
                        // a fixed order, each taking the hits the previous one could not place.
                        if (extractedCodeNotFoundList.Count > 0)
                        {
                            // Hits that no link covers, handed to the nearest-item fallback.
                            List<ExtractedCodeNotFound> codesNoVeLinks = new List<ExtractedCodeNotFound>();
                            // Hits that no item precedes, handed to the file-root fallback.
                            List<ExtractedCodeNotFound> codesWithLinksException = new List<ExtractedCodeNotFound>();
                            // Counts the hits whose link query has run. The catch below uses it to
                            // pass every later hit on to the next fallback.
                            int linkedCount = 0;
                            try
                            {
                                try
                                {
                                    using (SqlCommand command = connection.CreateCommand())
                                    {
                                        // Finds the link in the same extracted source whose range
                                        // holds the hit, preferring the one that starts latest.
                                        // Unlike the text query, the end bound here is exclusive.
                                        // The returned row carries the link's source item as Id,
                                        // the source item's ids and level, and the type, icon,
                                        // name and description of the destination item.
                                        string commandText = @"select top 1  vl.Source_Id as Id, vl.Name, vd.Description, vl.SourceCodeExtracted_Id, vl.LineNumber, 
	                                                                    vl.StartIndex, vl.EndIndex, vd.VeItemType_Id, vl.CharPositionInLine, vs.DatabaseId, vs.ParserId,
                                                                        vd.Fullname, vs.SourceCodeId, vs.ApplicationId, vd.DisplayIcon,vs.Level

                                                                        from [dbo].[VeLink_{0}] vl 
                                                                        JOIN [dbo].[VeItem_{0}] as vs WITH (NOLOCK) on vs.Id = vl.Source_Id 
                                                                        JOIN [dbo].[VeItem_{0}] as vd WITH (NOLOCK) on vd.Id = vl.Destination_Id
                                            
                                                                    where vl.SourceCodeExtracted_Id = @SourceCodeExtracted and vl.StartIndex <= @Index 
                                                                    and @Index < vl.EndIndex  order by vl.StartIndex desc";
                                        command.CommandText = string.Format(commandText, analyseId);
                                        // Both parameters are created once with -1 placeholders.
                                        // Their values are then replaced for each hit so that one
                                        // command is reused.
                                        command.Parameters.Add(new SqlParameter("SourceCodeExtracted", -1));
                                        command.Parameters.Add(new SqlParameter("Index", -1));

                                        // Hits are visited in the order the text query returned
                                        // them, by extracted source and then by item id.
                                        foreach (ExtractedCodeNotFound codeNotFound in extractedCodeNotFoundList)
                                        {
                                            command.Parameters["SourceCodeExtracted"].Value = codeNotFound.SourceCodeExtractedID;
                                            command.Parameters["Index"].Value = codeNotFound.Index;
                                            using (SqlDataReader reader = command.ExecuteReader())
                                            {
                                                try
                                                {
                                                    // Only the first row is used; the query already
                                                    // limits the result to one link.
                                                    if (reader.Read())
                                                    {
                                                        VEItem item = new VEItem(reader);

                                                        string id = item.Id.ToString();
                                                        // The hit gets its own node below the link source: a
                                                        // source id of /2/5/ and index 140 give
                                                        // /2/5/0.0.140/. The cache check uses this new id,
                                                        // so two hits at the same index under the same
                                                        // source item are kept only once.
                                                        SqlHierarchyId parentId = SqlHierarchyId.Parse(new SqlString(id.ToString() + "0.0." + codeNotFound.Index + "/"));
                                                        item.Id = parentId;
                                                        string parentIdStr = parentId.ToString();
                                                        if (!cacheForVEItemIds.Contains(parentIdStr))
                                                        {
                                                            cacheForVEItemIds.Add(parentIdStr);
                                                            finalVeItems.Add(item);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // No link covers the hit, so it moves on to the
                                                        // nearest-item fallback.
                                                        codesNoVeLinks.Add(codeNotFound);
                                                    }
                                                }
                                                catch (Exception)
                                                {
                                                    // A failure while reading or parsing this row sends
                                                    // only this hit to the next fallback, and the loop
                                                    // carries on with the rest.
                                                    codesNoVeLinks.Add(codeNotFound);
                                                }
                                            }
                                            // Incremented only after a hit has been fully handled,
                                            // so GetRange in the catch starts at the first hit
                                            // that was not looked up.
                                            linkedCount++;

                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // Hits not yet looked up fall back like hits with no link.
                                    codesNoVeLinks.AddRange(extractedCodeNotFoundList.GetRange(linkedCount, extractedCodeNotFoundList.Count - linkedCount));
                                }
                                // Second fallback: the item in the same extracted source whose
                                // start lies closest before the hit, with a strict less-than
                                // bound.
                                if (codesNoVeLinks.Count > 0)
                                {
                                    using (SqlCommand command = connection.CreateCommand())
                                    {
                                        string commandText = @"select top 1 Id from [dbo].[VeItem_{0}] ve 
                                                                        
                                                                        
                                                                        
                                                                        where ve.SourceCodeExtracted_Id = @SourceCodeExtracted and ve.StartIndex < @Index 
                                                                        order by ve.StartIndex desc";
                                        command.CommandText = string.Format(commandText, analyseId);
                                        command.Parameters.Add(new SqlParameter("SourceCodeExtracted", -1));
                                        command.Parameters.Add(new SqlParameter("Index", -1));

                                        // Reuses one command with placeholder parameters whose
                                        // values are replaced for each hit, as in the link pass.
                                        foreach (ExtractedCodeNotFound codeNotFound in codesNoVeLinks)
                                        {
                                            command.Parameters["SourceCodeExtracted"].Value = codeNotFound.SourceCodeExtractedID;
                                            command.Parameters["Index"].Value = codeNotFound.Index;
                                            // ExecuteScalar gives null when no item starts before
                                            // the hit; such hits go on to the file-root fallback.
                                            object returnValue = command.ExecuteScalar();
                                            if (returnValue != null)
                                            {
                                                SqlHierarchyId parentId = (SqlHierarchyId)returnValue;
                                                // Uses the 1.0.index form under the preceding item,
                                                // e.g. /2/5/ and 140 give /2/5/1.0.140/, which
                                                // differs from the 0.0. ids minted for link hits.
                                                // Items made here bypass the duplicate cache.
                                                SqlHierarchyId childId = SqlHierarchyId.Parse(new SqlString(parentId.ToString() + "1.0." + codeNotFound.Index + "/"));
                                                VEItem item = new VEItem(codeNotFound, childId);
                                                // Type and icon are both set to 100 for these items,
                                                // in place of the 0 the constructor assigns.
                                                item.VeItemType_Id = 100;
                                                item.DisplayIconId = 100;
                                                finalVeItems.Add(item);
                                            }
                                            else
                                            {
                                                // No item at all starts before the hit, so only the
                                                // first item of its file can still place it.
                                                codesWithLinksException.Add(codeNotFound);
                                            }

                                        }
                                    }
                                }
                            }
                            catch (Exception ex1)
                            {
                                // A failure in the two fallbacks above is only reported. Items
                                // added before the failure stay in the list, and processing goes
                                // on with the file-root step.
                                SqlContext.Pipe.Send(string.Format("Error- Message: {0}, InnerException: {1}, Stacktrace: {2}", ex1.Message, ex1.InnerException, ex1.StackTrace));
                            }
                            finally
                            {
                                // The raw hit list is emptied on every path; from here on only
                                // codesWithLinksException feeds the last fallback.
                                extractedCodeNotFoundList.Clear();
                            }
                            //cacheRootFileItems Validation
                            Dictionary<int, SqlHierarchyId> cacheRootFileItems = new Dictionary<int, SqlHierarchyId>();
                            // Third fallback: the hit becomes a child of the first item of its
                            // extracted source in hierarchyid order. The dictionary is keyed by
                            // extracted source id, so only the first remaining hit of each source
                            // yields an item, and later hits from that source are passed over.
                            try
                            {
                                using (SqlCommand command = connection.CreateCommand())
                                {
                                    string cmd = @"select top 1 Id from [dbo].[VeItem_{0}] ve where ve.SourceCodeExtracted_Id = @SourceCodeExtracted order by ve.Id";
                                    command.CommandText = string.Format(cmd, analyseId);
                                    command.Parameters.Add(new SqlParameter("SourceCodeExtracted", -1));
                                    // Hits arrive in the order the nearest-item pass rejected
                                    // them, which decides which hit of a source is the one kept.
                                    foreach (ExtractedCodeNotFound codeNotFound in codesWithLinksException)
                                    {
                                        if (!cacheRootFileItems.ContainsKey(codeNotFound.SourceCodeExtractedID))
                                        {
                                            command.Parameters["SourceCodeExtracted"].Value = codeNotFound.SourceCodeExtractedID;
                                            object returnValue = command.ExecuteScalar();
                                            if (returnValue != null)
                                            {
                                                SqlHierarchyId parentId = (SqlHierarchyId)returnValue;
                                                // Uses the same 0.0.index form as link hits, e.g.
                                                // root /1/ and index 140 give /1/0.0.140/. Type and
                                                // icon stay at the constructor's 0.
                                                SqlHierarchyId childId = SqlHierarchyId.Parse(new SqlString(parentId.ToString() + "0.0." + codeNotFound.Index + "/"));
                                                VEItem item = new VEItem(codeNotFound, childId);
                                                finalVeItems.Add(item);
                                                // Records the source so that no further query or
                                                // item is made for it.
                                                cacheRootFileItems.Add(codeNotFound.SourceCodeExtractedID, parentId);
                                            }
                                            else
                                            {
                                                // The source has no item at all, so the hit is
                                                // dropped and only this message is sent.
                                                SqlContext.Pipe.Send("cacheRootFileItems not found object.");
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex1)
                            {
                                SqlContext.Pipe.Send(string.Format("Error- Message: {0}, InnerException: {1}, Stacktrace: {2}", ex1.Message, ex1.InnerException, ex1.StackTrace));
                            }
                            finally
                            {
                                // The dictionary lives only for this step and is emptied whether
                                // or not the step failed.
                                cacheRootFileItems.Clear();
                            }

                        }
                    }
                    else
                    {

                        using (SqlCommand command = connection.CreateCommand())
                        {
                            // Name search: every item of the analysis whose Name matches the
                            // componentName regex, ordered by descending hierarchyid. The same id
                            // cache removes repeats.
                            string commandText = @"select ve.Id, ve.Name, ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                                    ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId, ve.ParserId,
                                        ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon,ve.Level
                                        from dbo.VeItem_{0} ve
                                        where dbo.RegExpMatch(ve.Name,@ComponentName,@IsSensitive) = 1
                                        order by ve.Id desc";
                            command.CommandText = string.Format(commandText, analyseId);
                            command.Parameters.Add(new SqlParameter("ComponentName", componentName));
                            command.Parameters.Add(new SqlParameter("IsSensitive", componentNameIsSensitive));

                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                if (reader.HasRows)
                                {
                                    while (reader.Read())
                                    {
                                        VEItem item = new VEItem(reader);
                                        string id = item.Id.ToString();
                                        if (!cacheForVEItemIds.Contains(id))
                                        {
                                            cacheForVEItemIds.Add(id);
                                            finalVeItems.Add(item);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Removal covers every gathered item, fallback items included. Their type ids
                    // of 0 and 100 differ from commentsId, so they are kept.
                    if (excludeComments)
                    {
                        int commentsId = 605;

                        finalVeItems.RemoveAll(X => X.VeItemType_Id == commentsId);
                    }
                    if (!string.IsNullOrEmpty(sources))
                    {
                        List<SqlHierarchyId> sourcesId = new List<SqlHierarchyId>();
                        // sources is a '|'-separated list of hierarchyid strings such as
                        // /1/|/3/2/. A malformed entry makes Parse throw, which ends in the
                        // outermost catch.
                        List<string> sourceIds = new List<string>(sources.Split('|'));
                        sourceIds.ForEach(X => sourcesId.Add(SqlHierarchyId.Parse(X)));

                        // An item stays if its Id lies under any listed source. IsDescendantOf
                        // also counts the node itself, so /1/ keeps both /1/ and /1/4/.
                        finalVeItems.RemoveAll(X => !sourcesId.Exists(Y => X.Id.IsDescendantOf(Y).IsTrue));

                    }

                    // Builds a query for the ids that pass the type and name filters. With a text
                    // search, both filters apply here. With a name search, the name regex has
                    // already chosen the items, so only the type list is added, and without a type
                    // list the step is skipped by nulling the query.
                    if (!string.IsNullOrEmpty(componentName) || !string.IsNullOrEmpty(veVEItemType))
                    {
                        string commandFilter = "select DISTINCT(ve.Id) from VeItem_{0} as ve where ";

                        string filter = string.Empty;
                        if (!string.IsNullOrEmpty(searching))
                        {
                            if (!string.IsNullOrEmpty(veVEItemType))
                            {
                                // ToIdList keeps only integer entries, so the caller's list
                                // reaches the SQL text as digits and commas only.
                                filter += string.Format("VeItemType_Id in ({0})", ToIdList(veVEItemType));
                            }
                            if (!string.IsNullOrEmpty(componentName))
                            {
                                if (!string.IsNullOrEmpty(filter)) filter += " and ";
                                // The leading " and " join is added only when a type filter came
                                // first, so each combination yields a valid where clause.
                                filter += " dbo.RegExpMatch(Name,@ComponentName,@IsSensitive) = 1";
                            }
                            commandFilter += filter;

                        }
                        else
                        {
                            if (string.IsNullOrEmpty(veVEItemType))
                            {
                                commandFilter = null;
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(veVEItemType))
                                {
                                    filter += string.Format("VeItemType_Id in ({0})", ToIdList(veVEItemType));
                                }
                                commandFilter += filter;

                            }
                        }
                        // Null only when the name search ran without a type list, because the name
                        // regex already filtered those items.
                        if (!string.IsNullOrEmpty(commandFilter))
                        {
                            List<SqlHierarchyId> parentIds = new List<SqlHierarchyId>();

                            using (SqlCommand command = connection.CreateCommand())
                            {
                                command.CommandText = string.Format(commandFilter, analyseId);
                                // Both parameters are always added; only the name clause, when it
                                // was built, reads them.
                                command.Parameters.Add(new SqlParameter("ComponentName", componentName));
                                command.Parameters.Add(new SqlParameter("IsSensitive", componentNameIsSensitive));

                                using (SqlDataReader reader = command.ExecuteReader())
                                {
                                    if (reader.HasRows)
                                    {
                                        while (reader.Read())
                                        {
                                            // Each id is read from the reader and parsed from its
                                            // string form.
                                            SqlHierarchyId parentId = SqlHierarchyId.Parse(reader[0].ToString());
                                            parentIds.Add(parentId);
                                        }
                                    }
                                }
                            }

                            // An item stays if it equals one of the matching ids or lies below
                            // one, so a hit minted under a matching item, such as /2/5/0.0.140/
                            // under /2/5/, survives.
                            finalVeItems.RemoveAll(X => !parentIds.Exists(Y => X.Id.Equals(Y) || X.Id.IsDescendantOf(Y).IsTrue));
                        }
                    }
                    // Every surviving item is flagged before ancestors are added. Ancestors come
                    // from GetVeItemById with IsResult false, so callers can tell the two kinds
                    // apart.
                    finalVeItems.ForEach(X => X.IsResult = true);
                    // Builds a list of ancestor rows followed by the results. cache holds every id
                    // already present, so no ancestor is fetched or listed twice.
                    if (makeHierarchy && finalVeItems.Count > 0)
                    {
                        List<VEItem> hierarchyItems = new List<VEItem>();
                        List<SqlHierarchyId> cache = new List<SqlHierarchyId>();
                        finalVeItems.ForEach(X => cache.Add(X.Id));
                        // Sorted in descending order. Contains scans the whole list, so the order
                        // does not change which ids are found.
                        cache.Sort((X, Y) => Y.CompareTo(X));

                        // The first item's full ancestor chain is walked up to the root. The
                        // root's ancestor is null, which ends the loop.
                        SqlHierarchyId hi = finalVeItems[0].Id;

                        SqlHierarchyId parentId = hi.GetAncestor(1);


                        while (!parentId.IsNull)
                        {
                            // An ancestor that is already a result or was already fetched is
                            // skipped, but the walk still continues above it.
                            if (cache.Contains(parentId))
                            {
                                parentId = parentId.GetAncestor(1);
                                continue;
                            }

                            // An id with no row in the item table yields null and is skipped, and
                            // the walk moves one level up.
                            VEItem hiVeItem = GetVeItemById(parentId, analyseId, connection);
                            if (hiVeItem == null)
                            {
                                parentId = parentId.GetAncestor(1);
                                continue;
                            }
                            hierarchyItems.Add(hiVeItem);
                            cache.Add(hiVeItem.Id);
                            parentId = parentId.GetAncestor(1);
                        }

                        foreach (VEItem item in finalVeItems)
                        {
                            // For the remaining results, the walk stops at the first ancestor
                            // already in cache, not at the root.
                            parentId = item.Id.GetAncestor(1);
                            if (cache.Contains(parentId)) continue;
                            while (!parentId.IsNull)
                            {
                                if (cache.Contains(parentId)) break;

                                VEItem hiVeItem = GetVeItemById(parentId, analyseId, connection);
                                if (hiVeItem == null)
                                {
                                    parentId = parentId.GetAncestor(1);
                                    continue;
                                }
                                hierarchyItems.Add(hiVeItem);
                                cache.Add(hiVeItem.Id);
                                parentId = parentId.GetAncestor(1);
                            }
                        }
                        // Ancestors come first in the order they were fetched, nearest parent
                        // before higher levels for each chain, followed by the results in the
                        // order they were found.
                        hierarchyItems.AddRange(finalVeItems);
                        finalVeItems = hierarchyItems;
                    }
                }
                try
                {
                    // One record is reused for every row; Load overwrites all 17 fields before
                    // each send.
                    SqlDataRecord sqlData = VEItem.GetSqlDataRecord();
                    SqlContext.Pipe.SendResultsStart(sqlData);
                    finalVeItems.ForEach(X => { X.Load(sqlData); SqlContext.Pipe.SendResultsRow(sqlData); });
                    SqlContext.Pipe.SendResultsEnd();
                    // The count includes the ancestor rows when makeHierarchy added them.
                    return finalVeItems.Count;
                }
                catch (Exception x)
                {
                    // Any open result set is closed first so that the pipe can carry the error
                    // message.
                    if (SqlContext.Pipe.IsSendingResults)
                        SqlContext.Pipe.SendResultsEnd();
                    SqlContext.Pipe.Send(string.Format("Error- Message: {0}, InnerException: {1}, Stacktrace: {2}", x.Message, x.InnerException, x.StackTrace));

                    return 0;
                }


            }
            catch (Exception ex)
            {
                // Catches the empty-input exception and any failure outside the inner catches,
                // such as a bad sources entry or a failing text or name query.
                SqlContext.Pipe.Send(string.Format("Error- Message: {0}, InnerException: {1}, Stacktrace: {2}", ex.Message, ex.InnerException, ex.StackTrace));
                return 0;
            }
        }

        /// <summary>
        /// Turns a comma list into digits and commas only: " 3, x ,12" gives "3,12", and entries
        /// that are not integers are dropped.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> values = new List<string>();
            foreach (string part in ids.Split(','))
            {
                int value;
                // Trim lets spaces around entries pass; parsing back to int and writing out the
                // value normalises the text, e.g. "007" becomes "7".
                if (int.TryParse(part.Trim(), out value))
                {
                    values.Add(value.ToString());
                }
            }
            return string.Join(",", values);
        }

        /// <summary>
        /// Loads one item by exact hierarchyid from the analysis's item table, or returns null when
        /// no row matches. It runs on the procedure's open connection and is called only from the
        /// hierarchy walk.
        /// </summary>
        private static VEItem GetVeItemById(SqlHierarchyId id, int analyseId, SqlConnection connection)
        {
            string queryString = string.Format(@"SELECT top 1 
                                        VeItem.Id, 
                                        VeItem.Name,
                                        VeItem.SourceCodeExtracted_Id,
                                        VeItem.LineNumber, 
                                        VeItem.StartIndex,
                                        VeItem.EndIndex, 
                                        VeItem.CharPositionInLine,
                                        VeItem.VeItemType_Id,
                                        VeItem.DatabaseId,
                                        VeItem.ParserId,
                                        VeItem.SourceCodeId,
                                        VeItem.ApplicationId,
                                        VeItem.DisplayIcon,
                                        VeItem.Fullname,
                                        VeItem.Level,
                                        VeItem.Description
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                Where VeItem.Id = @VeItem", analyseId);
            using (SqlCommand command = new SqlCommand(queryString, connection))
            {
                var paramId = new SqlParameter("@VeItem", id);
                // hierarchyid is a CLR user-defined type, so SqlClient needs the type named in
                // order to send the value.
                paramId.UdtTypeName = "hierarchyid";
                command.Parameters.Add(paramId);
                // CommandTimeout is in seconds, so each lookup may run for up to 500 seconds.
                command.CommandTimeout = 500;

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (!reader.HasRows)
                    {
                        return null;
                    }
                    reader.Read();
                    // This query does not set IsResult, so the item keeps the value false and is
                    // sent as an ancestor row.
                    return new VEItem(reader);
                }
            }
        }

    }
}
