/*
 * Defines two stored records: an analysis run with its timing, status, size and a protobuf-encoded
 * payload, and log entries linked to a run through a nullable foreign key. Analyse exposes typed
 * views over its columns: a parsed parser version, an enum parsed from the status text, and a
 * DataObj decoded lazily and kept in step with the Data bytes. Properties marked NotMapped are
 * computed or held in memory only and have no column.
 */
using System.Diagnostics;
using System.ComponentModel.DataAnnotations.Schema;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class Analyse
    {
        public int Id { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Status { get; set; } = null;
        public string ParserVersion { get; set; } = null;
        public string Name { get; set; } = null;
        public long? Size{ get; set; }
        public bool? IsDeletable { get; set; }
        public byte[] Data { get; set; }
        
        /// <summary>
        /// Gets the version of the parser used to make the analyse
        /// </summary>
        /// <returns></returns>
        /// <remarks>If the version cannot be determined, it return 0.0</remarks>
        public System.Version GetParserVersion()
        {
            System.Version version = null;
            // TryParse fails on null, empty or malformed text such as "abc", so those cases give
            // 0.0; "1.2.3" gives 1.2.3.
            if (!System.Version.TryParse(ParserVersion, out version))
            {
                version = new System.Version(0, 0);
            }

            return version;
        }

        /// <summary>
        /// Enum.Parse throws when Status is null or names no Analysis.Status member, so any reader
        /// of this property depends on Status being set.
        /// </summary>
        [NotMapped]
        public Analysis.Status AnalyseStatus => (Analysis.Status)System.Enum.Parse(typeof(Analysis.Status), this.Status);
        private VEAnalysisInfo _dataObj;
        [NotMapped]
        public VEAnalysisInfo DataObj
        {
            get
            {
                // Decoded once and cached. A failed decode is logged and leaves the cache null, so
                // the next read tries again. Assigning Data directly does not reset an object
                // already cached.
                if (this._dataObj == null && this.Data != null)
                {
                    try
                    {
                        this._dataObj = VECommonSerializeHelper.ProtobufDeserialize<VEAnalysisInfo>(this.Data);
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                }
                
                return this._dataObj;
            }
            set
            {
                // Keeps the cache and Data in step; null clears both.
                this._dataObj = value;
                if (value != null)
                {
                    this.Data = VECommonSerializeHelper.ProtobufSerialize<VEAnalysisInfo>(value);
                }
                else
                {
                    this.Data = null;
                }
            }
        }

        public virtual ICollection<Log> Logs { get; } = new List<Log>();
        public virtual ICollection<SharedView> SharedViews { get; } = new List<SharedView>();
        public virtual ICollection<VEItemCustomData> VEItemCustomData { get; } = new List<VEItemCustomData>();
    }

    public class Log
    {
        public int Id { get; set; }
        public int? AnalyseId { get; set; }
        public int Severity { get; set; }

        [NotMapped]
        public TraceLevel TraceLevel
        {
            // Severity holds the integer value of System.Diagnostics.TraceLevel, so 1 reads as
            // Error and 4 as Verbose; no range check is made.
            get => (TraceLevel)this.Severity;
            set => this.Severity = (int)value;
        }

        public DateTime CreationDate { get; set; }
        public string Title { get; set; } = null;
        public string Message { get; set; } = null;

        public virtual Analyse Analyse { get; set; }
    }
}
