/*
 * Bulk-loads analysis results into SQL Server tables named VeItem_, VeLink_ and VeAttribute_
 * followed by the analysis id. The constructor builds, once per instance, a list of column
 * templates and a list of name-to-name column mappings for each of the three tables. Each record
 * method builds a fresh DataTable from its templates and fills it from the input array, cleaning
 * or converting values as it goes. It then streams the table through SqlBulkCopy on the caller's
 * connection. The item writer also falls back to record-by-record writes when a batch fails, and
 * the class itself never opens or closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.Analysis
{
    internal class DBRecorderV3
    {
        /// <summary>
        /// Timeout in seconds for each SqlBulkCopy, so 300 allows five minutes per WriteToServer
        /// call.
        /// </summary>
        private int bulkCopyTimeout = 300;
        /// <summary>
        /// Mappings match source and destination columns by name, so their order need not follow
        /// itemColumns.
        /// </summary>
        private List<SqlBulkCopyColumnMapping> itemColumnMappings = new List<SqlBulkCopyColumnMapping>();
        /// <summary>
        /// Column templates for the item DataTable; their order fixes the order of the object array
        /// in the Rows.Add call of RecordVEItemInternal, so adding or moving a column means
        /// changing that array too.
        /// </summary>
        private List<DataColumn> itemColumns = new List<DataColumn>();
        private List<SqlBulkCopyColumnMapping> linkColumnMappings = new List<SqlBulkCopyColumnMapping>();
        /// <summary>
        /// Here IsPartial comes before CharPositionInLine, while the mappings list them the other
        /// way round; mappings match by name, but the row array in
        /// RecordVELinkInternal_QuickRecording must follow this order.
        /// </summary>
        private List<DataColumn> linkColumns = new List<DataColumn>();
        private List<SqlBulkCopyColumnMapping> attributeColumnMappings = new List<SqlBulkCopyColumnMapping>();
        /// <summary>
        /// Attribute rows hold the owning item's hierarchy id, the attribute type as an int and the
        /// value text.
        /// </summary>
        private List<DataColumn> attributeColumns = new List<DataColumn>();
        /// <summary>
        /// All six lists are built once and reused by every later record call; each Create method
        /// traces and swallows its own exception, so construction itself does not fail on them.
        /// </summary>
        internal DBRecorderV3(int analyseId)
        {
            AnalyseId = analyseId;
            CreateDataColumnCollectionForItems();
            CreateSqlBulkCopyColumnMappingForItems();
            CreateDataColumnCollectionForLinks();
            CreateSqlBulkCopyColumnMappingForLinks();
            CreateDataColumnCollectionForAttributes();
            CreateSqlBulkCopyColumnMappingForAttributes();
        }
        private void CreateSqlBulkCopyColumnMappingForItems()
        {
            try
            {
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("Id", "Id"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("Name", "Name"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("Description", "Description"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("SourceCodeExtracted_Id", "SourceCodeExtracted_Id"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("LineNumber", "LineNumber"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("StartIndex", "StartIndex"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("EndIndex", "EndIndex"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("VeItemType_Id", "VeItemType_Id"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("CharPositionInLine", "CharPositionInLine"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("DatabaseId", "DatabaseId"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("ParserId", "ParserId"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("Level", "Level"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("DisplayIcon", "DisplayIcon"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("Fullname", "Fullname"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("SourceCodeId", "SourceCodeId"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("ApplicationId", "ApplicationId"));
                itemColumnMappings.Add(new SqlBulkCopyColumnMapping("Hash", "Hash"));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void CreateDataColumnCollectionForItems()
        {
            try
            {
                // Id is the SqlHierarchyId parsed from the item's HierarchyId string, and the
                // Level column is derived from it.
                itemColumns.Add(new DataColumn("Id", typeof(SqlHierarchyId)));
                itemColumns.Add(new DataColumn("Name", typeof(string)));
                itemColumns.Add(new DataColumn("Description", typeof(string)));
                itemColumns.Add(new DataColumn("SourceCodeExtracted_Id", typeof(int)));
                itemColumns.Add(new DataColumn("LineNumber", typeof(int)));
                itemColumns.Add(new DataColumn("StartIndex", typeof(int)));
                itemColumns.Add(new DataColumn("EndIndex", typeof(int)));
                itemColumns.Add(new DataColumn("VeItemType_Id", typeof(int)));
                itemColumns.Add(new DataColumn("CharPositionInLine", typeof(int)));
                itemColumns.Add(new DataColumn("DatabaseId", typeof(int)));
                itemColumns.Add(new DataColumn("ParserId", typeof(string)));
                itemColumns.Add(new DataColumn("Level", typeof(int)));
                itemColumns.Add(new DataColumn("DisplayIcon", typeof(int)));
                itemColumns.Add(new DataColumn("Fullname", typeof(string)));
                itemColumns.Add(new DataColumn("SourceCodeId", typeof(int)));
                itemColumns.Add(new DataColumn("ApplicationId", typeof(int)));
                itemColumns.Add(new DataColumn("Hash", typeof(string)));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void CreateSqlBulkCopyColumnMappingForLinks()
        {
            try
            {
                linkColumnMappings.Add(new SqlBulkCopyColumnMapping("Source_Id", "Source_Id"));
                linkColumnMappings.Add(new SqlBulkCopyColumnMapping("Destination_Id", "Destination_Id"));
                linkColumnMappings.Add(new SqlBulkCopyColumnMapping("VeLinkType_Id", "VeLinkType_Id"));
                linkColumnMappings.Add(new SqlBulkCopyColumnMapping("LineNumber", "LineNumber"));
                linkColumnMappings.Add(new SqlBulkCopyColumnMapping("StartIndex", "StartIndex"));
                linkColumnMappings.Add(new SqlBulkCopyColumnMapping("EndIndex", "EndIndex"));
                linkColumnMappings.Add(new SqlBulkCopyColumnMapping("CharPositionInLine", "CharPositionInLine"));
                linkColumnMappings.Add(new SqlBulkCopyColumnMapping("IsPartial", "IsPartial"));
                linkColumnMappings.Add(new SqlBulkCopyColumnMapping("Name", "Name"));
                linkColumnMappings.Add(new SqlBulkCopyColumnMapping("SourceCodeExtracted_Id", "SourceCodeExtracted_Id"));
                linkColumnMappings.Add(new SqlBulkCopyColumnMapping("LinkLocationType", "LinkLocationType"));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void CreateDataColumnCollectionForLinks()
        {
            try
            {
                linkColumns.Add(new DataColumn("Source_Id", typeof(SqlHierarchyId)));
                linkColumns.Add(new DataColumn("Destination_Id", typeof(SqlHierarchyId)));
                linkColumns.Add(new DataColumn("VeLinkType_Id", typeof(int)));
                linkColumns.Add(new DataColumn("LineNumber", typeof(int)));
                linkColumns.Add(new DataColumn("StartIndex", typeof(int)));
                linkColumns.Add(new DataColumn("EndIndex", typeof(int)));
                linkColumns.Add(new DataColumn("IsPartial", typeof(bool)));
                linkColumns.Add(new DataColumn("CharPositionInLine", typeof(int)));
                linkColumns.Add(new DataColumn("Name", typeof(string)));
                linkColumns.Add(new DataColumn("SourceCodeExtracted_Id", typeof(int)));
                linkColumns.Add(new DataColumn("LinkLocationType", typeof(int)));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void CreateSqlBulkCopyColumnMappingForAttributes()
        {
            try
            {
                attributeColumnMappings.Add(new SqlBulkCopyColumnMapping("VeItem_Id", "VeItem_Id"));
                attributeColumnMappings.Add(new SqlBulkCopyColumnMapping("VeAttributType", "VeAttributType"));
                attributeColumnMappings.Add(new SqlBulkCopyColumnMapping("Value", "Value"));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void CreateDataColumnCollectionForAttributes()
        {
            try
            {
                attributeColumns.Add(new DataColumn("VeItem_Id", typeof(SqlHierarchyId)));
                attributeColumns.Add(new DataColumn("VeAttributType", typeof(int)));
                attributeColumns.Add(new DataColumn("Value", typeof(string)));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Suffix of every destination table name; for example 42 selects VeItem_42, VeLink_42 and
        /// VeAttribute_42.
        /// </summary>
        private int AnalyseId { get; set; }
        /// <summary>
        /// Writes the items in one bulk copy after cleaning each item's text fields in place, so
        /// callers see the changed Name, FullName, Description, ParserId and Hash afterwards. A
        /// null array throws when enumerated and is rethrown, and an empty array still runs an
        /// empty bulk copy.
        /// </summary>
        internal void RecordVEItemInternal(SqlConnection connection, VEDBItem[] records)
        {
            try
            {
                using (DataTable dtLinks = new DataTable())
                {
                    // New columns are made from each template's name and type because a DataColumn
                    // can belong to only one DataTable, so adding the template objects themselves
                    // would fail on the second call.
                    itemColumns.ForEach(x => dtLinks.Columns.Add(x.ColumnName, x.DataType));
                    foreach (var veItem in records)
                    {
                        try
                        {
                            // Empty names get the placeholder, and line breaks become spaces so
                            // the stored name stays on one line.
                            if (string.IsNullOrEmpty(veItem.Name))
                                veItem.Name = "<Undefine>";

                            if (veItem.Name.Contains('\n') || veItem.Name.Contains('\r'))
                            {
                                veItem.Name = veItem.Name.Replace('\n', ' ').Replace('\r', ' ');
                            }

                            // FullName copies the name after the placeholder and line-break steps
                            // but before the length cut, so a 200-character Name is stored as 149
                            // characters while FullName keeps all 200.
                            if (string.IsNullOrEmpty(veItem.FullName))
                                veItem.FullName = veItem.Name;

                            if (string.IsNullOrEmpty(veItem.Description))
                                veItem.Description = string.Empty;

                            // ParserId becomes empty here, and the row builder below then writes
                            // the text Undefine for it.
                            if (string.IsNullOrEmpty(veItem.ParserId))
                                veItem.ParserId = "";

                            if (veItem.Hash == null)
                                veItem.Hash = "";

                            // Text longer than the limit is cut one character short of it: a
                            // 200-character Name keeps 149 characters, while one of exactly 150 is
                            // untouched. Description uses the same bounds, FullName 255/254 and
                            // ParserId 400/399.
                            if (150 < veItem.Name.Length)
                                veItem.Name = veItem.Name.Substring(0, 149);

                            if (150 < veItem.Description.Length)
                                veItem.Description = veItem.Description.Substring(0, 149);

                            if (255 < veItem.FullName.Length)
                                veItem.FullName = veItem.FullName.Substring(0, 254);

                            if (400 < veItem.ParserId.Length)
                                veItem.ParserId = veItem.ParserId.Substring(0, 399);

                            // An unparsable HierarchyId throws here, and the per-item catch
                            // rethrows it, so one bad item ends the whole call before any bulk
                            // copy.
                            var id = SqlHierarchyId.Parse(veItem.HierarchyId);
                            // Values must follow itemColumns order; Level is the depth of the
                            // parsed id, for example /1/3/ gives 2, and enum fields are stored as
                            // their int values.
                            dtLinks.Rows.Add(new object[]
                            {
                                id,
                                veItem.Name,
                                veItem.Description,
                                veItem.SourceCodeExtractedId,
                                veItem.LineNumber,
                                veItem.StartIndex,
                                veItem.EndIndex,
                                (int)veItem.Type,
                                veItem.CharPositionInLine,
                                veItem.DbId,
                                string.IsNullOrEmpty(veItem.ParserId) ? "Undefine" : veItem.ParserId,
                                (int)id.GetLevel().Value,
                                (int)veItem.DisplayIcon,
                                veItem.FullName,
                                veItem.SourceCodeID,
                                veItem.ApplicationId,
                                veItem.Hash
                            });
                        }
                        catch (Exception ex)
                        {
                            throw;
                        }
                    }
                    try
                    {
                        // Mappings are added to each new SqlBulkCopy because its ColumnMappings
                        // collection belongs to that instance.
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(connection))
                        {
                            bulkCopy.BulkCopyTimeout = bulkCopyTimeout;
                            itemColumnMappings.ForEach(x => bulkCopy.ColumnMappings.Add(x));
                            bulkCopy.DestinationTableName = "VeItem_" + AnalyseId;
                            bulkCopy.WriteToServer(dtLinks);
                            bulkCopy.Close();
                        }
                    }
                    catch (SqlException ex)
                    {
                        // A failing one-record batch rethrows; this ends the recursion below and
                        // lets the retry loop see each item's own error.
                        if (1 == records.Count())
                        {
                            throw;
                        }

                        // Fallback that retries every item alone so the good ones are still
                        // written. errorFound makes the batch exception rethrow at the end.
                        // isTableFull is set only by the class 17 error with that code; it stops
                        // the loop and does not on its own make the call fail.
                        bool errorFound = false;
                        bool isTableFull = false;
                        foreach (var item in records)
                        {
                            if (isTableFull)
                            {
                                break;
                            }

                            try
                            {
                                // The retry runs the whole method again, including the cleanup,
                                // which changes nothing the second time because the item was
                                // already cleaned in place.
                                RecordVEItemInternal(connection, new[] { item });
                            }
                            catch (SqlException ex2)
                            {
                                // Any error other than the class 17 one below marks the batch as failed.
                                if ((ex2.Class != 17) || (ex2.ErrorCode != -2146232060))
                                {
                                    errorFound = true;
                                }

                                if ((ex2.Class == 17) && (ex2.ErrorCode == -2146232060))
                                {
                                    isTableFull = true;
                                }
                            }
                            catch (Exception)
                            {
                                errorFound = true;
                            }
                        }

                        // The bare throw rethrows the batch exception ex, not ex2; if no retry
                        // failed for another reason, the batch error is dropped and the call
                        // returns normally.
                        if (errorFound)
                            throw;
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Writes links to VeLink_{AnalyseId} in one bulk copy. A null array is ignored and no rows
        /// means no copy, and unlike the item writer there is no per-record fallback, so any
        /// failure propagates.
        /// </summary>
        internal void RecordVELinkInternal_QuickRecording(SqlConnection connection, VEDBLink[] links)
        {
            if (links == null) return;

            try
            {
                using (DataTable dtLinks = new DataTable())
                {
                    linkColumns.ForEach(x => dtLinks.Columns.Add(x.ColumnName, x.DataType));

                    foreach (var veLink in links)
                    {
                        // An empty name is replaced in place by the link type's enum name and
                        // traced, so the row still has a name.
                        if (string.IsNullOrEmpty(veLink.Name))
                        {
                            veLink.Name = veLink.TypeOfLink.ToString();
                            VETraceHelper.TraceError($"Link has Name empty link Type={veLink.TypeOfLink}, Source.HierarchyId={veLink.SourceItemId},Destination.HierarchyId={veLink.DestinationItemId}");
                        }

                        // Both hierarchy ids are parsed here, so an invalid one throws and stops
                        // the whole call; IsPartial is always written as false.
                        dtLinks.Rows.Add(new object[]
                        {
                            SqlHierarchyId.Parse(veLink.SourceItemId),
                            SqlHierarchyId.Parse(veLink.DestinationItemId),
                            (int)veLink.TypeOfLink,
                            veLink.LineNumber,
                            veLink.StartIndex,
                            veLink.EndIndex,
                            false, // isPartial,
                            veLink.CharPositionInLine,
                            veLink.Name,
                            veLink.SourceCodeExtractedId,
                            veLink.LinkLocationType
                        });
                    }
                    if (0 < dtLinks.Rows.Count)
                    {
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(connection))
                        {
                            bulkCopy.BulkCopyTimeout = bulkCopyTimeout;
                            linkColumnMappings.ForEach(x => bulkCopy.ColumnMappings.Add(x));
                            bulkCopy.DestinationTableName = "VeLink_" + AnalyseId;
                            bulkCopy.WriteToServer(dtLinks);
                            bulkCopy.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Writes attributes to VeAttribute_{AnalyseId}. It returns 0 for a null array and 1
        /// otherwise, even for an empty array, while failures propagate as exceptions.
        /// </summary>
        internal int RecordVEAttributeInternal_QuickRecording(SqlConnection connection, VEDBAttribute[] veAttributs)
        {
            if (veAttributs == null)
            {
                return 0;
            }

            try
            {
                using (DataTable dtAttributes = new DataTable())
                {
                    attributeColumns.ForEach(x => dtAttributes.Columns.Add(x.ColumnName, x.DataType));

                    foreach (var veAttribut in veAttributs)
                    {
                        // Null values are replaced in place with empty text, so the conversion and
                        // the row never see null.
                        if (veAttribut.Value == null)
                            veAttribut.Value = string.Empty;

                        var id = SqlHierarchyId.Parse(veAttribut.HierarchyId);
                        string valueToSave = veAttribut.Value;
                        // A Date value that DateTime.TryParse accepts under the current culture is
                        // stored as its tick count in decimal text; any other text is stored as
                        // is, and an exception is traced and also falls back to the raw text.
                        if (veAttribut.AttributeType == VEAttributeType.Date)
                        {
                            try
                            {
                                if (DateTime.TryParse(veAttribut.Value.ToString(), out var date))
                                {
                                    valueToSave = date.Ticks.ToString();
                                }
                                else
                                {
                                    valueToSave = veAttribut.Value.ToString();
                                }
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                                valueToSave = veAttribut.Value.ToString();
                            }
                        }

                        // Row order follows attributeColumns: owning item id, attribute type as an
                        // int, then the stored text.
                        dtAttributes.Rows.Add(new object[]
                        {
                            id,
                            (int)veAttribut.AttributeType,
                            valueToSave
                        });
                    }

                    if (0 < dtAttributes.Rows.Count)
                    {
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(connection))
                        {
                            bulkCopy.BulkCopyTimeout = bulkCopyTimeout;
                            attributeColumnMappings.ForEach(x => bulkCopy.ColumnMappings.Add(x));
                            bulkCopy.DestinationTableName = "VeAttribute_" + AnalyseId;
                            bulkCopy.WriteToServer(dtAttributes);
                            bulkCopy.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return 1;
        }
    }
}
