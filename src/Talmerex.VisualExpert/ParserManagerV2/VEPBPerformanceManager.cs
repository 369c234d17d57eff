/*
 * Loads performance trace files, turns each trace row into a performance record and adds up
 * elapsed times per normalized routine name and class name. PreparePBPerformanceData picks the
 * qualifying files, and ReadDataFromPBPerformanceFile splits each file into rows.
 * GetPBPerformanceSourceFromRow maps a row's columns by its activity tag, and ReadRecords converts
 * the times to milliseconds and builds a normalized full name. ParsePBFileSourceCode hashes that
 * name and GenerateData merges the record into the static two-level PBPerformanceData map, which
 * FindPBStatementFromPerformanceSqlsByHash then queries. The map keeps growing across files until
 * CleanupPBData replaces it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using System.Globalization;
using System.IO;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public static class StringExtension
    {
        /// <summary>
        /// Turns every comma into a period so that a number written with a comma decimal separator
        /// parses under the enUS culture; for example "0,125" becomes "0.125".
        /// </summary>
        public static string ReplaceDecimalSeprator(this string text)
        {
            return text.Replace(",", ".");
        }
    }

    public class VEPBPerformanceManager
    {

        #region Fields

        /// <summary>
        /// Every double.TryParse below uses this culture, so parsing does not depend on the
        /// machine's regional settings.
        /// </summary>
        static CultureInfo enUS = new CultureInfo(1033, true);

        private static bool isPBPerformanceDataLoaded = false;
        private static bool isPBPerformanceFileDataLoaded = false;
        /// <summary>
        /// Marks the end of one logical row; a row may span several physical lines, and one line
        /// may hold several rows.
        /// </summary>
        private const string ROWSEPARATOR = "«®»";
        /// <summary>
        /// Splits one row into its columns.
        /// </summary>
        private const string COLUMNSEPARATOR = "«¬»";
        /// <summary>
        /// PreparePBString strips these characters from anywhere in a full name, not only from its
        /// ends; CharsToRemove holds the same set for constant-time lookup.
        /// </summary>
        private static readonly char[] TrimChars = new char[] { ' ', '\r', '\n', '\t', ';', '\"' };
        private static readonly HashSet<char> CharsToRemove = new HashSet<char>(TrimChars);
        /// <summary>
        /// A backtick separates nested class names inside the class column, as ReadRecords handles.
        /// </summary>
        private static readonly char[] SliptChars = new char[] { '`' };
        #endregion

        #region Properties

        //< key : Hash of full name , Value > 
        //< key : classname , Value : source> 
        //Using hash as a key - to improved search execution .
        private static Dictionary<string, Dictionary<string, Source>> PBPerformanceData { get; set; }

        #endregion
        /// <summary>
        /// Starts with an empty map and both flags cleared.
        /// </summary>
        static VEPBPerformanceManager()
        {
            isPBPerformanceDataLoaded = false;
            isPBPerformanceFileDataLoaded = false;
            
            PBPerformanceData = new Dictionary<string, Dictionary<string, Source>>();
            
        }
        #region PB data Methods

        /// <summary>
        /// Replaces the aggregated map instead of clearing it, and resets the flags; without this
        /// call, data from an earlier load keeps adding up.
        /// </summary>
        internal static void CleanupPBData()
        {
            PBPerformanceData = new Dictionary<string, Dictionary<string, Source>>();
            
            isPBPerformanceDataLoaded = false;
            isPBPerformanceFileDataLoaded = false;
        }

        /// <summary>
        /// Parses every file that IsPBPerformanceFile accepts into the shared map. The found flag
        /// turns true as soon as one such file exists, even if that file holds no usable rows. It
        /// is written once at the end, so it ends false when no file qualifies.
        /// </summary>
        internal static void PreparePBPerformanceData(List<VESourceCodeParserLocation> sourceCodeFiles)
        {
            bool IsPBPerformanceDataFound = false;
            foreach (VESourceCodeParserLocation sourceCodeFile in sourceCodeFiles)
            {
                if (VESQLStatementPerformanceProcessorBase.IsPBPerformanceFile(sourceCodeFile))
                {
                    string fileName = sourceCodeFile.GetValue<string>(VEAttributeType.PhysicalFullPath);
                    PreparePBPerformanceFileData(fileName);
                    IsPBPerformanceDataFound = true;
                }
            }
            VEPBStatementPerformanceProcessor.IsPBPerformanceDataFound = IsPBPerformanceDataFound;
        }

        internal static void PreparePBPerformanceFileData(string filename)
        {
            ParsePBFileSourceCode(filename);
        }

        /// <summary>
        /// Reads all rows of one file and merges them into PBPerformanceData. An empty result still
        /// marks the file data as loaded. An exception is only logged: the loaded flag stays
        /// unchanged, and any rows merged before the failure remain.
        /// </summary>
        internal static void ParsePBFileSourceCode(string filename)
        {
            try
            {
                VEPBPerformanceData pbPerformanceData = ReadDataFromPBPerformanceFile(filename);
                if (pbPerformanceData is null || pbPerformanceData.Sources is null || pbPerformanceData.Sources.Count == 0)
                {
                    isPBPerformanceFileDataLoaded = true;
                    return;
                }
                foreach (VEPBPerformanceSource pbPerformanceDataSource in pbPerformanceData.Sources)
                {
                    // Line-level records are parsed but never added up here, and a row with no
                    // full name would have no key to add up under.
                    if (string.IsNullOrEmpty(pbPerformanceDataSource.FullName) || pbPerformanceDataSource.ActivityType == TraceTreeNodeActivityType.ActLine)
                    {
                        //avoid invalid statement coming from file.
                        continue;
                    }
                    //Hashing full name
                    string hash = VEHashManager.Instance.Compute(pbPerformanceDataSource.FullName);
                    // Rows with the same normalized full name share one hash key, so GenerateData
                    // sums their times together.
                    GenerateData(hash, pbPerformanceDataSource);
                }
                VEPBStatementPerformanceProcessor.IsPBPerformanceDataFound = true;
                isPBPerformanceFileDataLoaded = true;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Merges in two levels: the hash picks a per-name map, then the class name picks the
        /// Source whose totals grow. Example: two rows with the same full name and class, at 10 ms
        /// and 30 ms, give TotalExecutionTime 40, TotalInstance 2 and AvgExecutionTime 20.
        /// </summary>
        private static void GenerateData(string hash, VEPBPerformanceSource source)
        {
            //Find hash item in dictionary
            var foundItem = GetFromAllPLSQLSources(hash);
            if (foundItem is null)
            {
                //Add a new item if not found
                AddNewSourceItem(hash, source);
            }
            else
            {
                // The class lookup ignores case, because AddNewSourceItem builds the inner map
                // with OrdinalIgnoreCase.
                if (FindBySchema(foundItem, source.ClassName, out var foundSchemaItem))
                {
                    foundSchemaItem.Update(source.Elapsed_Time, source.Executions);
                }
                else
                {
                    // Only reached when the class name is absent, so the Add inside cannot hit a
                    // duplicate key.
                    AddBySchema(foundItem, source);
                }
            }

        }



        private static Dictionary<string, Source> GetFromAllPLSQLSources(string hash)
        {
            Dictionary<string, Source> source = null;
            PBPerformanceData.TryGetValue(hash, out source);
            return source;
        }



        private static bool FindBySchema(Dictionary<string, Source> foundItem, string parsingSchema, out Source foundSchemaItem)
        {
            return foundItem.TryGetValue(parsingSchema, out foundSchemaItem);
        }

        private static void AddBySchema(Dictionary<string, Source> foundItem, VEPBPerformanceSource dataSource)
        {
            var newItem = new Source();
            newItem.Update(dataSource.Elapsed_Time, dataSource.Executions);
            foundItem.Add(dataSource.ClassName, newItem);
        }



        /// <summary>
        /// Every inner map is created here with a case-insensitive comparer, so all class-name
        /// lookups, including FindPBStatementFromPerformanceSqlsByHash, ignore case.
        /// </summary>
        private static void AddNewSourceItem(string hash, VEPBPerformanceSource dataSource)
        {
            var newItem = new Source();
            newItem.Update(dataSource.Elapsed_Time, dataSource.Executions);
            var newDictionaryItem = new Dictionary<string, Source>(System.StringComparer.OrdinalIgnoreCase);
            newDictionaryItem.Add(dataSource.ClassName, newItem);
            PBPerformanceData.Add(hash, newDictionaryItem);
        }

        #endregion

        #region Get Data From File

        /// <summary>
        /// Returns null only when the file does not exist; otherwise it returns a data object whose
        /// Sources list may be empty. Text between row separators forms one row, and a line with no
        /// separator keeps its line break, so a row can span several lines.
        /// </summary>
        public static VEPBPerformanceData ReadDataFromPBPerformanceFile(string filePath)
        {
            if (!File.Exists(filePath)) return null;
            VEPBPerformanceData pbPerformanceData = new VEPBPerformanceData();
            try
            {
                pbPerformanceData.Sources = new List<VEPBPerformanceSource>();
                
                string[] colSeparatorArr = new string[] { COLUMNSEPARATOR };
                StreamReader sr = null;
                FileStream StreamLog = null;
                StringBuilder sb = new StringBuilder();
                // FileShare.Read lets other readers keep the file open at the same time.
                using (StreamLog = new FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    using (sr = new System.IO.StreamReader(StreamLog, System.Text.Encoding.Default))
                    {

                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            int rowSeprator = line.IndexOf(ROWSEPARATOR);
                            if (rowSeprator > -1)
                            {
                                // Trace: for the line "A", separator, "B", the loop appends "A",
                                // emits row "A", then leaves "B" in the buffer without a line
                                // break. If the next line is "C" with no separator, AppendLine
                                // makes the buffer "BC" plus a newline, and that row is emitted at
                                // the next separator or at end of file.
                                while (rowSeprator > -1)
                                {
                                    // A separator at position 0 adds nothing, so the text buffered
                                    // from earlier lines is emitted on its own.
                                    if (rowSeprator > 0)
                                    {
                                        sb.Append(line.Substring(0, rowSeprator));
                                    }
                                    // An empty buffer, from back-to-back separators or a separator
                                    // at the start of the file, produces no row.
                                    if (sb.Length > 0)
                                    {
                                        VEPBPerformanceSource pbPerfSource = GetPBPerformanceSourceFromRow(sb.ToString(), colSeparatorArr);
                                        if (pbPerfSource is not null) pbPerformanceData.Sources.Add(pbPerfSource);
                                    }
                                    sb = new StringBuilder();
                                    line = line.Substring(rowSeprator + ROWSEPARATOR.Length);
                                    rowSeprator = line.IndexOf(ROWSEPARATOR);
                                }
                                // The text after the last separator on this line begins the next
                                // row.
                                sb.Append(line);
                            }
                            else
                            {
                                sb.AppendLine(line);
                            }
                        }
                        // The last row does not need a trailing separator.
                        if (sb.Length > 0)
                        {
                            VEPBPerformanceSource pbPerfSource = GetPBPerformanceSourceFromRow(sb.ToString(), colSeparatorArr);
                            if (pbPerfSource is not null) pbPerformanceData.Sources.Add(pbPerfSource);
                        }

                    }
                }
            }
            catch (Exception e)
            {
                // Any exception ends the read, including one thrown while parsing a row. The rows
                // collected so far are still returned, because Sources was created before reading
                // began.
                VETraceHelper.WriteException(e);
            }
            return pbPerformanceData;
        }

        
        #endregion
        /// <summary>
        /// The first column is a tag that names the activity, and each activity type reads its own
        /// fixed column layout from the remaining columns. An empty or unknown tag returns null, so
        /// ReadDataFromPBPerformanceFile skips that row.
        /// </summary>
        internal static VEPBPerformanceSource GetPBPerformanceSourceFromRow(string rowData, string[] columnSeprator)
        {
            var lines = rowData.Split(columnSeprator, StringSplitOptions.None);
            int columnCount = lines.Length;
            if (lines is null || columnCount == 0)
                return null;

            var tsid = string.Empty;
            if (columnCount > 0)
            {
                // Trim and ToUpper make the tag match whatever its spacing or case; for example "
                // actroutine! " matches "ACTROUTINE!".
                if (!string.IsNullOrEmpty(lines[0]))
                    tsid = lines[0].Trim().ToUpper();
            }

            if (string.IsNullOrEmpty(tsid))
                return null;

            TraceTreeNodeActivityType activiTypeEnum = TraceTreeNodeActivityType.UnknownActivity;

            switch (tsid)
            {
                case "ACTBEGIN!":
                    activiTypeEnum = TraceTreeNodeActivityType.ActBegin;
                    break;
                case "ACTERROR!":
                    activiTypeEnum = TraceTreeNodeActivityType.ActError;
                    break;
                case "ACTESQL!":
                    activiTypeEnum = TraceTreeNodeActivityType.ActESQL;
                    break;
                case "ACTGARBAGECOLLECT!":
                    activiTypeEnum = TraceTreeNodeActivityType.ActGarbageCollect;
                    break;
                case "ACTLINE!":
                    activiTypeEnum = TraceTreeNodeActivityType.ActLine;
                    break;
                case "ACTOBJECTCREATE!":
                    activiTypeEnum = TraceTreeNodeActivityType.ActObjectCreate;
                    break;
                case "ACTOBJECTDESTROY!":
                    activiTypeEnum = TraceTreeNodeActivityType.ActObjectDestroy;
                    break;
                case "ACTROUTINE!":
                    activiTypeEnum = TraceTreeNodeActivityType.ActRoutine;
                    break;
                case "ACTUSER!":
                    activiTypeEnum = TraceTreeNodeActivityType.ActUser;
                    break;
            }
            if (activiTypeEnum == TraceTreeNodeActivityType.UnknownActivity)
                return null;

            // These are the defaults for columns the chosen layout lacks; a failed TryParse also
            // leaves its value at 0.
            double elapsed_Time = 0;
            double startTime = 0;
            double endTime = 0;
            bool isEvent = false;
            string classDefinition = string.Empty;
            string libraryName = string.Empty;
            string name = string.Empty;
            string objectId = string.Empty;
            string className = string.Empty;
            string message = string.Empty;
            int IsCreate = 0;
            long Argument = 0;
            string elapsed_Time_String = string.Empty;
            string ParentObjectId = string.Empty;

            switch (activiTypeEnum)
            {
                // Routine layout: event flag, class name, library, name, object id, elapsed time,
                // start and end time, and an optional parent object id in column 9.
                // Convert.ToBoolean accepts only true or false text, in any case; other text
                // throws and ends the read of the whole file.
                case TraceTreeNodeActivityType.ActRoutine:

                    if (!string.IsNullOrEmpty(lines[1])) isEvent = Convert.ToBoolean(lines[1].Trim());
                    if (!string.IsNullOrEmpty(lines[2])) className = lines[2].Trim();
                    if (!string.IsNullOrEmpty(lines[3])) libraryName = lines[3].Trim();
                    if (!string.IsNullOrEmpty(lines[4])) name = lines[4].Trim();
                    if (!string.IsNullOrEmpty(lines[5])) objectId = lines[5].Trim();
                    if (!string.IsNullOrEmpty(lines[6]))
                    {
                        elapsed_Time_String = lines[6].Trim();
                        double.TryParse(lines[6].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out elapsed_Time);
                    }
                    if (!string.IsNullOrEmpty(lines[7]))
                    {
                        double.TryParse(lines[7].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out startTime);
                    }
                    if (!string.IsNullOrEmpty(lines[8]))
                    {
                        double.TryParse(lines[8].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out endTime);
                    }

                    if (lines.Length > 9 && !string.IsNullOrEmpty(lines[9]))
                    {
                        ParentObjectId = lines[9].Trim();
                    }
                    break;

                // Garbage-collection layout: class definition, elapsed time, start and end time.
                // There is no class name or name, so ReadRecords yields an empty FullName, and
                // ParsePBFileSourceCode skips these rows.
                case TraceTreeNodeActivityType.ActGarbageCollect:

                    if (!string.IsNullOrEmpty(lines[1])) classDefinition = lines[1].Trim();
                    if (!string.IsNullOrEmpty(lines[2]))
                    {
                        elapsed_Time_String = lines[2].Trim();
                        double.TryParse(lines[2].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out elapsed_Time);
                    }
                    if (!string.IsNullOrEmpty(lines[3]))
                    {
                        double.TryParse(lines[3].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out startTime);
                    }
                    if (!string.IsNullOrEmpty(lines[4]))
                    {
                        double.TryParse(lines[4].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out endTime);
                    }
                    break;

                // Object create and destroy rows share one layout: class definition, class name,
                // an integer create indicator, object id, elapsed time, start and end time, and an
                // optional parent object id in column 8.
                case TraceTreeNodeActivityType.ActObjectCreate:
                case TraceTreeNodeActivityType.ActObjectDestroy:
                    if (!string.IsNullOrEmpty(lines[1])) classDefinition = lines[1].Trim();
                    if (!string.IsNullOrEmpty(lines[2])) className = lines[2].Trim();
                    if (!string.IsNullOrEmpty(lines[3])) int.TryParse(lines[3], out IsCreate);
                    if (!string.IsNullOrEmpty(lines[4])) objectId = lines[4].Trim();
                    if (!string.IsNullOrEmpty(lines[5]))
                    {
                        elapsed_Time_String = lines[5].Trim();
                        double.TryParse(lines[5].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out elapsed_Time);
                    }
                    if (!string.IsNullOrEmpty(lines[6]))
                    {
                        double.TryParse(lines[6].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out startTime);
                    }
                    if (!string.IsNullOrEmpty(lines[7]))
                    {
                        double.TryParse(lines[7].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out endTime);
                    }
                    if (lines.Length > 8 && !string.IsNullOrEmpty(lines[8]))
                    {
                        ParentObjectId = lines[8].Trim();
                    }
                    break;

                // Embedded SQL layout: event flag, class definition, class name, name, message,
                // elapsed time, start and end time, and an optional parent object id in column 9.
                case TraceTreeNodeActivityType.ActESQL:
                    if (!string.IsNullOrEmpty(lines[1])) isEvent = Convert.ToBoolean(lines[1].Trim());
                    if (!string.IsNullOrEmpty(lines[2])) classDefinition = lines[2].Trim();
                    if (!string.IsNullOrEmpty(lines[3])) className = lines[3].Trim();
                    if (!string.IsNullOrEmpty(lines[4])) name = lines[4].Trim();
                    if (!string.IsNullOrEmpty(lines[5])) message = lines[5].Trim();
                    if (!string.IsNullOrEmpty(lines[6]))
                    {
                        elapsed_Time_String = lines[6].Trim();
                        double.TryParse(lines[6].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out elapsed_Time);
                    }
                    if (!string.IsNullOrEmpty(lines[7]))
                    {
                        double.TryParse(lines[7].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out startTime);
                    }
                    if (!string.IsNullOrEmpty(lines[8]))
                    {
                        double.TryParse(lines[8].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out endTime);
                    }
                    if (lines.Length > 9 && !string.IsNullOrEmpty(lines[9]))
                    {
                        ParentObjectId = lines[9].Trim();
                    }
                    break;
                // Error rows carry a numeric argument in column 6 in place of an elapsed time and
                // have no end time, so Elapsed_Time stays 0.
                case TraceTreeNodeActivityType.ActError:
                    if (!string.IsNullOrEmpty(lines[1])) isEvent = Convert.ToBoolean(lines[1].Trim());
                    if (!string.IsNullOrEmpty(lines[2])) classDefinition = lines[2].Trim();
                    if (!string.IsNullOrEmpty(lines[3])) className = lines[3].Trim();
                    if (!string.IsNullOrEmpty(lines[4])) name = lines[4].Trim();
                    if (!string.IsNullOrEmpty(lines[5])) message = lines[5].Trim();
                    if (!string.IsNullOrEmpty(lines[6]))
                    {
                        long.TryParse(lines[6], NumberStyles.Any, CultureInfo.InvariantCulture, out Argument);
                    }
                    if (!string.IsNullOrEmpty(lines[7]))
                    {
                        double.TryParse(lines[7].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out startTime);
                    }
                    if (lines.Length > 8 && !string.IsNullOrEmpty(lines[8]))
                    {
                        ParentObjectId = lines[8].Trim();
                    }
                    break;

                // Line rows hold the argument in column 5 and the elapsed time in column 6; they
                // are built here, but ParsePBFileSourceCode drops them.
                case TraceTreeNodeActivityType.ActLine:
                    if (!string.IsNullOrEmpty(lines[1])) isEvent = Convert.ToBoolean(lines[1].Trim());
                    if (!string.IsNullOrEmpty(lines[2])) className = lines[2].Trim();
                    if (!string.IsNullOrEmpty(lines[3])) libraryName = lines[3].Trim();
                    if (!string.IsNullOrEmpty(lines[4])) name = lines[4].Trim();

                    if (!string.IsNullOrEmpty(lines[5])) long.TryParse(lines[5], NumberStyles.Any, CultureInfo.InvariantCulture, out Argument);


                    if (!string.IsNullOrEmpty(lines[6]))
                    {
                        elapsed_Time_String = lines[6].Trim();
                        double.TryParse(lines[6].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out elapsed_Time);
                    }
                    if (lines.Length > 7 && !string.IsNullOrEmpty(lines[7]))
                    {
                        ParentObjectId = lines[7].Trim();
                    }
                    break;
                // User rows follow the error layout: an argument in place of an elapsed time, a
                // start time only, and an optional parent object id in column 8.
                case TraceTreeNodeActivityType.ActUser:
                    if (!string.IsNullOrEmpty(lines[1])) isEvent = Convert.ToBoolean(lines[1].Trim());
                    if (!string.IsNullOrEmpty(lines[2])) classDefinition = lines[2].Trim();
                    if (!string.IsNullOrEmpty(lines[3])) className = lines[3].Trim();
                    if (!string.IsNullOrEmpty(lines[4])) name = lines[4].Trim();
                    if (!string.IsNullOrEmpty(lines[5])) message = lines[5].Trim();
                    if (!string.IsNullOrEmpty(lines[6]))
                    {
                        long.TryParse(lines[6], NumberStyles.Any, CultureInfo.InvariantCulture, out Argument);
                    }
                    if (!string.IsNullOrEmpty(lines[7]))
                    {
                        double.TryParse(lines[7].ReplaceDecimalSeprator(), NumberStyles.Any, enUS, out startTime);
                    }
                    if (lines.Length > 8 && !string.IsNullOrEmpty(lines[8]))
                    {
                        ParentObjectId = lines[8].Trim();
                    }
                    break;
            }
            return ReadRecords(isEvent, classDefinition, className, libraryName, name,
                                                        objectId, elapsed_Time_String, elapsed_Time, activiTypeEnum,
                                                        startTime, endTime, IsCreate, Argument, message,
                                                        ParentObjectId);
        }


        /// <summary>
        /// Builds the record from the parsed columns; a negative elapsed time rejects the row.
        /// Times arrive in seconds and are stored in milliseconds, so 0.0125 s becomes 12.5 ms, and
        /// the elapsed time is rounded to four decimals. Each record counts as one execution when
        /// results are added up.
        /// </summary>
        public static VEPBPerformanceSource ReadRecords(bool isEvent, string classDefinition, string className, string libraryName, string name,
                                                        string objectId, string elapsed_Time_String, double elapsed_Time, TraceTreeNodeActivityType activiTypeEnum,
                                                        double startTime, double endTime, int IsCreate, long argument, string message,
                                                        string pObjectId)
        {
            if (elapsed_Time < 0)
                return null;
            VEPBPerformanceSource pbPerfStatus = new VEPBPerformanceSource();
            pbPerfStatus.IsEvent = isEvent;
            pbPerfStatus.ClassDefinition = classDefinition;
            pbPerfStatus.LibraryName = libraryName;
            pbPerfStatus.Name = name;
            pbPerfStatus.Message = message;
            pbPerfStatus.ObjectId = objectId;
            pbPerfStatus.ActivityType = activiTypeEnum;
            pbPerfStatus.Start_Time = TimeSpan.FromSeconds(startTime).TotalMilliseconds;
            pbPerfStatus.End_Time = TimeSpan.FromSeconds(endTime).TotalMilliseconds;
            pbPerfStatus.IsCreate = IsCreate;
            pbPerfStatus.Argument = argument;
            pbPerfStatus.Elapsed_Time = Math.Round(TimeSpan.FromSeconds(elapsed_Time).TotalMilliseconds, 4);
            pbPerfStatus.Elapsed_Time_String = elapsed_Time_String;
            pbPerfStatus.ClassName = className;
            pbPerfStatus.Executions = 1;
            pbPerfStatus.ParentObjectId = pObjectId;

            // For event rows the name is cut after its first closing parenthesis; for example
            // "clicked() returns long" becomes "clicked()".
            if (pbPerfStatus.IsEvent)
            {
                var str = pbPerfStatus.Name;
                int strLen = str.Length;
                int nameClosingBracketPos = str.IndexOf(")");
                if (nameClosingBracketPos < strLen - 1)
                {
                    pbPerfStatus.Name = str.Substring(0, nameClosingBracketPos + 1);
                }
            }

            string tesbedClassName = pbPerfStatus.ClassName;
            // A class column such as "w_main`cb_ok" keeps "w_main" as ClassName, which is the
            // class key under the hash, while "w_main.cb_ok" goes into the full name. Empty
            // segments from doubled backticks are dropped.
            if (!string.IsNullOrEmpty(pbPerfStatus.ClassName) && pbPerfStatus.ClassName.Contains('`'))
            {
                var classNames = pbPerfStatus.ClassName.Split(SliptChars, StringSplitOptions.RemoveEmptyEntries);
                if (classNames != null && classNames.Length > 0)
                {
                    pbPerfStatus.ClassName = classNames[0];
                    tesbedClassName = String.Join(".", classNames);
                }
            }

            // Example: class "w_main`cb_ok" with name "Clicked ()" gives FullName
            // "w_main.cb_ok.clicked()" after PreparePBString.
            if (String.IsNullOrEmpty(tesbedClassName))
            {
                pbPerfStatus.FullName = PreparePBString(pbPerfStatus.Name);
            }
            else
            {
                pbPerfStatus.FullName = PreparePBString(tesbedClassName + "." + pbPerfStatus.Name);
            }
            return pbPerfStatus;
        }

        /// <summary>
        /// Lowercases the text and removes spaces, tabs, line breaks, semicolons and double quotes
        /// anywhere in it, so differently formatted names compare equal; for example "Do_It ( A; )"
        /// becomes "do_it(a)".
        /// </summary>
        public static string PreparePBString(string sqlString)
        {
            string s = sqlString.ToLower();
            var builder = new StringBuilder(s.Length);

            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (!CharsToRemove.Contains(c))
                {
                    builder.Append(s[i]);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// The hash matches only if it is computed the same way ParsePBFileSourceCode computes it
        /// from a normalized full name. The class name is matched ignoring case, and null is
        /// returned when either level misses.
        /// </summary>
        internal static Source FindPBStatementFromPerformanceSqlsByHash(string hash, string classname)
        {
            if (PBPerformanceData.TryGetValue(hash, out Dictionary<string, Source> classSourceMap))
            {
                classSourceMap.TryGetValue(classname, out Source source);
                return source;
            }
            return null;
        }
    }
}
