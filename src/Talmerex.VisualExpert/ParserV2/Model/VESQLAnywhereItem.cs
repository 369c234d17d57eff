/*
 * Model classes for parser items and links. LinkScope groups SQL links at one scope level and
 * keeps subquery links as separate lists. VEItem is the concrete parser item, with factories for
 * an application root and for blank copies. VELink is a protobuf-serializable link that records
 * where in the source it occurs, can produce a virtual item of the same name, and recognises
 * retrieve-SQL datasource links. The last two classes are plain data holders for parsed source
 * text and line positions.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Talmerex.VisualExpert.ParserV2.Model
{
    public class LinkScope
    {
        public List<VEPlSqlServerLink> Links { get; set; }
        public int SqlLinkScopeLevel { get; set; }
        public List<List<VEPlSqlServerLink >> SubqueryLinks { get; set; }

        /// <summary>
        /// Both lists start empty; each inner list of SubqueryLinks holds one group of links.
        /// </summary>
        public LinkScope()
        {
            Links = new List<VEPlSqlServerLink>();
            SubqueryLinks = new List<List<VEPlSqlServerLink>>();
        }
    }

    public class Variable : VEItem
    {
        public string VariableType { get; set; }
        public string VariableTypeID { get; set; }
    }
    public class VEItem : VEParserItemBase
    {
        public List<string> ReferenceIDs { get; set; }

        /// <summary>
        /// Appends a new attribute on every call, without checking for an existing attribute of the
        /// same type. Any exception while adding is caught and reported as false.
        /// </summary>
        public override bool SetAttribute(VEAttributeType attributeType, string value)
        {
            try
            {
                base.Attributes.Add(new VEItemAttribute() { AttributeType = attributeType, Value = value });
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public VEItem()
            : base()
        {
            Links = new List<VEParserLinkBase>();
            // -1 stands for no source code ID.
            SourceCodeID = -1;
            SourceCodeExtractedId = -1;
        }

        /// <summary>
        /// The name is used as both Name and ParserId, so the root ID has no pipe and GetParentId
        /// on it returns null.
        /// </summary>
        public static VEParserItemBase CreateApplicationItem(string name)
        {
            VEItem item = new VEItem();
            item.Name = name;
            item.ParserId = name;
            item.SourceCodeExtractedId = -1;
            item.Children = new Dictionary<string, VEParserItemBase>();
            item.Links = new List<VEParserLinkBase>();
            item.Type = VEItemType.Application;
            return item;
        }
        /// <summary>
        /// Copies identity and source position only. Children and links start empty, attributes are
        /// not copied, and the result is a VEItem whatever the runtime type of veItem.
        /// </summary>
        public static VEParserItemBase BlankClone(VEParserItemBase veItem)
        {
            VEItem item = new VEItem();
            item.Name = veItem.Name;
            item.ParserId = veItem.ParserId;
            item.SourceCodeExtractedId = veItem.SourceCodeExtractedId;
            item.CharPositionInLine = veItem.CharPositionInLine;
            item.EndIndex = veItem.EndIndex;
            item.StartIndex = veItem.StartIndex;
            item.LineNumber = veItem.LineNumber;
            item.Children = new Dictionary<string, VEParserItemBase>();
            item.Links = new List<VEParserLinkBase>();
            item.Type = veItem.Type;
            return item;
        }
    }

    public class VEItemAttribute : VEParserAttributeBase
    {
        public VEItemAttribute()
            :base()
        {
            
        }
    }
    [ProtoContract]
    [Serializable()]
    public class VELink : VEParserLinkBase
    {
        /// <summary>
        /// The protobuf member numbers identify fields in serialized data, so renumbering them
        /// makes earlier serialized links unreadable.
        /// </summary>
        [ProtoMember(1)]
        public VEParserType ParserType { get; set; }

        [ProtoMember(2)]
        public string MethodName { get; set; }


        // source type :static , live , model , virtual , ...
        [ProtoMember(3)]
        public string SourceType { get; set; }

        [ProtoMember(4)]
        public bool IsStaticCall { get; set; }

        [ProtoMember(5)]
        public int StartPos { get; set; }

        [ProtoMember(6)]
        public int EndPos { get; set; }

        [ProtoMember(7)]
        public string ReferencingID { get; set; }

        [ProtoMember(8)]
        public string SQLItemsID { get; set; }

        /// <summary>
        /// Only the link's Name is carried over; the new item has type Virtual and no ParserId.
        /// </summary>
        public VEItem VirtualItem()
        {
            VEItem item = new VEItem();
            item.Name = Name;
            item.Type = VEItemType.Virtual;
            item.SourceCodeExtractedId = -1;
            item.Children = new Dictionary<string, VEParserItemBase>();
            item.Links = new List<VEParserLinkBase>();
            return item;
        }

        private const string RETRIEVE = "retrieve";
        public const string DATASOURCE = "Retrieve SQL";

        /// <summary>
        /// Position fields are copied from the item, not taken from text, which only becomes the
        /// link's Name.
        /// </summary>
        public static VELink New(int SourceCodeId, VEParserItemBase item, string text)
        {
            VELink link = new VELink();
            link.SourceCodeExtractedId = SourceCodeId;
            link.Name = text;
            link.Source = item;
            link.StartIndex = item.StartIndex;
            link.EndIndex = item.EndIndex;
            link.LineNumber = item.LineNumber;
            link.CharPositionInLine = item.CharPositionInLine;
            return link;
        }
        /// <summary>
        /// Requires the source item to be Virtual and its ParserId to end with "Retrieve SQL",
        /// ignoring case; for example, a virtual source "w_main|dw_1|retrieve sql" returns true. A
        /// null Source gives false.
        /// </summary>
        public bool IsDatasource()
        {
            if (Source == null) return false;
            return Source.ParserId.EndsWith(DATASOURCE,StringComparison.OrdinalIgnoreCase) && Source.Type == VEItemType.Virtual;
        }
    }
    public class VESourceCodeParserData : VESourceCodeParserLocation
    {
        public IVEItem SourceItem { get; set; }
        public string Data { get; set; }
    }

    public class LineInfo
    {
        public int Start { get; set; }
        public int Stop { get; set; }
        public int Line { get; set; }
    }
}
