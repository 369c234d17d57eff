/*
 * Builds protobuf-net serializable containers that each hold one slice of a PowerBuilder
 * component's parse result. Each CreateNew overload fills only the members for its storage kind
 * and reports through a ref flag whether there is anything to store. FromObjectsToId and
 * FromIdToObjects pass the same eight collections to paired conversion helpers, and the second
 * also receives the type tables. SetDuplicateComponentIds rewrites parser ids when a stored slice
 * was recorded under another component name. The attribute helpers flatten item attributes into
 * DataAttribute records and, as a side effect, trim each visited item's own attribute list.
 */
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ProtoBuf;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;

namespace Talmerex.VisualExpert.ParserV2.ParserSerializer
{
    /// <summary>
    /// Holds one slice of a component's parse result. Members not filled by the chosen CreateNew
    /// overload stay null or empty, and ComponentName records which component the slice belongs to.
    /// </summary>
    [Serializable, ProtoContract]
    public class PowerBuilderStorageDataContainer
    {
        /// <summary>
        /// The dictionary members get case-insensitive keys here, while Items, Links, Literals,
        /// DataAttributes and Comments stay null until a factory or the deserializer sets them.
        /// Assigning a dictionary from elsewhere replaces these instances, so the key comparison
        /// then comes from the assigned dictionary.
        /// </summary>
        public PowerBuilderStorageDataContainer()
        {
            GlobalUnresolvedReferences = new Dictionary<string, List<VEPowerBuilderLink>>(StringComparer.OrdinalIgnoreCase);
            GlobalUnresolvedAncestors = new Dictionary<string, List<VEPowerBuilderLink>>(StringComparer.OrdinalIgnoreCase);
            GlobalUnresolvedComponentAncestors = new Dictionary<string, List<VEPowerBuilderLink>>(StringComparer.OrdinalIgnoreCase);
            GlobalDependantReferences = new Dictionary<string, List<VEDependantLink>>(StringComparer.OrdinalIgnoreCase);
            ComponentItemsAncestors = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            GlobalExceptionReferences = new Dictionary<string, List<VEExceptionLink>>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The protobuf tag numbers identify each member in stored data, so changing or reusing one
        /// makes previously written containers read into the wrong member.
        /// </summary>
        [ProtoMember(1, AsReference = false)]
        public VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem> Items { get; set; }

        /// <summary>
        /// AsReference makes protobuf-net write each shared object once and restore the sharing on
        /// load, unlike the members marked false.
        /// </summary>
        [ProtoMember(2, AsReference = true)]
        public List<VELink> Literals { get; set; }

        [ProtoMember(3, AsReference = true)]
        public List<VEParserLinkBase> Links { get; set; }

        [ProtoMember(4, AsReference = false)]
        public Dictionary<string, List<VEPowerBuilderLink>> GlobalUnresolvedReferences { get; set; }

        [ProtoMember(5, AsReference = false)]
        public Dictionary<string, List<VEPowerBuilderLink>> GlobalUnresolvedAncestors { get; set; }

        [ProtoMember(6, AsReference = false)]
        public Dictionary<string, List<VEPowerBuilderLink>> GlobalUnresolvedComponentAncestors { get; set; }

        [ProtoMember(7, AsReference = false)]
        public Dictionary<string, List<VEDependantLink>> GlobalDependantReferences { get; set; }

        [ProtoMember(8, AsReference = false)]
        public string ComponentName { get; set; }

        [ProtoMember(9, AsReference = false)]
        public int ComponentSourceCodeExtractedId { get; set; }

        [ProtoMember(10, AsReference = false)]
        public Dictionary<string, string> ComponentItemsAncestors { get; set; }

        [ProtoMember(11, AsReference = false)]
        public List<DataAttribute> DataAttributes { get; set; }

        [ProtoMember(12, AsReference = false)]
        public List<VEPowerBuilderObjectItem> Comments { get; set; }

        [ProtoMember(13, AsReference = false)]
        public Dictionary<string, List<VEExceptionLink>> GlobalExceptionReferences { get; set; }

        /// <summary>
        /// Not written by protobuf-net, so a container read back from storage has no resolver until
        /// one is assigned.
        /// </summary>
        [ProtoIgnore]
        public PBLinksGlobalResolverExtended Resolver { get; set; }

        /// <summary>
        /// Calls FromObjectsToIds on Items, Links, Literals and the five link dictionaries, the
        /// same eight collections that FromIdToObjects converts back. Comments, DataAttributes and
        /// ComponentItemsAncestors are handled by neither method.
        /// </summary>
        public void FromObjectsToId()
        {
            Items.FromObjectsToIds();
            Links.FromObjectsToIds();
            Literals.FromObjectsToIds();
            GlobalUnresolvedReferences.FromObjectsToIds();
            GlobalUnresolvedAncestors.FromObjectsToIds();
            GlobalUnresolvedComponentAncestors.FromObjectsToIds();
            GlobalDependantReferences.FromObjectsToIds();
            GlobalExceptionReferences.FromObjectsToIds();
        }

        /// <summary>
        /// Items are rebuilt first because every later collection is resolved against them. Like
        /// FromObjectsToId, this also covers GlobalExceptionReferences.
        /// </summary>
        public void FromIdToObjects(Dictionary<string, VEPowerBuilderObjectItem> types, Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup
            , bool addLinksToSourceDestinationLinksList = false)
        {
            // Only this first call takes no Items argument; each later call receives the freshly
            // converted Items along with the type tables.
            Items.FromIdsToObjects(types, systemTypes, setup);
            // The flag is forwarded only to the Links conversion.
            Links.FromIdsToObjects(Items, types, systemTypes, setup, addLinksToSourceDestinationLinksList);
            Literals.FromIdsToObjects(Items, types, systemTypes, setup);
            GlobalUnresolvedReferences.FromIdsToObjects(Items, types, systemTypes, setup);
            GlobalUnresolvedAncestors.FromIdsToObjects(Items, types, systemTypes, setup);
            GlobalUnresolvedComponentAncestors.FromIdsToObjects(Items, types, systemTypes, setup);
            GlobalDependantReferences.FromIdsToObjects(Items, types, systemTypes, setup);
            GlobalExceptionReferences.FromIdsToObjects(Items, types, systemTypes, setup);
        }

        /// <summary>
        /// Delegates to the Items extension with the given parser id; no other collection is
        /// touched.
        /// </summary>
        public void TrimItemsParserId(string componentParserId)
        {
            Items.TrimItemsParserId(componentParserId);
        }

        /// <summary>
        /// Rewrites parser ids in every stored collection, from the component name recorded in this
        /// container to the current global component's ParserId. For example, stored "A" against
        /// current "a" compare equal ignoring case, so nothing changes, while "A" against "B"
        /// rewrites everything. result.GlobalComponent is read before the early returns, so it must
        /// be set even when nothing is renamed.
        /// </summary>
        public void SetDuplicateComponentIds(PowerBuilderParserGlobalData result, PowerBuilderStorageDataContainer codeRulesLinksContainer = null)
        {
            string oldComponentName = ComponentName;
            string newComponentName = result.GlobalComponent.ParserId;
            if (string.IsNullOrEmpty(ComponentName))
                return;
            if (ComponentName.Equals(result.GlobalComponent.ParserId, StringComparison.OrdinalIgnoreCase))
                return;
            // Items, and the companion container's Items, take the helper's return value back
            // through an as cast; for the other collections any return value is not kept.
            Items = Items.ReplaceComponentNameInParserId(oldComponentName, newComponentName) as VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem>;
            Links.ReplaceComponentNameInParserId(oldComponentName, newComponentName);
            Literals.ReplaceComponentNameInParserId(oldComponentName, newComponentName);
            GlobalUnresolvedReferences.ReplaceComponentNameInParserId(oldComponentName, newComponentName);
            GlobalUnresolvedAncestors.ReplaceComponentNameInParserId(oldComponentName, newComponentName);
            GlobalUnresolvedComponentAncestors.ReplaceComponentNameInParserId(oldComponentName, newComponentName);
            GlobalDependantReferences.ReplaceComponentNameInParserId(oldComponentName, newComponentName);
            GlobalExceptionReferences.ReplaceComponentNameInParserId(oldComponentName, newComponentName);
            // The optional second container gets only its Links and Items rewritten, using the
            // same pair of names.
            if (codeRulesLinksContainer != null)
            {
                codeRulesLinksContainer.Links.ReplaceComponentNameInParserId(oldComponentName, newComponentName);
                codeRulesLinksContainer.Items = codeRulesLinksContainer.Items.ReplaceComponentNameInParserId(oldComponentName, newComponentName) as VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem>;
            }
        }

        /// <summary>
        /// Builds the ancestors container. Any storage type other than ItemsAncestors returns null
        /// and leaves isEmptyData unchanged.
        /// </summary>
        public static PowerBuilderStorageDataContainer CreateNew(VEPowerBuilderObjectItem component, Dictionary<string, string> ancestors, PowerBuilderStorageDataType storageType, ref bool isEmptyData)
        {
            PowerBuilderStorageDataContainer container = null;
            if (storageType != PowerBuilderStorageDataType.ItemsAncestors)
                return null;

            container = new PowerBuilderStorageDataContainer();
            // The caller's dictionary is stored by reference in place of the constructor's, so its
            // key comparison and any later changes to it carry over. Emptiness is judged by its
            // count alone.
            container.ComponentItemsAncestors = ancestors;
            isEmptyData = container.ComponentItemsAncestors.Count == 0;
            if (container != null)
            {
                container.ComponentName = component.ParserId;
            }
            return container;
        }

        /// <summary>
        /// Picks one slice of the parse result by storageType. AnalyzeData and unlisted values
        /// return null and leave isEmptyData as the caller set it; every other case sets it.
        /// </summary>
        public static PowerBuilderStorageDataContainer CreateNew(PowerBuilderParserGlobalData result, PowerBuilderStorageDataType storageType, ref bool isEmptyData)
        {
            PowerBuilderStorageDataContainer container = null;
            switch (storageType)
            {
                case PowerBuilderStorageDataType.Items:
                    container = new PowerBuilderStorageDataContainer();
                    // GetItems also strips comment entries from their parents' Children, so this
                    // case changes the parse result it reads.
                    container.Items = GetItems(result);
                    isEmptyData = container.Items.Count == 0;
                    break;
                case PowerBuilderStorageDataType.Links:
                    container = new PowerBuilderStorageDataContainer() { Links = result.GlobalApplication.GetItemAndChildrenLinks() };
                    isEmptyData = container.Links.Count == 0;
                    break;
                case PowerBuilderStorageDataType.Literals:
                    // Literals, like the dictionaries in the cases below, are taken by reference
                    // from result rather than rebuilt. The null checks cover a result that leaves
                    // them unset.
                    container = new PowerBuilderStorageDataContainer() { Literals = result.Literals };
                    isEmptyData = container.Literals == null || container.Literals.Count == 0;
                    break;
                case PowerBuilderStorageDataType.UnresolvedLinks:
                    container = new PowerBuilderStorageDataContainer()
                    {
                        GlobalUnresolvedReferences = result.GlobalUnresolvedReferences,
                        GlobalDependantReferences = result.GlobalDependantReferences,
                        GlobalExceptionReferences = result.GlobalExceptionReferences
                    };
                    // Exception references are stored with this slice but do not count toward
                    // emptiness; only unresolved and dependant references do.
                    isEmptyData = (container.GlobalUnresolvedReferences == null || container.GlobalUnresolvedReferences.Count == 0)
                        && (container.GlobalDependantReferences == null || container.GlobalDependantReferences.Count == 0);
                    break;
                case PowerBuilderStorageDataType.UnresolvedComponentAncestors:
                    container = new PowerBuilderStorageDataContainer() { GlobalUnresolvedComponentAncestors = result.GlobalUnresolvedComponentAncestors };
                    isEmptyData = container.GlobalUnresolvedComponentAncestors == null || container.GlobalUnresolvedComponentAncestors.Count == 0;
                    break;
                case PowerBuilderStorageDataType.UnresolvedTypeAncestors:
                    container = new PowerBuilderStorageDataContainer() { GlobalUnresolvedAncestors = result.GlobalUnresolvedAncestors };
                    isEmptyData = container.GlobalUnresolvedAncestors == null || container.GlobalUnresolvedAncestors.Count == 0;
                    break;
                case PowerBuilderStorageDataType.Comments:
                    container = new PowerBuilderStorageDataContainer() { Comments = GetComments(result) };
                    isEmptyData = container.Comments.Count == 0;
                    break;
                case PowerBuilderStorageDataType.AnalyzeData:
                    break;
                default:
                    break;
            }
            // Every non-null container from this overload is tagged with the current component's
            // ParserId, which SetDuplicateComponentIds later compares against.
            if (container != null)
            {
                container.ComponentName = result.GlobalComponent.ParserId;
            }
            return container;
        }

        /// <summary>
        /// Collects DataAttributes from an Items container plus the global declarations, component,
        /// application, variables and functions of result. ComponentName is set only when at least
        /// one attribute was found. Collecting trims the Attributes lists of every item it visits,
        /// in both container.Items and result.
        /// </summary>
        public static PowerBuilderStorageDataContainer CreateNew(PowerBuilderStorageDataContainer container, PowerBuilderParserGlobalData result, ref bool isEmptyData)
        {
            var newContainer = new PowerBuilderStorageDataContainer();
            newContainer.DataAttributes = GetAttributes(container.Items, result);
            isEmptyData = newContainer.DataAttributes.Count == 0;
            if (!isEmptyData)
            {
                newContainer.ComponentName = container.ComponentName;
            }
            return newContainer;
        }

        /// <summary>
        /// Works like the overload above but is limited to container.Items, so items held only in
        /// the global parse result contribute nothing.
        /// </summary>
        public static PowerBuilderStorageDataContainer CreateNew(PowerBuilderStorageDataContainer container, ref bool isEmptyData)
        {
            var newContainer = new PowerBuilderStorageDataContainer();
            newContainer.DataAttributes = GetAttributes(container.Items);
            isEmptyData = newContainer.DataAttributes.Count == 0;
            if (!isEmptyData)
            {
                newContainer.ComponentName = container.ComponentName;
            }
            return newContainer;
        }

        /// <summary>
        /// Stores links built from the system type table under the fixed name PBSystemTypes.
        /// isEmptyData is only ever set to false here, so with no links the caller's value stays
        /// and ComponentName stays null.
        /// </summary>
        public static PowerBuilderStorageDataContainer CreateNew(Dictionary<string, VEPowerBuilderSystemType> PBSystemTypes, ref bool isEmptyData)
        {
            var newContainer = new PowerBuilderStorageDataContainer();
            newContainer.Links = ParserDataStorageManager.GetLinks(PBSystemTypes);
            if (newContainer.Links.Count != 0)
            {
                newContainer.ComponentName = "PBSystemTypes";
                isEmptyData = false;
            }
            return newContainer;
        }

        /// <summary>
        /// Copies each attribute of one item into a DataAttribute tagged with the item's
        /// HierarchyId, then replaces the item's own Attributes with at most one entry. The copy
        /// happens first, so the returned list keeps every value. For example, an item named "Type"
        /// holding DataObject and AttributeType attributes yields two records and keeps only its
        /// AttributeType attribute. An item with any other name except dataobject keeps only a
        /// DataWindowTable attribute, or none.
        /// </summary>
        private static List<DataAttribute> GetAttributes(VEParserItemBase item)
        {
            var attributes = new List<DataAttribute>();
            foreach (var attribute in item.Attributes)
            {
                DataAttribute dataAttribute = new DataAttribute()
                {
                    HierarchyId = item.HierarchyId,
                    AttributeType = attribute.AttributeType,
                    AttributeValue = attribute.Value
                };

                attributes.Add(dataAttribute);
            }
            // To keep compatibility only the following 3 attributes are kept.
            if(item.Attributes.Count > 0)
            {
                // ToLower makes the name match case-insensitive, so an item named "DataObject"
                // selects the first case.
                switch (item.Name.ToLower())
                {
                    case "dataobject":
                        item.Attributes = GetAttributeByType(item, VEAttributeType.DataObject);
                        break;
                    case "type":
                        item.Attributes = GetAttributeByType(item, VEAttributeType.AttributeType);
                        break;
                    default:
                        item.Attributes = GetAttributeByType(item, VEAttributeType.DataWindowTable);
                        break;
                }
            }
            return attributes;
        }

        /// <summary>
        /// Flattens the attributes of every item in the dictionary, trimming each item as it goes.
        /// </summary>
        private static List<DataAttribute> GetAttributes(VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem> items)
        {
            var attributes = new List<DataAttribute>();
            foreach (var item in items.Values)
            {
                attributes.AddRange(GetAttributes(item));
            }
            return attributes;
        }

        /// <summary>
        /// Besides the dictionary items, gathers attributes from several kinds that GetItems leaves
        /// out of Items. These are function global variables among the declarations, the global
        /// component, the application's Application or Unknown children, global variables, and
        /// global functions. Each global function contributes its overloads and the PBParameter
        /// children of each.
        /// </summary>
        private static List<DataAttribute> GetAttributes(VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem> items, PowerBuilderParserGlobalData result)
        {
            var attributes = new List<DataAttribute>();
            foreach (var item in items.Values)
            {
                attributes.AddRange(GetAttributes(item));
            }

            foreach (VEPowerBuilderObjectItem item in result.GlobalDeclarations.Values)
            {
                if (item.Type == VEItemType.FunctionGlobalVariable)
                    attributes.AddRange(GetAttributes(item));
            }

            attributes.AddRange(GetAttributes(result.GlobalComponent));
            // Only Application and Unknown children are taken; any other child type is skipped.
            foreach (var child in result.GlobalApplication.Children.Values)
            {
                if (child.Type != VEItemType.Application && child.Type != VEItemType.Unknown)
                    continue;
                attributes.AddRange(GetAttributes(child));
            }
            if (result.GlobalVariables != null)
            {
                foreach (var child in result.GlobalVariables.Values)
                {

                    attributes.AddRange(GetAttributes(child));
                }
            }
            if (result.GlobalFunctions != null)
            {
                foreach (var child in result.GlobalFunctions.Values)
                {
                    attributes.AddRange(GetAttributes(child));
                    foreach (var param in child.Children.Values)
                    {
                        if (param.Type == VEItemType.PBParameter)
                            attributes.AddRange(GetAttributes(param));
                    }
                    if(child.Overloads != null)
                    {
                        foreach (VEParserItemBase overload in child.Overloads)
                        {
                            attributes.AddRange(GetAttributes(overload));
                            foreach (var param in overload.Children.Values)
                            {
                                if (param.Type == VEItemType.PBParameter)
                                    attributes.AddRange(GetAttributes(param));
                            }
                        }
                    }
                }
            }
            return attributes;
        }

        /// <summary>
        /// Returns a new list holding just the first attribute of the requested type, or an empty
        /// list when the item has none, so any further attributes of that type are dropped.
        /// </summary>
        private static List<VEParserAttributeBase> GetAttributeByType(VEParserItemBase item, VEAttributeType attributeType)
        {
            var attribut = item.Attributes.Where(a => a.AttributeType == attributeType).FirstOrDefault();
            if (attribut == null)
                return new List<VEParserAttributeBase>();

            var attibuts = new List<VEParserAttributeBase>() { attribut };
            return attibuts;
        }

        /// <summary>
        /// Selects the declarations to store as items, keeping their keys. It skips the global
        /// component, File, FunctionGlobalVariable, Application and Unknown items, global functions
        /// or parameters, global variables, and comments. Keys must be distinct ignoring case,
        /// since Add on the case-insensitive dictionary throws on a repeat.
        /// </summary>
        private static VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem> GetItems(PowerBuilderParserGlobalData result)
        {
            var items = new VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem>();

            foreach (var item in result.GlobalDeclarations)
            {
                var value = item.Value;
                if (value == result.GlobalComponent)
                    continue;
                switch (value.Type)
                {
                    case VEItemType.File:
                    case VEItemType.FunctionGlobalVariable:
                    case VEItemType.Application:
                        continue;
                    case VEItemType.Unknown:
                        continue;
                    case VEItemType.PBComment:
                        // Comments stay out of Items and are gathered separately by GetComments.
                        // Removing them here means their parent no longer lists them among its
                        // children either.
                        RemoveCommentItemFromParentChildren(value, result.GlobalDeclarations);
                        continue;
                    default:
                        break;
                }
                if (value.IsGlobalFunctionOrParameter(result))
                {
                    continue;
                }
                if (value.IsGlobalVariable(result))
                {
                    continue;
                }
                items.Add(item.Key, value);
            }
            return items;
        }

        /// <summary>
        /// The parent id comes from dropping the last part of the comment's ParserId through
        /// SkipLastPartInID. If no declaration has that id, nothing is removed.
        /// </summary>
        private static void RemoveCommentItemFromParentChildren(VEPowerBuilderObjectItem value, Dictionary<string, VEPowerBuilderObjectItem> declarations)
        {
           string parentParserId = value.ParserId.SkipLastPartInID();
            VEPowerBuilderObjectItem parent;
            if (!declarations.TryGetValue(parentParserId, out  parent))
                return;
            parent.Children.Remove(value.ParserId);
        }


        /// <summary>
        /// Gathers every PBComment declaration from GlobalDeclarations, so it finds comments
        /// whether or not GetItems has already detached them from their parents.
        /// </summary>
        private static List<VEPowerBuilderObjectItem> GetComments(PowerBuilderParserGlobalData result)
        {
            var comments = new List<VEPowerBuilderObjectItem>();

            foreach (var item in result.GlobalDeclarations)
            {
                var value = item.Value;
                if (value.Type == VEItemType.PBComment)
                    comments.Add(value);
            }
            return comments;
        }

        /// <summary>
        /// True when Items, Links, Literals and the four unresolved or dependant dictionaries are
        /// each null or empty. DataAttributes, Comments, ComponentItemsAncestors and
        /// GlobalExceptionReferences are not checked.
        /// </summary>
        public bool IsEmpty()
        {
            return (Items == null || Items.Count <= 0) &&
            (Links == null || Links.Count <= 0) &&
            (Literals == null || Literals.Count <= 0) &&
            (GlobalUnresolvedReferences == null || GlobalUnresolvedReferences.Count <= 0) &&
            (GlobalUnresolvedAncestors == null || GlobalUnresolvedAncestors.Count <= 0) &&
            (GlobalUnresolvedComponentAncestors == null || GlobalUnresolvedComponentAncestors.Count <= 0) &&
            (GlobalDependantReferences == null || GlobalDependantReferences.Count <= 0);
        }
    }

    /// <summary>
    /// String-keyed dictionary whose keys compare with OrdinalIgnoreCase, so "w_main" and "W_MAIN"
    /// address the same entry.
    /// </summary>
    [Serializable, ProtoContract]
    public class VEDictionaryInCaseSensitive<T> : Dictionary<string, T>
    {
        public VEDictionaryInCaseSensitive() : base(StringComparer.OrdinalIgnoreCase)
        { }
    }

    /// <summary>
    /// Flat, serializable copy of one item attribute, linked back to its item only through
    /// HierarchyId.
    /// </summary>
    [Serializable, ProtoContract]
    public class DataAttribute
    {
        [ProtoMember(1)]
        public string HierarchyId { get; set; }
        [ProtoMember(2)]
        public VEAttributeType AttributeType { get; set; }

        [ProtoMember(3)]
        public string AttributeValue { get; set; }
    }
}
