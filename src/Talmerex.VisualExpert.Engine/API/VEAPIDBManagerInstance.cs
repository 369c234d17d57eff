/*
 * Reads and writes one code-analysis result in a SQL Server project database, where each analysis
 * has its own numbered tables (VeItem_n, VeLink_n, VeAttribute_n, SourceCodeExtracted_n) chosen by
 * AnalyseId. RecordVEItem hands an item tree to a VEDBFastRecording session, which is given this
 * instance. In the internal writers, an item gets its hierarchyid path when its row is written,
 * and links and attributes then refer to items by that path, so items must be recorded before
 * anything that points at them. Reads and size queries open their own connection from the engine's
 * connection string. InitDatabase seeds the type lookup tables from the enums.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Only the members outside the two interface regions do any work; every Record overload of
    /// both interfaces throws NotSupportedException.
    /// </summary>
    public sealed class VEAPIDBManagerInstance : IVEDBManager, IVEDBManagerV2
    {
        /// <summary>
        /// Timeout in seconds, which is the unit SqlBulkCopy.BulkCopyTimeout uses; it is shared by
        /// the item, link and attribute bulk copies.
        /// </summary>
        private const int bulkCopyTimeout = 1000;
        private VEEngine _engine = null;

        /// <summary>
        /// SYNC object for locking read of Projects/MB project datasource
        /// </summary>
        private object SYNC = new object();

        /// <summary>
        /// AnalyseId starts at -1 and must be set before any call that builds a table name from it.
        /// </summary>
        public VEAPIDBManagerInstance(VEEngine engine)
        {
            _engine = engine;
            AnalyseId = -1;
        }

        private SqlConnection Conn { get; set; }

        internal VEEngine Engine
        {
            get { return _engine; }
        }

        /// <summary>
        /// Suffix of the per-analysis table names used by GetSourceCode and the recording methods;
        /// GetSourceCodeLocations and RecordSourceCodeExtracted take the number as a parameter
        /// instead.
        /// </summary>
        internal int AnalyseId { get; set; }

        /// <summary>
        /// Returns the parsed text stored for one extracted source row, chosen by the location's
        /// SourceCodeExtractedId in the current analysis's table. The whole read runs under SYNC,
        /// so concurrent callers read one at a time. When no row matches, ExecuteScalar gives null
        /// and the method returns null.
        /// </summary>
        public string GetSourceCode(VESourceCodeParserLocation parserLocation)
        {
            lock (SYNC)
            {
                string sourceCodeParsed = string.Empty;
                // Each call opens its own connection from the engine's connection string, and the
                // using block closes it when the read ends.
                using (SqlConnection connection = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    // A table name cannot be a SQL parameter, so the analysis number is formatted
                    // into the text; only the row id goes through a parameter.
                    string query = "SELECT SourceCodeParsed FROM [dbo].[SourceCodeExtracted_{0}] WHERE Id = @SourceCodeExtractedId";
                    query = string.Format(query, AnalyseId);
                    connection.Open();
                    using (SqlCommand sqlCmd = connection.CreateCommand())
                    {
                        sqlCmd.CommandType = CommandType.Text;
                        sqlCmd.CommandText = query;
                        sqlCmd.Parameters.AddWithValue("@SourceCodeExtractedId", parserLocation.SourceCodeExtractedId);
                        sourceCodeParsed = (string)sqlCmd.ExecuteScalar();
                    }

                }

                return sourceCodeParsed;
            }
        }

        /// <summary>
        /// Reads every extracted source row of the given analysis, joined to its source code and
        /// that code's location to pick up the language, and maps each row through TransformVESCPL.
        /// The inner joins drop rows with no matching SourceCode or SourceCodeLocation. An empty
        /// table gives an empty list. Unlike GetSourceCode, this read does not take SYNC.
        /// </summary>
        public List<VESourceCodeParserLocation> GetSourceCodeLocations(int analyseId)
        {
            var SCPL = new List<VESourceCodeParserLocation>();
            using (SqlConnection connection = new SqlConnection(Engine.ProjectDatabaseCS))
            {
                connection.Open();
                string query = @"SELECT SCE.*, SC.Id as SourceCodeID, L.VeLanguage 
                                FROM [dbo].[SourceCodeExtracted_" + analyseId.ToString() + @"] SCE
                                    INNER JOIN [dbo].[SourceCode] SC ON SCE.[SourceCode_id] = SC.Id
                                    INNER JOIN [dbo].[SourceCodeLocation] L ON SC.sourcecodelocation_id = L.Id";
                using (SqlCommand sqlCmd = connection.CreateCommand())
                {
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.CommandText = query;
                    using (SqlDataReader reader = sqlCmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            VESourceCodeParserLocation item = TransformVESCPL(reader);
                            SCPL.Add(item);
                        }
                    }
                    return SCPL;
                }
            }
        }

        /// <summary>
        /// Depends on the column names of the query above: Id and MetaData come from
        /// SourceCodeExtracted, SourceCodeID is the alias for SourceCode.Id, and VeLanguage comes
        /// from the location.
        /// </summary>
        private VESourceCodeParserLocation TransformVESCPL(SqlDataReader reader)
        {
            VESourceCodeParserLocation returnValue = new VESourceCodeParserLocation();            
            // MetaData is cast straight to byte[], so a NULL in that column would raise
            // InvalidCastException here.
            returnValue.Metadata = VESourceCodeExtracted.GetMetadata((byte[])reader["MetaData"]);
            returnValue.ParserType = (VEParserType)reader["ParserType"];
            returnValue.Language = (VELanguage)reader["VeLanguage"];
            returnValue.SourceCodeExtractedId = Convert.ToInt32(reader["Id"]);
            returnValue.SourceCodeId = Convert.ToInt32(reader["SourceCodeID"]);
            return returnValue;
        }

        /// <summary>
        /// Maps one row of the SourceCode table into a VESourceCode with its id, location id,
        /// decoded metadata, description and storage type. The reader must expose all of these
        /// columns plus Data.
        /// </summary>
        internal VESourceCode TransformSC(SqlDataReader reader)
        {
            byte[] data = (byte[])reader["Data"];
            VESourceCode returnValue = new VESourceCode();
            returnValue.Id = Convert.ToInt32(reader["Id"]);
            returnValue.SourceCodeLocation_Id = Convert.ToInt32(reader["SourceCodeLocation_Id"]);
            returnValue.Metadata = VESourceCode.GetMetadata((byte[])reader["MetaData"]);
            returnValue.Description = Convert.ToString(reader["Description"]);
            returnValue.StorageTypeId = Convert.ToInt32(reader["StorageTypeId"]);
            return returnValue;
        }

        /// <summary>
        /// Returns 1 on success and 0 when recording throws. The exception is traced instead of
        /// passed on, so callers must check the result to find out that recording failed.
        /// </summary>
        public int RecordVEItemAndVELinks(IVEItem item)
        {
            try
            {
                RecordVEItem(item);
            }
            catch (Exception Exception)
            {
                Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(Exception);
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Makes sure each lookup table for item, link and attribute types has one row per enum
        /// member, with the member's integer value as Id and its name as Name. Existing rows are
        /// matched by Id only, so a renamed member keeps its stored name, and a second run adds
        /// nothing. Progress on the secondary reporter moves through steps 0 to 3.
        /// </summary>
        public void InitDatabase(VEProgressReportingHelper progressReport)
        {
            IVEProgressReporterHelper.SetProgress(progressReport.Secondary,0, 3, "Database Initilizing Started... (VEItemType)");

            try
            {
                using (SonataProjectEntities database = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var label_VeItemType = database.VeItemTypes.ToList();
                    var enumvalues_VeItemType = Enum.GetValues(typeof(VEItemType)).Cast<VEItemType>().ToList();

                    foreach (VEItemType type in enumvalues_VeItemType)
                    {
                        var Exist = label_VeItemType.Exists(X => X.Id == (int)type);

                        if (!Exist)
                        {
                            VeItemType item = new VeItemType() { Id = (int)type, Name = type.ToString(), Description = "" };
                            database.Add(item);
                        }
                    }

                    // Each group is saved on its own, so if a later group fails, the rows already
                    // saved for the earlier groups stay in place.
                    database.SaveChanges();
                    IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 1, "Database Initilizing Started... (VeLink)");
                    var label_VeLinkType = database.VeLinkTypes.ToList();
                    foreach (VELinkType type in Enum.GetValues(typeof(VELinkType)))
                    {
                        var Exist = label_VeLinkType.Exists(X => X.Id == (int)type);

                        if (!Exist)
                        {
                            VeLinkType item = new VeLinkType() { Id = (int)type, Name = type.ToString() };
                            database.Add(item);
                        }
                    }

                    database.SaveChanges();
                    IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 2, "Database Initilizing Started... (VEAttribute)");
                    var label_VeAttributeType = database.VeAttributeTypes.ToList();
                    foreach (VEAttributeType type in Enum.GetValues(typeof(VEAttributeType)))
                    {
                        var Exist = label_VeAttributeType.Exists(X => X.Id == (int)type);

                        if (!Exist)
                        {
                            VeAttributeType item = new VeAttributeType() { Id = (int)type, Name = type.ToString() };
                            database.Add(item);
                        }
                    }

                    database.SaveChanges();
                    IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 3, "Database Initilizing Completed");
                }
            }
            catch (Exception Exception)
            {
                // The exception returned by WriteException is thrown, so the error is both traced
                // and passed on to the caller.
                throw VETraceHelper.WriteException(Exception);
            }
        }

        /// <summary>
        /// Records the item with no parent, so it becomes a root whose hierarchy path is "/".
        /// </summary>
        public int RecordVEItem(IVEItem item)
        {
            RecordVEItem(item, null);

            return 1;
        }

        /// <summary>
        /// Records an item through one VEDBFastRecording session bound to the current AnalyseId.
        /// The session is waited on and then disposed, and the elapsed time is written to the
        /// project log. When a parent is given and does not yet hold the item among its children,
        /// the item is first added under a fresh GUID key.
        /// </summary>
        public int RecordVEItem(IVEItem item, IVEItem itemParent)
        {
            Stopwatch time = new Stopwatch();
            time.Start();

            using (VEDBFastRecording recording = new VEDBFastRecording(this.AnalyseId, this))
            {
                // The item must be reachable from the parent, because RecordVEItemInternal builds
                // the item's path from its index among the parent's children, or among a child's
                // overloads, and throws when it is found in neither.
                if (itemParent != null && !itemParent.Children.Values.Contains(item))
                {
                    itemParent.Children.Add(Guid.NewGuid().ToString(), item);
                }

                recording.Record(item, itemParent);

                // Blocks until the session's work is done, so the logged duration covers the whole
                // write.
                recording.WaitAllRecording(null);
            }

            time.Stop();
            Engine.CurrentProject.WriteLog(AnalyseId, "VEItems, VEAttributes, VeLinks recording successful", "The Duration of the operation is: " + time.Elapsed.ToString(), TraceLevel.Info);

            return 0;
        }

        //This function is just here for helping to debug the tree structure of all VEItems
        private string PrintItems(IVEItem item, StreamWriter baseTextWriter)
        {
            IndentedTextWriter indentedTextWriter = new IndentedTextWriter(baseTextWriter, "    ");
            indentedTextWriter.Indent = 0;

            // Starts at indent level 0; each level of the tree adds one four-space indent through
            // WriteLevel.
            WriteLevel(indentedTextWriter, item, 0);

            return string.Empty;
        }

        /// <summary>
        /// Depth-first walk: the item is written at its own indent, then each child one level
        /// deeper, in the order the Children dictionary enumerates. A null Children collection ends
        /// that branch.
        /// </summary>
        private void WriteLevel(IndentedTextWriter indentWriter, IVEItem item, int level)
        {
            indentWriter.Indent = level;
            indentWriter.WriteLine(GetItemInfo(item, true));
            indentWriter.WriteLine();

            if (item.Children == null) return;
            foreach (KeyValuePair<string, IVEItem> child in item.Children)
            {
                WriteLevel(indentWriter, child.Value, level + 1);
            }
        }

        /// <summary>
        /// Running numbers for the debug dump. Nothing in this class resets them, so a second dump
        /// continues numbering where the first stopped.
        /// </summary>
        private int itemCounter = 0;
        private int linkCounter = 0;

        /// <summary>
        /// Builds the text block for one item, and when includeLinks is set, one numbered block per
        /// link, showing source and destination by their parser ids. Every call increments
        /// itemCounter.
        /// </summary>
        private string GetItemInfo(IVEItem item, bool includeLinks)
        {
            itemCounter++;

            StringBuilder str = new StringBuilder();
            str.AppendFormat("**************   Item : {0}     ************", itemCounter);
            str.AppendLine();
            str.AppendFormat("Source Code Location ID: {0}", item.SourceCodeExtractedId);
            str.AppendLine();
            str.AppendFormat("Parser ID: {0}", item.ParserId);
            str.AppendLine();
            str.AppendFormat("Name: {0}", item.Name);
            str.AppendLine();
            str.AppendFormat("Item Type: {0}", item.Type);
            str.AppendLine();
            // The placeholders are out of argument order: {2} is LineNumber, {0} StartIndex, {1}
            // EndIndex, {3} CharPositionInLine. With StartIndex 10, EndIndex 20, LineNumber 3 and
            // CharPositionInLine 5, the line reads "LineNumber = 3, StartIndex = 10, EndIndex =
            // 20, CharPosInLine = 5".
            str.AppendFormat("Item Position : LineNumber = {2}, StartIndex = {0}, EndIndex = {1}, CharPosInLine = {3}",
                        item.StartIndex, item.EndIndex, item.LineNumber, item.CharPositionInLine);
            str.AppendLine();
            str.AppendLine();
            if (includeLinks)
            {
                str.AppendFormat("----Total Links : {0}", item.Links.Count);
                str.AppendLine();
                foreach (IVELink link in item.Links)
                {
                    linkCounter++;

                    str.AppendFormat("**************   Link : {0}     ************", linkCounter);
                    str.AppendLine();

                    str.AppendFormat("----Link Text : {0}", link.Name);
                    str.AppendLine();
                    str.AppendFormat("----Link Type : {0}", link.TypeOfLink);
                    str.AppendLine();
                    str.AppendFormat("----Source ID: {0}", link.Source.ParserId);
                    str.AppendLine();
                    str.AppendFormat("----Destination ID: {0}", link.Destination.ParserId);
                    str.AppendLine();
                    str.AppendFormat("----Link Location ID: {0}", link.SourceCodeExtractedId);
                    str.AppendLine();
                    str.AppendFormat("Link Position : LineNumber = {2}, StartIndex = {0}, EndIndex = {1}, CharPosInLine = {3}",
                        link.StartIndex, link.EndIndex, link.LineNumber, link.CharPositionInLine);
                    str.AppendLine();
                    str.AppendLine();
                }
            }

            return str.ToString();
        }

        /// <summary>
        /// Bulk-inserts prepared items into the current analysis's VeItem table. Each row uses the
        /// record's precomputed VeItemId as its hierarchyid key and its depth as Level. After the
        /// copy, every record in the array gets HierarchyId set to the string form of its VeItemId,
        /// which the link writer later parses back.
        /// </summary>
        internal void RecordVEItemInternal(SqlConnection connection, VeItemReadyToRecord[] records)
        {

            try
            {
                using (DataTable dataTable = new DataTable())
                {
                    // The column names and types here must match the mappings below and the
                    // destination table. Id is typed SqlHierarchyId so the bulk copy sends it as a
                    // hierarchyid value.
                    dataTable.Columns.Add("Id", typeof(SqlHierarchyId));
                    dataTable.Columns.Add("Name", typeof(string));
                    dataTable.Columns.Add("SourceCodeExtracted_Id", typeof(int));
                    dataTable.Columns.Add("LineNumber", typeof(int));
                    dataTable.Columns.Add("StartIndex", typeof(int));
                    dataTable.Columns.Add("EndIndex", typeof(int));
                    dataTable.Columns.Add("VeItemType_Id", typeof(int));
                    dataTable.Columns.Add("CharPositionInLine", typeof(int));
                    dataTable.Columns.Add("DatabaseId", typeof(int));
                    dataTable.Columns.Add("ParserId", typeof(string));
                    dataTable.Columns.Add("Level", typeof(int));
                    dataTable.Columns.Add("DisplayIcon", typeof(int));
                    dataTable.Columns.Add("Fullname", typeof(string));
                    dataTable.Columns.Add("SourceCodeId", typeof(int));
                    dataTable.Columns.Add("ApplicationId", typeof(int));
                    foreach (var record in records)
                    {
                        try
                        {
                            // An item that already has a HierarchyId was written earlier, so its
                            // row is not added again.
                            if (record.Recording.HierarchyId != null)
                            {
                                continue;
                            }

                            IVEItem item = record.Recording;
                            // A null or empty ParserId is stored as "Undefine". Level is the depth
                            // of the path, for example 2 for /0/2/ and 0 for the root "/".
                            dataTable.Rows.Add(record.VeItemId, item.Name, item.SourceCodeExtractedId, item.LineNumber, item.StartIndex, item.EndIndex, (int)item.Type,
                               item.CharPositionInLine, item.DbId, string.IsNullOrEmpty(item.ParserId) ? "Undefine" : item.ParserId, (int)record.VeItemId.GetLevel().Value, (int)record.DisplayIcon,
                               record.FullName, item.SourceCodeID, record.ApplicationId);
                        }
                        catch (Exception ex) { throw ex; }
                    }

                    // Mappings are matched by column name, so the order of the Add calls need not
                    // follow the table. The destination table is chosen by AnalyseId.
                    using (var bulkCopy = new SqlBulkCopy(connection))
                    {
                        bulkCopy.BulkCopyTimeout = bulkCopyTimeout;                             
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("Id", "Id"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("Name", "Name"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("SourceCodeExtracted_Id", "SourceCodeExtracted_Id"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("LineNumber", "LineNumber"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("StartIndex", "StartIndex"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("EndIndex", "EndIndex"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("VeItemType_Id", "VeItemType_Id"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("CharPositionInLine", "CharPositionInLine"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("DatabaseId", "DatabaseId"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("ParserId", "ParserId"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("Level", "Level"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("DisplayIcon", "DisplayIcon"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("Fullname", "Fullname"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("SourceCodeId", "SourceCodeId"));
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("ApplicationId", "ApplicationId"));
                        bulkCopy.DestinationTableName = "VeItem_" + AnalyseId.ToString();
                        bulkCopy.WriteToServer(dataTable);
                        bulkCopy.Close();
                    }

                    // HierarchyId is set only after WriteToServer returns. If the copy fails, the
                    // items stay unmarked, and passing them again writes them again.
                    records.ToList().ForEach(X => X.Recording.HierarchyId = X.VeItemId.ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one item with its own INSERT and builds its hierarchy path from the parent's
        /// path. A root gets "/". A child appends its index among the parent's children. An item
        /// found in a child's overload list gets the child's index, a ".", and its overload index.
        /// For example, the third child of /0/ gets /0/2/, and the second overload of that child
        /// gets /0/2.1/. The parent must already be recorded, because its HierarchyId is the
        /// prefix.
        /// </summary>
        internal void RecordVEItemInternal(SqlConnection connection, IVEItem item, IVEItem itemParent)
        {
            string ParentHierarchy = string.Empty;
            string itemHierarchyId = string.Empty;

            try
            {
                SqlCommand command;
                if (itemParent == null)
                {
                    ParentHierarchy = "/";
                    itemHierarchyId = ParentHierarchy;
                }
                else
                {
                    string childIndex = string.Empty;

                    ParentHierarchy = itemParent.HierarchyId;
                    ////When we are analysing large object of unhandlsourcecode type, the Parent object can contains more than one time the same Child
                    //even by using ContainsValue and with the equals function set correctly,.. strange...so we need to bypass this annoying problem by using two function call

                    if (itemParent.Children.ContainsValue(item))
                    {
                        // IndexOf walks the dictionary's values in enumeration order, so the
                        // index, and therefore the path, depends on the order the children
                        // enumerate in.
                        childIndex = itemParent.Children.Values.ToList().IndexOf(item).ToString();
                    }
                    else
                    {
                        //We search inside the overload collection
                        IVEItem OverloadParent = itemParent.Children.Values.SingleOrDefault(X => X.Overloads != null && X.Overloads.Contains(item));
                        // SingleOrDefault above throws InvalidOperationException when more than
                        // one child lists the item as an overload. When none does, the item has no
                        // place under the parent and the method throws.
                        if (OverloadParent != null)
                        {
                            childIndex = itemParent.Children.Values.ToList().IndexOf(OverloadParent).ToString();
                            childIndex = childIndex + "." + OverloadParent.Overloads.IndexOf(item).ToString();
                        }
                        else
                        {
                            //would be a pretty bug
                            throw new Exception();
                        }
                    }

                    itemHierarchyId = ParentHierarchy + childIndex.ToString() + "/";
                }

                // An item without an extracted-source id takes its parent's. A child whose parent
                // also has none is rejected, and a root with none gets -1, which the insert stores
                // as NULL.
                if (item.SourceCodeExtractedId == 0)
                {
                    if (itemParent != null)
                    {
                        if (itemParent.SourceCodeExtractedId != 0)
                        {
                            item.SourceCodeExtractedId = itemParent.SourceCodeExtractedId;
                        }
                        else
                        {
                            throw new System.InvalidOperationException("SourceCodeId is not defined");
                        }
                    }
                    else
                    {
                        //THIS happens when u open par file
                        item.SourceCodeExtractedId = -1;
                    }
                }

                int ItemTypeId = (int)item.Type;


                using (command = connection.CreateCommand())
                {
                    // The path is sent as text and cast to hierarchyid on the server. The VALUES
                    // list names no columns, so each value goes into the table column at the same
                    // position.
                    command.CommandText = "INSERT INTO [VeItem_" + AnalyseId.ToString() + "] VALUES ( CAST(@ItemHierarchyId as hierarchyid), @Name, ISNULL(CAST (@SourceCodeId as int), NULL), @LineNumber, @StartIndex, @EndIndex, @ItemTypeId, @CharPositionInLine, @DbId, @ParserId) ";

                    object SourceCodeIdValue = item.SourceCodeExtractedId;

                    if (item.SourceCodeExtractedId < 0)
                    {
                        SourceCodeIdValue = DBNull.Value;
                    }

                    // A null ParserId becomes "Undefine"; unlike the bulk path, an empty string is
                    // stored unchanged.
                    string parserIdValue = (item.ParserId != null) ? item.ParserId : "Undefine";

                    command.Parameters.AddWithValue("@ItemHierarchyId", itemHierarchyId);
                    command.Parameters.AddWithValue("@Name", item.Name);
                    command.Parameters.AddWithValue("@SourceCodeId", SourceCodeIdValue);
                    command.Parameters.AddWithValue("@LineNumber", item.LineNumber);
                    command.Parameters.AddWithValue("@StartIndex", item.StartIndex);
                    command.Parameters.AddWithValue("@EndIndex", item.EndIndex);
                    command.Parameters.AddWithValue("@ItemTypeId", ItemTypeId);
                    command.Parameters.AddWithValue("@CharPositionInLine", item.CharPositionInLine);
                    command.Parameters.AddWithValue("@DbId", item.DbId);
                    command.Parameters.AddWithValue("@ParserId", parserIdValue);

                    try
                    {
                        command.ExecuteNonQuery();
                        // HierarchyId is set only after the insert succeeds. On failure the error
                        // is logged and rethrown, so no child is built on an item without an id.
                        item.HierarchyId = itemHierarchyId;
                    }
                    catch (Exception ex)
                    {
                        this.Engine.CurrentProject.WriteLog("Error" + ex.Message, (ex.InnerException ?? ex).ToString(), TraceLevel.Error);
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }


        }

        /// <summary>
        /// Bulk-inserts links into the current analysis's VeLink table, keyed by the hierarchy
        /// paths of their source and destination items, so both ends must have been recorded first.
        /// A null list returns at once. An empty list writes nothing, because the copy runs only
        /// when rows exist. Errors are logged to the project and rethrown.
        /// </summary>
        internal void RecordVELinkInternal_QuickRecording(SqlConnection connection, List<IVELink> links)
        {
            if (links == null)
            {
                return;
            }

            try
            {
                using (DataTable dataTable = new DataTable())
                {
                    dataTable.Columns.Add("Source_Id", typeof(SqlHierarchyId));
                    dataTable.Columns.Add("Destination_Id", typeof(SqlHierarchyId));
                    dataTable.Columns.Add("VeLinkType_Id", typeof(int));
                    dataTable.Columns.Add("LineNumber", typeof(int));
                    dataTable.Columns.Add("StartIndex", typeof(int));
                    dataTable.Columns.Add("EndIndex", typeof(int));
                    dataTable.Columns.Add("IsPartial", typeof(bool));
                    dataTable.Columns.Add("CharPositionInLine", typeof(int));
                    dataTable.Columns.Add("Name", typeof(string));


                    foreach (IVELink link in links)
                    {
                        // A link without a name is stored under its link type's name, and the case
                        // is traced with both end paths so the link can be found.
                        if (string.IsNullOrEmpty(link.Name))
                        {
                            link.Name = link.TypeOfLink.ToString();
                            VETraceHelper.TraceError(string.Format(
                                "Link has Name empty link Type={0}, Source.HierarchyId={1},Destination.HierarchyId={2}", link.TypeOfLink,link.Source.HierarchyId,link.Destination.HierarchyId));
                        }
                        // Both ends are parsed from the stored path strings; for example, "/0/2/"
                        // becomes the hierarchyid node at that path.
                        dataTable.Rows.Add(SqlHierarchyId.Parse(link.Source.HierarchyId), SqlHierarchyId.Parse(link.Destination.HierarchyId), (int)link.TypeOfLink,
                            link.LineNumber, link.StartIndex, link.EndIndex, link.IsPartial, link.CharPositionInLine, link.Name);
                    }
                    if (dataTable.Rows.Count > 0)
                    {
                        using (var bulkCopy = new SqlBulkCopy(connection))
                        {
                            bulkCopy.BulkCopyTimeout = bulkCopyTimeout;
                            bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("Source_Id", "Source_Id"));
                            bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("Destination_Id", "Destination_Id"));
                            bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("VeLinkType_Id", "VeLinkType_Id"));
                            bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("LineNumber", "LineNumber"));
                            bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("StartIndex", "StartIndex"));
                            bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("EndIndex", "EndIndex"));
                            bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("CharPositionInLine", "CharPositionInLine"));
                            bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("IsPartial", "IsPartial"));
                            bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("Name", "Name"));

                            bulkCopy.DestinationTableName = "VeLink_" + AnalyseId.ToString();
                            bulkCopy.WriteToServer(dataTable);
                            bulkCopy.Close();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                this.Engine.CurrentProject.WriteLog("Error" + ex.Message, (ex.InnerException ?? ex).ToString(), TraceLevel.Error);

                throw ex;
            }
        }

        /// <summary>
        /// Bulk-inserts attributes for several items. Each VeAttributRecording gives one item's
        /// hierarchyid, and each of its attributes becomes one row. Unlike the link writer,
        /// failures are logged and reported as 0 instead of thrown. A null array also returns 0,
        /// and 1 means success, including when there was nothing to write.
        /// </summary>
        internal int RecordVEAttributeInternal_QuickRecording(SqlConnection connection, VeAttributRecording[] veAttributs)
        {
            if (veAttributs == null)
            {
                return 0;
            }

            try
            {
                using (DataTable dataTable = new DataTable())
                {
                    dataTable.Columns.Add("VeItem_Id", typeof(SqlHierarchyId));
                    dataTable.Columns.Add("VeAttributType", typeof(int));
                    dataTable.Columns.Add("Value", typeof(string));

                    foreach (VeAttributRecording Records in veAttributs)
                    {
                        SqlHierarchyId IdVeItem = Records.VeItemId;
                        foreach (IVEAttributes attributes in Records.Attributs)
                        {
                            // All rows from one record share that item's id; a record with no
                            // attributes adds no rows.
                            dataTable.Rows.Add(IdVeItem, (int)attributes.AttributeType, attributes.Value);
                        }
                    }

                    if (dataTable.Rows.Count > 0)
                    {
                        using (var bulkCopy = new SqlBulkCopy(connection))
                        {
                            bulkCopy.BulkCopyTimeout = bulkCopyTimeout;

                            bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("VeItem_Id", "VeItem_Id"));
                            bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("VeAttributType", "VeAttributType"));
                            bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping("Value", "Value"));
                            bulkCopy.DestinationTableName = "VeAttribute_" + AnalyseId.ToString();
                            bulkCopy.WriteToServer(dataTable);
                            bulkCopy.Close();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                this.Engine.CurrentProject.WriteLog("Error" + ex.Message, (ex.InnerException ?? ex).ToString(), TraceLevel.Error);
                return 0;

            }

            return 1;
        }

        /// <summary>
        /// Writes attributes one at a time through the VE_RecordVeAttribute stored procedure,
        /// passing the item's id exactly as given. It stops at the first failure, traces it and
        /// returns 0; otherwise, including for an empty list, it returns 1.
        /// </summary>
        internal int RecordVEAttributeInternal(SqlConnection connection, List<IVEAttributes> attributes, string VEItemId)
        {
            try
            {
                foreach (IVEAttributes attribute in attributes)
                {
                    using (SqlCommand command = new SqlCommand("VE_RecordVeAttribute", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@AttributeType", (int)attribute.AttributeType);
                        command.Parameters.AddWithValue("@Value", attribute.Value);
                        command.Parameters.AddWithValue("@ItemId", VEItemId);
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Sums the reserved space, in KB, of the analysis's item, link and attribute tables. The
        /// extracted source table is not counted.
        /// </summary>
        internal long GetSizeOfAnalysis(Analyse analyse)
        {
            long veitem = GetTableSize(string.Format("VeItem_{0}", analyse.Id));
            long velink = GetTableSize(string.Format("VeLink_{0}", analyse.Id));
            long veattribute = GetTableSize(string.Format("VeAttribute_{0}", analyse.Id));

            return veitem + velink + veattribute;
        }

        /// <summary>
        /// Runs sp_spaceused for one table and parses its reserved column, which comes back as text
        /// such as "1234 KB". Removing "KB" leaves "1234 ", and Convert.ToInt64 accepts the
        /// trailing space and gives 1234.
        /// </summary>
        internal long GetTableSize(string table)
        {
            using (SqlConnection connection = new SqlConnection(this.Engine.ProjectDatabaseCS))
            {
                connection.Open();
                string query = "sp_spaceused";
                using (SqlCommand sqlCmd = connection.CreateCommand())
                {
                    sqlCmd.CommandText = query;
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.Parameters.AddWithValue("@objname", table);
                    using (SqlDataReader reader = sqlCmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            reader.Read();
                            string reserved = Convert.ToString(reader["reserved"]);
                            return Convert.ToInt64(reserved.Replace("KB", ""));
                        }
                    }
                }
            }
            // Reached only when sp_spaceused returns no rows for the table.
            throw new InvalidOperationException("GetSizeOfSourceCodeTable problem");
        }

        /// <summary>
        /// Counts the non-null Id values in the named table. The name is wrapped in brackets with
        /// any "]" doubled, so "a]b" becomes [a]]b] and is read as one identifier. A null name
        /// becomes an empty one.
        /// </summary>
        internal long GetNumberOfRecords(string table)
        {
            using (SqlConnection connection = new SqlConnection(this.Engine.ProjectDatabaseCS))
            {
                connection.Open();
                using (SqlCommand sqlCmd = connection.CreateCommand())
                {
                    sqlCmd.CommandText = string.Format("Select count(Id) from [{0}]", (table ?? string.Empty).Replace("]", "]]"));


                    sqlCmd.CommandType = CommandType.Text;

                    object ret = sqlCmd.ExecuteScalar();

                    return Convert.ToInt64(ret);
                }
            }
        }

        /// <summary>
        /// Inserts each extracted source into the analysis's SourceCodeExtracted table one row at a
        /// time, on the caller's connection. The new identity is written back to the item's Id,
        /// which is the value GetSourceCode looks rows up by. SCOPE_IDENTITY in the same batch
        /// returns the id of this insert, not ids created by triggers.
        /// </summary>
        internal void RecordSourceCodeExtracted(SqlConnection connection, int analyseId, List<VESourceCodeExtracted> sourceCodes)
        {
            string query = @"INSERT INTO [dbo].[SourceCodeExtracted_{0}] VALUES(@SourceCode, @SourceCode_id, @Metadata, @ExtractorID, @ParserType)
                             SELECT SCOPE_IDENTITY() ";
            query = string.Format(query, analyseId);

            byte[] ret;

            foreach (VESourceCodeExtracted item in sourceCodes)
            {
                ret = item.GetMetadata();
                using (SqlCommand sqlCmd = connection.CreateCommand())
                {
                    sqlCmd.CommandText = query;
                    sqlCmd.CommandType = System.Data.CommandType.Text;
                    sqlCmd.Parameters.AddWithValue("@SourceCode", item.SourceCode);
                    sqlCmd.Parameters.AddWithValue("@SourceCode_id", item.SourceCodeId);
                    sqlCmd.Parameters.AddWithValue("@Metadata", ret);
                    sqlCmd.Parameters.AddWithValue("@ExtractorID", item.ExtractorID);
                    sqlCmd.Parameters.AddWithValue("@ParserType", item.ParserType);

                    var Id = sqlCmd.ExecuteScalar();

                    // SCOPE_IDENTITY returns a numeric value that arrives as decimal, so it is
                    // converted rather than cast.
                    item.Id = Convert.ToInt32(Id);
                }
            }

        }
        #region IVEDBManagerV2
        /// <summary>
        /// Every IVEDBManagerV2 operation is unsupported by this class and throws
        /// NotSupportedException.
        /// </summary>
        void IVEDBManagerV2.Record(List<VEParserLinkBase> links)
        {
            throw new NotSupportedException();
        }

        void IVEDBManagerV2.Record(List<VEParserItemBase> virtualItems, List<VEParserLinkBase> links)
        {
            throw new NotSupportedException();
        }

        void IVEDBManagerV2.Record(List<VEDataContainer> containers)
        {
            throw new NotSupportedException();
        }

        void IVEDBManagerV2.Record(VEDataContainer container)
        {
            throw new NotSupportedException();
        }

        void IVEDBManagerV2.Record(List<VEParserItemBase> allItems)
        {
            throw new NotSupportedException();
        }

        int IVEDBManagerV2.RecordCodeSourceExtracted(string source, int extractedSourceCodeId)
        {
            throw new NotSupportedException();
        }
        #endregion IVEDBManagerV2

        #region IVEDBManager
        /// <summary>
        /// The list-based IVEDBManager Record overloads also throw NotSupportedException; writing
        /// goes through RecordVEItem and the internal writers above.
        /// </summary>
        public void Record(List<VEDBItem> virtualItems, List<VEDBLink> links)
        {
            throw new NotSupportedException();
        }

        public void Record(List<VEDBAttribute> attributes)
        {
            throw new NotSupportedException();
        }

        public void Record(List<VEDBLink> links)
        {
            throw new NotSupportedException();
        }

        public void Record(List<VEDBItem> items)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
