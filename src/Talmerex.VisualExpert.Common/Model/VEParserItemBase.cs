using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// This class represent a base VE parser item.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public abstract class VEParserItemBase
    {      
        /// <summary>
        /// Gets or sets hierarchyId.
        /// </summary>
        [ProtoMember(1)]
        public string HierarchyId { get; set; }

        /// <summary>
        /// Gets or sets attributes.
        /// </summary>
        [ProtoMember(2, AsReference = true)]
        public List<VEParserAttributeBase> Attributes { get; set; }

        /// <summary>
        /// Gets or sets links.
        /// </summary>
        [ProtoMember(3, AsReference = true)]
        public List<VEParserLinkBase> Links { get; set; }

        /// <summary>
        /// Gets or sets Children.
        /// </summary>
        [ProtoMember(4, AsReference = false)]
        public Dictionary<string, VEParserItemBase> Children { get; set; }

        /// <summary>
        /// Gets or sets overloads.
        /// </summary>
        [ProtoMember(5, AsReference = true)]
        public List<VEParserItemBase> Overloads { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        [ProtoMember(6)]
        public VEItemType Type { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [ProtoMember(7)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the parserId.
        /// </summary>
        [ProtoMember(8)]
        public string ParserId { get; set; }

        /// <summary>
        /// Gets or sets the sourceCodeExtractedId.
        /// </summary>
        [ProtoMember(9)]
        public int SourceCodeExtractedId { get; set; }

        /// <summary>
        /// Gets or sets the sourceCodeID.
        /// </summary>
        [ProtoMember(10)]
        public int SourceCodeID { get; set; }

        /// <summary>
        /// Gets or sets the startIndex.
        /// </summary>
        [ProtoMember(11)]
        public int StartIndex { get; set; }

        /// <summary>
        /// Gets or sets the endIndex.
        /// </summary>
        [ProtoMember(12)]
        public int EndIndex { get; set; }

        /// <summary>
        /// Gets or sets the line number.
        /// </summary>
        [ProtoMember(13)]
        public int LineNumber { get; set; }

        /// <summary>
        /// Gets or sets the charPositionInLine.
        /// </summary>
        [ProtoMember(14)]
        public int CharPositionInLine { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [ProtoMember(15)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the fullname.
        /// </summary>
        [ProtoMember(16)]
        public string FullName { get; set; }

        /// <summary>
        /// Gets or sets the hash.
        /// </summary>
        [ProtoMember(17)]
        public string Hash { get; set; }

        /// <summary>
        /// Gets or sets a value indication whether the node has been inserted in the workspace.
        /// </summary>
        [ProtoIgnore]
        public bool IsRecorded { get; set; }

        /// <summary>
        /// Like the ToString method of Object.
        /// </summary>
        /// <returns>A string representing the item.</returns>
        public override string ToString()
        {
            // Missing name, parser id or hierarchy id print as NULL so the line stays readable in
            // logs.
            StringBuilder output = new StringBuilder();
            output.Append("[");
            output.Append("SCEId:");
            output.Append(this.SourceCodeExtractedId);
            output.Append(" Line:");
            output.Append(this.LineNumber);
            output.Append(" Column:");
            output.Append(this.CharPositionInLine);
            output.Append(" Type:");
            output.Append(this.Type.ToString());
            output.Append(" Name:");
            output.Append(this.Name == null ? "NULL" : this.Name);
            output.Append(" ParserID:");
            output.Append(this.ParserId == null ? "NULL" : this.ParserId);
            output.Append(" HierarchyID:");
            output.Append(this.HierarchyId == null ? "NULL" : this.HierarchyId);
            output.Append("]");
            return output.ToString();
        }

        /// <summary>
        /// Each concrete item decides which attribute types it accepts; the bool reports whether
        /// this one was taken.
        /// </summary>
        public abstract bool SetAttribute(VEAttributeType attributeType, string value);

    }
}
