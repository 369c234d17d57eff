/*
 * Carries one code item between query rows and the procedure's result set. Items are built in
 * three ways: empty at the root id, from a query row by column name, or from an unmatched text hit
 * with a minted id. GetSqlDataRecord defines the 17-column output shape, and Load writes an item
 * into it using the same positions, so the two must change together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro.Sorter;

namespace Talmerex.VisualExpert.Macros.SqlMacros
{
    public class VEItem : VEIItemSorter
    {

        /// <summary>
        /// The procedure builds this record once per call and reuses it for every row. Id is a
        /// string column because hierarchyid is sent in its text form, such as /2/5/0.0.140/.
        /// </summary>
        internal static SqlDataRecord GetSqlDataRecord()
        {

            SqlDataRecord sqlData = new SqlDataRecord(
                new SqlMetaData("Id", SqlDbType.NVarChar, 255),
                new SqlMetaData("Name", SqlDbType.NVarChar, 255),
                new SqlMetaData("SourceCodeExtracted_Id", SqlDbType.Int),
                new SqlMetaData("LineNumber", SqlDbType.Int),
                new SqlMetaData("StartIndex", SqlDbType.Int),
                new SqlMetaData("EndIndex", SqlDbType.Int),
                new SqlMetaData("VeItemType_id", SqlDbType.Int),
                new SqlMetaData("CharPositionInLine", SqlDbType.Int),
                new SqlMetaData("DatabaseId", SqlDbType.Int),
                new SqlMetaData("ParserId", SqlDbType.NVarChar, 4000),
                new SqlMetaData("SourceCodeId", SqlDbType.Int),
                new SqlMetaData("ApplicationId", SqlDbType.Int),
                new SqlMetaData("DisplayIcon", SqlDbType.Int),
                new SqlMetaData("Fullname", SqlDbType.NVarChar, 1000),
                new SqlMetaData("Level", SqlDbType.Int),
                new SqlMetaData("Description", SqlDbType.NVarChar, 4000),
                new SqlMetaData("IsResult", System.Data.SqlDbType.Bit)
            );
            return sqlData;
        }
        /// <summary>
        /// Field indices follow the order set by GetSqlDataRecord. DisplayIconId is sent as the
        /// int, not as the enum.
        /// </summary>
        public virtual void Load(SqlDataRecord sqlData)
        {
            sqlData.SetValue(0, this.Id.ToString());
            sqlData.SetString(1, Name);
            sqlData.SetInt32(2, this.SourceCodeExtracted_Id);
            sqlData.SetInt32(3, LineNumber);
            sqlData.SetInt32(4, StartIndex);
            sqlData.SetInt32(5, EndIndex);
            sqlData.SetInt32(6, VeItemType_Id);
            sqlData.SetInt32(7, CharPositionInLine);
            sqlData.SetInt32(8, DatabaseId);
            sqlData.SetString(9, ParserId);
            sqlData.SetInt32(10, SourceCodeId);
            sqlData.SetInt32(11, ApplicationId);
            sqlData.SetInt32(12, DisplayIconId);
            sqlData.SetString(13, FullName);
            sqlData.SetInt32(14, Level);
            sqlData.SetString(15, Description);
            sqlData.SetBoolean(16, IsResult);
        }


        /// <summary>
        /// The default item sits at the root id / with every number set to 0 and every text empty.
        /// </summary>
        public VEItem()
        {

            this.CharPositionInLine = 0;
            this.EndIndex = 0;
            this.Id = SqlHierarchyId.Parse(new SqlString("/"));
            this.LineNumber = 0;
            this.Name = string.Empty;
            this.SourceCodeExtracted_Id = 0;
            this.StartIndex = 0;
            this.VeItemType_Id = 0;
            this.FullName = string.Empty;
            this.ApplicationId = 0;
            this.SourceCodeId = 0;
            this.DisplayIconId = 0;
            this.ParserId = string.Empty;
            this.Level = 0;
            this.Description = string.Empty;
            this.IsResult = false;

        }
        /// <summary>
        /// Reads by column name, so queries with different column orders all work. DatabaseId is
        /// read here too, so the column must exist in every query that
        /// uses this constructor.
        /// </summary>
        public VEItem(SqlDataReader reader)
        {
            this.CharPositionInLine = Convert.ToInt32(reader["CharPositionInLine"]);
            this.DatabaseId = Convert.ToInt32(reader["DatabaseId"]);
            this.EndIndex = Convert.ToInt32(reader["EndIndex"]);
            // The cast needs a hierarchyid value in the Id column; the text, link, name and lookup
            // queries all supply one.
            this.Id = (SqlHierarchyId)(reader["Id"]);
            this.LineNumber = Convert.ToInt32(reader["LineNumber"]);
            this.Name = Convert.ToString(reader["Name"]);
            // A null extracted-source id becomes -1 so that the int property can hold it.
            this.SourceCodeExtracted_Id = Convert.ToInt32(reader["SourceCodeExtracted_Id"] == DBNull.Value ? -1 : reader["SourceCodeExtracted_Id"]);
            this.StartIndex = Convert.ToInt32(reader["StartIndex"]);
            this.VeItemType_Id = Convert.ToInt32(reader["VeItemType_Id"]);
            this.FullName = Convert.ToString(reader["Fullname"]);
            this.ApplicationId = Convert.ToInt32(reader["ApplicationId"]);
            this.SourceCodeId = Convert.ToInt32(reader["SourceCodeId"]);
            this.DisplayIconId = Convert.ToInt32(reader["DisplayIcon"]);
            this.ParserId = Convert.ToString(reader["ParserId"]);
            this.Level = Convert.ToInt32(reader["Level"]);
            this.Description = Convert.ToString(reader["Description"]);
        }

        /// <summary>
        /// Builds an item for a text hit that no item range covered, spanning exactly the match:
        /// index 140 and length 6 give StartIndex 140 and EndIndex 146. The given id places it in
        /// the tree. DatabaseId and Level keep their default 0, and the procedure sets IsResult
        /// later.
        /// </summary>
        public VEItem(ExtractedCodeNotFound noFound, SqlHierarchyId id)
        {
            this.CharPositionInLine = noFound.PositionInLine;
            this.EndIndex = noFound.Index + noFound.Length;
            this.Id = id;
            this.LineNumber = noFound.LineNumber;
            this.Name = noFound.MatchValue;
            this.SourceCodeExtracted_Id = noFound.SourceCodeExtractedID;
            this.StartIndex = noFound.Index;
            this.VeItemType_Id = 0;
            // FullName repeats the matched text because the hit has no qualified name of its own.
            this.FullName = Name;
            this.ApplicationId = 1;
            this.SourceCodeId = noFound.SourceCodeId;
            this.DisplayIconId = 0;
            // This fixed ParserId marks items made from hits rather than read from the tables.
            this.ParserId = "FOUND BY SEARCHING MACRO";
            this.Description = string.Empty;
        }

        public SqlHierarchyId Id { get; set; }
        public string Name { get; set; }
        public int SourceCodeExtracted_Id { get; set; }
        public int LineNumber { get; set; }
        public int StartIndex { get; set; }
        public int EndIndex { get; set; }
        public int VeItemType_Id { get; set; }
        public int CharPositionInLine { get; set; }
        public int DatabaseId { get; set; }
        public String ParserId { get; set; }
        public string FullName { get; set; }
        public int SourceCodeId { get; set; }
        public int ApplicationId { get; set; }
        public int DisplayIconId { get; set; }
        /// <summary>
        /// A read-only view of DisplayIconId as the enum; changing the icon goes through
        /// DisplayIconId.
        /// </summary>
        public VEDisplayIconType DisplayIcon { get { return (VEDisplayIconType)DisplayIconId; } }
        public int Level { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Set to true only by the procedure for found items, and left false for ancestors added by
        /// the hierarchy walk.
        /// </summary>
        public bool IsResult { get; set; }
    }
}
