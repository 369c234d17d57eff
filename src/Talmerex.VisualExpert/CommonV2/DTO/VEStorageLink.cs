using ProtoBuf;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.CommonV2.DTO
{
    /// <summary>
    /// Storage form of a link. Source and Destination are reference-tracked, so the item they point
    /// to is written once, however many links it has.
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEStorageLink
    {
        [ProtoMember(2)]
        public string LinkID { get; set; }

        /// <summary>
        /// Type of the destination (Local/Instance/Global)
        /// </summary>
        [ProtoMember(3)]
        public VEItemType DestinationType { get; set; }

        /// <summary>
        /// Return true if the link is resolved.
        /// </summary>
        [ProtoMember(4)]
        public bool IsResolved { get; set; }

        /// <summary>
        /// Return true is the link is global (from another library) or unresolved.
        /// </summary>
        [ProtoMember(5)]
        public bool IsGlobal { get; set; }

        /// <summary>
        /// Set to true iff a = new X, where a is array.
        /// </summary>
        [ProtoMember(6)]
        public bool IsArraySetup { get; set; }

        /// <summary>
        /// Set for array links, to indicate that a link index is the same as a property/datawindow link.
        /// </summary>
        [ProtoMember(7)]
        public bool IsDWColumnLinkGenerated { get; set; }

        /// <summary>
        /// Whether the link source is an array.
        /// </summary>
        [ProtoMember(8)]
        public bool? IsArray { get; set; }

        /// <summary>
        /// Parameters are null unless the source link had parameters, so readers must check for
        /// null.
        /// </summary>
        [ProtoMember(9, AsReference = true)]
        public List<VEStorageLink> Parameters { get; set; }

        [ProtoMember(10, AsReference = true)]
        public VEStorageItem Source { get; set; }

        [ProtoMember(11, AsReference = true)]
        public VEStorageItem Destination { get; set; }

        [ProtoMember(12)]
        public VELinkType TypeOfLink { get; set; }

        [ProtoMember(13)]
        public int SourceCodeID { get; set; }

        [ProtoMember(14)]
        public int SourceCodeExtractedId { get; set; }

        [ProtoMember(15)]
        public int StartIndex { get; set; }

        [ProtoMember(16)]
        public int EndIndex { get; set; }

        ///<summary>
        /// Line on which link is defined.
        /// </summary>
        [ProtoMember(17)]
        public int LineNumber { get; set; }

        [ProtoMember(18)]
        public int CharPositionInLine { get; set; }

        // link
        [ProtoMember(19)]
        public string Name { get; set; }

        [ProtoMember(20)]
        public string ParentName { get; set; }

        // PowerBuilder link
        [ProtoMember(21)]
        public bool IsPartial { get; set; }

        /// <summary>
        /// Previous and Next chain dependant links. Any non-null value here makes ReadLink rebuild
        /// the link as a dependant link.
        /// </summary>
        [ProtoMember(22, AsReference = true)]
        public VEStorageLink Previous { get; set; }
        [ProtoMember(23, AsReference = true)]
        public VEStorageLink Next { get; set; }
    }
}
