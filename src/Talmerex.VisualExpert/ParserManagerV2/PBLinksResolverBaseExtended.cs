/*
 * Shared base for resolving PowerBuilder links and buffering what resolution produces for storage.
 * A link is resolved by pointing it at a destination item. The dependant-link helpers walk
 * VEDependantLink chains to a given depth and bind each unresolved entry whose name, link type and
 * previous destination match a source link. Missing targets become virtual items under the
 * virtual-item or message root node; each is created once and later found again by parser ID. New
 * items and resolved links become DB rows in NewVirtualItems and NewLinks, which
 * InitializeNewLinksCache must create first, and Record writes them through the parser engine's
 * DB2.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class PBLinksResolverBaseExtended
    {
        public const int DefaultNestedTypeLevel = 2;

        /// <summary>
        /// Token in a message link name that CreateMessageVirtualItem replaces with a running
        /// number.
        /// </summary>
        private const string PLACEHOLDER_FOR_ID = "%id";
        private VEPowerBuilderSystemType anyType;
        public List<VEDBItem> NewVirtualItems { get; set; }
        public List<VEDBLink> NewLinks { get; set; }
		public List<VEParserLinkBase> CodeRulesResolvedLinks { get; set; }
		/// <summary>
		/// Chosen once in the constructor from the global code-rules setting; AddToNewLinks also
		/// hands every buffered link to it.
		/// </summary>
		public IVECodeRuleDataStorage CodeRuleDataStorage { get; set; }

        public PowerBuilderParserGlobalData Data { get; set; }

        public Dictionary<string, VEPowerBuilderSystemType> SystemTypes { get; set; }

        public AnalyzeSetup AnalyzeInfo { get; set; }

        /// <summary>
        /// Virtual root ParserId with its application name removed, so the Find methods can rebuild
        /// the ID under each application name in Data.Applications.
        /// </summary>
        public string CurrentAnalyzeVirtualRootNodeParserIdWithoutAppName { get; set; }

        /// <summary>
        /// Looked up lazily and cached after the first successful read; while SystemTypes is null
        /// the getter returns null and tries again on the next access.
        /// </summary>
        public VEPowerBuilderSystemType AnyType
        {
            get
            {
                if (anyType == null)
                {
                    if (SystemTypes != null)
                    {
                        // The dictionary indexer throws KeyNotFoundException if the map has no
                        // entry keyed exactly "any".
                        anyType = SystemTypes["any"];
                    }
                }

                return anyType;
            }
        }

        /// <summary>
        /// analyzeInfo, its PowerBuilderInfo and VirtualItemRootNode are dereferenced here, so none
        /// may be null; the link and item buffers stay null until InitializeNewLinksCache runs.
        /// </summary>
        public PBLinksResolverBaseExtended(
            PowerBuilderParserGlobalData data,
            Dictionary<string, VEPowerBuilderSystemType> systemTypes,
            AnalyzeSetup analyzeInfo)
        {
            Data = data;
            SystemTypes = systemTypes;
            AnalyzeInfo = analyzeInfo;
            CurrentAnalyzeVirtualRootNodeParserIdWithoutAppName = 
                analyzeInfo.PowerBuilderInfo.VirtualItemRootNode.ParserId.SkipApplicationNameInID(); 

			if (AnalyzeInfo.IsEnabledGlobalCodeRules)
				CodeRuleDataStorage = new VECodeRulesResolvedLinksStorage();
			else
				CodeRuleDataStorage = new DummyVECodeRulesResolvedLinksStorage();
		}

        #region Protected methods

        /// <summary>
        /// Binds item to each chain in list whose link at dependencyLevel is still unresolved and
        /// is not a DataObject name. That link must also have the given link type, match
        /// sourceLink's name ignoring case, and follow a link with the same destination as
        /// sourceLink's previous link.
        /// </summary>
        protected void SetDependantLinks(List<VEDependantLink> list, VEDependantLink sourceLink,
                                        VEParserItemBase item, VELinkType type, int dependencyLevel)
        {
            foreach (VEDependantLink target in list)
            {
                VEDependantLink dependency = GetDependantLinkAtLevel(target, dependencyLevel);

                if (dependency == null)
                    continue;

                if (dependency.IsResolved)
                    continue;

                if (dependency.Name.IsDataObject())
                    continue;

                if (!dependency.TypeOfLink.Equals(type))
                    continue;

                if (!dependency.Name.Equals(sourceLink.Name, StringComparison.OrdinalIgnoreCase))
                    continue;

                // IsSameDestination is false when either Previous is null, so a link at the head
                // of its chain is never bound by this method.
                if (!IsSameDestination(dependency.Previous, sourceLink.Previous))
                    continue;

                SetItemLink(item, dependency);
            }
        }

        /// <summary>
        /// Function variant of SetDependantLinks: besides name and previous destination, it asks
        /// finder whether the two calls are the same overload, and it does not skip DataObject
        /// names.
        /// </summary>
        protected void SetDependantFunctionLinks(List<VEDependantLink> list, VEDependantLink sourceLink,
                                        VEParserItemBase item, int dependencyLevel, FunctionFinder finder)
        {
            // The parameters of the source and of each candidate are resolved before the
            // comparison, because IsSameOverload compares the two parameter lists.
            if (!finder.IsResolved(sourceLink.Parameters))
                (this as PBLinksGlobalResolverExtended).ResolveFunctionParameters(sourceLink.Parameters);

            foreach (VEDependantLink target in list)
            {
                VEDependantLink dependency = GetDependantLinkAtLevel(target, dependencyLevel);

                if (dependency == null)
                    continue;

                if (dependency.IsResolved)
                    continue;

                if (!dependency.TypeOfLink.Equals(VELinkType.PBFunction))
                    continue;

                if (!IsSameDestination(dependency.Previous, sourceLink.Previous))
                    continue;

                if (!dependency.Name.Equals(sourceLink.Name, StringComparison.OrdinalIgnoreCase))
                    continue;

                if (!finder.IsResolved(dependency.Parameters))
                    (this as PBLinksGlobalResolverExtended).ResolveFunctionParameters(dependency.Parameters);

                if (!finder.IsSameOverload(sourceLink, dependency))
                    continue;

                SetItemLink(item, dependency);
            }
        }


        /// <summary>
        /// Two links match only when both exist and their Destination values compare equal with ==;
        /// a null link on either side gives false.
        /// </summary>
        public bool IsSameDestination(VEDependantLink target, VEDependantLink resolvedLink)
        {
			if (target == null || resolvedLink == null)
				return false;

			return resolvedLink.Destination == target.Destination;
        }

        /// <summary>
        /// Level 1 is sourceLink itself and level n is the link n-1 steps along Next. For level 3,
        /// Next is taken twice (index 2, then 3) and that link is returned. A chain that is too
        /// short, or a level below 1, yields null.
        /// </summary>
        public VEDependantLink GetDependantLinkAtLevel(VEDependantLink sourceLink, int dependencyLevel)
        {
            if (dependencyLevel == 1)
                return sourceLink;
            else
            {
                int index = 1;

                VEDependantLink dependant = sourceLink;

                do
                {
                    dependant = dependant.Next;
                    index++;
                    if (index == dependencyLevel)
                        return dependant;
                }
                while (dependant != null);

                return null;
            }
        }

        protected void SetDependantLink(VEDependantLink link, VEParserItemBase item)
        {
            SetItemLink(item, link);
        }

        /// <summary>
        /// Resolving means recording item as Destination and marking the link resolved; the
        /// FillLinksCache overloads later pick up only resolved links.
        /// </summary>
        protected void SetItemLink(VEParserItemBase item, VEPowerBuilderLink link)
        {
            link.Destination = item;
            AddItemLink(item, link);
            link.IsResolved = true;
        }

        protected bool IsSameSource(VEPowerBuilderItem item, VEPowerBuilderLink sourceLink)
        {
            // True when item and link carry equal SourceCodeExtractedId values.
            return item.SourceCodeExtractedId.Equals(sourceLink.SourceCodeExtractedId);
        }

        /// <summary>
        /// When application names are known, tries each application in order and returns the first
        /// child whose ID is application, root ID without application, and itemName joined by
        /// separators. Otherwise it looks up root ParserId joined with itemName. Returns null when
        /// nothing matches.
        /// </summary>
        protected VEParserItemBase FindVirtualItem(string itemName)
        {
            if (Data.Applications != null)
            {
                foreach (var app in Data.Applications)
                {
                    // For application A, root ID R and name n the key is A|R|n.
                    string parserId = GenerateID(app, CurrentAnalyzeVirtualRootNodeParserIdWithoutAppName, itemName);

                    if (AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode.Children.TryGetValue(parserId, out VEParserItemBase vEValue))
                        return vEValue;
                }

                return null;
            }
            else
            {
                var parserId = GenerateID(AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode.ParserId, itemName);
                AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode.Children.TryGetValue(parserId, out VEParserItemBase virtualItem);
                return virtualItem;
            }
        }

        /// <summary>
        /// Returns the virtual item found for the link's name. If none is found, it creates one
        /// under the virtual root, adds it to the root's children and buffers it for recording.
        /// </summary>
        protected VEParserItemBase CreateVirtual(VEPowerBuilderLink link)
        {
            VEParserItemBase item = FindVirtualItem(link.Name);

            if (item == null)
            {
                string parserId = GenerateID(AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode.ParserId, link.Name);
                var virtualItem = VEPowerBuilderItem.CreateVirtualItem(parserId, link.Name);

                // The new hierarchy position is the count of children not yet recorded: with 3
                // unrecorded children the new item gets index 3.
                int v = AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode.Children.Values.Count(r => !r.IsRecorded);
                virtualItem.GenerateHierarchyId(AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode.HierarchyId, v);

                AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode.Children.Add(parserId, virtualItem);
                item = virtualItem;

                AddToNewVirtualItems(virtualItem);
            }

            return item;
        }

        /// <summary>
        /// Same search as FindVirtualItem, but in the exception messages root node; the fallback
        /// key is built from the virtual-item root's ParserId.
        /// </summary>
        protected VEParserItemBase FindMessageVirtualItem(string itemName)
        {
            if (Data.Applications != null)
            {
                foreach (var app in Data.Applications)
                {
                    string parserId = GenerateID(app, CurrentAnalyzeVirtualRootNodeParserIdWithoutAppName, itemName);

                    if (AnalyzeInfo.ExceptionInfo.MessagesRootNode.Children.TryGetValue(parserId, out VEParserItemBase vEValue))
                        return vEValue;
                }

                return null;
            }
            else
            {
                var parserId = GenerateID(AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode.ParserId, itemName);
                AnalyzeInfo.ExceptionInfo.MessagesRootNode.Children.TryGetValue(parserId, out VEParserItemBase virtualItem);
                return virtualItem;
            }
        }

        protected VEParserItemBase CreateMessageVirtualItem(VEPowerBuilderLink link)
        {
            // Changes link.Name in place: with 4 message children, a name containing %id gets 5 in
            // its place, so names differ as the child count grows.
            link.Name = link.Name.Replace(PLACEHOLDER_FOR_ID, (AnalyzeInfo.ExceptionInfo.MessagesRootNode.Children.Count + 1).ToString());

            VEParserItemBase virtualItemBase = FindMessageVirtualItem(link.Name);

            if (virtualItemBase == null)
            {
                string parserId = GenerateID(AnalyzeInfo.ExceptionInfo.MessagesRootNode.ParserId, link.Name);

                // This second lookup uses the messages root's own ParserId, which may differ from
                // the key FindMessageVirtualItem built.
                if (!AnalyzeInfo.ExceptionInfo.MessagesRootNode.Children.TryGetValue(parserId, out virtualItemBase))
                {
                    var virtualItem = VEPowerBuilderItem.CreateMessageVirtualItem(parserId, link.Name);

                    // The hierarchy index is again the count of unrecorded children.
                    int v = AnalyzeInfo.ExceptionInfo.MessagesRootNode.Children.Values.Count(r => !r.IsRecorded);
                    virtualItem.GenerateHierarchyId(AnalyzeInfo.ExceptionInfo.MessagesRootNode.HierarchyId, v);

                    AnalyzeInfo.ExceptionInfo.MessagesRootNode.Children.Add(parserId, virtualItem);
                    virtualItemBase = virtualItem;

                    AddToNewVirtualItems(virtualItem);
                }
            }

            return virtualItemBase;
        }

        /// <summary>
        /// True only for the seven body item types listed.
        /// </summary>
        protected bool IsBody(VEItemType sourceType)
        {
            switch (sourceType)
            {
                case VEItemType.ApplicationBody:
                case VEItemType.MenuBody:
                case VEItemType.DataObjectBody:
                case VEItemType.GraphicObjectBody:
                case VEItemType.UserObjectBody:
                case VEItemType.VisualObjectBody:
                case VEItemType.WindowBody:
                    return true;

                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// True for PB, shared and struct variable items only.
        /// </summary>
        protected bool IsVairable(VEPowerBuilderItem type)
        {
            switch (type.Type)
            {
                case VEItemType.PBVariable:
                case VEItemType.SharedVariable:
                case VEItemType.StructVariable:
                    return true;

                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// A key with at least two separators counts as nested: A|w|u has two, A|w has one.
        /// </summary>
        protected bool IsNestedType(string key)
        {
            const char pathSplitChar = '|';

            return key.Count(c => c.Equals(pathSplitChar)) >= 2;
        }

        /// <summary>
        /// Values are not escaped, so a value containing | splits into extra parts for the ID
        /// helpers below.
        /// </summary>
        protected string GenerateID(params string[] values)
        {
            return string.Join("|", values);
        }

        /// <summary>
        /// For A|B|C returns C; an ID with no separator is returned whole.
        /// </summary>
        protected string GetLastPartInID(string parserID)
        {
            int index = parserID.LastIndexOf('|');

            if (index == -1)
                return parserID;

            return parserID.Substring(index + 1);
        }

        /// <summary>
        /// For A|B|C returns A|B; an ID with no separator is returned whole, as in GetLastPartInID.
        /// </summary>
        protected string SkipLastPartInID(string parserID)
        {
            int index = parserID.LastIndexOf('|');

            if (index == -1)
                return parserID;

            return parserID.Substring(0, index);
        }

        /// <summary>
        /// Splits at the last separator: A|B|C gives parent A|B and type C; no separator gives an
        /// empty parent and the whole key as type.
        /// </summary>
        protected void GetNames(string key, out string parentTypeName, out string typeName)
        {
            int index = key.LastIndexOf('|');

            if (index == -1)
            {
                parentTypeName = string.Empty;
                typeName = key;
            }
            else
            {
                parentTypeName = key.Substring(0, index);
                typeName = key.Substring(index + 1);
            }
        }

        /// <summary>
        /// Replaces all three buffers with empty lists and discards anything not yet recorded. It
        /// must run before the Add and Record methods, which use the lists without null checks.
        /// </summary>
        protected void InitializeNewLinksCache()
        {
            NewLinks = new List<VEDBLink>();
            NewVirtualItems = new List<VEDBItem>();

			CodeRulesResolvedLinks = new List<VEParserLinkBase>();
		}

        protected void AddItemLink(VEParserItemBase item, VEParserLinkBase link)
        {
        }

        protected void AddItemLinkToLocalCache(VEParserLinkBase link)
        {
            AddToNewLinks(link);
        }

		/// <summary>
		/// Each link is converted to a VEDBLink row and also passed to the code-rule storage, which
		/// decides whether CodeRulesResolvedLinks receives it.
		/// </summary>
		protected void AddToNewLinks(VEParserLinkBase link)
		{
            var dblink = new VEDBLink();
            dblink.FillDBLink(link);
			NewLinks.Add(dblink);
			CodeRuleDataStorage.AddToCodeRulesResolvedLinks(CodeRulesResolvedLinks, link);
		}

		/// <summary>
		/// The DB row is tagged with the current analysis AppId.
		/// </summary>
		protected void AddToNewVirtualItems(VEParserItemBase item)
		{
			var dbitem = new VEDBItem();
            dbitem.FillDBItem(item, this.AnalyzeInfo.CommonInfo.AppId);
            NewVirtualItems.Add(dbitem);
		}

		/// <summary>
		/// Buffers only resolved links; a null list is ignored.
		/// </summary>
		protected void FillLinksCache(List<VEPowerBuilderLink> links)
        {
            if (links == null)
                return;

            foreach (VEPowerBuilderLink link in links)
            {
                if (!link.IsResolved)
                    continue;

                AddToNewLinks(link);
            }
        }

        protected void FillLinksCache(Dictionary<string, List<VEPowerBuilderLink>> links)
        {
            if (links == null)
                return;

            foreach (List<VEPowerBuilderLink> listLinks in links.Values)
            {
                foreach (VEPowerBuilderLink link in listLinks)
                {
                    if (!link.IsResolved)
                        continue;

                    AddToNewLinks(link);
                }
            }
        }

        /// <summary>
        /// Walks every chain from its head along Next and buffers each resolved link. A chain whose
        /// head is a StatementBlockContext link is skipped as a whole, and null entries are passed
        /// over.
        /// </summary>
        protected void FillLinksCache(Dictionary<string, List<VEDependantLink>> links)
        {
            if (links == null)
                return;

            foreach (List<VEDependantLink> listLinks in links.Values)
            {
                foreach (VEDependantLink baseLink in listLinks)
                {
                    VEDependantLink link = baseLink;

                    if (link != null && link.TypeOfLink == VELinkType.StatementBlockContext)
                        continue;

                    while (link != null)
                    {
                        if (!link.IsResolved)
                        {
                            link = link.Next;
                            continue;
                        }

                        AddToNewLinks(link);
                        link = link.Next;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the overload with items only when virtual items were created; NewLinks is written
        /// in both cases, even when empty.
        /// </summary>
        protected void Record(ParserBase Parser)
        {
			if (NewVirtualItems.Count > 0)
				Parser.Engine.DB2.Record(NewVirtualItems, NewLinks);
			else
				Parser.Engine.DB2.Record(NewLinks);
		}

        #endregion Protected methods
    }
}
