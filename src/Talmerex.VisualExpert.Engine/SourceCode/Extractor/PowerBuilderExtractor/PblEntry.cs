/*
 * Describes one library entry by its offset, size, timestamp, name and comment, and classifies it
 * as source or binary from the last three characters of ObjectName alone.
 */
using System;

using Talmerex.VisualExpert.Common.PowerBuilder;

namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor
{
    [System.Diagnostics.DebuggerDisplay("{Name} -> {Type}")]
    public class PblEntry
    {
        public string PblVersion { get; set; }
        public long OffsetFirstDataBlock { get; set; }
        public long ObjectSize { get; set; }
        public DateTime Timestamp { get; set; }
        public string ObjectName { get; set; }
        public int CommentSize { get; set; }
        public string Comment { get; set; }

        public string Name { get; set; }
        public PBTypeReader Type { get; set; }

        public bool IsBinary
        {
            get
            {
                return !IsSource;
            }
        }
        /// <summary>
        /// Lookups ignore case, so a name ending in "SRW" counts as source just like "srw".
        /// </summary>
        static System.Collections.Generic.HashSet<string> _sourceExtentions = new System.Collections.Generic.HashSet<string>(StringComparer.InvariantCultureIgnoreCase) {
            "sra", "srd" , "srf", "srj", "srm", "srp", "srs", "sru","srw"
        };

        public bool IsSource
        {
            get
            {
                // Takes the last three characters, so "w_main.srw" yields "srw"; a name shorter
                // than three characters makes Substring throw, and so does a null name.
                var truncated = ObjectName.Substring(ObjectName.Length - 3);
                return _sourceExtentions.Contains(truncated);
            }
        }
    }
}
