/*
 * Models SQL Server items of the parser model as nodes derived from VEParserItemBase, each given
 * case-insensitive Children, Links, SourceLinks and Attributes by the constructor. Static
 * factories build application, source-code, virtual and cloned items; because object initializers
 * run after the constructor, each factory item starts with fresh, empty collections and shares no
 * links or children with the item it copies. FillItemSourceLinksAllLevels copies every link of an
 * item into the SourceLinks of that link's Source. The GetNonDefault helpers split '|'-separated
 * parser ids and drop leading segments that match a list of defaults, giving shorter ids.
 * VESqlServerItemInfo and VERawItem are small holders reached through ItemInfo and RawItem.
 */
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    /// <summary>
	/// Represents a T-SQL 2012 item.
	/// </summary>
	public class VESqlServerItem : VEParserItemBase
    {
        /// <summary>
        /// Set by the CreateVirtualItem factories to the parser id without its last '|' segment;
        /// the other factories leave it null.
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// For the links belong to this item
        /// </summary>
        public List<VEParserLinkBase> SourceLinks { get; set; }

        /// <summary>
        /// Contains the duplicates if any.
        /// </summary>
        public Dictionary<string, VESqlServerItem> Duplicates { get; set; }

        /// <summary>
        /// Get direct ancestor.
        /// </summary>
        public VESqlServerItem Ancestor { get; set; }

        /// <summary>
        /// Get all the ancestors.
        /// </summary>
        public List<VESqlServerItem> Ancestors { get; set; }

        /// <summary>
        /// Get, set the VESqlServerItem parent.
        /// </summary>
        public VESqlServerItem Parent { get; set; }

        public VESqlServerItemInfo ItemInfo { get; set; }

        public VERawItem RawItem { get; set; }

        /// <summary>
        /// Adds each link in Links to the SourceLinks of that link's Source, so a link can be
        /// reached from the item holding it and from its source item. Every Source must be a
        /// VESqlServerItem with a non-null SourceLinks; any other Source makes the as-cast null and
        /// the call throws NullReferenceException. Calling it twice adds every link a second time,
        /// since List.Add keeps duplicates.
        /// </summary>
        public void FillItemSourceLinksAllLevels()
        {
            this.Links.ForEach(l => (l.Source as VESqlServerItem).SourceLinks.Add(l));
        }





        /// <summary>
        /// Appends without checking for an existing attribute of the same type, so two calls with
        /// one type leave two entries; any exception from Add, such as Attributes having been set
        /// to null, is swallowed and reported as false.
        /// </summary>
        public override bool SetAttribute(VEAttributeType attributeType, string value)
        {
            try
            {
                this.Attributes.Add(new VEItemAttribute() { AttributeType = attributeType, Value = value });
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// Only the first attribute of a matching type has its value replaced, and a new one is
        /// appended only when none matches; exceptions become a false return, as in SetAttribute.
        /// </summary>
        public bool AddOrUpdateAttribute(VEAttributeType attributeType, string value)
        {
            try
            {
                VEParserAttributeBase att = this.Attributes.FirstOrDefault(attr => attr.AttributeType == attributeType);
                if (att == null)
                    this.Attributes.Add(new VEItemAttribute() { AttributeType = attributeType, Value = value });
                else
                    att.Value = value;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Children uses StringComparer.OrdinalIgnoreCase, so "Orders" and "ORDERS" count as the
        /// same key. The factories below run this constructor before their initializers, so
        /// SourceLinks and Attributes are non-null on their items too.
        /// </summary>
        public VESqlServerItem()
        {
            this.Links = new List<VEParserLinkBase>();
            this.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            this.SourceLinks = new List<VEParserLinkBase>();
            this.Attributes = new List<VEParserAttributeBase>();
        }

        /// <summary>
        /// Copies only the source span and line/column from item; name, ids, type and collections
        /// stay as they are.
        /// </summary>
        public void CopyPostionFrom(VESqlServerItem item)
        {
            this.StartIndex = item.StartIndex;
            this.EndIndex = item.EndIndex;
            this.LineNumber = item.LineNumber;
            this.CharPositionInLine = item.CharPositionInLine;
        }

        /// <summary>
        /// Builds a top-level item whose name doubles as its ParserId, with SourceCodeExtractedId
        /// -1 and type Application.
        /// </summary>
        public static VEParserItemBase CreateApplicationItem(string name)
        {
            var searchItem = new VESqlServerItem
            {
                Name = name,
                ParserId = name,
                SourceCodeExtractedId = -1,
                Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase),
                Links = new List<VEParserLinkBase>(),
                Type = VEItemType.Application,
            };
            return searchItem;
        }
        /// <summary>
        /// Appends sourceCodeId to the name with no separator, so "script.sql" with id 7 gives Name
        /// and ParserId "script.sql7", keeping file items of the same name apart.
        /// </summary>
        public static VEParserItemBase CreateFileItem(string name, int sourceCodeId)
        {
            var searchItem = new VESqlServerItem
            {
                Name = name + sourceCodeId,
                ParserId = name + sourceCodeId,
                SourceCodeExtractedId = sourceCodeId,
                Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase),
                Links = new List<VEParserLinkBase>(),
                Type = VEItemType.SourceCode,
            };
            return searchItem;
        }

        /// <summary>
        /// Like Clone below but without FullName, Description, Hash or HierarchyId; the copy's
        /// collections are new and empty.
        /// </summary>
        public static VEParserItemBase BlankClone(VEParserItemBase veItem)
        {
            var searchItem = new VESqlServerItem()
            {
                Name = veItem.Name,
                ParserId = veItem.ParserId,
                SourceCodeExtractedId = veItem.SourceCodeExtractedId,
                CharPositionInLine = veItem.CharPositionInLine,
                EndIndex = veItem.EndIndex,
                StartIndex = veItem.StartIndex,
                LineNumber = veItem.LineNumber,
                Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase),
                Links = new List<VEParserLinkBase>(),
                Type = veItem.Type
            };
            return searchItem;
        }
        /// <summary>
        /// Builds an item with SourceCodeExtractedId -1, named after the link and typed by its
        /// DestinationType. ParentId is the parser id up to its last '|': "srv|db|dbo|Orders" gives
        /// "srv|db|dbo"; an id without '|' leaves ParentId null.
        /// </summary>
        public static VESqlServerItem CreateVirtualItem(VESqlServerLink sqlServerLink, string parserID)
        {
            var virtualItem = new VESqlServerItem()
            {
                SourceCodeExtractedId = -1,
                Name = sqlServerLink.Name,
                ParserId = parserID
            };
            var i = parserID.LastIndexOf('|');
            if (i != -1)
                virtualItem.ParentId = parserID.Substring(0, i);
            virtualItem.Type = sqlServerLink.DestinationType;
            return virtualItem;
        }
        /// <summary>
        /// Same as the overload above, but the name comes from itemName instead of the link's text.
        /// </summary>
        public static VESqlServerItem CreateVirtualItem(VESqlServerLink sqlServerLink, string parserID, string itemName)
        {
            var virtualItem = new VESqlServerItem()
            {
                SourceCodeExtractedId = -1,
                Name = itemName,
                ParserId = parserID
            };
            var i = parserID.LastIndexOf('|');
            if (i != -1)
                virtualItem.ParentId = parserID.Substring(0, i);
            virtualItem.Type = sqlServerLink.DestinationType;
            return virtualItem;
        }
        /// <summary>
        /// Same ParentId derivation, with name and type passed directly instead of taken from a
        /// link.
        /// </summary>
        public static VESqlServerItem CreateVirtualItem(string name, string parserId, VEItemType type)
        {
            var virtualItem = new VESqlServerItem()
            {
                SourceCodeExtractedId = -1,
                Name = name,
                ParserId = parserId
            };
            var i = parserId.LastIndexOf('|');
            if (i != -1)
                virtualItem.ParentId = parserId.Substring(0, i);
            virtualItem.Type = type;
            return virtualItem;
        }

        /// <summary>
        /// Copies identity, FullName, Description, Hash, HierarchyId and position, but not Links,
        /// Children, Attributes, SourceLinks or ParentId; those start empty on the copy, or null
        /// for ParentId.
        /// </summary>
        public static VEParserItemBase Clone(VEParserItemBase veItem)
        {
            var searchItem = new VESqlServerItem()
            {
                Name = veItem.Name,
                ParserId = veItem.ParserId,
                FullName = veItem.FullName,
                Description = veItem.Description,
                Hash = veItem.Hash,
                HierarchyId = veItem.HierarchyId,
                SourceCodeExtractedId = veItem.SourceCodeExtractedId,
                CharPositionInLine = veItem.CharPositionInLine,
                EndIndex = veItem.EndIndex,
                StartIndex = veItem.StartIndex,
                LineNumber = veItem.LineNumber,
                Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase),
                Links = new List<VEParserLinkBase>(),
                Type = veItem.Type
            };
            return searchItem;
        }

        /// <summary>
        /// Builds an item from a name and parser id alone, with SourceCodeExtractedId -1 and type
        /// Unknown.
        /// </summary>
        public static VESqlServerItem BlankClone(string itemName, string parserId)
        {
            var searchItem = new VESqlServerItem()
            {
                Name = itemName,
                ParserId = parserId,
                SourceCodeExtractedId = -1,
                Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase),
                Links = new List<VEParserLinkBase>(),
                Type = VEItemType.Unknown
            };
            return searchItem;
        }
        /// <summary>
        /// Separator of parser id segments. The helpers split with RemoveEmptyEntries, so
        /// "db||Orders" yields two segments and a rebuilt id reads "db|Orders".
        /// </summary>
        private static char[] SplitCharsArray = new char[] { '|' };
        /// <summary>
        /// Reads no instance state and gives the same result as GetNonDefaultId(id1, defaults): it
        /// drops up to four leading segments while each equals the default at the same position,
        /// ignoring case, then joins the rest with '|'. With defaults ["srv","db","dbo","main"],
        /// "srv|DB|dbo|Orders" stops at "Orders" and returns "Orders"; an id with no segments left,
        /// or none at all, gives an empty string.
        /// </summary>
        public string GetOriginalId(string id1, List<string> defaults)
        {
            string[] id1Items = id1.Split(SplitCharsArray, StringSplitOptions.RemoveEmptyEntries);
            var maxCount = id1Items.Length < 4 ? id1Items.Length : 4;
            var i = 0;
            for (; i < maxCount; i++)
            {
                // Defaults are indexed by segment position, so if the loop gets that far, defaults
                // needs as many entries as the segments compared (up to four) or this throws
                // ArgumentOutOfRangeException.
                if (!id1Items[i].Equals(defaults[i], StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }
            }
            if (i < id1Items.Length)
            {
                StringBuilder dramaticSb = new StringBuilder();
                var countMinusOne = id1Items.Length - 1;
                var j = i;
                for (; j < countMinusOne; j++)
                {
                    dramaticSb.Append(id1Items[j]);
                    dramaticSb.Append('|');
                }
                dramaticSb.Append(id1Items[countMinusOne]);
                return dramaticSb.ToString();
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Walks every entry of defaults in order and advances through the id only when the current
        /// segment matches, so defaults may be skipped but segments may not, and defaults may be
        /// any length. With defaults ["srv","db","dbo"], "db|dbo|Orders" skips "srv", matches "db"
        /// and "dbo" and returns "Orders", where GetNonDefaultId returns the id unchanged because
        /// its first comparison fails.
        /// </summary>
        public static string GetNonDefaultIdEx(string id1, List<string> defaults)
        {
            string[] id1Items = id1.Split(SplitCharsArray, StringSplitOptions.RemoveEmptyEntries);
            var matches = 0;
            for (int i = 0; i < defaults.Count; i++)
            {
                if (matches < id1Items.Length)
                    if (id1Items[matches].Equals(defaults[i], StringComparison.OrdinalIgnoreCase))
                        matches++;
            }

            // When every segment matched a default, or the id has no segments, id1 is returned as
            // given instead of an empty string.
            if (matches < id1Items.Length)
            {
                StringBuilder dramaticSb = new StringBuilder();
                var countMinusOne = id1Items.Length - 1;
                var j = matches;
                for (; j < countMinusOne; j++)
                {
                    dramaticSb.Append(id1Items[j]);
                    dramaticSb.Append('|');
                }
                dramaticSb.Append(id1Items[countMinusOne]);
                return dramaticSb.ToString();
            }
            else
                return id1;
        }

        /// <summary>
        /// Stops at the first mismatch, so "srv|db|x|Orders" with defaults
        /// ["srv","db","dbo","main"] keeps "x|Orders"; returns an empty string when nothing is
        /// left.
        /// </summary>
        public static string GetNonDefaultId(string id1, List<string> defaults)
        {
             string[] id1Items = id1.Split(SplitCharsArray, StringSplitOptions.RemoveEmptyEntries);
            var maxCount = id1Items.Length < 4 ? id1Items.Length : 4;
            var i = 0;
            for (; i < maxCount; i++)
            {
                if (!id1Items[i].Equals(defaults[i], StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }
            }
            if (i < id1Items.Length)
            {
                StringBuilder dramaticSb = new StringBuilder();
                var countMinusOne = id1Items.Length - 1;
                var j = i;
                for (; j < countMinusOne; j++)
                {
                    dramaticSb.Append(id1Items[j]);
                    dramaticSb.Append('|');
                }
                dramaticSb.Append(id1Items[countMinusOne]);
                return dramaticSb.ToString();
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// Substitutes defaultIdIfEmpty when every segment was a default, so "srv|db|dbo|main" with
        /// those defaults gives the fallback.
        /// </summary>
        public static string GetNonDefaultId(string parserId, string defaultIdIfEmpty, List<string> defaults)
        {
            var id = GetNonDefaultId(parserId, defaults);
            return string.IsNullOrEmpty(id) ? defaultIdIfEmpty : id;
        }

        /// <summary>
        /// When requireDatabaseQualifiedId is true, at most the first two segments are compared and
        /// dropped: "srv|db|dbo|Orders" with matching defaults gives "dbo|Orders" here and "Orders"
        /// under the four-segment rule.
        /// </summary>
        public static string GetNonDefaultId(string id1, List<string> defaults, bool requireDatabaseQualifiedId)
        {
            if (requireDatabaseQualifiedId == false)
                return GetNonDefaultId(id1, defaults);

             string[] id1Items = id1.Split(SplitCharsArray, StringSplitOptions.RemoveEmptyEntries);
            var maxCount = id1Items.Length < 2 ? id1Items.Length : 2;
            var i = 0;
            for (; i < maxCount; i++)
            {
                if (!id1Items[i].Equals(defaults[i], StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }
            }
            if (i < id1Items.Length)
            {
                StringBuilder dramaticSb = new StringBuilder();
                var countMinusOne = id1Items.Length - 1;
                var j = i;
                for (; j < countMinusOne; j++)
                {
                    dramaticSb.Append(id1Items[j]);
                    dramaticSb.Append('|');
                }
                dramaticSb.Append(id1Items[countMinusOne]);
                return dramaticSb.ToString();
            }
            else
                return string.Empty;
        }
        public static string GetNonDefaultId(string parserId, string defaultIdIfEmpty, List<string> defaults, bool requireDatabaseQualifiedId)
        {
            var id = GetNonDefaultId(parserId, defaults, requireDatabaseQualifiedId);
            return string.IsNullOrEmpty(id) ? defaultIdIfEmpty : id;
        }

        public static string GetNonDefaultSchemaId(string parserId, string defaultIdIfEmpty, List<string> defaults)
        {
            var id = GetNonDefaultSchemaId(parserId, defaults);
            return string.IsNullOrEmpty(id) ? defaultIdIfEmpty : id;
        }
        /// <summary>
        /// Same rule with a limit of three segments: "srv|db|dbo|Orders" gives "Orders" without
        /// comparing the last segment, and "srv|db|dbo" with all three matching gives an empty
        /// string, which the overload above replaces by defaultIdIfEmpty.
        /// </summary>
        public static string GetNonDefaultSchemaId(string id1, List<string> defaults)
        {
            string[] id1Items = id1.Split(SplitCharsArray, StringSplitOptions.RemoveEmptyEntries);
            var maxCount = id1Items.Length < 3 ? id1Items.Length : 3;
            var i = 0;
            for (; i < maxCount; i++)
            {
                if (!id1Items[i].Equals(defaults[i], StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }
            }
            if (i < id1Items.Length)
            {
                StringBuilder dramaticSb = new StringBuilder();
                var countMinusOne = id1Items.Length - 1;
                var j = i;
                for (; j < countMinusOne; j++)
                {
                    dramaticSb.Append(id1Items[j]);
                    dramaticSb.Append('|');
                }
                dramaticSb.Append(id1Items[countMinusOne]);
                return dramaticSb.ToString();
            }
            else
                return string.Empty;
        }


    }
	/// <summary>
	/// Item extra information.
	/// </summary>
	public class VESqlServerItemInfo
    {
        /// <summary>
        /// For tables.
        /// </summary>
        public bool IsTable { get; set; }

        /// <summary>
        /// For table parameters.
        /// </summary>
        public bool IsArray { get; set; }

        /// <summary>
        /// For table parameters.
        /// </summary>
        public bool IsDefaultParameter { get; set; }

        public VESqlServerItemInfo()
        {
        }

        /// <summary>
        /// Each constructor sets only the flags it takes; the others stay false.
        /// </summary>
        public VESqlServerItemInfo(bool isTable, bool isArray)
        {
            IsTable = isTable;
            IsArray = isArray;
        }

        public VESqlServerItemInfo(bool isDefaultParameter)
        {
            IsDefaultParameter = isDefaultParameter;
        }
    }

    public class VERawItem
    {
        public string ParserID { get; set; }
        /// <summary>
        /// Sets only ParserID, the single field a VERawItem carries.
        /// </summary>
        public static VERawItem Create(string parserID)
        {
            return new VERawItem()
            {
                ParserID = parserID
            };
        }

    }
}
