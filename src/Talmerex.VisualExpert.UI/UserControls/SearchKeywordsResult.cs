/*
 * Protocol Buffers contracts for keyword search results: a result lists databases, and each
 * database has its name and its project results.
 */
namespace Talmerex.VisualExpert.UI.UserControls
{
    using ProtoBuf;
    using System.Collections.Generic;

    #region Public Methods and Operators
    [ProtoContract()]
    public class SearchKeywordsResult
    {
        [ProtoMember(1)]
        public List<MasterDB> DatabaseList { get; set; }
    }

    [ProtoContract()]
    public class MasterDB
    {
        [ProtoMember(1)]
        public string Database { get; set; }
        /// <summary>
        /// Member numbers are the wire tags, so renumbering them breaks reading data written
        /// earlier.
        /// </summary>
        [ProtoMember(2)]
        public List<ProjectSearchResult> ProjectList { get; set; }
    }
    #endregion
}
