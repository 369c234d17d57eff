/*
 * Reads link rows from the per-analysis VeLink, VeItem and VEDefectLink tables, finds the
 * container item whose source code is shown or edited for a given item, and turns text diffs into
 * compare-mode views. Each query puts the analysis id into the table names with String.Format and
 * passes item, link type and defect values as SqlParameters. GetContainerItem follows a
 * display-view redirect, then a PBAncestor link, reloads the row if it lacks extracted source, and
 * finally picks a container from the item's parent chain. For comparison, GetComparedSourceCode
 * fetches earlier parsed text, ComparisonByGoogle_DIFF_MATCH_PATCH diffs it against the current
 * text, and the two GenerateComparisonView overloads turn that diff into block ranges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using DiffMatchPatch;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.EditSourceCode;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIMacroInstance
    {
        #region Public Methods

        /// <summary>
        /// Returns every link that starts anywhere inside the source item's subtree and points at
        /// the destination item, ordered by line number. IsDescendantOf on the hierarchyid column
        /// matches the source item itself as well as its children, so links written directly on the
        /// source item are included. Each row is turned into a VELinkUI by GetVElink, so the
        /// selected columns must stay in step with what that reader expects.
        /// </summary>
        public List<VELinkUI> GetVELinksForSourceDescendantItems(VEItemUI veSourceItem, VEItemUI veDestinationItem)
        {
            List<VELinkUI> links = new List<VELinkUI>();

            try
            {
                using (SqlConnection cnn = new SqlConnection(this._engine.ProjectDatabaseCS))
                {
                    cnn.Open();

                    using (SqlCommand command = cnn.CreateCommand())
                    {
                        // NOLOCK reads uncommitted rows, so links being written by a running
                        // analysis may appear or go missing. The {0} placeholders take the
                        // analysis id, and only that id changes the text.
                        string sqlQuery = @"SELECT vl.CharPositionInLine, vl.Destination_Id, vl.EndIndex, vl.IsPartial, vl.LineNumber, vl.Name, vl.Source_Id, 
                                                vi.SourceCodeExtracted_Id, vl.StartIndex, vl.VeLinkType_Id, vl.LinkLocationType
                                            FROM [VeLink_{0}] vl WITH (NOLOCK) 
                                                INNER JOIN [VeItem_{0}] vi WITH (NOLOCK) ON vl.Source_Id.IsDescendantOf(vi.Id) = 1 
                                            WHERE vi.Id = @VESourceItemId AND vl.Destination_Id = @VEDestinationItemId
                                            ORDER BY vl.LineNumber";
                        command.CommandType = CommandType.Text;
                        // Only {0} appears in the query, so the two HierarchyId arguments do not
                        // change the command text. The item ids reach the server through the
                        // parameters below.
                        command.CommandText = String.Format(sqlQuery, this._engine.AnalyseId, veSourceItem.HierarchyId, veDestinationItem.HierarchyId);

                        List<SqlParameter> paramExecScript = new List<SqlParameter>();
                        paramExecScript.Add(new SqlParameter("VESourceItemId", veSourceItem.HierarchyId));
                        paramExecScript.Add(new SqlParameter("VEDestinationItemId", veDestinationItem.HierarchyId));
                        command.Parameters.AddRange(paramExecScript.ToArray());

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // An empty result falls through and returns an empty list, never null.
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    links.Add(GetVElink(reader));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a connection or SQL error, is passed to
                // VETraceHelper.WriteException, and whatever it returns is thrown to the caller.
                // Nothing is swallowed here.
                throw VETraceHelper.WriteException(ex);
            }

            return links;
        }

        /// <summary>
        /// Returns the links attached to one defect, resolving each through its link row and the
        /// item that is the link's source. The tables are chosen by the analyseId argument, not by
        /// the engine's loaded analysis, so this works for any analysis stored in the same project
        /// database.
        /// </summary>
        public List<VELinkUI> GetVELinksForDefect(int defectId, int analyseId)
        {
            List<VELinkUI> links = new List<VELinkUI>();

            try
            {
                using (SqlConnection cnn = new SqlConnection(this._engine.ProjectDatabaseCS))
                {
                    cnn.Open();

                    using (SqlCommand command = cnn.CreateCommand())
                    {
                        // Unlike the descendant queries, this one reads without NOLOCK. A defect
                        // link whose link row or source item is missing is dropped by the inner
                        // joins.
                        string sqlQuery = @"SELECT vl.CharPositionInLine, vl.Destination_Id, vl.EndIndex, vl.IsPartial, vl.LineNumber, vl.Name, vl.Source_Id, vi.SourceCodeExtracted_Id, vl.StartIndex, vl.VeLinkType_Id, vl.LinkLocationType
                                            FROM [VEDefectLink_{0}] dl
                                            Inner Join [VeLink_{0}] vl on vl.Id = dl.LinkId
                                            Inner Join [VeItem_{0}] vi on vi.Id = vl.Source_Id
                                            Where dl.DefectId = @DefectId
                                            ORDER BY vl.LineNumber;";
                        command.CommandType = CommandType.Text;
                        command.CommandText = String.Format(sqlQuery, analyseId);
                        command.Parameters.Add(new SqlParameter("DefectId", defectId));

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    links.Add(GetVElink(reader));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }

            return links;
        }

        /// <summary>
        /// Same subtree search as the destination overload, but it filters on link type instead of
        /// destination. It returns every link of that type whose source is the item or any of its
        /// descendants.
        /// </summary>
        public List<VELinkUI> GetVELinksForSourceDescendantItems(VEItemUI veSourceItem, VELinkType veLinkType)
        {
            List<VELinkUI> links = new List<VELinkUI>();

            try
            {
                using (SqlConnection cnn = new SqlConnection(this._engine.ProjectDatabaseCS))
                {
                    cnn.Open();

                    using (SqlCommand command = cnn.CreateCommand())
                    {
                        string sqlQuery = @"SELECT vl.CharPositionInLine, vl.Destination_Id, vl.EndIndex, vl.IsPartial, vl.LineNumber, vl.Name, vl.Source_Id, 
                                                vi.SourceCodeExtracted_Id, vl.StartIndex, vl.VeLinkType_Id, vl.LinkLocationType
                                            FROM [VeLink_{0}] vl WITH (NOLOCK) 
                                                INNER JOIN [VeItem_{0}] vi WITH (NOLOCK) ON vl.Source_Id.IsDescendantOf(vi.Id) = 1 
                                            WHERE vi.Id = @VESourceItemId AND vl.VeLinkType_Id = @VeLinkType_Id
                                            ORDER BY vl.LineNumber";
                        command.CommandType = CommandType.Text;
                        command.CommandText = String.Format(sqlQuery, this._engine.AnalyseId);

                        List<SqlParameter> paramExecScript = new List<SqlParameter>();
                        paramExecScript.Add(new SqlParameter("VESourceItemId", veSourceItem.HierarchyId));
                        // The enum value is handed to the parameter as is. VeLinkType_Id in the
                        // table must hold the same numbers as VELinkType.
                        paramExecScript.Add(new SqlParameter("VeLinkType_Id", veLinkType));
                        command.Parameters.AddRange(paramExecScript.ToArray());

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    links.Add(GetVElink(reader));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }

            return links;
        }

        /// <summary>
        /// Resolves the item whose source code frames the given item. It follows a display redirect
        /// and a PBAncestor link when they apply, makes sure the item has extracted source, then
        /// returns the last matching container in the parent chain. It returns null for a deleted
        /// item with analysis id 0, when the reload finds no row, when no container matches, or
        /// when the parent walk fails. Unlike the redirect lookup, the reload step is not inside a
        /// try, so its database errors reach the caller.
        /// </summary>
        public VEItemUI GetContainerItem(VEItemUI veItem)
        {
            // Every later query uses Engine.AnalyseId in its table names, so a loaded analysis is
            // required before anything else runs.
            if (!this.Engine.HasAnalyseLoaded) throw new InvalidOperationException("No project loaded in the engine");

            VEItemUI veItemDisplay = null;

            // An item marked Deleted with analysis id 0 is not present in any analysis table, so
            // there is nothing to look up.
            if (veItem.LinkType == LinkInfo.Deleted && veItem.AnalyseId == 0)
            {
                return null;
            }

            // An empty DisplaySourceCodeView, or one equal to the item's own hierarchy id, means
            // the item is displayed as itself and needs no query.
            if (String.IsNullOrEmpty(veItem.DisplaySourceCodeView))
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
                    using (SqlConnection cnn = new SqlConnection(this._engine.ProjectDatabaseCS))
                    {
                        cnn.Open();

                        using (SqlCommand cmd = cnn.CreateCommand())
                        {
                            cmd.CommandType = CommandType.Text;
                            // The string id is cast to hierarchyid on the server, so
                            // DisplaySourceCodeView must hold a hierarchyid string such as
                            // "/1/3/".
                            cmd.CommandText = String.Format(@"SELECT * FROM [VeItem_{0}] WITH (NOLOCK) WHERE [Id] = CAST(@VeItemID as hierarchyId)", this._engine.AnalyseId);
                            cmd.Parameters.Add(new SqlParameter("VeItemID", veItem.DisplaySourceCodeView));
                            using (SqlDataReader reader = cmd.ExecuteReader())
                            {
                                if (reader.HasRows)
                                {
                                    reader.Read();
                                    veItemDisplay = GetVEItem(reader);
                                    // A freshly read row knows nothing of macro context, so the
                                    // caller's macro origin fields are carried over to the
                                    // redirect target.
                                    veItemDisplay.VeItemMacroOrigin = veItem.VeItemMacroOrigin;
                                    veItemDisplay.VeItemMacroOriginDisplayChildren = veItem.VeItemMacroOriginDisplayChildren;
                                }
                                else
                                {
                                    // A redirect that points at no existing row falls back to the
                                    // original item instead of failing.
                                    veItemDisplay = veItem;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Lookup errors are logged but not rethrown, and the original item is used so
                    // the caller still gets a result.
                    VETraceHelper.WriteException(ex);
                    veItemDisplay = veItem;
                }
            }

            // For display icons listed in _findSourceCode, the item that holds the source is the
            // one that points at this item with a PBAncestor link. That item replaces the display
            // item below.
            if (_findSourceCode.Contains(veItemDisplay.DisplayIcon))
            {
                string strQueryVELinkDestination = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            Where VELinks.Destination_Id = @VeItemId
                            AND VELinks.VeLinkType_Id = @VeLinkType 
                            ORDER BY Name";

                // Replace placeholder in query
                strQueryVELinkDestination = String.Format(strQueryVELinkDestination, this._engine.AnalyseId);
                List<SqlParameter> lstQueryParameter = new List<SqlParameter>();
                lstQueryParameter.Add(new SqlParameter("VeItemId", veItemDisplay.HierarchyId));
                // The link type is sent as its integer value so it matches the VeLinkType_Id
                // column.
                lstQueryParameter.Add(new SqlParameter("VeLinkType", (int)VELinkType.PBAncestor));

                IEnumerable<VEItemUI> lstVEItemUIDestinations = new List<VEItemUI>();

                using (SqlConnection cnn = new SqlConnection(this.Engine.ProjectDatabaseCS))
                {
                    cnn.Open();
                    lstVEItemUIDestinations = VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(Engine.MasterDatabaseId, Engine.CurrentProject.Id, Engine.AnalyseId)
                        , cnn, strQueryVELinkDestination, System.Threading.CancellationToken.None, false, lstQueryParameter.ToArray());
                }

                // With several sources, the first one in the query's Name order wins. The macro
                // origin fields are copied from the item being replaced, because the query result
                // carries none.
                if (0 < lstVEItemUIDestinations.Count())
                {
                    VEItemUI tmp = veItemDisplay;
                    veItemDisplay = lstVEItemUIDestinations.First();
                    veItemDisplay.VeItemMacroOrigin = tmp.VeItemMacroOrigin;
                    veItemDisplay.VeItemMacroOriginDisplayChildren = tmp.VeItemMacroOriginDisplayChildren;
                }
            }

            // An id of 0 or less means the item as held lacks its extracted source, so the full
            // row is read again from the database. If the row is gone, there is no container to
            // find and null is returned.
            if (veItemDisplay.SourceCodeExtractedId <= 0)
            {
                using (SqlConnection cnn = new SqlConnection(this._engine.ProjectDatabaseCS))
                {
                    cnn.Open();

                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = String.Format(@"SELECT * FROM [VeItem_{0}] WITH (NOLOCK) WHERE [Id] = CAST(@VeItemID as hierarchyId)", this._engine.AnalyseId);
                        cmd.Parameters.Add(new SqlParameter("VeItemID", veItemDisplay.HierarchyId));
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                reader.Read();
                                veItemDisplay = GetVEItem(reader);
                                // These copy from the caller's item, not from the item being
                                // replaced, so any macro origin picked up during the redirect or
                                // ancestor steps is overwritten by the original one.
                                veItemDisplay.VeItemMacroOrigin = veItem.VeItemMacroOrigin;
                                veItemDisplay.VeItemMacroOriginDisplayChildren = veItem.VeItemMacroOriginDisplayChildren;
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                }
            }

            try
            {
                List<VEItemUI> parents = new List<VEItemUI>();

                using (SqlConnection cnn = new SqlConnection(this._engine.ProjectDatabaseCS))
                {
                    cnn.Open();
                    // GetAllParents is given an open connection and the engine's analysis context.
                    // The list it returns is extended in place below.
                    parents = VEMacroHelper.GetAllParents(cnn, veItemDisplay, new VEExecuteQueryContext(Engine.MasterDatabaseId, Engine.CurrentProject.Id, Engine.AnalyseId));

                    //Adding Current Node
                    parents.Add(veItemDisplay);
                    // The hierarchy root "/" is dropped so it can never be chosen as a container.
                    parents.RemoveAll(X => X.HierarchyId == "/");
                }

                //Liste des containers
                List<VEItemType> containerTypes = new List<VEItemType>
                {
                    VEItemType.Ims_Mid_Ims_Mfs,
                    VEItemType.Ims_Mid_Ims_Mfsdd,
                    VEItemType.MFS,
                    VEItemType.REPORT,
                    VEItemType.REPORT_File,
                    VEItemType.REPORT_Screen,
                    VEItemType.PSB,
                    VEItemType.REPORT_File_Code,
                    VEItemType.PSB_Code,
                    VEItemType.PSBDB,
                    VEItemType.ImsDeDbd,
                    VEItemType.ImsDeDbp,
                    VEItemType.DBD,
                    VEItemType.CICS_GDS_BMS_MAPSET,
                    VEItemType.CICS_GDS_BMS_MAP,
                    VEItemType.CICS_GDS_BMS_MAPPING,
                    VEItemType.CICS_GDS_BMS_MAP_COBOL_CODE,
                    VEItemType.CICS_GDS_BMS_MAPSET_Code,
                    VEItemType.JCL_PROC,
                    VEItemType.JclProcedureStep
                };

                // A container must share the display item's extracted source id and be one of the
                // listed types, so the result points into the same source text. With no match, the
                // result is null.
                var container = parents.LastOrDefault((VEItemUI X) => X.SourceCodeExtractedId == veItemDisplay.SourceCodeExtractedId && containerTypes.Contains(X.Type));

                return container;
            }
            catch (Exception ex)
            {
                // Failures while walking parents are logged and turned into a null result instead
                // of being thrown.
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Finds the container first and passes both items to EditSourceCode. The container may be
        /// null, so GetEditSourceCode has to cope with that. Saving is the separate call below,
        /// which takes the view this method returned.
        /// </summary>
        public VEEditSourceCodeView GetSourceCodeForEdit(VEItemUI veItem)
        {
            VEItemUI container = GetContainerItem(veItem);

            VEEditSourceCodeView editSource = EditSourceCode.GetEditSourceCode(this._engine, veItem, container);

            return editSource;
        }

        public void SaveEditedSourceCode(VEEditSourceCodeView editSource)
        {
            EditSourceCode.SaveEditSourceCode(editSource);
        }
        #endregion

        #region private Methods

        /// <summary>
        /// Fetches the parsed source text of the comparison item: ComparedItemHId when set,
        /// otherwise the item itself. It works in two steps on the caller's open connection: read
        /// the item row to get its SourceCodeExtractedId, then read SourceCodeParsed for that id.
        /// It returns an empty string when the text is null or empty.
        /// </summary>
        private string GetComparedSourceCode(SqlConnection conn, VEItemUI veItemDisplay)
        {
            string lastSourceCode = string.Empty;
            VEItemUI veItemUILastSourceCodeExtracted = null;
            string lastSourceCodeExtracted_ID = string.Empty;

            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = String.Format(@"SELECT * FROM [VeItem_{0}] WITH (NOLOCK) WHERE [Id] = CAST(@VeItemID as hierarchyId)", this._engine.AnalyseId);
                // The null-coalescing operator picks the item's own hierarchy id when no compared
                // item is set.
                cmd.Parameters.Add(new SqlParameter("VeItemID", veItemDisplay.ComparedItemHId ?? veItemDisplay.HierarchyId));

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        reader.Read();
                        veItemUILastSourceCodeExtracted = GetVEItem(reader);
                        // The id is kept as a string and passed as-is to the next query's
                        // parameter. If no row was found, it stays the empty string set above.
                        lastSourceCodeExtracted_ID = veItemUILastSourceCodeExtracted.SourceCodeExtractedId.ToString();
                    }
                }
            }

            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.Parameters.Add(new SqlParameter("SourceCodeExtractedId", lastSourceCodeExtracted_ID));
                cmd.CommandText = String.Format(@"SELECT SourceCodeParsed FROM [dbo].[SourceCodeExtracted_{0}] WHERE [Id] = @SourceCodeExtractedId", this._engine.AnalyseId);

                // ExecuteScalar yields the first column of the first row. The cast to String maps
                // a missing row to null and leaves DBNull unhandled.
                String result = (String)cmd.ExecuteScalar();
                if (!String.IsNullOrEmpty(result))
                {
                    lastSourceCode = result;
                }
            }

            return lastSourceCode;
        }

        /// <summary>
        /// Builds the compare-mode text by joining every diff run, deleted and inserted alike, into
        /// one string that is stored in obj.SourceCode. It records the deleted and inserted runs as
        /// blocks, and shifts the stored item, block, link and context offsets. Those offsets are
        /// measured in the current source, which has no deleted text, so each DELETE run pushes
        /// later positions right in the merged text. containerUpdateRequired decides whether
        /// obj.Container is shifted too. On an exception it logs and leaves obj.SourceCode as it
        /// was.
        /// </summary>
        private void GenerateComparisonView(VEItemSourceCodeLinks obj, bool containerUpdateRequired, String currentSourceCode, String oldSourceCode)
        {
            try
            {
                // The old text is passed first, so DELETE runs are text found only in the old
                // source and INSERT runs are text found only in the current one.
                List<DiffMatchPatch.Diff> listDiff = this.ComparisonByGoogle_DIFF_MATCH_PATCH(oldSourceCode, currentSourceCode);

                String compareSourceCode = String.Empty;
                int startIndexUpdated = 0;        // we want to keep the value of char index trace from original source

                int newIndex = 0;        // new index start from the same source of original source
                bool isAffectedZone = false;

                foreach (DiffMatchPatch.Diff item in listDiff)
                {
                    string itemText = item.text;
                    int lengthDiff = itemText.Length;

                    // Positions count in the merged text being built, where every run takes up
                    // space, including deleted ones. For example, with a newIndex of 40 and a
                    // 10-char run, difEnd is 50.
                    int difEnd = newIndex + lengthDiff;               //End difference index
                    int lineIndexDiff = 0;                  // length of line count in item text

                    if (item.operation == DiffMatchPatch.Operation.DELETE)
                    {
                        // The deleted block marks where the removed text sits inside the merged
                        // view.
                        VEItemUI bloc = new VEItemUI { StartIndex = newIndex, EndIndex = difEnd };

                        obj.CompareDeletedBlocks.Add(bloc);

                        var lineCount = itemText.Count(x => x.Equals('\n'));
                        lineIndexDiff = lineCount;

                        // isAffectedZone is only ever set by a DELETE run and is cleared once the
                        // shifts below are applied, so EQUAL and INSERT runs never move any
                        // offsets.
                        isAffectedZone = true;           // If have delete item, source has been affectted.
                    }

                    // A DELETE run adds text that the stored offsets never counted. Everything
                    // that starts after the running offset (or, for items, blocks and links, at it) is shifted right by the run length, and
                    // its line number moves down by the run's newline count. For example, a
                    // 10-char delete holding 2 newlines at offset 40 moves an item at 55..60 on
                    // line 7 to 65..70 on line 9.
                    if (isAffectedZone)
                    {
                        //===== VeItem =====
                        var items = obj.Items.FindAll(x => x.StartIndex >= startIndexUpdated);
                        // Shifts happen before startIndexUpdated is advanced, so they are measured
                        // from the start of the deleted run. For example, with old "abcXdef" and
                        // current "abcdef", an item at 3..6 ("def") becomes 4..7, which is where
                        // "def" sits in the merged "abcXdef".
                        items.ForEach(delegate(VEItemUI x)
                        {
                            x.StartIndex += lengthDiff;
                            x.EndIndex += lengthDiff;
                            x.LineNumber += lineIndexDiff;
                        });

                        // An item that starts before the run but ends after it encloses the
                        // deleted text, so only its end moves and its start and line stay put.
                        var itemsStartAndEndLeft = obj.Items.FindAll(x => (x.EndIndex > startIndexUpdated) && (x.StartIndex < startIndexUpdated));
                        itemsStartAndEndLeft.ForEach(delegate(VEItemUI x)
                        {
                            x.EndIndex += lengthDiff;
                        });

                        //===== VE Block  =====
                        var blocks = obj.Blocks.FindAll(x => x.StartIndex >= startIndexUpdated);
                        // Blocks follow the same rule as items: those at or after the offset move
                        // fully, and those spanning it only grow at the end.
                        blocks.ForEach(delegate(VEItemUI x)
                        {
                            x.StartIndex += lengthDiff;
                            x.EndIndex += lengthDiff;
                            x.LineNumber += lineIndexDiff;
                        });

                        var blocksStartAndEndLeft = obj.Blocks.FindAll(x => (x.EndIndex > startIndexUpdated) && (x.StartIndex < startIndexUpdated));
                        blocksStartAndEndLeft.ForEach(delegate(VEItemUI x)
                        {
                            x.EndIndex += lengthDiff;
                        });

                        //===== VE Link  =====
                        var links = obj.Links.FindAll(x => x.StartIndex >= startIndexUpdated);
                        // Links are shifted the same way, so their highlight ranges keep pointing
                        // at the same code in the merged text.
                        links.ForEach(delegate(VELinkUI x)
                        {
                            x.StartIndex += lengthDiff;
                            x.EndIndex += lengthDiff;
                            x.LineNumber += lineIndexDiff;
                        });

                        var linksStartAndEndLeft = obj.Links.FindAll(x => (x.EndIndex > startIndexUpdated) && (x.StartIndex < startIndexUpdated));
                        linksStartAndEndLeft.ForEach(delegate(VELinkUI x)
                        {
                            x.EndIndex += lengthDiff;
                        });

                        //===== VE Item for Context  =====
                        {
                            // ItemsRef, the context items, are shifted by the same start-or-span
                            // rule, including the line number change.
                            var itemsRef = obj.ItemsRef.FindAll(x => x.StartIndex >= startIndexUpdated);
                            itemsRef.ForEach(delegate(VEItemUI x)
                            {
                                x.StartIndex += lengthDiff;
                                x.EndIndex += lengthDiff;
                                x.LineNumber += lineIndexDiff;
                            });

                            var itemsRefStartAndEndLeft = obj.ItemsRef.FindAll(x => (x.EndIndex > startIndexUpdated) && (x.StartIndex < startIndexUpdated));
                            itemsRefStartAndEndLeft.ForEach(delegate(VEItemUI x)
                            {
                                x.EndIndex += lengthDiff;
                            });

                            //The item of source paragraph
                            if (obj.ItemRef != null && obj.ItemRef.StartIndex > startIndexUpdated)
                            {
                                obj.ItemRef.StartIndex += lengthDiff;
                                obj.ItemRef.EndIndex += lengthDiff;
                            }
                            else if (obj.ItemRef != null && obj.ItemRef.EndIndex >= startIndexUpdated - 1 && obj.ItemRef.StartIndex < startIndexUpdated)
                            {
                                obj.ItemRef.EndIndex += lengthDiff;
                            }

                            //===== VE Container =====
                            if (containerUpdateRequired && obj.Container != null)
                            {
                                if (obj.Container.StartIndex > startIndexUpdated)
                                {
                                    obj.Container.StartIndex += lengthDiff;
                                    obj.Container.EndIndex += lengthDiff;
                                }
                                else if (obj.Container.EndIndex >= startIndexUpdated - 1 && obj.Container.StartIndex < startIndexUpdated)
                                {
                                    obj.Container.EndIndex += lengthDiff;
                                }
                            }
                        }

                        isAffectedZone = false;
                    }

                    //Add information of Inserted Block for compare mode
                    if (item.operation == DiffMatchPatch.Operation.INSERT)
                    {
                        // The inserted block marks text in the current source, at its position in
                        // the merged view. No offsets move, because the stored offsets already
                        // count this text.
                        VEItemUI bloc = new VEItemUI { StartIndex = newIndex, EndIndex = difEnd };
                        obj.CompareInsertedBlocks.Add(bloc);
                        newIndex += lengthDiff;
                    }
                    else
                    {
                        newIndex += lengthDiff;
                    }

                    // Every run, whatever its kind, takes up space in the merged text, so both
                    // counters advance by its length.
                    startIndexUpdated += lengthDiff;

                    // Concatenation in the loop rebuilds the string for each run, so the cost
                    // grows with the number of runs times the text length.
                    compareSourceCode += itemText;
                }

                // return the value of SourceCode from Compare Mode (Google Diff-Match-Patch)
                obj.SourceCode = compareSourceCode;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }



        /// <summary>
        /// Marks inserted regions directly on sourceCodeUI.SourceCode without building merged text.
        /// DELETE runs are skipped, so offsets stay in the current source's own coordinates. Only
        /// INSERT runs that contain a non-whitespace character produce a CompareInsertedBlocks
        /// entry, and sourceCodeUI.SourceCode itself is not changed. Exceptions are logged, and
        /// blocks added before the failure remain.
        /// </summary>
        public void GenerateComparisonView(VEContentSourceCodeUI sourceCodeUI, String oldSourceCode)
        {
            try
            {
                List<DiffMatchPatch.Diff> listDiff = this.ComparisonByGoogle_DIFF_MATCH_PATCH(oldSourceCode, sourceCodeUI.SourceCode);

                int currentStartIndex = 0;

                for (int i = 0; i < listDiff.Count; i++)
                {
                    DiffMatchPatch.Diff item = listDiff[i];

                    if (item.operation == DiffMatchPatch.Operation.EQUAL)
                    {
                        // EQUAL and INSERT text both exist in the current source, so both move the
                        // running offset. DELETE text does not exist there and is left out.
                        currentStartIndex += item.text.Length;
                    }
                    else if (item.operation == DiffMatchPatch.Operation.INSERT)
                    {
                        // Runs that are only whitespace, such as an added blank line, create no
                        // block but still advance the offset below.
                        if (!string.IsNullOrWhiteSpace(item.text))
                        {
                            ReadOnlySpan<char> itemSpan = item.text.AsSpan();

                            int firstNonWhiteSpaceIndex = -1;
                            int lastNonWhiteSpaceIndex = -1;

                            // The two scans trim the run to its first and last non-whitespace
                            // characters, so the highlight does not cover the indentation or line
                            // breaks around the new code.
                            for (int i2 = 0; i2 < itemSpan.Length; i2++)
                            {
                                if (!char.IsWhiteSpace(itemSpan[i2]))
                                {
                                    firstNonWhiteSpaceIndex = i2;
                                    break;
                                }
                            }

                            for (int i2 = itemSpan.Length - 1; i2 >= 0; i2--)
                            {
                                if (!char.IsWhiteSpace(itemSpan[i2]))
                                {
                                    lastNonWhiteSpaceIndex = i2;
                                    break;
                                }
                            }

                            // Si on a trouvé des caractères non-blancs
                            if (firstNonWhiteSpaceIndex != -1 && lastNonWhiteSpaceIndex != -1)
                            {
                                int bloc_startIndex = currentStartIndex + firstNonWhiteSpaceIndex;
                                // The end is exclusive. For example, an insert "\n  foo \n" at
                                // offset 10 has its first non-space at 3 and its last at 5, giving
                                // the block 13..16, which covers "foo".
                                int bloc_endIndex = currentStartIndex + lastNonWhiteSpaceIndex + 1;

                                sourceCodeUI.CompareInsertedBlocks.Add(new VEItemUI
                                {
                                    StartIndex = bloc_startIndex,
                                    EndIndex = bloc_endIndex
                                });
                            }
                        }
                        // The full run length, whitespace included, is added so the next run's
                        // offset stays exact.
                        currentStartIndex += item.text.Length;
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Diffs the old text against the current one with diff-match-patch. Both
        /// GenerateComparisonView overloads depend on the direction: DELETE runs are old-only text
        /// and INSERT runs are current-only text.
        /// </summary>
        private List<DiffMatchPatch.Diff> ComparisonByGoogle_DIFF_MATCH_PATCH(String oldSourceCode, String currentSourceCode)
        {
            diff_match_patch diffTool = new diff_match_patch();
            // Diff_EditCost is the cost the efficiency cleanup gives to one edit. A value of 12
            // makes it fold more short equal runs into the edits around them, which gives fewer
            // and larger blocks.
            diffTool.Diff_EditCost = 12;

            // Passing true for checklines lets the library first diff line by line on long texts,
            // which is faster but can give a less minimal diff.
            List<DiffMatchPatch.Diff> listDiff = diffTool.diff_main(oldSourceCode, currentSourceCode, true);

            //Cleanup and beautify the difference to optimize comparaison between 2 texts.
            diffTool.diff_cleanupEfficiency(listDiff);

            return listDiff;
        }
        #endregion
    }
}
