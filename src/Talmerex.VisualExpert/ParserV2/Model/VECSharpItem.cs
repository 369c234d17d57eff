/*
 * Models one C# code element as a node in a tree keyed by short name, with location data,
 * attributes and links. AddChild stores a child under its OnlyName. When a method, constructor,
 * event or operator repeats a name, the later one goes under a numbered key and is recorded in the
 * first one's Overloads. MergeCSharpItem uses IsSameObject and AddChild to fold the children and
 * links of one item into another that stands for the same element. SetItemType keeps Type and
 * LinkType together.
 */
namespace Talmerex.VisualExpert.ParserV2.Model
{
    using Talmerex.VisualExpert.Common.Model;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.ParserManagerV2.CSharp.Helpers;
    using System.Linq;
    using Mono.Cecil;

    public class VECSharpItem : VEParserItemBase
    {
        public List<VECSharpItem> Ancestors { get; set; }
        public VECSharpItem Parent { get; set; }
        public List<VECSharpLink> SourceLinks { get; set; }
        /// <summary>
        /// Mono.Cecil type definition; IsSameObject compares it to tell apart parentless classes.
        /// </summary>
        public TypeDefinition DeclaringType { get; set; }
        public bool HasLocationInfo { get; set; }
        /// <summary>
        /// Key under which the item sits in its parent's Children; AddChild rewrites it when the
        /// item is stored as an overload.
        /// </summary>
        public string OnlyName { get; set; }
        public int ContainerStartIndex { get; set; }
        public int ContainerEndIndex { get; set; }
        public VELinkType LinkType
        {
            get;
            set;
        }

        public VECSharpItem()
        {
            // The default string comparer is used here, so names that differ only in case are
            // separate keys.
            Children = new Dictionary<string, VEParserItemBase>();
            Attributes = new List<VEParserAttributeBase>();
            Links = new List<VEParserLinkBase>();
            this.SourceLinks = new List<VECSharpLink>();
        }

        /// <summary>
        /// Builds a new item from the listed fields; Attributes, Children, Links and Overloads are
        /// assigned from the source rather than built anew, SourceLinks is the constructor's empty
        /// list, and Ancestors and LinkType are not set.
        /// </summary>
        internal static VECSharpItem CloneItem(VECSharpItem item)
        {
            VECSharpItem cloneItem = new VECSharpItem
            {
                Name = item.Name,
                FullName = item.FullName,
                HierarchyId = item.HierarchyId,
                Type = item.Type,
                Attributes = item.Attributes,
                StartIndex = item.StartIndex,
                EndIndex = item.EndIndex,
                LineNumber = item.LineNumber,
                CharPositionInLine = item.CharPositionInLine,
                HasLocationInfo = item.HasLocationInfo,
                OnlyName = item.OnlyName,
                ContainerStartIndex = item.ContainerStartIndex,
                ContainerEndIndex = item.ContainerEndIndex,
                Parent = item.Parent,
                Children = item.Children,
                Overloads = item.Overloads,
                Links = item.Links,
                DeclaringType = item.DeclaringType,
                SourceCodeExtractedId = item.SourceCodeExtractedId
            };
            return cloneItem;
        }

        public bool HasChild()
        {
            return (this.Children != null) && this.Children.Count > 0;
        }

        public bool AddChild(VEParserItemBase childItem)
        {
            if (childItem == null)
                return false;

            VECSharpItem newItem = childItem as VECSharpItem;
            string childFullName = newItem.OnlyName;
            VEParserItemBase foundItem = null;
            // A free key just stores the child and makes this item its Parent.
            if (!this.Children.TryGetValue(childFullName, out foundItem))
            {
                (childItem as VECSharpItem).Parent = this;
                this.Children.Add(childFullName, childItem);
                return true;
            }

            ////If childFullName exists in the Dictionary
            if (this.IsOverlodSupported(foundItem, newItem))
            {
                if (foundItem.Overloads == null)
                {
                    foundItem.Overloads = new List<VEParserItemBase>();
                }
                // The suffix counts from the first item's Overloads: the second "Run" gets key
                // "Run#1", and the third finds one overload and gets "Run#2". The first item keeps
                // its plain key.
                childFullName = childFullName + '#' + (foundItem.Overloads.Count() + 1);

                newItem.OnlyName = childFullName;
                newItem.Parent = this;
                this.Children.Add(childFullName, newItem);
                foundItem.Overloads.Add(newItem);
                return true;
            }

            // Reached when the key is taken and IsOverlodSupported refuses, so the child is not
            // added.
            return false;
        }

        /// <summary>
        /// True only when both items are among the four kinds in IsMethodOrEvent; the kinds need
        /// not match, so an event and a method of one name count as overloads.
        /// </summary>
        public bool IsOverlodSupported(VEParserItemBase foundItem, VECSharpItem newItem)
        {
            if (foundItem == null || newItem == null)
                return false;

            if (IsMethodOrEvent(newItem))
            {
                return IsMethodOrEvent(foundItem);
            }

            return false;
        }

        private bool IsMethodOrEvent(VEParserItemBase item)
        {
            switch (item.Type)
            {
                case VEItemType.CS_Method:
                case VEItemType.CS_Constructor:
                case VEItemType.CS_Event:
                case VEItemType.CS_Operator:
                    return true;
            }
            return false;
        }

        public bool HasOverloads()
        {
            return this.Overloads != null && this.Overloads.Count > 0;
        }

        public bool HasLink()
        {
            return this.Links != null && this.Links.Count > 0;
        }

        public void AddLink(VEParserLinkBase link)
        {
            if (link == null)
                return;

            this.Links.Add(link);
        }

        public void AddLinks(List<VEParserLinkBase> links)
        {
            if (links == null)
                return;

            this.Links.AddRange(links);
        }

        public void AddSourceLink(VECSharpLink link)
        {

        }

        /// <summary>
        /// Same element means a shared non-null Parent, or a parentless baseItem where both are
        /// classes with the same DeclaringType; parentless items of other kinds never match.
        /// </summary>
        public bool IsSameObject(VECSharpItem baseItem, VECSharpItem item)
        {
            if (baseItem.Parent == item.Parent && baseItem.Parent != null)
            {
                return true;
            }
            else if (baseItem.Parent == null && baseItem.Type == VEItemType.CS_Class &&
                    item.Type == VEItemType.CS_Class)
            {
                return baseItem.DeclaringType == item.DeclaringType;
            }

            return false;
        }

        /// <summary>
        /// Works on baseItem, not this instance: each child of item goes through baseItem.AddChild,
        /// so that child's Parent becomes baseItem and a name clash becomes an overload or is
        /// dropped. Then item's links are appended.
        /// </summary>
        internal void MergeCSharpItem(VECSharpItem baseItem, VECSharpItem item)
        {
            if (item == null)
                return;

            if (!this.IsSameObject(baseItem, item))
                return;

            if (item.HasChild())
            {
                foreach (VEParserItemBase childItem in item.Children.Values)
                {
                    baseItem.AddChild(childItem);
                }
            }
            baseItem.AddLinks(item.Links);
        }

        /// <summary>
        /// Joins with a dot: "Ns.Cls" and "Run" give "Ns.Cls.Run". GenerateFullName returns null
        /// without a parent.
        /// </summary>
        internal string CreateFullName(string parentFullName, string itemName)
        {
            return parentFullName + "." + itemName;
        }

        internal string GenerateFullName(VECSharpItem parentItem)
        {
            if (parentItem != null)
                return this.CreateFullName(parentItem.FullName, Name);
            return null;
        }

        /// <summary>
        /// Also marks HasLocationInfo; SetIndexInfo sets only the range and leaves line and column
        /// as they were.
        /// </summary>
        public void SetLocationInfo(int lineNo, int startIndex, int endIndex, int charPositionInLine)
        {
            LineNumber = lineNo;
            StartIndex = startIndex;
            EndIndex = endIndex;
            CharPositionInLine = charPositionInLine;

            this.HasLocationInfo = true;
        }

        public void SetIndexInfo(int startIndex, int endIndex)
        {
            StartIndex = startIndex;
            EndIndex = endIndex;
            this.HasLocationInfo = true;
        }

        /// <summary>
        /// Always records the container range. The item's own StartIndex and EndIndex take it over
        /// only when the helper counts the item as a container.
        /// </summary>
        public void SetContainerIndexInfo(int startIndex, int endIndex)
        {
            this.ContainerStartIndex = startIndex;
            this.ContainerEndIndex = endIndex;

            if (CSharpContainerItemHelper.IsContainerItem(this))
            {
                StartIndex = startIndex;
                EndIndex = endIndex;
            }
        }

        public bool HasAttribute()
        {
            return this.Attributes != null && this.Attributes.Count > 0;
        }

        /// <summary>
        /// Null or empty values give false; any exception while adding is caught and also reported
        /// as false.
        /// </summary>
        public override bool SetAttribute(VEAttributeType attributeType, string value)
        {
            try
            {
                if (string.IsNullOrEmpty(value)) return false;

                if (!this.HasAttribute())
                    this.Attributes = new List<VEParserAttributeBase>();

                this.Attributes.Add(new VEItemAttribute
                {
                    AttributeType = attributeType,
                    Value = value
                });
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void SetOnlyName(string onlyName)
        {
            this.OnlyName = onlyName;
        }

        /// <summary>
        /// Use this rather than setting Type so LinkType, mapped by the helper from the item type,
        /// stays in step.
        /// </summary>
        public void SetItemType(VEItemType itemType)
        {
            Type = itemType;
            this.LinkType = VECSharpLinkHelper.GetTypeOfLinkFromItemType(itemType);
        }
    }
}
