/*
 * Holds plain row and counter types for analysis data, the setup options for an analysis run, and
 * an extension that merges per-storage results into one set per language. VEAnalyseSetup starts
 * with defaults in its constructor, and CheckValues then creates the storage folder, rejects a bad
 * concurrency value and clamps the record limit. The two folder getters build subpaths of
 * FolderStorage. FillResults walks each cached VEResultStorage and passes its PL/SQL, SQL Server
 * and PowerBuilder maps to two helpers, which add the values to a shared HashSet per VELanguage.
 */
using System;
using Microsoft.Data.SqlClient;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using System.Security;
using Oracle.ManagedDataAccess.Client;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Newtonsoft.Json;

namespace Talmerex.VisualExpert.Engine.Analysis
{
    /// <summary>
    /// Plain property bag. Its string properties start empty, except SourceCodeExtractedId, which
    /// has no initializer and so starts as null.
    /// </summary>
    internal sealed class VeItemRow
    {
        public string Id { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public int VeItemTypeId { get; set; }

        public string ParserId { get; set; } = string.Empty;

        public string Hash { get; set; } = string.Empty;

        public int Level { get; set; }

        public string SourceCodeExtractedId { get; set; }
    }
    /// <summary>
    /// Counters for a build pass. Each starts at zero and is only changed by code that sets it.
    /// </summary>
    internal sealed class AnalysisBuildResult
    {
        public long InsertedRows { get; set; }

        public long SkippedMissingSourceItem { get; set; }

        public long SkippedMissingCodeRule { get; set; }

        public long SkippedCodeRule { get; set; }

        public long SkippedMissingContainer { get; set; }

        public long SkippedEmptyDefectKey { get; set; }

        public long ReadLinks { get; set; }
    }
    /// <summary>
    /// Defect counters for an import. Each starts at zero.
    /// </summary>
    internal sealed class ImportStatistics
    {
        public long TotalOccurrences { get; set; }

        public long UniqueCurrentDefects { get; set; }

        public long NewDefects { get; set; }

        public long ExistingDefects { get; set; }

        public long ReopenedDefects { get; set; }

        public long ResolvedDefects { get; set; }
    }

    /// <summary>
    /// Summary counts for an import. Each starts at zero.
    /// </summary>
    internal sealed class ImportFinalSummary
    {
        public long TotalOccurrenceRows { get; set; }

        public long RowsWithDefectId { get; set; }

        public long RowsWithoutDefectId { get; set; }

        public long UniqueDefectKeys { get; set; }

        public long CurrentActiveGlobalDefects { get; set; }
    }    
    [Serializable]
    public class VEAnalyseSetup
    {
        /// <summary>
        /// A new CancellationToken can never be canceled, so the run cannot be stopped until a
        /// caller sets a real token. FolderStorage stays null and EntityMemoryLimit stays zero
        /// until they are assigned.
        /// </summary>
        public VEAnalyseSetup()
        {
            this.CancelToken = new CancellationToken();
            this.SimultaneousOperation = 100;
            this.AnalyseProcess = TaskManagers.RecomputeAll;
            this.RecordSourceCode = false;
            this.EntityRecordLimit = 10000;
        }

        /// <summary>
        /// The folder where to write the analysis result. Usefull for analysis that contains large files.
        /// </summary>
        public string FolderStorage { get; set; }

        /// <summary>
        /// Provides a way to cancel the analysis.
        /// </summary>
        public CancellationToken CancelToken { get; set; }

        /// <summary>
        /// Gets or sets the number of simultaneous operations allowed.
        /// </summary>
        public int SimultaneousOperation { get; set; }

        /// <summary>
        /// Gets or sets kind of analysis.
        /// </summary>
        public TaskManagers AnalyseProcess { get; set; }

        /// <summary>
        /// Gets or sets a value indiquating if the source code must be recorded in output entities.
        /// </summary>
        public bool RecordSourceCode { get; set; }

        /// <summary>
        /// Gets or sets a value if the entity have to decide to save her files himself.
        /// </summary>
        public long EntityMemoryLimit { get; set; }

        /// <summary>
        /// Gets or sets a value if the entity have to decide to save her files himself.
        /// </summary>
        public int EntityRecordLimit { get; set; }

        /// <summary>
        /// Check if the parameters are valid.
        /// </summary>
        internal void CheckValues()
        {
            // Creates the storage folder if it is missing, so the paths built by the folder
            // getters below sit under a folder that exists.
            if (!Directory.Exists(this.FolderStorage))
                Directory.CreateDirectory(this.FolderStorage);

            // Fails fast instead of clamping, because a concurrency of zero or less has no usable
            // meaning.
            if (this.SimultaneousOperation < 1)
                throw new InvalidOperationException("SimultaneousOperation can not be less of 1 !");

            // Clamps EntityRecordLimit into a bounded range and changes the setup in place. For
            // example, 500 becomes 1000 and 25000 becomes 10000, while 5000 stays as it is.
            if (this.EntityRecordLimit < 999)
                this.EntityRecordLimit = 1000;

            if (10000 < this.EntityRecordLimit)
                this.EntityRecordLimit = 10000;
        }

        /// <summary>
        /// Only builds the path and does not create the subfolder.
        /// </summary>
        internal string GetSourceCodeFolder()
        {
            return Path.Combine(this.FolderStorage, "SourceCodes");
        }

        /// <summary>
        /// Only builds the path and does not create the subfolder.
        /// </summary>
        internal string GetSourceCodeExtractedFolder()
        {
            return Path.Combine(this.FolderStorage, "SourceCodeExtracteds");
        }
    }

    public static class VEAnalysisExtensions
    {
        /// <summary>
        /// Builds a new dictionary and merges every cache entry into it, so values for one language
        /// from different entries end up in a single set. A language gets a key as soon as one
        /// entry has a non-null map for it, even an empty map. An empty cache returns an empty
        /// dictionary.
        /// </summary>
        internal static Dictionary<VELanguage, HashSet<object>> FillResults(this Dictionary<int, VEResultStorage> cacheResults)
        {
            Dictionary<VELanguage, HashSet<object>> analysisResults = new Dictionary<VELanguage, HashSet<object>>();

            foreach (var item in cacheResults)
            {
                if (item.Value.PLServerResult != null)
                {
                    FillAnalysisResults(analysisResults, VELanguage.Pl_Sql, item.Value.PLServerResult.Values);
                }

                if (item.Value.SqlServerResult != null)
                {
                    FillAnalysisResults(analysisResults, VELanguage.SqlServer, item.Value.SqlServerResult.Values);
                }

                if (item.Value.PowerBuilderResult != null)
                {
                    FillPowerBuilderAnalysisResults(analysisResults, VELanguage.PowerBuilder, item.Value.PowerBuilderResult.Values);
                }
            }

            return analysisResults;
        }

        /// <summary>
        /// Merges PowerBuilder string results into the set for the given language. Strings are
        /// compared by value through the default object comparer, so the same text from two entries
        /// is stored once.
        /// </summary>
        private static void FillPowerBuilderAnalysisResults(this Dictionary<VELanguage, HashSet<object>> analysisResults, VELanguage veLangulage, Dictionary<string, string>.ValueCollection results)
        {
            HashSet<object> pbAnalysisResults;

            // When the language already has a set, it is extended in place, so results from
            // earlier entries are kept.
            if (analysisResults.TryGetValue(veLangulage, out pbAnalysisResults))
            {
                foreach (string result in results)
                {
                    if (!pbAnalysisResults.Contains(result))
                    {
                        pbAnalysisResults.Add(result);
                    }
                }
            }
            else
            {
                // For the first entry of a language, the set is created and then registered. Later
                // entries for that language take the branch above.
                pbAnalysisResults = new HashSet<object>();
                foreach (string result in results)
                {
                    if (!pbAnalysisResults.Contains(result))
                    {
                        pbAnalysisResults.Add(result);
                    }
                }

                analysisResults.Add(veLangulage, pbAnalysisResults);
            }
        }

        /// <summary>
        /// Merges object results into the set for the given language. Duplicates are judged by each
        /// object's own Equals and GetHashCode, which means reference identity unless the type
        /// overrides them.
        /// </summary>
        private static void FillAnalysisResults(this Dictionary<VELanguage, HashSet<object>> analysisResults, VELanguage veLangulage, Dictionary<string, object>.ValueCollection results)
        {
            HashSet<object> plServerAnalysisResults;

            if (analysisResults.TryGetValue(veLangulage, out plServerAnalysisResults))
            {
                foreach (object result in results)
                {
                    if (!plServerAnalysisResults.Contains(result))
                    {
                        plServerAnalysisResults.Add(result);
                    }
                }
            }
            else
            {
                // For the first entry of a language, a new set is filled and added under that
                // language, so later calls reuse it.
                plServerAnalysisResults = new HashSet<object>();
                foreach (object result in results)
                {
                    if (!plServerAnalysisResults.Contains(result))
                    {
                        plServerAnalysisResults.Add(result);
                    }
                }

                analysisResults.Add(veLangulage, plServerAnalysisResults);
            }
        }
    }
}
