using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace Talmerex.VisualExpert.CommonV2.DTO
{
    /// <summary>
    /// Storage form of a parser item. Its cross-references to ancestor, parent, container, links
    /// and overloads are marked AsReference so that cycles and shared items survive protobuf
    /// serialization.
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEStorageItem
    {

        /// <summary>
        /// Collections are created up front so that the copy code can add to them without null
        /// checks. Child keys are compared case-insensitively.
        /// </summary>
        public VEStorageItem()
        {
            Children = new Dictionary<string, VEStorageItem>(StringComparer.OrdinalIgnoreCase);
            Links = new List<VEStorageLink>();
            SourceLinks = new List<VEStorageLink>();
            Attributes = new List<VEStorageAttribute>();
        }

        /// <summary>
        /// Item ancestor
        /// </summary>
        [ProtoMember(1, AsReference=true)]
        public VEStorageItem Ancestor { get; set; }
        /// <summary>
        /// Set instead of Ancestor when the ancestor is a system type, which is stored by its name
        /// only. Tag 25 follows 24 because tags must never be reused or renumbered.
        /// </summary>
        [ProtoMember(25, AsReference = true)]
        public string AncestorId { get; set; }


        /// <summary>
        /// Item parent
        /// </summary>
        [ProtoMember(2, AsReference = true)]
        public VEStorageItem Parent { get; set; }

        /// <summary>
        /// Item container - for partial item.
        /// </summary>
        [ProtoMember(3, AsReference = true)]
        public VEStorageItem Container { get; set; }

        [ProtoMember(4, AsReference = true)]
        public VEStorageItem DynamicDataWindow { get; set; }

        /// <summary>
        /// Returns true if the item is an array.
        /// </summary>
        [ProtoMember(5)]
        public bool IsArray { get; set; }

        /// <summary>
        /// Value of item.
        /// </summary>
        [ProtoMember(6)]
        public string ItemValue { get; set; }

        /// <summary>
        /// The number of items that have the same name (only for Code.PBL) 
        /// </summary>
        [ProtoMember(7)]
        public int DuplicateItems { get; set; }

        /// <summary>
        /// The item type name.
        /// </summary>
        [ProtoMember(8)]
        public string ItemType { get; set; }

        [ProtoMember(9, AsReference = true)]
        public List<VEStorageLink> SourceLinks { get; set; }



        [ProtoMember(10)]
        public string ParentId { get; set; }

        [ProtoMember(11)]
        public string HierarchyId { get; set; }


        [ProtoMember(12, AsReference = true)]
        public List<VEStorageAttribute> Attributes { get; set; }

        [ProtoMember(13, AsReference = true)]
        public List<VEStorageLink> Links { get; set; }

        /// <summary>
        /// Children are reference-tracked like the Parent, Container and link references, so a
        /// child that one of them also points to is rebuilt as the same instance.
        /// </summary>
        [ProtoMember(14, AsReference = true)]
        public Dictionary<string, VEStorageItem> Children { get; set; }

        [ProtoMember(15, AsReference = true)]
        public List<VEStorageItem> Overloads { get; set; }

        /// <summary>
        /// VisualExpert type.
        /// </summary>
        [ProtoMember(16)]
        public VEItemType Type { get; set; }

        /// <summary>
        /// Name of the item.
        /// </summary>
        [ProtoMember(17)]
        public string Name { get; set; }

        [ProtoMember(18)]
        public string ParserId { get;  set; }

        [ProtoMember(19)]
        public int SourceCodeExtractedId { get; set; }

        /// <summary>
        /// Source code Id.
        /// </summary>
        [ProtoMember(20)]
        public int SourceCodeID { get; set; }

        /// <summary>
        /// Position in file - start.
        /// </summary>
        [ProtoMember(21)]
        public int StartIndex { get; set; }

        /// <summary>
        /// Position in file - end.
        /// </summary>
        [ProtoMember(22)]
        public int EndIndex { get; set; }

        ///<summary>
        /// Line on which declaration is defined.
        /// </summary>
        [ProtoMember(23)]
        public int LineNumber { get; set; }

        /// <summary>
        /// Char position.
        /// </summary>
        [ProtoMember(24)]
        public int CharPositionInLine { get; set; }

    }
}
