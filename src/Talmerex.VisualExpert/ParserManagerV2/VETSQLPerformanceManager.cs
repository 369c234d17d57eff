/*
 * Loads SQL Server performance data into a process-wide dictionary, keyed by a hash of each
 * normalised statement, and answers lookups from it. Data comes either from a protobuf-serialised
 * file (the performance view) or from a delimited text trace file whose rows pair an execution
 * time with SQL text. Each statement is upper-cased, stripped of comments and of whitespace,
 * semicolons and double quotes, and hashed. It then becomes a new Source or is folded into the
 * existing Source with the same hash. Two static flags make each kind of load a no-op once it has
 * completed, until CleanupTSQLData resets the dictionary and flags; a completed load also sets the
 * processor's found flag, which gates later matching.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Common;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VETSQLPerformanceManager
    {
        /// <summary>
        /// These flags are set when a load completes or finds nothing to load. A load that throws
        /// leaves its flag false, so the next call tries again.
        /// </summary>
        private static bool isTSQLPerformanceDataLoaded = false;
        private static bool isTSQLPerformanceFileDataLoaded = false;
        /// <summary>
        /// Characters that PrepareTSSqlString drops; the hash set gives a constant-time membership
        /// test per character.
        /// </summary>
        private static readonly char[] TrimChars = { ' ', '\r', '\n', '\t', ';', '"' };
        private static readonly HashSet<char> CharsToRemove = new HashSet<char>(TrimChars);

        /// <summary>
        /// Keys are hash strings compared ignoring case, so two hashes differing only in letter
        /// case share one entry.
        /// </summary>
        private static Dictionary<string, Source> TSQLPerformanceSqls { get; set; }

        // Regular expression removing SQL comments.
        private const string REMOVESQLCOMMENTPATTERN = @"(?<=^ ([^'""] |['][^']*['] |[""][^""]*[""])*) (--.*$|/\*(.|\n)*?\*/)";
        private static Regex RemoveSQLCommentRegex;

        /// <summary>
        /// Runs once before first use, so the dictionary and compiled regex exist before any load
        /// or lookup.
        /// </summary>
        static VETSQLPerformanceManager()
        {
            isTSQLPerformanceDataLoaded = false;
            isTSQLPerformanceFileDataLoaded = false;

            TSQLPerformanceSqls = new Dictionary<string, Source>(StringComparer.OrdinalIgnoreCase);
            RemoveSQLCommentRegex = new Regex(REMOVESQLCOMMENTPATTERN, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
        }

        /// <summary>
        /// Initialize
        /// </summary>
        internal static void CleanupTSQLData()
        {
            // Replaces the dictionary rather than clearing it, then clears both flags so the next
            // prepare call reads from disk again.
            TSQLPerformanceSqls = new Dictionary<string, Source>(StringComparer.OrdinalIgnoreCase);
            isTSQLPerformanceDataLoaded = false;
            isTSQLPerformanceFileDataLoaded = false;
        }
        /// <summary>
        /// Scans locations in order. The first performance view file is loaded and ends the scan at
        /// once, so later locations are skipped and the found flag is left to the view load itself.
        /// Each T-SQL trace file seen before that point is passed to the trace loader; if no view
        /// appears, the found flag becomes true exactly when at least one trace file was seen.
        /// </summary>
        internal static void PrepareTSQLPerformanceData(List<VESourceCodeParserLocation> sourceCodeFiles)
        {
            bool tsqlPerformanceFound = false;
            foreach (VESourceCodeParserLocation data in sourceCodeFiles)
            {
                if (VESQLStatementPerformanceProcessorBase.IsSQLPerformanceView(data))
                {
                    string filename = data.GetValue<string>(VEAttributeType.PhysicalFullPath);
                    PrepareTSQLPerformanceData(filename);
                    tsqlPerformanceFound = true;
                    return;
                }
                else if (VESQLStatementPerformanceProcessorBase.IsTSQLPerformanceFile(data))
                {
                    string filename = data.GetValue<string>(VEAttributeType.PhysicalFullPath);
                    PrepareTSQLPerformanceFileData(filename);
                    tsqlPerformanceFound = true;
                    continue;
                }
            }

            VETSQLStatementPerformanceProcessor.IsTSQLPerformanceDataFound = tsqlPerformanceFound;
        }

        /// <summary>
        /// No-op once a trace file load has completed, so when several trace files are listed only
        /// the first one that loads is read.
        /// </summary>
        internal static void PrepareTSQLPerformanceFileData(string filename)
        {
            if (isTSQLPerformanceFileDataLoaded == true)
            {
                return;
            }

            ParseTSQLFileSourceCode(filename);
        }

        /// <summary>
        /// Reads the trace file, then hashes each statement with non-empty text and merges it into
        /// the dictionary. A missing or unreadable file yields null data and still marks the load
        /// done. An exception during merging is swallowed and leaves the flag unset.
        /// </summary>
        internal static void ParseTSQLFileSourceCode(string filename)
        {
            try
            {
                VETSQLPerformanceData data = ReadDataFromTSQLPerformanceFile(filename);
                if (data == null || data.Sources == null)
                {
                    isTSQLPerformanceFileDataLoaded = true;
                    return;
                }

                foreach (VETSQLPerformanceSource source in data.Sources)
                {
                    if (string.IsNullOrEmpty(source.SQLFullText))
                    {
                        continue;
                    }

                    // SQLFullText was already upper-cased and normalised by ReadRecords, so
                    // hashing it here gives the same key that ProcessSQLStatements computes from
                    // parsed items.
                    string hashValue = VEHashManager.Instance.Compute(source.SQLFullText);

                    GenerateData(hashValue, source);
                }

                VETSQLStatementPerformanceProcessor.IsTSQLPerformanceDataFound = true;
                isTSQLPerformanceFileDataLoaded = true;
            }
            catch
            {
            }
        }

        
        /// <summary>
        /// Row and column markers of the text trace format; a row may span several physical lines.
        /// </summary>
        private const string ROWSEPARATOR = "«®»";
        private const string COLUMNSEPARATOR =  "«¬»";

        /// <summary>
        /// Rows end at the row marker, not at line breaks. Text before a marker completes the
        /// pending row, and text after the last marker on a line starts the next row. A line
        /// without a marker is appended followed by a line break, which keeps multi-line SQL
        /// intact. Example, with C the column marker and R the row marker: lines "5C SELECT" and "A
        /// R7C B" give the row "5C SELECT", a line break and "A", and leave "7C B" pending until
        /// the end of file.
        /// </summary>
        internal static VETSQLPerformanceData ReadDataFromTSQLPerformanceFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return null;
            }

            try
            {
                VETSQLPerformanceData performanceData = new VETSQLPerformanceData();
                performanceData.Sources = new List<VETSQLPerformanceSource>();

                string[] columnSeprator = {COLUMNSEPARATOR};
                StreamReader sr = null;
                FileStream fs = null;
                StringBuilder currentRow = new StringBuilder();
                using (fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (sr = new StreamReader(fs, Encoding.UTF8))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            int nextDataPosition = line.IndexOf(ROWSEPARATOR);
                            if (nextDataPosition > -1)
                            {
                                while (nextDataPosition > -1)
                                {
                                    if (nextDataPosition > 0)
                                    {
                                        currentRow.Append(line.Substring(0, nextDataPosition));
                                    }

                                    // Empty rows, such as two adjacent row markers, are skipped.
                                    if (currentRow.Length > 0)
                                    {
                                        VETSQLPerformanceSource source = GetTSQLPerformanceSourceFromRow(currentRow.ToString(), columnSeprator);
                                        if (source != null)
                                            performanceData.Sources.Add(source);
                                    }
                                    currentRow = new StringBuilder();
                                    line = line.Substring(nextDataPosition + ROWSEPARATOR.Length);
                                    nextDataPosition = line.IndexOf(ROWSEPARATOR);
                                }
                                if (line.Length > 0)
                                {
                                    // Appended without a line break, so this text joins the next
                                    // line directly; normalisation later drops line breaks anyway.
                                    currentRow.Append(line);
                                }
                                continue;
                            }
                            currentRow.AppendLine(line);
                        }

                        // The last row needs no trailing marker.
                        if (currentRow.Length > 0)
                        {
                            VETSQLPerformanceSource source = GetTSQLPerformanceSourceFromRow(currentRow.ToString(), columnSeprator);
                            if (source != null)
                                performanceData.Sources.Add(source);
                        }
                    }
                }

                return performanceData;
            }
            catch
            {
            }

            // Null on a missing file or any read error; both callers treat this as nothing to
            // load.
            return null;
        }


        /// <summary>
        /// A row must split into exactly two parts, time then SQL text. A row that lacks the column
        /// marker, or has it again inside its SQL, is dropped by returning null.
        /// </summary>
        internal static VETSQLPerformanceSource GetTSQLPerformanceSourceFromRow(string rowData, string[] columnSeprator)
        {
            string[] columns = rowData.Split(columnSeprator, StringSplitOptions.None);
            int columnCount = columns.Length;
            if (columns == null || (columnCount != 2))
            {
                // The data may be wrongly formatted.
                return null;
            }

            return ReadRecords(columns[0], columns[1]);
        }


        /// <summary>
        /// Read the values from the records and calculate the execution time.
        /// </summary>
        public static VETSQLPerformanceSource ReadRecords(string executeTime, string sqlText)
        {
            VETSQLPerformanceSource newRow = new VETSQLPerformanceSource();

            double value = 0.0;
            // An unparsable time leaves value at 0, so the row still counts as one execution with
            // zero time. The value is divided by 1000 and rounded to three places, so "1234"
            // becomes 1.234.
            double.TryParse(executeTime, out value);
            newRow.ExecutionTime = Math.Round((value / 1000), 3);
            // Upper-cased before normalising, the same as parsed item text, so identical
            // statements hash alike whatever their case.
            newRow.SQLFullText = PrepareTSSqlString(sqlText.ToUpper());

            return newRow;
        }

        /// <summary>
        /// No-op once a performance view load has completed.
        /// </summary>
        private static void PrepareTSQLPerformanceData(string filename)
        {
            if (isTSQLPerformanceDataLoaded == true)
            {
                return;
            }

            ParseTSQLSourceCode(filename);
        }

        /// <summary>
        /// Rewrites each occurrence of oldSchema followed by a dot, brackets optional and any case,
        /// into newSchema, then serialises the data back to fileName. The dot is consumed, so
        /// oldSchema "DBO" with newSchema "SALES." turns "[dbo].T" into "SALES.T".
        /// </summary>
        private static void ReplaceSchema(VETSQLPerformanceData data, string fileName, string oldSchema, string newSchema)
        {
            string pattern = string.Format(@"\[?{0}\]?\.", oldSchema);
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
            try
            {
                if (data == null || data.Sources == null)
                {
                    return;
                }

                foreach (VETSQLPerformanceSource source in data.Sources)
                {
                    source.SQLFullText = regex.Replace(source.SQLFullText, newSchema);
                }

                VECommonSerializeHelper.ProtobufSerialize(fileName, data);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same merge as the text trace load, but the data comes from a protobuf-serialised file; a
        /// null result or a null source list marks the load done.
        /// </summary>
        private static void ParseTSQLSourceCode(string filename)
        {
            try
            {
                VETSQLPerformanceData data = VECommonSerializeHelper.ProtobufDeserialize<VETSQLPerformanceData>(filename);
                if (data == null || data.Sources == null)
                {
                    isTSQLPerformanceDataLoaded = true;
                    return;
                }

                foreach (VETSQLPerformanceSource source in data.Sources)
                {
                    if (string.IsNullOrEmpty(source.SQLFullText))
                    {
                        continue;
                    }

                    string hashValue = VEHashManager.Instance.Compute(source.SQLFullText);

                    GenerateData(hashValue, source);
                }

                VETSQLStatementPerformanceProcessor.IsTSQLPerformanceDataFound = true;
                isTSQLPerformanceDataLoaded = true;
            }
            catch (Exception)
            {
            }
        }
        
        
        /// <summary>
        /// Normalises a statement for hashing. It strips comments, then drops every space, line
        /// break, tab, semicolon and double quote. For example, "select a from t;" with upper-casing
        /// becomes "SELECTAFROMT". Both sides of a match must go through this same step, or their
        /// hashes differ.
        /// </summary>
        public static string PrepareTSSqlString(string sqlString)
        {
            // Comments are removed while line breaks are still present, so a line comment ends at
            // its own line.
            sqlString = RemoveSQLComments(sqlString);

            // Output is never longer than the input, so the capacity set here avoids regrowth.
            StringBuilder builder = new StringBuilder(sqlString.Length);
            for (int i = 0; i < sqlString.Length; i++)
            {
                char currentChar = sqlString[i];
                // Removal applies inside string literals too, so 'A B' and 'AB' produce the same
                // key.
                if (CharsToRemove.Contains(currentChar))
                {
                    continue;
                }

                builder.Append(sqlString[i]);
            }

            return builder.ToString();
        }
        
        private static readonly char[] QuotedChars = { '\'', '"' };
        private static readonly HashSet<char> CheckQuotedChars = new HashSet<char>(TrimChars);
        /// <summary>
        /// Drops the same characters as PrepareTSSqlString but removes comments afterwards rather
        /// than first. Its output is therefore not interchangeable with PrepareTSSqlString's for
        /// hashing.
        /// </summary>
        public static string PrepareTSSqlString2(string sqlString)
        {

            StringBuilder builder = new StringBuilder(sqlString.Length);
            bool inQuote = false;
            char quotingType = '\0';
            for (int i = 0; i < sqlString.Length; i++)
            {
                char currentChar = sqlString[i];
                if (QuotedChars.Contains(currentChar))
                {
                    if (inQuote)
                    {
                        if (quotingType == currentChar) inQuote = false;

                    }
                    else
                    {
                        inQuote = true;
                        quotingType = currentChar;
                    }
                }
                if (CharsToRemove.Contains(currentChar))
                {
                    continue;
                }

                builder.Append(sqlString[i]);
            }

            return RemoveSQLComments(builder.ToString());
        }
        


        /// <summary>
        /// Matches are replaced with nothing, so the code on either side of a block comment is
        /// joined directly.
        /// </summary>
        internal  static string RemoveSQLComments(string sqltext)
        {
            return  RemoveSQLCommentRegex.Replace(sqltext, string.Empty);
        }
        /// <summary>
        /// Returns null when no statement with this hash was loaded.
        /// </summary>
        internal static Source FindTSqlStatementFromPerformanceSqlsByHash(string hash)
        {
            Source foundItemSource;
            TSQLPerformanceSqls.TryGetValue(hash, out foundItemSource);
            return foundItemSource;
        }

        /// <summary>
        /// Merges one execution into the dictionary. The first sighting of a hash creates a Source,
        /// and each repeat of the same normalised statement is folded into that Source through
        /// Update.
        /// </summary>
        private static void GenerateData(string hash, VETSQLPerformanceSource source)
        {
            Source foundItemSource;
            GetFromAllTSQLSources(hash, out foundItemSource);

            // Not found, create new item, else update item.
            if (foundItemSource == null)
            {
                AddNewSourceItem(hash, source);
            }
            else
            {
                foundItemSource.Update(source.ExecutionTime);
            }
        }

        private static void AddNewSourceItem(string hash, VETSQLPerformanceSource xmlSource)
        {
            // Update is applied to a fresh Source, so the first execution goes through the same
            // path as the repeats.
            Source newSource = new Source();
            newSource.Update(xmlSource.ExecutionTime);

            // No need to use thread safe because we add a new element.
            TSQLPerformanceSqls.Add(hash, newSource);
        }

        private static void GetFromAllTSQLSources(string hash, out Source foundItem)
        {
            TSQLPerformanceSqls.TryGetValue(hash, out foundItem);
        }
    }
}
