/*
 * Holds the options a user sets for filtering T-SQL files: a name substring with its case switch,
 * and a source-text search with whole-word and case switches. Each property carries localized
 * category, display-name and description keys, plus a default of an empty string or false, and the
 * class is marked serializable.
 */
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    [Serializable()]
    public class FileFilterParameter
    {
        /// <summary>
        /// An empty or null value turns off name filtering in GetFilesByFilter; any other value
        /// must occur as a substring of an item's name.
        /// </summary>
        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterFileName")]
        [LocalizedDescription("FilterFileName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }

        [LocalizedCategory("Sourcecode")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterSourcecodeText")]
        [LocalizedDescription("FilterSourcecodeText")]
        public string FilterSourcecodeText { get; set; }

        [LocalizedCategory("Sourcecode")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchWholeWordOnly")]
        [LocalizedDescription("MatchWholeWordOnly")]
        public bool MatchWholeWordOnly { get; set; }

        [LocalizedCategory("Sourcecode")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseSourcecode")]
        [LocalizedDescription("MatchCaseSourcecode")]
        public bool MatchCaseSourcecode { get; set; }
    }
}
