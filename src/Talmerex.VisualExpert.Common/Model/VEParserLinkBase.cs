using ProtoBuf;
using System;
using System.Linq;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// A VE generic links between 2 VE items.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public abstract class VEParserLinkBase
    {
        /// <summary>
        /// Gets or sets the source item.
        /// </summary>
        [ProtoMember(1, AsReference = true)]
        public VEParserItemBase Source { get; set; }

        /// <summary>
        /// Gets or sets the destination item or the member name of the destination item.
        /// </summary>
        [ProtoMember(2, AsReference = true)]
        public VEParserItemBase Destination { get; set; }

        /// <summary>
        /// Gets or sets the type of the link.
        /// </summary>
        [ProtoMember(3)]
        public VELinkType TypeOfLink { get; set; }

        /// <summary>
        /// Gets or sets the source line code id.
        /// </summary>
        [ProtoMember(4)]
        public int SourceCodeID { get; set; }

        /// <summary>
        /// Gets or sets the source line code extracted id.
        /// </summary>
        [ProtoMember(5)]
        public int SourceCodeExtractedId { get; set; }

        /// <summary>
        /// Gets or sets the startIndex.
        /// </summary>
        [ProtoMember(6)]
        public int StartIndex { get; set; }

        /// <summary>
        /// Gets or sets the endIndex.
        /// </summary>
        [ProtoMember(7)]
        public int EndIndex { get; set; }

        /// <summary>
        /// Gets or sets the line number.
        /// </summary>
        [ProtoMember(8)]
        public int LineNumber { get; set; }

        /// <summary>
        /// Gets or sets the charPositionInLine.
        /// </summary>
        [ProtoMember(9)]
        public int CharPositionInLine { get; set; }

        /// <summary>
        /// Gets or sets the name of the link.
        /// </summary>
        [ProtoMember(10)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the parent name.
        /// </summary>
        [ProtoMember(11)]
        public string ParentName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this link is partial.
        /// </summary>
        [ProtoMember(12)]
        public bool IsPartial { get; set; }

        /// <summary>
        /// Gets or sets the item identifier of the source.
        /// </summary>
        [ProtoMember(13, AsReference = true)]
        public string SourceItemId { get; set; }

        /// <summary>
        /// Gets or sets the destination item identifier.
        /// </summary>
        [ProtoMember(14, AsReference = true)]
        public string DestinationItemId { get; set; }

        /// <summary>
        /// Gets or sets the source hierarchy identifier.
        /// </summary>
        [ProtoMember(15, AsReference = true)]
        public string SourceHierarchyId { get; set; }

        /// <summary>
        /// Gets or sets the destination hierarchy identifier.
        /// </summary>
        [ProtoMember(16, AsReference = true)]
        public string DestinationHierarchyId { get; set; }

        /// <summary>
        /// Gets or sets the type of the link location.
        /// </summary>
        [ProtoMember(17)]
        public VELinkLocationType LinkLocationType { get; set; }

        /// <summary>
        /// Gets or sets the type of the resolution of the link.
        /// </summary>
        [ProtoMember(18)]
        public VELinkResolution LinkResolutionType { get; set; }

        /// <summary>
        /// The source item is printed through its own ToString, and a missing name or source prints
        /// as NULL; the destination is left out of this text.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder output = new System.Text.StringBuilder();
            output.Append("[");
            output.Append("SCEId:");
            output.Append(this.SourceCodeExtractedId);
            output.Append(" Line:");
            output.Append(this.LineNumber);
            output.Append(" Column:");
            output.Append(this.CharPositionInLine);
            output.Append(" Type:");
            output.Append(this.TypeOfLink.ToString());
            output.Append(" Name:");
            output.Append(this.Name == null ? "NULL" : this.Name);
            output.Append(" Source:");
            // The output nests the source's bracketed text, for example "[SCEId:3 ...
            // Source:[SCEId:3 ...] ...]".
            output.Append(this.Source == null ? "NULL" : this.Source.ToString());
            output.Append(" Link Location Type:");
            output.Append(this.LinkLocationType.ToString());
            output.Append("]");
            return output.ToString();
        }
    }
}
