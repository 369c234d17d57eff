/*
 * Models one parsed PowerBuilder item for protobuf serialization: its ancestor, parent, container
 * and dynamic data window items, its source links and its attribute list. The item-typed members
 * are serialized with AsReference, so an item that is reached through several of these members is
 * written once and the shared graph is rebuilt on load. Static factories build detached copies,
 * link-source items and virtual placeholders, which are marked by SourceCodeExtractedId = -1.
 * SetAttribute only adds an attribute type that is missing, while AddOrUpdateAttribute also
 * overwrites an existing value.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using System.ComponentModel;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    [Serializable]
    [ProtoContract]
    public class VEPowerBuilderItem : VEParserItemBase
    {
        #region Attribute
        /// <summary>
        /// Serialized as a field, so deserialization sets it directly and skips the self-assignment
        /// check in the Ancestor setter.
        /// </summary>
        [ProtoMember(1, AsReference = true)]
        private VEPowerBuilderItem ancestorItem;

        #endregion

        #region Constructor
        public VEPowerBuilderItem() : base()
        {
            // Child keys compare case-insensitively, so "Dw_Main" and "dw_main" refer to the same
            // entry. Overloads starts as null rather than as an empty collection.
            this.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            this.Links = new List<VEParserLinkBase>();
            this.SourceLinks = new List<VEParserLinkBase>();
            this.Attributes = new List<VEParserAttributeBase>();
            this.Overloads = null;
        }
        #endregion

        #region Properties

        public VEPowerBuilderItem Ancestor
        {
            get
            {
                return this.ancestorItem;
            }
            set
            {
                // Assigning the item to itself is silently ignored, which blocks a one-step
                // ancestor cycle; null is accepted and clears the ancestor.
                if (this != value)
                {
                    this.ancestorItem = value;
                }
            }
        }

        [ProtoMember(2, AsReference = true)]
        public VEPowerBuilderItem Parent
        {
            get;
            set;
        }

        [ProtoMember(3, AsReference = true)]
        public VEPowerBuilderItem Container
        {
            get;
            set;
        }

        [ProtoMember(4, AsReference = true)]
        public VEPowerBuilderItem DynamicDataWindow
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the is array.
        /// </summary>
        [ProtoMember(5)]
        public bool IsArray
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        [ProtoMember(6)]
        public string ItemValue
        {
            get;
            set;
        }

        /// <summary>
        /// Used as the numeric suffix by GetValidParserID and GetValidNameOnly to tell same-named
        /// items apart.
        /// </summary>
        [ProtoMember(7)]
        public int DuplicateItems
        {
            get;
            set;
        }

        [ProtoMember(8, AsReference = true)]
        //Source links
        public List<VEParserLinkBase> SourceLinks { get; set; }


        [ProtoMember(9)]
        public string ParentId
        {
            get;
            set;
        }
        #region Proto Reference Properties means these are only used to Serialize references to enable cyclic serialization

        [ProtoMember(10, AsReference = true)]
        public string AncestorItemId { get; set; }
        [ProtoMember(11, AsReference = true)]
        public string ParentItemId { get; set; }
        [ProtoMember(12, AsReference = true)]
        public string ContainerItemId { get; set; }
        [ProtoMember(13, AsReference = true)]
        public string DynamicDataWindowItemId { get; set; }

        [ProtoMember(14, AsReference = true)]
        public List<string> OverloadsList { get; set; }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Has no ProtoMember attribute, so this value is not written by protobuf serialization.
        /// </summary>
        public VEDWAttributeValuePositionInfo AttributeValuePosition { get; set; }

        /// <summary>
        /// Sets the attribute.
        /// </summary>
        /// <param name="attributeType">Type of the attribute.</param>
        /// <param name="value">The value.</param>
        /// <returns>True if the attribute value is set successfully.</returns>
        public override bool SetAttribute(VEAttributeType attributeType, string value)
        {
            // Returns false only when an exception is thrown. If the attribute type already
            // exists, its value is left unchanged and the method still returns true.
            try
            {
                if (this.Attributes == null)
                {
                    this.Attributes = new List<VEParserAttributeBase>();
                    this.Attributes.Add(new VEPowerBuilderItemAttribute { AttributeType = attributeType, Value = value });
                }
                else
                {
                    // Only the first attribute of the matching type is considered; later
                    // duplicates are never inspected.
                    VEParserAttributeBase searchResultAttribute = this.Attributes.Where(a => a.AttributeType == attributeType).FirstOrDefault();
                    if (searchResultAttribute == null)
                    {
                        this.Attributes.Add(new VEPowerBuilderItemAttribute { AttributeType = attributeType, Value = value });
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Copies only the identity and source-position fields into a new VEPowerBuilderObjectItem.
        /// Attributes, children, links and item references are not carried over. A null source
        /// yields an item with just the constructor defaults.
        /// </summary>
        public static VEParserItemBase New(VEParserItemBase sourceItem)
        {
            VEPowerBuilderObjectItem item = new VEPowerBuilderObjectItem();
            if (sourceItem != null)
            {
                item.Name = sourceItem.Name;
                item.ParserId = sourceItem.ParserId;
                item.Type = sourceItem.Type;

                item.HierarchyId = sourceItem.HierarchyId;
                item.SourceCodeID = sourceItem.SourceCodeID;
                item.SourceCodeExtractedId = sourceItem.SourceCodeExtractedId;
                item.StartIndex = sourceItem.StartIndex;
                item.EndIndex = sourceItem.EndIndex;
                item.LineNumber = sourceItem.LineNumber;
                item.CharPositionInLine = sourceItem.CharPositionInLine;
            }
            return item;
        }

        public bool AddOrUpdateAttribute(VEAttributeType attributeType, string value)
        {
            try
            {
                // Unlike SetAttribute, a null Attributes list is not created here: the resulting
                // exception is caught and the method returns false.
                VEParserAttributeBase searchResultAttribute = this.Attributes.FirstOrDefault(attr => attr.AttributeType == attributeType);
                if (searchResultAttribute == null)
                {
                    this.Attributes.Add(new VEPowerBuilderItemAttribute { AttributeType = attributeType, Value = value });
                }
                else
                {
                    searchResultAttribute.Value = value;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static VEPowerBuilderItem BlankClone(string itemName, string parserId)
        {
            // The constructor has already created SourceLinks and Attributes; Children and Links
            // are replaced with fresh empty instances.
            VEPowerBuilderItem item = new VEPowerBuilderItem();
            item.Name = itemName;
            item.ParserId = parserId;
            item.SourceCodeExtractedId = -1;  //this identifies item as Virtual item
            item.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            item.Links = new List<VEParserLinkBase>();
            item.Type = VEItemType.Unknown;
            return item;
        }

        /// <summary>
        /// Creates the virtual item.
        /// </summary>
        /// <param name="vePowerBuilderLink">The ve power builder link object.</param>
        /// <param name="parserID">The parserID of the clone item.</param>
        /// <returns>Virtual item to bind with link item.</returns>
        public static VEParserItemBase CreateVirtualItem(VEPowerBuilderLink vePowerBuilderLink, string parserID)
        {
            VEPowerBuilderItem item = new VEPowerBuilderItem();
            item.SourceCodeExtractedId = -1;  //this will always identify item as a virtual item 
            item.Name = vePowerBuilderLink.Name;
            item.ParserId = parserID;
            // For parserID "a|b|12", LastIndexOf finds the final '|', so ParentId becomes "a|b".
            // An ID with no '|' gives -1, and Substring then throws.
            item.ParentId = parserID.Substring(0, parserID.LastIndexOf("|")); // Removes the character index portion of the yourObjects@WhereUsed@184-YourObjects.dob|
            item.Type = vePowerBuilderLink.DestinationType;
            return item;
        }

        /// <summary>
        /// Creates the virtual item for PB object.
        /// </summary>
        /// <param name="parserID">The parser id.</param>
        /// <param name="name">The name.</param>
        /// <returns>Created virtual item.</returns>
        public static VEPowerBuilderObjectItem CreateVirtualItem(string parserID, string name)
        {
            // Produces a VEPowerBuilderObjectItem of type Unknown. CreateMessageVirtualItem
            // differs only in assigning the message type.
            VEPowerBuilderObjectItem item = new VEPowerBuilderObjectItem();
            item.SourceCodeExtractedId = -1;  //this will always identify item as a virtual item 
            item.Name = name;
            item.ParserId = parserID;
            item.Type = VEItemType.Unknown;
            return item;
        }

        /// <summary>
        /// Creates the virtual item for Message object.
        /// </summary>
        /// <param name="parserID">The parser id.</param>
        /// <param name="name">The name.</param>
        /// <returns>Created virtual item.</returns>
        public static VEPowerBuilderObjectItem CreateMessageVirtualItem(string parserID, string name)
        {
            VEPowerBuilderObjectItem item = new VEPowerBuilderObjectItem();
            item.SourceCodeExtractedId = -1;  //this will always identify item as a virtual item 
            item.Name = name;
            item.ParserId = parserID;
            item.Type = VEItemType.VE_TYPE_LA_MESSAGE;
            return item;
        }

        /// <summary>
        /// Carries only the link's source IDs and the parser ID; Name and Type keep their defaults.
        /// </summary>
        public static VEParserItemBase CreateLinkSourceItem(VEParserLinkBase link, string parserID)
        {
            VEPowerBuilderItem item = new VEPowerBuilderItem();
            item.SourceCodeExtractedId = link.SourceCodeExtractedId; // Used further in Model Diff
            item.SourceCodeID = link.SourceCodeID; // Used further in Model Diff
            item.ParserId = parserID;

            return item;
        }

        public static VEParserItemBase CreateDataWindowDBColumnAttributeClone(VEParserItemBase sourceItem)
        {
            // Differs from New in that HierarchyId and SourceCodeID are not copied, but the
            // attributes are.
            VEPowerBuilderObjectItem item = new VEPowerBuilderObjectItem
            {
                Name = sourceItem.Name,
                ParserId = sourceItem.ParserId,
                Type = sourceItem.Type,
                SourceCodeExtractedId = sourceItem.SourceCodeExtractedId,
                StartIndex = sourceItem.StartIndex,
                EndIndex = sourceItem.EndIndex,
                LineNumber = sourceItem.LineNumber,
                CharPositionInLine = sourceItem.CharPositionInLine,
            };
            // Because SetAttribute never overwrites, only the first value for each attribute type
            // survives the copy. A null Attributes list on the source throws here.
            sourceItem.Attributes.ForEach(attrib => item.SetAttribute(attrib.AttributeType, attrib.Value));
            // These three members are copied only when the source is a VEPowerBuilderObjectItem.
            // Ancestor is assigned by reference, so both items share the same ancestor object.
            if (sourceItem is VEPowerBuilderObjectItem)
            {
                VEPowerBuilderObjectItem srcObj = sourceItem as VEPowerBuilderObjectItem;
                item.ItemValue = srcObj.ItemValue;
                item.AttributeValuePosition = srcObj.AttributeValuePosition;
                item.Ancestor = srcObj.Ancestor;
            }

            return item;
        }
        #endregion

        public static string GetValidParserID(VEPowerBuilderItem item)
        {
            // For ParserId "w_main" with DuplicateItems 2 the result is "w_main#2"; an item with
            // no duplicates still gets the "#0" suffix.
            return item.ParserId + "#" + item.DuplicateItems;
        }

        public static string GetValidNameOnly(VEPowerBuilderItem item)
        {
            // Same suffixing as GetValidParserID but built from Name, for example "cb_ok#1".
            return item.Name + "#" + item.DuplicateItems;
        }
    }

    [Serializable]
    [ProtoContract]
    public class VEPowerBuilderItemAttribute : VEParserAttributeBase
    {
        /// <summary>
        /// Adds no members of its own; SetAttribute and AddOrUpdateAttribute create their list
        /// entries as this type.
        /// </summary>
        public VEPowerBuilderItemAttribute() : base()
        {
        }
    }
}
