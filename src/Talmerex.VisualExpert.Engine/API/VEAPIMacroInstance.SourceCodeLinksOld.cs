/*
 * Resolves a requested item to the item whose source code should be shown, then collects that
 * item's source text, its enclosing containers, and the items and links inside the same extracted
 * source. It also gathers comparison data, all into one VEItemSourceCodeLinks result.
 * GetSourceCodeLinksForVeItemOLD works in stages: it may first replace the requested item by the
 * one named in DisplaySourceCodeView, then by the first item linked to it with link type 30024
 * when its icon is listed in _findSourceCode, and it reloads the item when it has no extracted
 * source id. Each query reads per-analysis tables whose names end with the engine's AnalyseId.
 * Macro origin values are copied onto every replacement, so reference matching later uses the
 * caller's values. Comparison output comes from GenerateComparisonView or from inserted and
 * deleted blocks, and the language is guessed from type and icon names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.API;

public sealed partial class VEAPIMacroInstance
{
    /// <summary>
    /// Throws InvalidOperationException when no analysis is loaded. When a lookup finds no row, the
    /// result is returned with only the fields filled so far.
    /// </summary>
    public VEItemSourceCodeLinks GetSourceCodeLinksForVeItemOLD(VEItemUI veItem)
    {
        if (!Engine.HasAnalyseLoaded)
        {
            throw new InvalidOperationException("No project loaded in the engine");
        }

        var stopwatch = new Stopwatch();
        VEItemUI veItemDisplay = null;
        // A deleted item with AnalyseId 0 has nothing to look up, so an empty result is returned
        // before any database access.
        if (veItem.LinkType == LinkInfo.Deleted && veItem.AnalyseId == 0)
        {
            return new VEItemSourceCodeLinks();
        }

        // veItemDisplay is the item whose source is shown. It stays the requested item when
        // DisplaySourceCodeView is empty or already holds the item's own hierarchy id.
        if (string.IsNullOrEmpty(veItem.DisplaySourceCodeView))
        {
            veItemDisplay = veItem;
        }
        else if (veItem.DisplaySourceCodeView == veItem.HierarchyId)
        {
            veItemDisplay = veItem;
        }
        else
        {
            try
            {
                // DisplaySourceCodeView names a different hierarchy id, so that row is loaded from
                // the analysis's VeItem table, with the string id cast to hierarchyId in SQL.
                using var sqlConnection = new SqlConnection(_engine.ProjectDatabaseCS);
                sqlConnection.Open();
                using var subItemCommand = sqlConnection.CreateCommand();
                subItemCommand.CommandType = CommandType.Text;
                subItemCommand.CommandText = string.Format("SELECT * FROM [VeItem_{0}] WITH (NOLOCK) WHERE [Id] = CAST(@VeItemID as hierarchyId)", _engine.AnalyseId);
                subItemCommand.Parameters.Add(new SqlParameter("VeItemID", veItem.DisplaySourceCodeView));
                using SqlDataReader reader = subItemCommand.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    veItemDisplay = GetVEItem(reader);
                    // The loaded row carries no macro origin, so the caller's values are copied
                    // onto it. The reference matching further down reads them from veItemDisplay.
                    veItemDisplay.VeItemMacroOrigin = veItem.VeItemMacroOrigin;
                    veItemDisplay.VeItemMacroOriginDisplayChildren = veItem.VeItemMacroOriginDisplayChildren;
                }
            }
            catch (Exception ex)
            {
                // A failure while loading the alternate item is logged and the requested item is
                // used instead, so this stage does not abort the method.
                VETraceHelper.WriteException(ex);
                veItemDisplay = veItem;
            }

            // Reached when the query returned no row: the requested item is the fallback.
            if (veItemDisplay == null)
            {
                veItemDisplay = veItem;
            }
        }

        // For display icons listed in _findSourceCode, the shown item is replaced by an item that
        // links to it. The query selects VeItem rows that are the source of a link of type 30024
        // whose destination is the current display item, ordered by name.
        if (_findSourceCode.Contains(veItemDisplay.DisplayIcon))
        {
            string query = "SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, \r\n                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,\r\n                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level \r\n                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)\r\n                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id \r\n                            Where VELinks.Destination_Id = @VeItemId\r\n                            AND VELinks.VeLinkType_Id = @VeLinkType \r\n                            ORDER BY Name";
            // Only the table suffix is formatted into the text; the item id and link type go in as
            // parameters.
            query = string.Format(query, _engine.AnalyseId);
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("VeItemId", veItemDisplay.HierarchyId));
            parameters.Add(new SqlParameter("VeLinkType", 30024));
            List<VEItemUI> linkedItems = new List<VEItemUI>();
            using (SqlConnection queryConnection = new SqlConnection(_engine.ProjectDatabaseCS))
            {
                queryConnection.Open();
                linkedItems = VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(_engine.MasterDatabaseId, _engine.CurrentProject.Id, _engine.AnalyseId), queryConnection, query, CancellationToken.None, false, parameters.ToArray());
            }

            // When several items link to it, the first by name is taken; with none, the display
            // item is kept. The macro origin values move to the replacement once more.
            if (0 < linkedItems.Count)
            {
                VEItemUI previousDisplay = veItemDisplay;
                veItemDisplay = linkedItems.First();
                veItemDisplay.VeItemMacroOrigin = previousDisplay.VeItemMacroOrigin;
                veItemDisplay.VeItemMacroOriginDisplayChildren = previousDisplay.VeItemMacroOriginDisplayChildren;
            }
        }

        VEItemSourceCodeLinks sourceCodeLinks = new VEItemSourceCodeLinks();
        // Taken from the caller's item, not the display item, and decides whether references to
        // the origin are collected below.
        bool hasMacroOrigin = !string.IsNullOrEmpty(veItem.VeItemMacroOrigin);
        // A display item whose SourceCodeExtractedId is zero or negative is reloaded by hierarchy
        // id from the VeItem table so its stored fields are used. If no row exists, the empty
        // result is returned at once.
        if (!(0 < veItemDisplay.SourceCodeExtractedId))
        {
            stopwatch.Start();
            using (SqlConnection itemConnection = new SqlConnection(_engine.ProjectDatabaseCS))
            {
                itemConnection.Open();
                using SqlCommand sqlCommand = itemConnection.CreateCommand();
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.CommandText = string.Format("SELECT * FROM [VeItem_{0}] WITH (NOLOCK) WHERE [Id] = CAST(@VeItemID as hierarchyId)", _engine.AnalyseId);
                sqlCommand.Parameters.Add(new SqlParameter("VeItemID", veItemDisplay.HierarchyId));
                using SqlDataReader displayReader = sqlCommand.ExecuteReader();
                if (!displayReader.HasRows)
                {
                    return sourceCodeLinks;
                }

                displayReader.Read();
                veItemDisplay = GetVEItem(displayReader);
                veItemDisplay.VeItemMacroOrigin = veItem.VeItemMacroOrigin;
                veItemDisplay.VeItemMacroOriginDisplayChildren = veItem.VeItemMacroOriginDisplayChildren;
            }

            stopwatch.Stop();
            stopwatch.Reset();
        }

        // All later queries share this one connection. Any exception clears SourceCode and is
        // logged and rethrown.
        try
        {
            using SqlConnection connection = new SqlConnection(_engine.ProjectDatabaseCS);
            connection.Open();
            if (hasMacroOrigin)
            {
                // The macro origin's own row becomes ItemRef, which is cloned below for each link
                // pointing at the origin. A missing origin row returns the result with nothing
                // more filled in.
                using (SqlCommand sqlCommand = connection.CreateCommand())
                {
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText = string.Format("SELECT * FROM [VeItem_{0}] WITH (NOLOCK) WHERE [Id] = CAST(@VeItemID as hierarchyId)", _engine.AnalyseId);
                    sqlCommand.Parameters.Add(new SqlParameter("VeItemID", veItem.VeItemMacroOrigin));
                    using SqlDataReader originReader = sqlCommand.ExecuteReader();
                    if (!originReader.HasRows)
                    {
                        return sourceCodeLinks;
                    }

                    originReader.Read();
                    sourceCodeLinks.ItemRef = GetVEItem(originReader);
                }
            }

            // Containers holds the parents returned by GetAllParentsWithParserId followed by the
            // display item itself, so the display item is the last entry.
            sourceCodeLinks.Containers = VEMacroHelper.GetAllParentsWithParserId(connection, veItemDisplay, new VEExecuteQueryContext(_engine.MasterDatabaseId, _engine.CurrentProject.Id, _engine.AnalyseId));
            sourceCodeLinks.Containers.Add(veItemDisplay);
            bool approxMatch = true;
            VEItemUI veItemById = VEMacroHelper.GetVeItemById(veItemDisplay.HierarchyId, new VEExecuteQueryContext(_engine.MasterDatabaseId, _engine.CurrentProject.Id, _engine.AnalyseId), connection);
            // approxMatch stays true only when the display item's StartIndex and EndIndex equal
            // those of the same item fetched again by id. For example, 10..50 against a stored
            // 12..50 gives false. The flag is passed on to GenerateComparisonView.
            if (veItemDisplay.StartIndex != veItemById.StartIndex || veItemDisplay.EndIndex != veItemById.EndIndex)
            {
                approxMatch = false;
            }

            // The root entry with hierarchy id "/" is dropped. Container is then the last
            // remaining entry that shares the display item's extracted source and whose type is in
            // containerTypes; this can be the display item itself.
            sourceCodeLinks.Containers.RemoveAll((VEItemUI X) => X.HierarchyId == "/");
            sourceCodeLinks.Container = sourceCodeLinks.Containers.LastOrDefault((VEItemUI X) => X.SourceCodeExtractedId == veItemDisplay.SourceCodeExtractedId && containerTypes.Contains(X.Type));
            // Items, links, source text and comparison data are loaded only when the display item
            // has extracted source. Otherwise only containers and language are filled.
            if (0 < veItemDisplay.SourceCodeExtractedId)
            {
                using (SqlCommand sqlCommand = connection.CreateCommand())
                {
                    sqlCommand.CommandType = CommandType.Text;
                    string itemsQuery = "SELECT * FROM [VeItem_{0}] vi WITH (NOLOCK) WHERE vi.[SourceCodeExtracted_Id] = {1}";
                    // With a container, only items lying inside the container's
                    // StartIndex..EndIndex range are read. For a container spanning 100..400, an
                    // item at 120..180 is kept and one at 90..180 is not. Without a container,
                    // every item of the extracted source is read.
                    if (sourceCodeLinks.Container != null)
                    {
                        itemsQuery = "SELECT * FROM [VeItem_{0}] vi WITH (NOLOCK) WHERE vi.[SourceCodeExtracted_Id] = {1} and vi.StartIndex >= {2} and  vi.EndIndex <= {3} ";
                        sqlCommand.CommandText = string.Format(itemsQuery, _engine.AnalyseId, veItemDisplay.SourceCodeExtractedId, sourceCodeLinks.Container.StartIndex, sourceCodeLinks.Container.EndIndex);
                    }
                    else
                    {
                        sqlCommand.CommandText = string.Format(itemsQuery, _engine.AnalyseId, veItemDisplay.SourceCodeExtractedId, veItemDisplay.HierarchyId);
                    }

                    using SqlDataReader itemsReader = sqlCommand.ExecuteReader();
                    if (itemsReader.HasRows)
                    {
                        // When children are shown, any item whose hierarchy id starts with the
                        // origin id, the origin and its descendants, is a reference. Otherwise
                        // only an exact id match is.
                        bool veItemMacroOriginDisplayChildren = veItem.VeItemMacroOriginDisplayChildren;
                        while (itemsReader.Read())
                        {
                            VEItemUI sourceItem = GetVEItem(itemsReader);
                            sourceCodeLinks.Items.Add(sourceItem);
                            if (hasMacroOrigin)
                            {
                                if (!veItemMacroOriginDisplayChildren && sourceItem.HierarchyId.Equals(veItemDisplay.VeItemMacroOrigin))
                                {
                                    sourceCodeLinks.ItemsRef.Add(sourceItem);
                                }
                                else if (veItemMacroOriginDisplayChildren && sourceItem.HierarchyId.StartsWith(veItemDisplay.VeItemMacroOrigin))
                                {
                                    sourceCodeLinks.ItemsRef.Add(sourceItem);
                                }
                            }

                            // Items whose type is in _blockContainers are listed as Blocks, except
                            // the display item itself.
                            if (_blockContainers.Contains(sourceItem.Type) && sourceItem.HierarchyId != veItemDisplay.HierarchyId)
                            {
                                sourceCodeLinks.Blocks.Add(sourceItem);
                            }
                        }
                    }
                }

                List<VELinkUI> links = new List<VELinkUI>();
                using (SqlCommand sqlCommand = connection.CreateCommand())
                {
                    string linksQuery = "Select vl.CharPositionInLine, vl.Destination_Id, vl.EndIndex, \r\n                                            vl.IsPartial, vl.LineNumber, vl.Name, vl.Source_Id, \r\n                                                vi.SourceCodeExtracted_Id, vl.StartIndex, vl.VeLinkType_Id, vl.LinkLocationType\r\n                                                from [VeLink_{0}] vl WITH (NOLOCK) \r\n                                                inner join [VeItem_{0}] vi WITH (NOLOCK) on vl.Source_Id = vi.Id \r\n                                                where vi.SourceCodeExtracted_Id= {1}";
                    sqlCommand.CommandType = CommandType.Text;
                    // With a container, links are limited to source items lying inside the display
                    // item's own StartIndex..EndIndex range, not the container's.
                    if (sourceCodeLinks.Container != null)
                    {
                        linksQuery = "Select vl.CharPositionInLine, vl.Destination_Id, vl.EndIndex, \r\n                                            vl.IsPartial, vl.LineNumber, vl.Name, vl.Source_Id, \r\n                                                vi.SourceCodeExtracted_Id, vl.StartIndex, vl.VeLinkType_Id, vl.LinkLocationType\r\n                                                from [VeLink_{0}] vl WITH (NOLOCK) \r\n                                                inner join [VeItem_{0}] vi WITH (NOLOCK) on vl.Source_Id = vi.Id \r\n                                                where vi.SourceCodeExtracted_Id= {1} and vi.StartIndex >= {2} and  vi.EndIndex <= {3} ";
                        sqlCommand.CommandText = string.Format(linksQuery, _engine.AnalyseId, veItemDisplay.SourceCodeExtractedId, veItemDisplay.StartIndex, veItemDisplay.EndIndex);
                    }
                    else
                    {
                        sqlCommand.CommandText = string.Format(linksQuery, _engine.AnalyseId, veItemDisplay.SourceCodeExtractedId);
                    }

                    using SqlDataReader linksReader = sqlCommand.ExecuteReader();
                    if (linksReader.HasRows)
                    {
                        while (linksReader.Read())
                        {
                            links.Add(GetVElink(linksReader));
                        }
                    }
                }

                // Every link is added to Links. Links whose destination matches the macro origin,
                // by the same exact-or-prefix rule used for items, also produce a reference entry.
                bool linkOriginDisplayChildren = veItem.VeItemMacroOriginDisplayChildren;
                foreach (VELinkUI link in links)
                {
                    sourceCodeLinks.Links.Add(link);
                    if (hasMacroOrigin)
                    {
                        bool isMacroOriginLink = false;
                        if (!linkOriginDisplayChildren)
                        {
                            isMacroOriginLink = link.DestinationId.Equals(veItemDisplay.VeItemMacroOrigin);
                        }
                        else
                        {
                            isMacroOriginLink = link.DestinationId.StartsWith(veItemDisplay.VeItemMacroOrigin);
                        }

                        if (isMacroOriginLink)
                        {
                            // The reference is a copy of ItemRef moved to the link's position,
                            // line and column, and the link takes the origin's SourceCodeId.
                            VEItemUI refItem = sourceCodeLinks.ItemRef.CloneToVEItemUI();
                            refItem.StartIndex = link.StartIndex;
                            refItem.EndIndex = link.EndIndex;
                            refItem.CharPositionInLine = link.CharPositionInLine;
                            refItem.LineNumber = link.LineNumber;
                            link.SourceCodeId = refItem.SourceCodeId;
                            sourceCodeLinks.ItemsRef.Add(refItem);
                        }
                    }
                }

                // AddRefHimSelf adds a copy of the requested item to ItemsRef as well.
                if (veItem.AddRefHimSelf)
                {
                    VEItemUI selfRef = veItem.CloneToVEItemUI();
                    sourceCodeLinks.ItemsRef.Add(selfRef);
                }

                // SourceCode starts empty, so a missing or empty SourceCodeParsed value leaves an
                // empty string rather than null.
                sourceCodeLinks.SourceCode = "";
                using (SqlCommand sqlCommand = connection.CreateCommand())
                {
                    sqlCommand.Parameters.Add(new SqlParameter("SourceCodeExtractedId", veItemDisplay.SourceCodeExtractedId));
                    sqlCommand.CommandText = string.Format("SELECT SourceCodeParsed FROM [dbo].[SourceCodeExtracted_{0}] WHERE [Id] = @SourceCodeExtractedId", _engine.AnalyseId);
                    string sourceCode = (string)sqlCommand.ExecuteScalar();
                    if (!string.IsNullOrEmpty(sourceCode))
                    {
                        sourceCodeLinks.SourceCode = sourceCode;
                    }
                }

                // When the display item carries a CompareAnalysisId for another analysis, the
                // compared text is read from that analysis's tables by matching ParserId. This
                // branch takes precedence over the Added, Modified and Deleted flags.
                if (veItemDisplay.CompareAnalysisId > 0 && veItemDisplay.AnalyseId != veItemDisplay.CompareAnalysisId)
                {
                    string currentSourceCode = sourceCodeLinks.SourceCode;
                    string comparedSourceCode = string.Empty;
                    try
                    {
                        using SqlCommand sqlCommand = connection.CreateCommand();
                        if (sourceCodeLinks.Container == null)
                        {
                            // Without a container, the parser id comes from the first container
                            // flagged Modified. Failing that, it comes from the first container
                            // that has a parser id and whose type is not Import, AnalysedFile,
                            // Application, Table or Instruction.
                            VEItemUI modifiedContainer = sourceCodeLinks.Containers.FirstOrDefault((VEItemUI x) => x.LinkType == LinkInfo.Modified);
                            if (modifiedContainer == null)
                            {
                                foreach (VEItemUI container in sourceCodeLinks.Containers)
                                {
                                    if (!string.IsNullOrEmpty(container.ParserId) && container.Type != VEItemType.Import && container.Type != VEItemType.AnalysedFile && container.Type != VEItemType.Application && container.Type != VEItemType.Table && container.Type != VEItemType.Instruction)
                                    {
                                        modifiedContainer = container;
                                        break;
                                    }
                                }
                            }

                            // When no container qualifies, no query text is set, and the exception
                            // from running the command lands in the catch below, leaving the
                            // compared text empty.
                            if (modifiedContainer != null && !string.IsNullOrEmpty(modifiedContainer.ParserId))
                            {
                                sqlCommand.Parameters.Add(new SqlParameter("@selectedParserId", modifiedContainer.ParserId));
                                sqlCommand.CommandText = string.Format("select sc.SourceCodeParsed from veitem_{0} vt left join SourceCodeExtracted_{0} sc on sc.Id=vt.SourceCodeExtracted_Id where vt.ParserId=@selectedParserId", veItemDisplay.CompareAnalysisId);
                            }
                        }
                        else
                        {
                            sqlCommand.Parameters.Add(new SqlParameter("@selectedParserId", veItemDisplay.ParserId));
                            sqlCommand.CommandText = string.Format("select sc.SourceCodeParsed from veitem_{0} vt left join SourceCodeExtracted_{0} sc on sc.Id=vt.SourceCodeExtracted_Id where vt.ParserId=@selectedParserId", veItemDisplay.CompareAnalysisId);
                        }

                        // A null, empty or whitespace result becomes string.Empty before it is
                        // handed to GenerateComparisonView.
                        comparedSourceCode = (string)sqlCommand.ExecuteScalar();
                        if (string.IsNullOrWhiteSpace(comparedSourceCode))
                        {
                            comparedSourceCode = string.Empty;
                        }
                    }
                    catch (Exception ex2)
                    {
                        // A failure here is only logged; the comparison still runs, against empty
                        // compared text.
                        VETraceHelper.WriteException(ex2);
                    }

                    GenerateComparisonView(sourceCodeLinks, approxMatch, currentSourceCode, comparedSourceCode);
                }
                else if (veItemDisplay.LinkType == LinkInfo.Added || veItemDisplay.LinkType == LinkInfo.Modified || veItemDisplay.LinkType == LinkInfo.Deleted)
                {
                    string currentSourceCode = sourceCodeLinks.SourceCode;
                    switch (veItemDisplay.LinkType)
                    {
                        case LinkInfo.Added:
                            {
                                // Added and deleted items mark their whole span. EndIndex is
                                // raised by one, so an item covering 10..20 yields a block of
                                // 10..21.
                                VEItemUI insertedBlock = new VEItemUI
                                {
                                    StartIndex = veItemDisplay.StartIndex,
                                    EndIndex = veItemDisplay.EndIndex + 1
                                };
                                sourceCodeLinks.CompareInsertedBlocks.Add(insertedBlock);
                                break;
                            }
                        case LinkInfo.Modified:
                            {
                                // Modified items are compared against the text returned by
                                // GetComparedSourceCode for the same connection and item.
                                GenerateComparisonView(sourceCodeLinks, approxMatch, currentSourceCode, GetComparedSourceCode(connection, veItemDisplay));
                                break;
                            }
                        case LinkInfo.Deleted:
                            {
                                VEItemUI deletedBlock = new VEItemUI
                                {
                                    StartIndex = veItemDisplay.StartIndex,
                                    EndIndex = veItemDisplay.EndIndex + 1
                                };
                                sourceCodeLinks.CompareDeletedBlocks.Add(deletedBlock);
                                break;
                            }
                    }
                }
            }

            // The language is chosen from the upper-cased type name's prefix, checked in the order
            // PB, PL, TS, CS, SQL. For example, a type name starting with Pb maps to PowerBuilder.
            sourceCodeLinks.Language = VELanguage.Unknown;
            string typeName = veItemDisplay.Type.ToString().ToUpper();
            if (typeName.StartsWith("PB"))
            {
                sourceCodeLinks.Language = VELanguage.PowerBuilder;
            }
            else if (typeName.StartsWith("PL"))
            {
                sourceCodeLinks.Language = VELanguage.Pl_Sql;
            }
            else if (typeName.StartsWith("TS"))
            {
                sourceCodeLinks.Language = VELanguage.TypeScript;
            }
            else if (typeName.StartsWith("CS"))
            {
                sourceCodeLinks.Language = VELanguage.CSharp;
            }
            else if (typeName.StartsWith("SQL"))
            {
                sourceCodeLinks.Language = VELanguage.SqlServer;
            }
            else if (sourceCodeLinks.Language == VELanguage.Unknown)
            {
                // The Unknown test holds whenever this branch is reached, since no type prefix
                // matched. The display icon name is then tried, with SQL checked before PL.
                string iconName = veItemDisplay.DisplayIcon.ToString().ToUpper();
                if (iconName.StartsWith("PB"))
                {
                    sourceCodeLinks.Language = VELanguage.PowerBuilder;
                }
                else if (iconName.StartsWith("SQL"))
                {
                    sourceCodeLinks.Language = VELanguage.SqlServer;
                }
                else if (iconName.StartsWith("PL"))
                {
                    sourceCodeLinks.Language = VELanguage.Pl_Sql;
                }
                else if (iconName.StartsWith("TS"))
                {
                    sourceCodeLinks.Language = VELanguage.TypeScript;
                }
                else if (iconName.StartsWith("CS"))
                {
                    sourceCodeLinks.Language = VELanguage.CSharp;
                }
            }
        }
        catch (Exception ex3)
        {
            // SourceCode is cleared before the exception leaves. What is thrown is the value
            // returned by WriteException.
            sourceCodeLinks.SourceCode = "";
            throw VETraceHelper.WriteException(ex3);
        }

        return sourceCodeLinks;
    }
}
