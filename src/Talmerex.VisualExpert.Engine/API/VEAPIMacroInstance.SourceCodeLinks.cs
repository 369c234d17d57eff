/*
 * Builds everything a source-code viewer needs for one analysed item, reading the per-analysis
 * tables VeItem_{AnalyseId}, VeLink_{AnalyseId} and SourceCodeExtracted_{AnalyseId} of the project
 * database. GetSourceCodeLinksForVeItem first settles which item to display, which may be a
 * redirect target or a reloaded row. It then fills a VEItemSourceCodeLinks with the display item's
 * containers, the items and links in the same extracted source, macro-origin references, the
 * source text, comparison blocks and a language guess. Between steps it asks globalTask whether
 * localTask has been superseded, and returns an empty result if so. GetContainersForVeItem runs
 * only the container step, with no redirect and no cancellation checks.
 */
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Talmerex.VisualExpert.Common.UI;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIMacroInstance
    {
        /// <summary>
        /// Returns the view data for veItem. When globalTask is null, none of the cancellation
        /// checks can fire. A cancelled call and an item with nothing to show both yield a new,
        /// empty VEItemSourceCodeLinks, so callers cannot tell them apart from the return value
        /// alone.
        /// </summary>
        public VEItemSourceCodeLinks GetSourceCodeLinksForVeItem(VEItemUI veItem, VESourceCodeUpdateTask localTask = null, VESourceCodeUpdateTask globalTask = null)
        {
            // An analysis must be loaded, because every table name below is built from
            // _engine.AnalyseId; the method throws before touching the database.
            if (!Engine.HasAnalyseLoaded) {
                throw new InvalidOperationException("No project loaded in the engine");
            } //Close if

            Stopwatch sw = new Stopwatch();
            // Holds the item whose source is actually shown; it starts as veItem or is replaced by
            // a row reread from the database.
            VEItemUI veItemDisplay = null;

            // A deleted item whose AnalyseId is 0 gets an empty result without any connection
            // being opened.
            if (veItem.LinkType == LinkInfo.Deleted && veItem.AnalyseId == 0)
                return new VEItemSourceCodeLinks();

            // DisplaySourceCodeView, when set to a hierarchy id other than the item's own,
            // redirects the view to that item; empty or self-referencing values keep veItem.
            if (string.IsNullOrEmpty(veItem.DisplaySourceCodeView))
            {
                veItemDisplay = veItem;
            }
            else
            {
                if (veItem.DisplaySourceCodeView == veItem.HierarchyId)
                {
                    veItemDisplay = veItem;
                }
                else
                {
                    // Looking up the redirect target is best effort: any exception is traced and
                    // the view falls back to the original item instead of failing.
                    try
                    {
                        using (var conn = new SqlConnection(_engine.ProjectDatabaseCS))
                        {
                            conn.Open();

                            using (SqlCommand cmd = conn.CreateCommand())
                            {
                                cmd.CommandType = CommandType.Text;
                                // The analysis id goes into the table name, while the hierarchy id
                                // travels as a parameter and SQL Server converts it with CAST to
                                // hierarchyId; NOLOCK lets the read proceed without waiting on
                                // locks held by other sessions.
                                cmd.CommandText = string.Format("SELECT Id, Name, VeItemType_Id, LineNumber, CharPositionInLine, StartIndex, EndIndex, ApplicationId, SourceCodeExtracted_Id, DisplayIcon, Level FROM [VeItem_{0}] WITH (NOLOCK) WHERE [Id] = CAST(@VeItemID as hierarchyId)", _engine.AnalyseId);
                                cmd.Parameters.Add(new SqlParameter("VeItemID", veItem.DisplaySourceCodeView));

                                // Each of these repeated checks abandons the work as soon as the
                                // caller's task is no longer the current one; they sit before and
                                // after each round trip so a superseded request stops early.
                                if (globalTask != null && globalTask.IsTaskupdated(localTask))
                                    return new VEItemSourceCodeLinks();

                                using (var reader = cmd.ExecuteReader())
                                {
                                    if (globalTask != null && globalTask.IsTaskupdated(localTask))
                                        return new VEItemSourceCodeLinks();

                                    if (reader.HasRows)
                                    {
                                        reader.Read();
                                        // GetVEItem maps only the selected columns, so the two
                                        // macro-origin fields are copied from the caller's item;
                                        // later reference matching reads them from veItemDisplay.
                                        veItemDisplay = GetVEItem(reader);
                                        veItemDisplay.VeItemMacroOrigin = veItem.VeItemMacroOrigin;
                                        veItemDisplay.VeItemMacroOriginDisplayChildren = veItem.VeItemMacroOriginDisplayChildren;
                                    } //Close if
                                    else
                                    {
                                        // A redirect id with no matching row is not an error; the
                                        // original item is displayed.
                                        veItemDisplay = veItem;
                                    } //Close else
                                } //Close using
                            } //Close using
                        } //Close using
                    } //Close try
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                        veItemDisplay = veItem;
                    } //Close catch
                } //Close else
            } //Close else

            if (globalTask != null && globalTask.IsTaskupdated(localTask))
                return new VEItemSourceCodeLinks();

            var result = new VEItemSourceCodeLinks();
            // True when the caller's item carries a macro origin; this flag drives the ItemRef
            // lookup, the ItemsRef matching over items and links, and the cloning of ItemRef at
            // link positions.
            var initialItemHaveModifiedParent = !string.IsNullOrEmpty(veItem.VeItemMacroOrigin);
            // utiliser la vue vue simple si nécessaire
            if (veItemDisplay.SourceCodeExtractedId <= 0)
            {
                sw.Start();
                // A display item without a positive SourceCodeExtractedId is reread by its
                // hierarchy id to get the stored value; if no row exists, the still-empty result
                // is returned.
                using (var conn = new SqlConnection(_engine.ProjectDatabaseCS))
                {
                    conn.Open();

                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = string.Format("SELECT Id, Name, VeItemType_Id, LineNumber, CharPositionInLine, StartIndex, EndIndex, ApplicationId, SourceCodeExtracted_Id, DisplayIcon, Level FROM [VeItem_{0}] WITH (NOLOCK) WHERE [Id] = CAST(@VeItemID as hierarchyId)", _engine.AnalyseId);
                        cmd.Parameters.Add(new SqlParameter("VeItemID", veItemDisplay.HierarchyId));

                        if (globalTask != null && globalTask.IsTaskupdated(localTask))
                            return new VEItemSourceCodeLinks();

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (globalTask != null && globalTask.IsTaskupdated(localTask))
                                return new VEItemSourceCodeLinks();

                            if (!reader.HasRows)
                            {
                                return result;
                            }

                            reader.Read();
                            // The reread row replaces veItemDisplay, so macro-origin fields are
                            // restored again from veItem, as in the redirect case.
                            veItemDisplay = GetVEItem(reader);
                            veItemDisplay.VeItemMacroOrigin = veItem.VeItemMacroOrigin;
                            veItemDisplay.VeItemMacroOriginDisplayChildren = veItem.VeItemMacroOriginDisplayChildren;
                        }
                    }
                }
                sw.Stop();
                sw.Reset();
            }

            try
            {
                // One connection serves every remaining query and the helper calls, and it is
                // disposed when this block ends.
                using (var connection = new SqlConnection(_engine.ProjectDatabaseCS))
                {
                    connection.Open();
                    // The macro origin item is loaded into ItemRef before any link is processed,
                    // because matching links are turned into clones of it; a missing origin row
                    // ends the call with an otherwise empty result.
                    if (initialItemHaveModifiedParent)
                    {
                        using (SqlCommand cmdRef = connection.CreateCommand())
                        {
                            cmdRef.CommandType = CommandType.Text;
                            cmdRef.CommandText = string.Format("SELECT Id, Name, VeItemType_Id, LineNumber, CharPositionInLine, StartIndex, EndIndex, ApplicationId, SourceCodeExtracted_Id, DisplayIcon, Level FROM [VeItem_{0}] WITH (NOLOCK) WHERE [Id] = CAST(@VeItemID as hierarchyId)", _engine.AnalyseId);
                            cmdRef.Parameters.Add(new SqlParameter("VeItemID", veItem.VeItemMacroOrigin));

                            if (globalTask != null && globalTask.IsTaskupdated(localTask))
                                return new VEItemSourceCodeLinks();

                            using (SqlDataReader reader = cmdRef.ExecuteReader())
                            {
                                if (globalTask != null && globalTask.IsTaskupdated(localTask))
                                    return new VEItemSourceCodeLinks();

                                if (!reader.HasRows)
                                {
                                    return result;
                                }
                                reader.Read();
                                result.ItemRef = GetVEItem(reader);
                            }
                        }
                    }

                    if (globalTask != null && globalTask.IsTaskupdated(localTask))
                        return new VEItemSourceCodeLinks();

                    // Containers holds the parents returned by the helper, with the display item
                    // appended at the end so the LastOrDefault search below can select the item
                    // itself when it qualifies.
                    result.Containers = VEMacroHelper.GetAllParentsWithParserId(connection, veItemDisplay, new VEExecuteQueryContext(_engine.MasterDatabaseId, _engine.CurrentProject.Id, _engine.AnalyseId));
                    result.Containers.Add(veItemDisplay);

                    if (globalTask != null && globalTask.IsTaskupdated(localTask))
                        return new VEItemSourceCodeLinks();

                    // The stored row is compared with the display item: if either StartIndex or
                    // EndIndex differs, isInTheSameBlock becomes false, and that value is handed
                    // to GenerateComparisonView.
                    var realItem = VEMacroHelper.GetVeItemById(veItemDisplay.HierarchyId, new VEExecuteQueryContext(_engine.MasterDatabaseId, _engine.CurrentProject.Id, _engine.AnalyseId), connection);
                    bool isInTheSameBlock = true;
                    if (realItem != null && (veItemDisplay.StartIndex != realItem.StartIndex || veItemDisplay.EndIndex != realItem.EndIndex))
                    {
                        isInTheSameBlock = false;
                    }
                    // The hierarchy root "/" is dropped so it can never be chosen as a container
                    // or shown as one.
                    result.Containers.RemoveAll(X => X.HierarchyId == "/");

                    // Container is the last entry sharing the display item's extracted source
                    // whose Type is in containerTypes; it is null when none match, and the queries
                    // below then cover the whole extracted source.
                    result.Container = result.Containers.LastOrDefault(X => X.SourceCodeExtractedId == veItemDisplay.SourceCodeExtractedId && containerTypes.Contains(X.Type));

                    // Items, links, source text and comparison data all need a positive extracted
                    // source id; without one, only containers and language are filled.
                    if (0 < veItemDisplay.SourceCodeExtractedId)
                    {
                        if (globalTask != null && globalTask.IsTaskupdated(localTask))
                            return new VEItemSourceCodeLinks();

                        using (SqlCommand cmd = connection.CreateCommand())
                        {
                            cmd.CommandType = CommandType.Text;

                            string itemSelectCommand = "SELECT Id, Name, VeItemType_Id, LineNumber, CharPositionInLine, StartIndex, EndIndex, ApplicationId, SourceCodeExtracted_Id, DisplayIcon, Level " +
                                                       "FROM [VeItem_{0}] vi WITH (NOLOCK) " +
                                                       "WHERE vi.[SourceCodeExtracted_Id] = {1}";

                            // With a container, only items lying wholly inside its span are read;
                            // for a container spanning 100 to 500, an item spanning 120 to 180 is
                            // kept, and one spanning 90 to 180 is not.
                            if (result.Container != null)
                            {
                                itemSelectCommand = "SELECT Id, Name, VeItemType_Id, LineNumber, CharPositionInLine, StartIndex, EndIndex, ApplicationId, SourceCodeExtracted_Id, DisplayIcon, Level " +
                                                       "FROM [VeItem_{0}] vi WITH (NOLOCK) " +
                                                       "WHERE vi.[SourceCodeExtracted_Id] = {1} and vi.StartIndex >= {2} and  vi.EndIndex <= {3} ";

                                cmd.CommandText = string.Format(itemSelectCommand, _engine.AnalyseId, veItemDisplay.SourceCodeExtractedId, result.Container.StartIndex, result.Container.EndIndex);
                            }
                            else
                            {
                                cmd.CommandText = string.Format(itemSelectCommand, _engine.AnalyseId, veItemDisplay.SourceCodeExtractedId, veItemDisplay.HierarchyId);
                            }

                            if (globalTask != null && globalTask.IsTaskupdated(localTask))
                                return new VEItemSourceCodeLinks();

                            using (var reader = cmd.ExecuteReader())
                            {
                                if (reader.HasRows)
                                {
                                    // With checkChildren false, only the item whose HierarchyId
                                    // equals the macro origin becomes a reference; with it true, a
                                    // prefix test also takes descendants, since a child's
                                    // hierarchy path extends its parent's (an origin "/1/" also
                                    // matches "/1/4/").
                                    var checkChildren = veItem.VeItemMacroOriginDisplayChildren;
                                    while (reader.Read())
                                    {
                                        if (globalTask != null && globalTask.IsTaskupdated(localTask))
                                            return new VEItemSourceCodeLinks();

                                        // Every row goes into Items, whatever the reference and
                                        // block tests decide.
                                        var item = GetVEItem(reader);
                                        result.Items.Add(item);
                                        if (initialItemHaveModifiedParent)
                                        {
                                            if (!checkChildren && item.HierarchyId.Equals(veItemDisplay.VeItemMacroOrigin))
                                            {
                                                result.ItemsRef.Add(item);
                                            }
                                            else if (checkChildren && item.HierarchyId.StartsWith(veItemDisplay.VeItemMacroOrigin))
                                            {
                                                result.ItemsRef.Add(item);
                                            }
                                        }
                                        // Blocks lists the nested items whose Type is in
                                        // _blockContainers, excluding the display item itself.
                                        if (item.HierarchyId != veItemDisplay.HierarchyId && _blockContainers.Contains(item.Type))
                                        {
                                            result.Blocks.Add(item);
                                        }
                                    } //Close while
                                } //Close if
                            } //Close using
                        } //Close using

                        // Busines Rules
                        var items = new List<VELinkUI>();
                        // Links are read for source items in the same extracted source; the VeItem
                        // table is joined twice, once for the source item's position filter and
                        // once to return the destination's type as DestinationType, and rows
                        // arrive in descending VeLinkType_Id.
                        using (SqlCommand cmd1 = connection.CreateCommand())
                        {
                            cmd1.CommandType = CommandType.Text;
                            string itemSelectCommand = @"Select vl.CharPositionInLine, vl.Destination_Id, vl.EndIndex, 
                                            vl.IsPartial, vl.LineNumber, vl.Name, vl.Source_Id, 
                                                vi.SourceCodeExtracted_Id, vl.StartIndex, vl.VeLinkType_Id, vl.LinkLocationType, vid.VeItemType_Id as DestinationType
                                                from [VeLink_{0}] vl WITH (NOLOCK) 
                                                inner join [VeItem_{0}] vi WITH (NOLOCK) on vl.Source_Id = vi.Id 
                                                inner join [VeItem_{0}] vid WITH (NOLOCK) on vl.Destination_Id = vid.Id
                                                where vi.SourceCodeExtracted_Id= {1}
                                                ORDER BY vl.VeLinkType_Id desc";

                            if (result.Container != null)
                            {
                                itemSelectCommand = @"Select vl.CharPositionInLine, vl.Destination_Id, vl.EndIndex, 
                                            vl.IsPartial, vl.LineNumber, vl.Name, vl.Source_Id, 
                                                vi.SourceCodeExtracted_Id, vl.StartIndex, vl.VeLinkType_Id, vl.LinkLocationType, vid.VeItemType_Id as DestinationType
                                                from [VeLink_{0}] vl WITH (NOLOCK) 
                                                inner join [VeItem_{0}] vi WITH (NOLOCK) on vl.Source_Id = vi.Id 
                                                inner join [VeItem_{0}] vid WITH (NOLOCK) on vl.Destination_Id = vid.Id
                                                where vi.SourceCodeExtracted_Id= {1} and vi.StartIndex >= {2} and  vi.EndIndex <= {3} 
                                                ORDER BY vl.VeLinkType_Id desc";

                                // When a container exists, links are narrowed to source items
                                // lying within the display item's own StartIndex and EndIndex.
                                cmd1.CommandText = string.Format(itemSelectCommand, _engine.AnalyseId, veItemDisplay.SourceCodeExtractedId, veItemDisplay.StartIndex, veItemDisplay.EndIndex);
                            }
                            else
                            {
                                cmd1.CommandText = string.Format(itemSelectCommand, _engine.AnalyseId, veItemDisplay.SourceCodeExtractedId);
                            }

                            if (globalTask != null && globalTask.IsTaskupdated(localTask))
                                return new VEItemSourceCodeLinks();

                            using (var reader = cmd1.ExecuteReader())
                            {
                                if (reader.HasRows)
                                {
                                    while (reader.Read())
                                    {
                                        // The check runs per row, so a large link set can be
                                        // abandoned partway through.
                                        if (globalTask != null && globalTask.IsTaskupdated(localTask))
                                            return new VEItemSourceCodeLinks();

                                        var item = GetVElink(reader);
                                        items.Add(item);
                                    }
                                }
                            }
                        }

                        // Business Rules with displaying action order.  The action order is important for link order calculation after
                        var checkLinkChildren = veItem.VeItemMacroOriginDisplayChildren;
                        // Links keep the query order. With a macro origin, a link matches by
                        // DestinationId, exactly or by prefix, following the same rule as items.
                        foreach (var item in items)
                        {
                            result.Links.Add(item);
                            if (initialItemHaveModifiedParent)
                            {
                                bool isMatch = false;
                                if (!checkLinkChildren)
                                {
                                    isMatch = item.DestinationId.Equals(veItemDisplay.VeItemMacroOrigin);
                                }
                                else
                                {
                                    isMatch = item.DestinationId.StartsWith(veItemDisplay.VeItemMacroOrigin);
                                }

                                if (isMatch)
                                {
                                    // ItemRef is always set here: the flag that leads into this
                                    // branch also made the origin lookup run, and that lookup
                                    // returned early when it found no row. The clone takes the
                                    // link's position, so the reference is marked where the link
                                    // occurs, and the link adopts the clone's SourceCodeId.
                                    var cloned = result.ItemRef.CloneToVEItemUI();
                                    cloned.StartIndex = item.StartIndex;
                                    cloned.EndIndex = item.EndIndex;
                                    cloned.CharPositionInLine = item.CharPositionInLine;
                                    cloned.LineNumber = item.LineNumber;
                                    item.SourceCodeId = cloned.SourceCodeId;
                                    result.ItemsRef.Add(cloned);
                                }
                            }
                        }

                        // When the caller asks for it, a copy of the caller's own item is added to
                        // the references as well.
                        if (veItem.AddRefHimSelf)
                        {
                            var cloned = veItem.CloneToVEItemUI();
                            result.ItemsRef.Add(cloned);
                        }
                        #region get source code of displayed element
                        // SourceCode starts as an empty string, so a missing or empty stored text
                        // leaves "" rather than null.
                        result.SourceCode = "";
                        if (globalTask != null && globalTask.IsTaskupdated(localTask))
                            return new VEItemSourceCodeLinks();

                        using (SqlCommand cmd = connection.CreateCommand())
                        {
                            cmd.Parameters.Add(new SqlParameter("SourceCodeExtractedId", veItemDisplay.SourceCodeExtractedId));
                            cmd.CommandText = string.Format(@"SELECT SourceCodeParsed FROM [dbo].[SourceCodeExtracted_{0}] WHERE [Id] = @SourceCodeExtractedId", _engine.AnalyseId);

                            if (globalTask != null && globalTask.IsTaskupdated(localTask))
                                return new VEItemSourceCodeLinks();

                            // ExecuteScalar yields null when no row matches; the empty check then
                            // keeps the empty default.
                            var sourceCode = (string)cmd.ExecuteScalar();
                            if (!String.IsNullOrEmpty(sourceCode))
                            {
                                result.SourceCode = sourceCode;
                            }
                        }
                        if (globalTask != null && globalTask.IsTaskupdated(localTask))
                            return new VEItemSourceCodeLinks();
                        #endregion

                        #region Generate  Comparison  View for adapting the changes from he previous analysis
                        // When the display item names a different comparison analysis, the earlier
                        // source is fetched from that analysis's own VeItem and
                        // SourceCodeExtracted tables, matched by ParserId, and diffed against the
                        // current text.
                        if (veItemDisplay.CompareAnalysisId > 0 && veItemDisplay.AnalyseId != veItemDisplay.CompareAnalysisId)
                        {
                            string sourceCodeinPresentAnalysis = result.SourceCode;
                            string sourceCodeinPreviouseAnalysis = string.Empty;
                            try
                            {
                                using (var cmd2 = connection.CreateCommand())
                                {
                                    // Without a container, the ParserId is taken from the first
                                    // Modified container. If there is none, it comes from the
                                    // first container that has a ParserId and whose type is not
                                    // one of the five listed; with a container, that container's
                                    // ParserId is used.
                                    if (result.Container == null)
                                    {
                                        var changedContainer = result.Containers.FirstOrDefault(x => x.LinkType == LinkInfo.Modified);
                                        if (changedContainer == null)
                                        {
                                            foreach (var item in result.Containers)
                                            {
                                                if (!string.IsNullOrEmpty(item.ParserId) && item.Type != VEItemType.P1_EXEC_TOTP2 && item.Type != VEItemType.P1_EXEC_TOTP1 && item.Type != VEItemType.P1_JOB && item.Type != VEItemType.ZCALL_IMPL && item.Type != VEItemType.PBFunction)
                                                {
                                                    changedContainer = item;
                                                    break;
                                                }
                                            }
                                        }
                                        // Vérification si l'élément sélectionné a un parserId, il arrive que les Veitem ne soit pas fils du même élément
                                        if (changedContainer != null && !string.IsNullOrEmpty(changedContainer.ParserId))
                                        {
                                            cmd2.Parameters.Add(new SqlParameter("@selectedParserId", changedContainer.ParserId));
                                            cmd2.CommandText = String.Format("select sc.SourceCodeParsed from veitem_{0} vt left join SourceCodeExtracted_{0} sc on sc.Id=vt.SourceCodeExtracted_Id where vt.ParserId=@selectedParserId", veItemDisplay.CompareAnalysisId);
                                        }
                                    }
                                    else
                                    {
                                        cmd2.Parameters.Add(new SqlParameter("@selectedParserId", result.Container.ParserId));
                                        cmd2.CommandText = String.Format("select sc.SourceCodeParsed from veitem_{0} vt left join SourceCodeExtracted_{0} sc on sc.Id=vt.SourceCodeExtracted_Id where vt.ParserId=@selectedParserId", veItemDisplay.CompareAnalysisId);
                                    }

                                    if (globalTask != null && globalTask.IsTaskupdated(localTask))
                                        return new VEItemSourceCodeLinks();

                                    sourceCodeinPreviouseAnalysis = (string)cmd2.ExecuteScalar();
                                    // A null, empty or whitespace-only earlier source is
                                    // normalised to an empty string before the comparison.
                                    if (string.IsNullOrWhiteSpace(sourceCodeinPreviouseAnalysis))
                                    {
                                        sourceCodeinPreviouseAnalysis = string.Empty;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure, including the case where no container supplied a
                                // ParserId and no query text was set, is traced here; the
                                // comparison then runs with whatever earlier text was obtained,
                                // possibly empty.
                                VETraceHelper.WriteException(ex);
                            }

                            if (globalTask != null && globalTask.IsTaskupdated(localTask))
                                return new VEItemSourceCodeLinks();

                            // Both texts and the same-block flag go to GenerateComparisonView,
                            // which fills the comparison data on the result.
                            GenerateComparisonView(result, isInTheSameBlock, sourceCodeinPresentAnalysis, sourceCodeinPreviouseAnalysis);
                        }
                        #endregion
                        else if (veItemDisplay.LinkType == LinkInfo.Added || veItemDisplay.LinkType == LinkInfo.Modified || veItemDisplay.LinkType == LinkInfo.Deleted)
                        {
                            // Without a comparison analysis, the item's own LinkType picks the
                            // markup: Added and Deleted mark the item's span as one inserted or
                            // deleted block, and Modified diffs against GetComparedSourceCode.
                            string sourceCodeinPresentAnalysis = result.SourceCode;
                            switch (veItemDisplay.LinkType)
                            {
                                case LinkInfo.Added:
                                    // The block ends one past EndIndex; an item spanning 10 to 19
                                    // yields a block from 10 to 20.
                                    var CompareBlock = new VEItemUI { StartIndex = veItemDisplay.StartIndex, EndIndex = veItemDisplay.EndIndex + 1 };
                                    result.CompareInsertedBlocks.Add(CompareBlock);
                                    break;
                                case LinkInfo.Modified:
                                    string sourceCodeinPreviouseAnalysis = GetComparedSourceCode(connection, veItemDisplay);
                                    GenerateComparisonView(result, isInTheSameBlock, sourceCodeinPresentAnalysis, sourceCodeinPreviouseAnalysis);
                                    break;
                                case LinkInfo.Deleted:
                                    var CompareBlock1 = new VEItemUI { StartIndex = veItemDisplay.StartIndex, EndIndex = veItemDisplay.EndIndex + 1 };
                                    result.CompareDeletedBlocks.Add(CompareBlock1);
                                    break;
                            }
                        }
                    } //Close if

                    #region get Language information
                    // The language is guessed from the upper-cased type name, taken from the
                    // container when there is one and from the display item otherwise; prefixes
                    // are tried in the order PB, PL, TS, CS, SQL. For example, PBFunction becomes
                    // "PBFUNCTION" and maps to VisualBasic6.
                    result.Language = VELanguage.Unknown;
                    var containerType = veItemDisplay.Type.ToString().ToUpper();
                    if (result.Container != null)
                    {
                        containerType = result.Container.Type.ToString().ToUpper();
                    }

                    if (containerType.StartsWith("PB"))
                    {
                        result.Language = VELanguage.VisualBasic6;
                    }
                    else if (containerType.StartsWith("PL"))
                    {
                        result.Language = VELanguage.Pl_Sql;
                    }
                    else if (containerType.StartsWith("TS"))
                    {
                        result.Language = VELanguage.SqlServer;
                    }
                    else if (containerType.StartsWith("CS"))
                    {
                        result.Language = VELanguage.CSharp;
                    }
                    else if (containerType.StartsWith("SQL"))
                    {
                        result.Language = VELanguage.GenericSQL;
                    }
                    else if (result.Language == VELanguage.Unknown)
                    {
                        // No type prefix matched (P1_JOB, for instance, matches none), so the
                        // display item's DisplayIcon name is tried with the same prefixes, this
                        // time checking SQL before PL.
                        string DisplayIcon = veItemDisplay.DisplayIcon.ToString().ToUpper();
                        if (DisplayIcon.StartsWith("PB"))
                        {
                            result.Language = VELanguage.VisualBasic6;
                        }
                        else if (DisplayIcon.StartsWith("SQL"))
                        {
                            result.Language = VELanguage.GenericSQL;
                        }
                        else if (DisplayIcon.StartsWith("PL"))
                        {
                            result.Language = VELanguage.Pl_Sql;
                        }
                        else if (DisplayIcon.StartsWith("TS"))
                        {
                            result.Language = VELanguage.SqlServer;
                        }
                        else if (DisplayIcon.StartsWith("CS"))
                        {
                            result.Language = VELanguage.CSharp;
                        }
                    }
                    #endregion
                } //Close using
            } //Close try
            catch (Exception ex)
            {
                // On any failure in the main block, SourceCode is cleared and the exception that
                // WriteException returns is thrown, so callers see the error, unlike in
                // GetContainersForVeItem.
                result.SourceCode = "";
                throw VETraceHelper.WriteException(ex);
            } //Close catch

            return result;
        } //Close GetSourceCodeLinksForVeItem method

        /// <summary>
        /// Returns only the container chain for veItem as given, with no redirect, reload or
        /// cancellation, and with the root entry removed. Exceptions are traced and swallowed, and
        /// the result is returned as built so far.
        /// </summary>
        public VEItemSourceCodeLinks GetContainersForVeItem(VEItemUI veItem)
        {
            var result = new VEItemSourceCodeLinks();
            if (!Engine.HasAnalyseLoaded)
            {
                throw new InvalidOperationException("No project loaded in the engine");
            } //Close if

            try
            {
                var veItemDisplay = veItem;

                using (var conn = new SqlConnection(_engine.ProjectDatabaseCS))
                {
                    conn.Open();

                    result.Containers = VEMacroHelper.GetAllParentsWithParserId(conn, veItemDisplay, new VEExecuteQueryContext(_engine.MasterDatabaseId, _engine.CurrentProject.Id, _engine.AnalyseId));
                    // The item is appended after its parents, matching the order used by
                    // GetSourceCodeLinksForVeItem.
                    result.Containers.Add(veItemDisplay);
                    result.Containers.RemoveAll(X => X.HierarchyId == "/");
                }
            } //Close try
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            } //Close catch

            return result;
        } //Close GetContainersForVeItem method

    } //Close VEAPIMacroInstance class
} //Close namespace
