/*
 * Holds one text match that no item covered, read by position from the first seven columns of the
 * text search query, so it depends on that column order.
 */
using System;
using System.Data.SqlClient;
namespace Talmerex.VisualExpert.Macros.SqlMacros
{
    public class ExtractedCodeNotFound
    {
        public ExtractedCodeNotFound(SqlDataReader reader)
        {
            SourceCodeExtractedID = reader.GetInt32(0);
            SourceCodeId = reader.GetInt32(1);
            Index = reader.GetInt32(2);
            Length = reader.GetInt32(3);
            MatchValue = reader.GetString(4);
            LineNumber = reader.GetInt32(5);
            PositionInLine = reader.GetInt32(6);
        }
        public int PositionInLine { get; set; }
        public int SourceCodeExtractedID { get; set; }
        public int SourceCodeId { get; set; }
        /// <summary>
        /// Index is the match start in the parsed source; together with Length it gives the end
        /// position used by VEItem.
        /// </summary>
        public int Index { get; set; }
        public int Length { get; set; }
        public String MatchValue { get; set; }
        public int LineNumber { get; set; }
    }
}
