/*
 * Builds and queries a process-wide cache of SQL performance statistics, keyed first by a hash of
 * the SQL text and then by parsing schema. PreparePLSQLPerformanceData scans the source files and
 * loads a binary (protobuf) performance file and a delimited text performance file; once a file of
 * either kind has loaded, later files of that kind are skipped. Rows from the text file are
 * normalized first: uppercased, bind variables turned into :PARAM, and whitespace, semicolons and
 * double quotes stripped. Rows from both formats are hashed and merged into the cache by
 * GenerateData. The cache and load flags persist until CleanupPLSQLData resets them.
 * ReplaceParameterWithConstantValue and the regex helpers rewrite variable and :NEW/:OLD
 * references in a PL/SQL statement into the same :PARAM placeholder, and drop a SELECT INTO target
 * list.
 */
#region

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

#endregion

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VEPLSQLPerformanceManager
    {
        /// <summary>
        /// Set once a protobuf performance file has been read or found empty; while true,
        /// PreparePLSQLPerformanceData(string) does nothing until CleanupPLSQLData clears it.
        /// </summary>
        private static bool isPLSQLPerformanceDataLoaded;
        /// <summary>
        /// Same guard, for the delimited text performance file format.
        /// </summary>
        private static bool isPLSQLPerformanceFileDataLoaded;

        /// <summary>
        /// Characters that PreparePLSqlString drops everywhere, and the characters that end a bind
        /// variable name in ReplaceBindVariableWithConstantValue.
        /// </summary>
        private static readonly char[] TrimChars = new[] { ' ', '\r', '\n', '\t', ';', '"' };
        private static readonly HashSet<char> CharsToRemove = new HashSet<char>(TrimChars);

        /// <summary>
        /// Quote characters that open and close a protected span in PreparePLSqlString2.
        /// </summary>
        private static readonly char[] QuotedChars = new[] { '\'', '"' };
        private static readonly HashSet<char> CheckQuotedChars = new HashSet<char>(TrimChars);


        /// <summary>
        /// Placeholder for every bind variable, :NEW/:OLD reference and replaced variable
        /// reference, so statements that differ only in variable names normalize to the same text.
        /// </summary>
        const string BINDINGVARIABLE_STRING = ":PARAM";

        const string REMOVESQLNEWOROLDREFERENCEPATTERN =
            @"(:(?>\s|(\r\n?|\n)|((--(.)*?(\r\n?|\n|$))|(/\*(.|\r\n?|\n)*?((\*/)|$))))*(OLD|NEW))" +
            @"(?>\s|(\r\n?|\n)|((--(.)*?(\r\n?|\n|$))|(/\*(.|\r\n?|\n)*?((\*/)|$))))*" +
            @"(?>[.](?>\s|(\r\n?|\n)|((--(.)*?(\r\n?|\n|$))|(/\*(.|\r\n?|\n)*?((\*/)|$))))*" +
            @"(?>[\p{L}{\p{Nd}}$#_][\p{L}{\p{Nd}}@$#_]*|\[(?>[^\]]*)\]))*";
        /// <summary>
        /// Matches one identifier or bracketed name followed by any chain of dotted members, with
        /// whitespace and comments allowed around the dots, e.g. "rec . field" or "pkg.rec.field".
        /// </summary>
        const string REMOVESQLMEMBERPARAMETERSPATTERN =
            @"([\p{L}{\p{Nd}}$#_][\p{L}{\p{Nd}}@$#_]*|\[(?>[^\]]*)\])" +
            @"(?>\s|(\r\n?|\n)|((--(.)*?(\r\n?|\n|$))|(/\*(.|\r\n?|\n)*?((\*/)|$))))*" +
            @"(?>[.](?>\s|(\r\n?|\n)|((--(.)*?(\r\n?|\n|$))|(/\*(.|\r\n?|\n)*?((\*/)|$))))*" +
            @"(?>[\p{L}{\p{Nd}}$#_][\p{L}{\p{Nd}}@$#_]*|\[(?>[^\]]*)\]))*";

        private static Regex RemoveSQLNEWOROLDREFERENCERegex;
        private static Regex RemoveSQLMEMBERPARAMETERSRegex;
        /// <summary>
        /// Outer key: hash of the SQL text. Inner key: parsing schema, compared case-insensitively
        /// (see AddNewSourceItem). Value: the Source that receives the row statistics.
        /// </summary>
        private static Dictionary<string, Dictionary<string, Source>> PLSQLPerformanceSqls { get; set; }
        /// <summary>
        /// Ends a record in the text performance file; it may sit anywhere in a line, and one
        /// record may span several lines, while COLUMNSEPARATOR splits a record into its fields.
        /// </summary>
        const string ROWSEPARATOR = "«®»";
        const string COLUMNSEPARATOR = "«¬»";

        static VEPLSQLPerformanceManager()
        {
            // Bounds every match; the replace helpers catch the timeout and fall back to the
            // unmodified string.
            TimeSpan regexTimeout = TimeSpan.FromSeconds(30);

            isPLSQLPerformanceDataLoaded = false;
            isPLSQLPerformanceFileDataLoaded = false;
            PLSQLPerformanceSqls = new Dictionary<string, Dictionary<string, Source>>();
            // IgnoreCase lets NEW/OLD and names match in any case, Singleline lets '.' in the
            // comment alternatives cross line ends, and ExplicitCapture keeps the unnamed groups
            // from capturing.
            RemoveSQLNEWOROLDREFERENCERegex = new Regex(
                REMOVESQLNEWOROLDREFERENCEPATTERN,
                RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline, regexTimeout);

            RemoveSQLMEMBERPARAMETERSRegex = new Regex(
               REMOVESQLMEMBERPARAMETERSPATTERN,
               RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline, regexTimeout);
        }

        /// <summary>
        /// Drops all cached statistics and clears both load flags, so the next Prepare call reads
        /// its files again.
        /// </summary>
        internal static void CleanupPLSQLData()
        {
            PLSQLPerformanceSqls = new Dictionary<string, Dictionary<string, Source>>();
            isPLSQLPerformanceDataLoaded = false;
            isPLSQLPerformanceFileDataLoaded = false;
        }

        /// <summary>
        /// Each file classified as a performance view (protobuf) or performance file (text) goes
        /// through its guarded loader. The found flag is set at the end, overwriting what the
        /// loaders set: true when any file was classified, even if its load failed or was skipped,
        /// otherwise false.
        /// </summary>
        internal static void PreparePLSQLPerformanceData(List<VESourceCodeParserLocation> sourceCodeFiles)
        {
            var isPLSQLPerformanceData = false;
            foreach (var sourceCodeFile in sourceCodeFiles)
            {
                if (VESQLStatementPerformanceProcessorBase.IsSQLPerformanceView(sourceCodeFile))
                {
                    var filename = sourceCodeFile.GetValue<string>(VEAttributeType.Name);
                    PreparePLSQLPerformanceData(filename);
                    isPLSQLPerformanceData = true;
                }
                else if (VESQLStatementPerformanceProcessorBase.IsPLSQLPerformanceFile(sourceCodeFile))
                {
                    var filename = sourceCodeFile.GetValue<string>(VEAttributeType.Name);
                    PreparePLSQLPerformanceFileData(filename);
                    isPLSQLPerformanceData = true;
                }
            }

            VEPLSQLStatementPerformanceProcessor.IsPLSQLPerformanceDataFound = isPLSQLPerformanceData;
        }

        /// <summary>
        /// A load that throws leaves the flag false, so the next file of this kind is tried.
        /// </summary>
        internal static void PreparePLSQLPerformanceData(string filename)
        {
            if (isPLSQLPerformanceDataLoaded) return;

            ParsePLSQLSourceCode(filename);
        }
        internal static void PreparePLSQLPerformanceFileData(string filename)
        {
            if (isPLSQLPerformanceFileDataLoaded) return;
            ParsePLSQLFileSourceCode(filename);
        }

        /// <summary>
        /// Merges each row with non-empty text, hashing the text exactly as stored in the protobuf
        /// data. A null result or null source list counts as loaded with nothing added. An
        /// exception is traced and leaves the flag unset.
        /// </summary>
        internal static void ParsePLSQLSourceCode(string filename)
        {
            try
            {
                var data = VECommonSerializeHelper.ProtobufDeserialize<VEPLSQLPerformanceData>(filename);
                if (data == null || data.Sources == null)
                {
                    isPLSQLPerformanceDataLoaded = true;
                    return;
                }
                foreach (var source in data.Sources)
                {
                    if (string.IsNullOrEmpty(source.SQLFullText)) continue;
                    var hash = VEHashManager.Instance.Compute(source.SQLFullText);
                    GenerateData(hash, source);
                }
                VEPLSQLStatementPerformanceProcessor.IsPLSQLPerformanceDataFound = true;
                isPLSQLPerformanceDataLoaded = true;
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Same merge as ParsePLSQLSourceCode, but for the delimited text format. A missing or
        /// unreadable file yields null here and is therefore marked as loaded. Rows come back
        /// already normalized by ReadRecords, so the hash is taken over the normalized text.
        /// </summary>
        internal static void ParsePLSQLFileSourceCode(string filename)
        {
            try
            {
                var data = ReadDataFromPLSQLPerformanceFile(filename);
                if (data == null || data.Sources == null)
                {
                    isPLSQLPerformanceFileDataLoaded = true;
                    return;
                }
                foreach (var source in data.Sources)
                {
                    if (string.IsNullOrEmpty(source.SQLFullText)) continue;
                    var hash = VEHashManager.Instance.Compute(source.SQLFullText);
                    GenerateData(hash, source);
                }
                VEPLSQLStatementPerformanceProcessor.IsPLSQLPerformanceDataFound = true;
                isPLSQLPerformanceFileDataLoaded = true;
                if (VEDebugConfig.IsDebugMode)
                {
                    PrintDataToFile(data.Sources);
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }
        /// <summary>
        /// Writes one line per row to Pef1.txt in the temp folder, replacing any earlier copy;
        /// failures are only traced.
        /// </summary>
        private static void PrintDataToFile(List<VEPLSQLPerformanceSource> perfDataRow)
        {
            try
            {
                var filePath = VEFileSystemHelper.GetTempFolder();

                string file1Path = Path.Combine(filePath, "Pef1.txt");
                using (StreamWriter writer = new StreamWriter(new FileStream(file1Path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite)))
                {
                    perfDataRow.ForEach(item =>
                    {
                        writer.WriteLine(string.Format("ParsingSchema : {3}, SQLFullText : {0}, ExecutionTime : {1}, Executions : {2}, ", item.SQLFullText,
                            item.ExecutionTime, item.Executions, item.ParsingSchema));
                    });
                    writer.Close();
                }

            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Keeps only the rows of one parsing schema (compared case-insensitively) when a filter is
        /// given, optionally relabels every remaining row with another schema, and saves the result
        /// as protobuf, creating the target folder if needed. The caller's data object changes in
        /// place: its Sources list is replaced and its rows' schemas are overwritten. An empty
        /// source list writes nothing.
        /// </summary>
        internal static void WritePLSQLVEPERFFile(VEPLSQLPerformanceData data, string fileName, string filterBySchemaName, string replaceSchemaName)
        {
            if (data == null || data.Sources.Count == 0) return;

            try
            {

                data.Sources = (!string.IsNullOrEmpty(filterBySchemaName)) ? data.Sources.Where(s => string.Equals(s.ParsingSchema, filterBySchemaName, StringComparison.InvariantCultureIgnoreCase)).ToList() : data.Sources;
                if (!string.IsNullOrEmpty(replaceSchemaName))
                {
                    foreach (var source in data.Sources)
                    {
                        source.ParsingSchema = replaceSchemaName;
                    }
                }
                var folder = Path.GetDirectoryName(fileName);
                if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);

                VECommonSerializeHelper.ProtobufSerialize(fileName, data);
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Rebuilds records by splitting the file on ROWSEPARATOR rather than on line ends. Text
        /// before a separator closes the current record. A line without a separator is added with
        /// its line break kept. Text after the last separator on a line starts the next record
        /// without a line break. For example, a line holding record one, the row separator and the
        /// start of record two emits record one, and keeps the start of record two for the
        /// following lines to extend. Any read error returns null.
        /// </summary>
        internal static VEPLSQLPerformanceData ReadDataFromPLSQLPerformanceFile(string filePath)
        {
            if (!File.Exists(filePath)) return null;
            try
            {
                VEPLSQLPerformanceData data = new VEPLSQLPerformanceData();
                data.Sources = new List<VEPLSQLPerformanceSource>();
                string[] strColumnSeperator = new[] { COLUMNSEPARATOR };
                StreamReader sr = null;
                FileStream fs = null;
                StringBuilder record = new StringBuilder();
                using (fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (sr = new StreamReader(fs, Encoding.UTF8))
                    {
                        string line = String.Empty;
                        while ((line = sr.ReadLine()) != null)
                        {
                            var index = line.IndexOf(ROWSEPARATOR);
                            if (index > -1)
                            {
                                while (index > -1)
                                {
                                    if (index > 0)
                                    {
                                        record.Append(line.Substring(0, index));
                                    }

                                    if (record.Length > 0)
                                    {
                                        var source = GetPLSQLPerformanceSourceFromRow(record.ToString(), strColumnSeperator);
                                        if (source != null) data.Sources.Add(source);
                                    }
                                    record = new StringBuilder();
                                    // Continue with the rest of the line, since one line can hold
                                    // several separators.
                                    line = line.Substring(index + ROWSEPARATOR.Length);
                                    index = line.IndexOf(ROWSEPARATOR);
                                }
                                record.Append(line);
                            }
                            else
                            {
                                record.AppendLine(line);
                            }
                        }
                        // The last record needs no trailing separator; it is flushed at end of
                        // file.
                        if (record.Length > 0)
                        {
                            var source = GetPLSQLPerformanceSourceFromRow(record.ToString(), strColumnSeperator);
                            if (source != null) data.Sources.Add(source);
                        }
                    }
                }
                return data;
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// Columns are SQL text, executions, execution time and parsing schema, in that order. A
        /// fifth column is ignored, and with one column or more than five, only the text is used.
        /// An unparsable number becomes 0, because TryParse sets its out value to 0 on failure;
        /// ReadRecords then turns 0 executions into 1.
        /// </summary>
        internal static VEPLSQLPerformanceSource GetPLSQLPerformanceSourceFromRow(string rowData, string[] columnSeprator)
        {
            var parts = rowData.Split(columnSeprator, StringSplitOptions.None);
            var partsCount = parts.Length;
            if (parts == null || partsCount == 0) return null;

            var Executions = 0;
            double ExecutionTime = 0;
            string ParsingSchema = string.Empty;
            string SQLFullText;


            if (!string.IsNullOrEmpty(parts[0])) SQLFullText = parts[0].Trim();
            else SQLFullText = string.Empty;


            switch (partsCount)
            {
                case 2:
                    int.TryParse(parts[1], out Executions);
                    break;
                case 3:
                    int.TryParse(parts[1], out Executions);
                    double.TryParse(parts[2], out ExecutionTime);
                    break;
                case 4:
                    int.TryParse(parts[1], out Executions);
                    double.TryParse(parts[2], out ExecutionTime);
                    if (!string.IsNullOrEmpty(parts[3])) ParsingSchema = parts[3];
                    break;
                case 5:
                    int.TryParse(parts[1], out Executions);
                    double.TryParse(parts[2], out ExecutionTime);
                    if (!string.IsNullOrEmpty(parts[3])) ParsingSchema = parts[3];
                    break;
            }
            return ReadRecords(ParsingSchema, Executions, ExecutionTime, SQLFullText);
        }
        /// <summary>
        /// Removes every character in TrimChars, including those inside string literals, so "SELECT
        /// * FROM T;" becomes "SELECT*FROMT".
        /// </summary>
        public static string PreparePLSqlString(string sqlString)
        {
            StringBuilder stringBuilder = new StringBuilder(sqlString.Length);

            for (int i = 0; i < sqlString.Length; i++)
            {
                var c = sqlString[i];
                if (!CharsToRemove.Contains(c))
                {
                    stringBuilder.Append(sqlString[i]);
                }
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Works like PreparePLSqlString, but keeps every character from an opening quote up to the
        /// next quote of the same kind. The closing quote is then checked as outside text, so a
        /// closing single quote stays and a closing double quote is dropped: a 'b c' becomes a'b
        /// c'. A quote of the other kind inside a span is kept as plain text.
        /// </summary>
        public static string PreparePLSqlString2(string sqlString)
        {
            StringBuilder stringBuilder = new StringBuilder(sqlString.Length);
            var isInsideQuote = false;
            char quoteChar = '\0';
            for (int i = 0; i < sqlString.Length; i++)
            {
                var c = sqlString[i];
                if (QuotedChars.Contains(c))
                {
                    if (isInsideQuote)
                    {
                        if (quoteChar == c)
                        {
                            isInsideQuote = false;
                        }
                    }
                    else
                    {
                        isInsideQuote = true;
                        quoteChar = c;
                    }
                }
                if (isInsideQuote)
                {
                    stringBuilder.Append(sqlString[i]);
                }
                else
                {
                    if (!CharsToRemove.Contains(c))
                    {
                        stringBuilder.Append(sqlString[i]);
                    }
                }
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Looks up by hash, then by schema. The defaultSchema entry is tried only when
        /// parsingSchema is empty and no empty-schema entry exists. parsingSchema must not be null,
        /// since Dictionary.TryGetValue throws on a null key. Returns null when the hash is
        /// unknown.
        /// </summary>
        internal static Source FindPLSqlStatementFromPerformanceSqlsByHash(string hash, string parsingSchema, string defaultSchema)
        {
            Dictionary<string, Source> value;
            if (PLSQLPerformanceSqls.TryGetValue(hash, out value))
            {
                Source srValue;
                value.TryGetValue(parsingSchema, out srValue);
                if (string.IsNullOrEmpty(parsingSchema) && srValue == null)
                {
                    value.TryGetValue(defaultSchema, out srValue);
                }
                return srValue;
            }
            return null;
        }

        /// <summary>
        /// Merges one row. An unseen hash gets a new schema map. A known hash and schema passes the
        /// row's time and count to that Source's Update. A known hash with a new schema gets a new
        /// Source in the existing map.
        /// </summary>
        private static void GenerateData(string hash, VEPLSQLPerformanceSource source)
        {
            Source foundItemBySchema;
            var foundItem = GetFromAllPLSQLSources(hash);
            if (foundItem == null)
            {
                AddNewSourceItem(hash, source);
            }
            else if (FindBySchema(foundItem, source.ParsingSchema, out foundItemBySchema))
            {
                foundItemBySchema.Update(source.ExecutionTime, source.Executions);
            }
            else
            {
                AddBySchema(foundItem, source);
            }
        }

        private static Dictionary<string, Source> GetFromAllPLSQLSources(string hash)
        {
            Dictionary<string, Source> foundItem = null;
            PLSQLPerformanceSqls.TryGetValue(hash, out foundItem);
            return foundItem;
        }

        private static bool FindBySchema(Dictionary<string, Source> foundItem, string parsingSchema,
            out Source foundSchemaItem)
        {
            return foundItem.TryGetValue(parsingSchema, out foundSchemaItem);
        }

        /// <summary>
        /// The map comes from AddNewSourceItem, so schema matching here is case-insensitive.
        /// </summary>
        private static void AddBySchema(Dictionary<string, Source> foundItem,
            VEPLSQLPerformanceSource dataSource)
        {
            var foundSchemaItem = new Source();
            foundSchemaItem.Update(dataSource.ExecutionTime, dataSource.Executions);

            foundItem.Add(dataSource.ParsingSchema, foundSchemaItem);
        }

        private static void AddNewSourceItem(string hash, VEPLSQLPerformanceSource dataSource)
        {
            var schemaObj = new Source();
            schemaObj.Update(dataSource.ExecutionTime, dataSource.Executions);

            // Case-insensitive, so rows whose schema names differ only in case share one Source.
            var schemaSource = new Dictionary<string, Source>(StringComparer.OrdinalIgnoreCase);
            schemaSource.Add(dataSource.ParsingSchema, schemaObj);
            PLSQLPerformanceSqls.Add(hash, schemaSource);
        }

        /// <summary>
        /// sqlString is the statement text beginning at absolute offset item.StartIndex, while each
        /// parameter's StartIndex and inclusive EndIndex are absolute offsets in the same source.
        /// Parameters are handled from last to first, so shortening the text after an offset leaves
        /// earlier offsets valid. Any exception returns the input unchanged, because returnValue is
        /// only reassigned at the end.
        /// </summary>
        internal static string ReplaceParameterWithConstantValue(string sqlString, VESqlServerItem item, List<VEPlSqlServerLink> parameters)
        {
            string returnValue = sqlString;
            try
            {
                var orderedParameters = parameters.OrderByDescending(p => p.StartIndex);
                var purgedOrderedParameters = RemoveSameParameters(orderedParameters);
                foreach (var parameter in purgedOrderedParameters)
                {
                    int startIndex = 0;
                    int parameterLength = 0;

                    startIndex = parameter.StartIndex - item.StartIndex;
                    parameterLength = parameter.EndIndex - parameter.StartIndex + 1;
                    // Skips a parameter whose offsets fall outside the slice, or whose text at
                    // that spot no longer reads as its name, such as text already rewritten by an
                    // earlier replacement.
                    if (startIndex < 0 || startIndex + parameterLength > sqlString.Length) continue;
                    var parameterSubString = sqlString.Substring(startIndex, parameterLength);
                    if (!string.Equals(parameter.Name, parameterSubString, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    // Walks back to the start of a qualified reference. Example: with
                    // item.StartIndex 100 and slice "WHERE X = rec.id", link "rec" is at 110 and
                    // parameter "id" spans 114 to 115. The name check reads "id" at 14, the
                    // rewrite starts at 10, and the regex turns "rec.id" into ":PARAM", giving
                    // "WHERE X = :PARAM".
                    var firstLink = GetFirstLink(parameter);

                    startIndex = firstLink.StartIndex - item.StartIndex;
                    parameterLength = parameter.EndIndex - firstLink.StartIndex + 1;

                    if (startIndex < 0 || startIndex + parameterLength > sqlString.Length) continue;

                    var firstPartOfSqlString = sqlString.Substring(0, startIndex);
                    // Only the first identifier chain from this point is replaced (count 1); the
                    // rest of the text is kept as is.
                    var lastPartOfSqlString = ReplaceParameterReferencesByParam(sqlString.Substring(startIndex));

                    sqlString = firstPartOfSqlString + lastPartOfSqlString;
                }

                // Once all references are replaced, the INTO target list is dropped.
                returnValue = IsSelectIntoCase(sqlString);
            }
            catch
            {
            }


            return returnValue;
        }

        /// <summary>
        /// Returns current itself when it has no Previous link.
        /// </summary>
        private static VEPlSqlServerLink GetFirstLink(VEPlSqlServerLink current)
        {
            var first = current;
            while (first.Previous != null)
            {
                first = first.Previous;
            }
            return first;
        }

        /// <summary>
        /// Finds the first "select", "into" and "from" as plain case-insensitive substrings. Only
        /// when they occur in that order does it remove the text from "into" up to "from", so
        /// "SELECT A INTO :PARAM FROM T" becomes "SELECT A FROM T". Otherwise the text is returned
        /// unchanged.
        /// </summary>
        private static string IsSelectIntoCase(string sqlString)
        {
            string returnValue = sqlString;
            try
            {
                int selectIndex = 0;
                int intoIndex = 0;
                int fromIndex = 0;
                if ((selectIndex = sqlString.IndexOf("select", StringComparison.OrdinalIgnoreCase)) > -1)
                {
                    if ((intoIndex = sqlString.IndexOf("into", StringComparison.OrdinalIgnoreCase)) > -1)
                    {
                        if (selectIndex < intoIndex)
                        {
                            if ((fromIndex = sqlString.IndexOf("from", StringComparison.OrdinalIgnoreCase)) > -1)
                            {
                                if (intoIndex < fromIndex)
                                {
                                    if (!(intoIndex < sqlString.Length)) return returnValue;
                                    if (!(fromIndex < sqlString.Length)) return returnValue;
                                    var firstpart = sqlString.Substring(0, intoIndex);
                                    var lastPart = sqlString.Substring(fromIndex);
                                    return firstpart + lastPart;
                                }
                            }
                        }
                    }
                }
            }
            catch
            { }
            return returnValue;
        }
        /// <summary>
        /// Replaces every :NEW or :OLD reference, with its member chain, by :PARAM, so ":NEW.SAL
        /// &gt; 0" becomes ":PARAM &gt; 0". On timeout or any other error, the input is returned.
        /// </summary>
        public static string ReplaceNewOrOldReferenceByParam(string sqlString)
        {
            string returnValue;
            try
            {
                returnValue = RemoveSQLNEWOROLDREFERENCERegex.Replace(sqlString, BINDINGVARIABLE_STRING);
            }
            catch
            {
                returnValue = sqlString;
            }
            return returnValue;
        }

        /// <summary>
        /// Replaces only the first identifier chain in the text; on error, the input is returned.
        /// </summary>
        public static string ReplaceParameterReferencesByParam(string sqlString)
        {
            string returnValue;
            try
            {
                returnValue = RemoveSQLMEMBERPARAMETERSRegex.Replace(sqlString, BINDINGVARIABLE_STRING, 1);
            }
            catch (Exception exception)
            {
                returnValue = sqlString;
            }
            return returnValue;
        }

        /// <summary>
        /// Keeps the first link for each name, start and end triple, with names compared
        /// case-insensitively, and skips null and unnamed links. Input order is preserved, so the
        /// list stays sorted by descending start.
        /// </summary>
        private static List<VEPlSqlServerLink> RemoveSameParameters(IOrderedEnumerable<VEPlSqlServerLink> orderedParameters)
        {
            Dictionary<string, string> parameterNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var purgedList = new List<VEPlSqlServerLink>();

            foreach (var item in orderedParameters)
            {
                if (item == null || string.IsNullOrEmpty(item.Name)) continue;
                var parameterKey = item.Name + "|" + item.StartIndex + "|" + item.EndIndex;

                if (!parameterNames.ContainsKey(parameterKey))
                {
                    purgedList.Add(item);
                    parameterNames.Add(parameterKey, null);
                }
            }
            return purgedList;
        }


        /// <summary>
        /// Finds the last non-whitespace character and checks whether the text ends in uppercase
        /// INTO there. If so, the ref parameter is cut to the text before INTO, so "SELECT A INTO "
        /// becomes "SELECT A ".
        /// </summary>
        private static bool IsInto(ref string first)
        {
            for (int i = first.Length - 1; i >= 0; i--)
            {
                if (char.IsWhiteSpace(first[i])) continue;
                return IsInto(ref first, i);
            }
            return false;
        }

        /// <summary>
        /// i is the index of the final letter; with fewer than four characters up to i, INTO cannot
        /// fit. The match is case-sensitive.
        /// </summary>
        private static bool IsInto(ref string first, int i)
        {
            if (i < 3) return false;
            if (first[i] != 'O' || first[i - 1] != 'T' || first[i - 2] != 'N' || first[i - 3] != 'I') return false;
            first = first.Substring(0, i - 3);
            return true;
        }

        /// <summary>
        /// Replaces each bind variable, meaning a colon plus the characters up to the next
        /// TrimChars character, with :PARAM; ":=" is copied unchanged. "ID = :X;" gives "ID =
        /// :PARAM;". Characters such as ')' or ',' do not end the name, so ":X) AND" gives ":PARAM
        /// AND". When no terminator follows, :PARAM ends the result.
        /// </summary>
        public static string ReplaceBindVariableWithConstantValue(string sqlString)
        {
            StringBuilder stringBuilder = new StringBuilder(sqlString.Length);
            int sqlStringLength = sqlString.Length;
            bool isValueFound;
            int j;
            for (int i = 0; i < sqlStringLength; i++)
            {
                var colonChar = sqlString[i];
                if (colonChar == ':')
                {
                    if (IsNextCharEqualTo(sqlString, i + 1))
                    {
                        stringBuilder.Append(sqlString[i]);
                        i++;
                        stringBuilder.Append(sqlString[i]);
                    }
                    else
                    {
                        isValueFound = false;
                        for (j = i + 1; j < sqlStringLength; j++)
                        {
                            var c2 = sqlString[j];
                            if (CharsToRemove.Contains(c2))
                            {
                                stringBuilder.Append(BINDINGVARIABLE_STRING);
                                // Resumes at the terminator, so the loop's increment copies it to
                                // the output.
                                i = j - 1;
                                isValueFound = true;
                                break;
                            }
                        }
                        if (!isValueFound)
                        {
                            stringBuilder.Append(BINDINGVARIABLE_STRING);
                            break;
                        }
                    }
                }
                else stringBuilder.Append(sqlString[i]);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// The bounds check means a colon at the very end of the text is treated as a bind
        /// variable.
        /// </summary>
        private static bool IsNextCharEqualTo(string sqlString, int index)
        {
            if (index < sqlString.Length) return sqlString[index] == '=';
            return false;
        }

        /// <summary>
        /// Builds a row in the normalized form that the text loader hashes. A null schema becomes
        /// empty and executions of 0 become 1 (negative counts pass through). The text is
        /// uppercased, its bind variables are replaced, and TrimChars characters are stripped:
        /// "select * from t where id = :x;" becomes "SELECT*FROMTWHEREID=:PARAM".
        /// </summary>
        public static VEPLSQLPerformanceSource ReadRecords(string parsingSchema, int executions,
            double executeTime, string sqlText)
        {
            VEPLSQLPerformanceSource item = new VEPLSQLPerformanceSource();
            item.ParsingSchema = (string.IsNullOrEmpty(parsingSchema)) ? string.Empty : parsingSchema;
            item.Executions = (executions == 0) ? 1 : executions;
            item.ExecutionTime = executeTime;
            var tempSqlText1 = ReplaceBindVariableWithConstantValue((string.IsNullOrEmpty(sqlText)) ? string.Empty : sqlText.ToUpper());
            item.SQLFullText = PreparePLSqlString(tempSqlText1);
            TracePerformanceRecord(item.ParsingSchema, item.Executions, item.ExecutionTime, item.SQLFullText);
            return item;
        }

        /// <summary>
        /// Traces a row after normalization; a call with string, int, double and string arguments
        /// binds to this overload rather than the object one.
        /// </summary>
        public static void TracePerformanceRecord(string parsingSchema, int executions, double executeTime, string sqlText)
        {
            try
            {
                var strValue = string.Format("After Formatting -->Parsing Schema : {0}; NoOfExecutions : {1}; Execution Time : {2}; Query Text : {3};", parsingSchema, executions, executeTime, sqlText);
                VETraceHelper.WriteInDebug(strValue);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Traces raw values of any type, each converted with Convert.ToString.
        /// </summary>
        public static void TracePerformanceRecord(object parsingSchema, object executions, object executeTime, object sqlText)
        {
            try
            {
                var strValue = string.Format("Before Formatting -->Parsing Schema : {0}; NoOfExecutions : {1}; Execution Time : {2}; Query Text : {3};", Convert.ToString(parsingSchema), Convert.ToString(executions), Convert.ToString(executeTime), Convert.ToString(sqlText));
                VETraceHelper.WriteInDebug(strValue);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

    }
}
