/*
 * Represents one directory entry of a PowerBuilder library: the raw fields VGPBLReader parses from
 * a NOD block, plus the name and component type it derives from the object name. IsSource and
 * IsBinary classify the entry from the last three characters of ObjectName.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Talmerex.VisualGuard.Security.PowerBuilder.PBReader
{
    /// <summary>
    /// A entry from PBL
    /// </summary>
    [DebuggerDisplay("{Name} -> {Type}")]
    public class VGPBLEntry
    {
        // Directory information

       public string PblVersion
        {
            get;
            set;
        }

        public long OffsetFirstDataBlock
        {
            get;
            set;
        }

        public long ObjectSize
        {
            get;
            set;
        }

        public DateTime Timestamp
        {
            get;
            set;
        }

        public string ObjectName
        {
            get;
            set;
        }

        public int CommentSize
        {
            get;
            set;
        }

        public string Comment
        {
            get;
            set;
        }

        // Computed Values
        public string Name
        {
            get;
            set;
        }

        public Talmerex.VisualGuard.Security.PowerBuilder.PBReader.VGPBTypeReader ComponentType
        {
            get;
            set;
        }

        /// <summary>
        /// Source extensions without the leading dot, matched case-insensitively.
        /// </summary>
        private static HashSet<string> _sourceExtentions = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase)
        {
            "sra",
            "srd",
            "srf",
            "srj",
            "srm",
            "srp",
            "srs",
            "sru",
            "srw",
        };


        public bool IsBinary
        {
            get
            {
                // Anything not recognized as source counts as binary, including unknown
                // extensions.
                return !IsSource;
            }
        }

        public bool IsSource
        {
            get
            {
                // Takes the last three characters, so "w_main.SRW" gives "SRW" and counts as
                // source. ObjectName must be non-null and at least three characters long, or this
                // line throws.
                string ext = ObjectName.Substring(ObjectName.Length - 3);
                return _sourceExtentions.Contains(ext);
            }
        }
    }
}
