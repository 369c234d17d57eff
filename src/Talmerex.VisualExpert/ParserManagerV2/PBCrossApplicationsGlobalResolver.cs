/*
 * Resolves the references collected in the shared PowerBuilder parse data. Names of ancestors,
 * types, events, functions and variables become destinations among parsed items, system types and
 * earlier analysis results, and a virtual item is created when nothing matches. ResolveAncestors
 * matches each group of ancestor links through its first link. ResolveLiks first handles single
 * references by link type, then walks chained references joined by Previous and Next, looking up
 * each segment in the type the previous segment reached, and derives extra links for Open, web
 * service, DataWindow CRUD, column and ShareData calls. Every method reads and changes the shared
 * Data, the Components map and the Links lists of destination items, and lookups walk Ancestor
 * chains, so results depend on the ancestors already set when ResolveLiks runs.
 */
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Works on the global, cross-application collections in the inherited Data. Lookups go from
    /// the narrowest scope to the widest: script parameters, the containing object and its
    /// ancestors, global declarations, earlier analysis results, and finally system types and
    /// system functions. The first hit wins, and a miss becomes a virtual destination so that no
    /// processed link is left without a target.
    /// </summary>
    [Obsolete("Use PBCrossApplicationsGlobalResolverExtended")]
    public class PBCrossApplicationsGlobalResolver : PBLinksResolverBase
    {
        /// <summary>
        /// Key of the pseudo system type that holds the global system functions. The constructor
        /// reads it with the dictionary indexer, so a systemTypes map without this key throws
        /// KeyNotFoundException during construction.
        /// </summary>
        private const string SystemFunctionsKey = "systemfunctions";
        /// <summary>
        /// Top-level components keyed by SourceCodeExtractedId. Every lookup here uses the indexer,
        /// so a link whose extracted id is missing from this map throws instead of returning null.
        /// </summary>
        public Dictionary<int, VEPowerBuilderObjectItem> Components { get; set; }
        /// <summary>
        /// Function table searched for calls qualified with "global" and, as the last resort, for
        /// unqualified calls that match no global or member function.
        /// </summary>
        public VEPowerBuilderSystemType SystemFunctions { get; set; }
        /// <summary>
        /// Picks the overload that matches a call's arguments. ResolveFunctionOverloads accepts a
        /// result only when exactly one candidate comes back.
        /// </summary>
        public FunctionFinder Finder { get; set; }
        /// <summary>
        /// The three DataWindow item-access calls whose second argument names a column.
        /// GenerateLinksForSpecialFunctions compares link names to them without regard to case.
        /// </summary>
        private const string GetItemString = "getitemstring";
        private const string GetItemNumber = "getitemnumber";
        private const string SetItem = "setitem";
        /// <summary>
        /// Name of the call that links two DataWindows or DataStores sharing one set of data.
        /// </summary>
        private const string ShareData = "sharedata";

        /// <summary>
        /// Stores the components and caches the system function table and a new overload finder;
        /// everything else comes from the base class state.
        /// </summary>
        public PBCrossApplicationsGlobalResolver(PowerBuilderParserGlobalData data, Dictionary<string, VEPowerBuilderSystemType> systemTypes, Dictionary<int, VEPowerBuilderObjectItem> components)
            : base(data, systemTypes) {
            Components = components;
            SystemFunctions = systemTypes[SystemFunctionsKey];
            Finder = new FunctionFinder();
        }

        /// <summary>
        /// The component-ancestor groups are handled before the general ancestor groups, and both
        /// get the same treatment. Each group holds links to one ancestor name, so only its first
        /// link is matched and the result, real or virtual, is applied to every link in the group.
        /// </summary>
        public void ResolveAncestors() {            
            foreach (var itemGroup in Data.GlobalUnresolvedComponentAncestors) {
                // First() throws InvalidOperationException on an empty group, so each group is
                // expected to hold at least one link.
                var firstLink = itemGroup.Value.First();
                var type = MatchType(firstLink);
                if (type == null) {
                    // A virtual type stands in for an ancestor that is not among the parsed or
                    // system types, so each link in the group still gets a destination.
                    VEParserItemBase virtualType = CreateVirtual(firstLink);
                    SetLinksAndAncestors(itemGroup.Value, virtualType);
                }
                else SetLinksAndAncestors(itemGroup.Value, type);
            }
            foreach (var itemGroup in Data.GlobalUnresolvedAncestors) {
                var firstLink = itemGroup.Value.First();
                var type = MatchType(firstLink);
                if (type == null) {
                    VEParserItemBase virtualType = CreateVirtual(firstLink);
                    SetLinksAndAncestors(itemGroup.Value, virtualType);
                }
                else SetLinksAndAncestors(itemGroup.Value, type);
            }
        }

        /// <summary>
        /// Two passes over the data. The first pass resolves single-name references, each with the
        /// full group it belongs to. The second pass resolves chained references and then derives
        /// extra links from the call name used as the group key. The second pass needs the types
        /// set by the first when it walks chains.
        /// </summary>
        public void ResolveLiks() {
            foreach (var itemGroup in Data.GlobalUnresolvedReferences) {
                foreach (var link in itemGroup.Value) {
                    // Each link is handed over together with its whole group list, so handling one
                    // link can also involve its siblings. Links already marked resolved are
                    // skipped so they are not resolved a second time.
                    if (link.IsResolved) {
                        continue;
                    }
                    ResolveLink(itemGroup.Value, link);
                }
            }
            // A group collects every chain whose link has the same name, for example all calls of
            // one function. The key therefore decides which extra links the three generators
            // create.
            foreach (var itemGroup in Data.GlobalDependantReferences)
            {
                foreach (var link in itemGroup.Value)
                {
                    // Each link of the group is taken as the start of a chain, and
                    // ResolveDependantLink walks its Next links with increasing depth.
                    ResolveDependantLink(itemGroup.Value, link);
                }
                // All three generators run after every chain in the group has been resolved,
                // because they read the destinations of the calls and of their Previous links.
                // Passing false lets system types receive the new links as well.
                GenerateOpenHierarchyLinks(itemGroup, false);
                GenerateWebServicesLinks(itemGroup, false);
                GenerateDataWindowFunctionReferenceForCRUDMatrix(itemGroup, false);
            }
        }

        /// <summary>
        /// For Open, OpenSheet, OpenWithParm and OpenSheetWithParm, adds a PBOpen link to the type
        /// of the opened window. Any other key falls through the switch and does nothing. Only
        /// unqualified, resolved calls whose first argument can derive from a window are used.
        /// </summary>
        private void GenerateOpenHierarchyLinks(KeyValuePair<string, List<VEDependantLink>> itemGroup, bool ignoreSystemType) {
            switch(itemGroup.Key.ToLower()) {
                case "open":
                case "opensheet":
                case "opensheetwithparm":
                case "openwithparm":
                    foreach (var link in itemGroup.Value) {
                        // A call written with no arguments names no window, so there is nothing to
                        // link.
                        if (link.Parameters == null || link.Parameters.Count == 0) {
                            continue;
                        }
                        var param = link.Parameters[0];
                        // A call with a Previous link is a member call on some object, not the
                        // bare Open function. A call whose destination is still NotResolved did
                        // not reach a known function, and both cases are skipped.
                        if (link.Previous != null || link.Destination.Type == VEItemType.NotResolved) {
                            continue;
                        }
                        VEPowerBuilderObjectItem item = param.Destination as VEPowerBuilderObjectItem;
                        if (!param.IsDerivableFromWindow()) {
                            continue;
                        }
                        // The Ancestor of the argument's destination receives the link. For a
                        // variable argument this is the item reached through its Ancestor property
                        // rather than the variable itself.
                        var referencedTopLevel = item.Ancestor;
                        if (ignoreSystemType && referencedTopLevel.Type == VEItemType.PBSystemType) {
                            continue;
                        }
                        // The calling component is found from the link's extracted source id and
                        // becomes the other end of the new link.
                        var genericTopLevel = Components[link.SourceCodeExtractedId];
                        var newLink = VEPowerBuilderLink.New(link, referencedTopLevel, genericTopLevel) as VEPowerBuilderLink;
                        newLink.TypeOfLink = VELinkType.PBOpen;
                        referencedTopLevel.Links.Add(newLink);
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds PBWebService links for two patterns. CreateInstance called on a SoapConnection
        /// links to the Ancestor of the first argument's destination. ConnectToNewObject called on
        /// an OLEObject links to the receiver type, and only when the first argument passes IsHttp.
        /// </summary>
        private void GenerateWebServicesLinks(KeyValuePair<string, List<VEDependantLink>> itemGroup, bool ignoreSystemType) {
            switch (itemGroup.Key.ToLower()) {
                case "createinstance":
                    foreach (var link in itemGroup.Value) {
                        if (link.TypeOfLink != VELinkType.PBFunction || link.Parameters == null || link.Parameters.Count == 0) {
                            continue;
                        }
                        var param = link.Parameters[0];
                        // The receiver is checked through the Ancestor of the previous link's
                        // destination when the call is qualified, and through the Parent of the
                        // calling script when it is not. Either way it must derive from
                        // soapconnection.
                        if (link.Previous != null) {
                            if (!(link.Previous.Destination as VEPowerBuilderItem).Ancestor.IsDerivable("soapconnection")) {
                                continue;
                            }
                        }
                        else{
                            if (!(link.Source as VEPowerBuilderItem).Parent.IsDerivable("soapconnection")) {
                                continue;
                            }
                        }
                        VEPowerBuilderObjectItem item = param.Destination as VEPowerBuilderObjectItem;
                        // A null Ancestor means the proxy type could not be determined, so no link
                        // is created.
                        var referencedTopLevel = item.Ancestor;
                        if (referencedTopLevel == null) {
                            continue;
                        }
                        if (ignoreSystemType && referencedTopLevel.Type == VEItemType.PBSystemType) {
                            continue;
                        }
                        // For web service links the source item itself is the other end, not the
                        // component looked up by extracted id as in the Open case.
                        var genericTopLevel = link.Source as VEPowerBuilderObjectItem;
                        var newLink = VEPowerBuilderLink.New(link, referencedTopLevel, genericTopLevel) as VEPowerBuilderLink;
                        newLink.TypeOfLink = VELinkType.PBWebService;
                        referencedTopLevel.Links.Add(newLink);
                    }
                    break;
                case "connecttonewobject":
                    // Same guard as above: only function calls with at least one argument are
                    // considered.
                    foreach (var link in itemGroup.Value) {
                        if (link.TypeOfLink != VELinkType.PBFunction || link.Parameters == null || link.Parameters.Count == 0) {
                            continue;
                        }
                        var param = link.Parameters[0];
                        VEPowerBuilderItem type = null;
                        // The receiver type is kept in type because it becomes the destination of
                        // the link for this call, unlike CreateInstance.
                        if (link.Previous != null) {
                            type = (link.Previous.Destination as VEPowerBuilderItem).Ancestor;
                            if (!type.IsDerivable("oleobject")) {
                                continue;
                            }
                        }
                        else {
                            type = (link.Source as VEPowerBuilderItem).Parent;
                            if (!type.IsDerivable("oleobject")) {
                                continue;
                            }
                        }
                        // Only an argument whose name passes IsHttp counts as a web service
                        // connection. Any other argument to ConnectToNewObject is ignored.
                        if (!param.Name.IsHttp()) {
                            continue;
                        }
                        var referencedTopLevel = type;
                        if (referencedTopLevel == null) {
                            continue;
                        }
                        var genericTopLevel = link.Source as VEPowerBuilderObjectItem;
                        var newLink = VEPowerBuilderLink.New(link, referencedTopLevel, genericTopLevel) as VEPowerBuilderLink;
                        newLink.TypeOfLink = VELinkType.PBWebService;
                        referencedTopLevel.Links.Add(newLink);
                    }
                    break;
            }
        }

        /// <summary>
        /// Maps a DataWindow call name to a CRUD link type. InsertRow gives CREATE, Update gives
        /// UPDATE, DeleteRow gives DELETE, and Retrieve or ReselectRow give READ. Any other key
        /// returns at the default branch, so type always has a value when the loop runs and
        /// type.Value cannot throw.
        /// </summary>
        private void GenerateDataWindowFunctionReferenceForCRUDMatrix(KeyValuePair<string, List<VEDependantLink>> itemGroup, bool ignoreSystemType) {
            VELinkType? type = null;
            switch (itemGroup.Key.ToLower()) {
                case "insertrow":
                    type = VELinkType.PBDWCREATEReference;
                    break;
                case "update":
                    type = VELinkType.PBDWUPDATEReference;
                    break;
                case "deleterow":
                    type = VELinkType.PBDWDELETEReference;
                    break;
                case "retrieve":
                case "reselectrow":
                    type = VELinkType.PBDWREADReference;
                    break;
                default:
                    return;
            }

            foreach (var link in itemGroup.Value) {
                GenerateDataWindowFunctionReferenceForCRUDMatrix(link, type.Value);
            }
        }

        /// <summary>
        /// Adds a CRUD reference link from one DataWindow call to the DataWindow type it acts on.
        /// The item the call applies to is found first, then its data object. If that data object
        /// is itself a PBDataWindow it is the target; otherwise its DataSourceName attribute is
        /// resolved to a type.
        /// </summary>
        private void GenerateDataWindowFunctionReferenceForCRUDMatrix(VEDependantLink link, VELinkType linkType) {
            if (!link.IsDataWindowRowsFunction()) {
                return;
            }

            VEPowerBuilderItem lastItem;
            // An unqualified call, such as Retrieve() inside a DataWindow control's own script,
            // gets the control from IsDataWindowOrDataStoreChildLink through its out parameter.
            if (link.Previous == null) {
                var source = link.Source as VEPowerBuilderItem;
                if (source == null || !link.IsDataWindowOrDataStoreChildLink(out lastItem)) {
                    return;
                }
            }
            else {
                // A qualified call, such as dw_1.Retrieve(), uses the previous link's destination,
                // which must derive from datawindow or datastore.
                lastItem = link.Previous.Destination as VEPowerBuilderItem;
                if (!lastItem.IsDerivable("datawindow") && !lastItem.IsDerivable("datastore")) {
                    return;
                }
            }
            
            // The out parameter may be null even when the check above succeeds, hence this
            // separate guard.
            if (lastItem == null) return;
            var dataObject = lastItem.FindDataObject();
            if (dataObject == null) return;
            VEParserItemBase dataType = null;
            if (dataObject.Type == VEItemType.PBDataWindow) {
                dataType = dataObject;
            }
            else {
                // A data object that is not a DataWindow type refers to one by name through
                // DataSourceName, and FindType resolves that name against Data.
                var dataSourceAtt = dataObject.GetAttribute(VEAttributeType.DataSourceName);
                if (dataSourceAtt != null) {
                    var dataType_Name = dataSourceAtt.Value;
                    dataType = dataType_Name.FindType(Data);
                }
            }
            if (dataType == null) return;
            
            // The new link carries the CRUD link type and is stored on the DataWindow type, so the
            // type collects every call that reads or writes it.
            var link2 = VEPowerBuilderLink.New(link, dataType, linkType) as VEPowerBuilderLink;
            dataType.Links.Add(link2);
        }

        /// <summary>
        /// Resolves a chain such as a.b.c() one link at a time, starting at currentLink. The depth
        /// starts at 1 and grows by one per step, so matching links in sibling chains can be found
        /// at the same position. A failed resolver has already given virtual items to the failing
        /// link and every link after it, so the loop stops there. For example, if b fails at depth
        /// 2 in a.b.c, b and c both get virtual destinations and nothing else is tried.
        /// </summary>
        private void ResolveDependantLink(List<VEDependantLink> links, VEDependantLink currentLink) {
            var dependencyLevel = 1;
            var link = currentLink;
            do {
                if (!link.IsResolved) {
                    // Links that are not events, functions or code references are passed over, but
                    // the depth still grows so later positions stay aligned.
                    switch(link.TypeOfLink) {
                        case VELinkType.PBEvent:
                            if (ResolveDependantEvent(links, link, dependencyLevel) == false) {
                                return;
                            }
                            break;
                        case VELinkType.PBFunction:
                            if (ResolveDependantFunction(links, link, dependencyLevel) == false) {
                                return;
                            }
                            break;
                        case VELinkType.CodeRule:
                            if (ResolveDependantReference(links, link, dependencyLevel) == false) {
                                return;
                            }
                            break;
                    }
                }
                link = link.Next;
                dependencyLevel++;
            } while (link != null);
        }

        /// <summary>
        /// Resolves a variable or property segment of a chain. A "global" qualifier at depth 1
        /// limits the search to global variables. The special DataWindow properties Object and
        /// DataObject, and menu Shortcut, are tried next. After that the name is looked up either
        /// in the type reached by the previous link or, with no previous link, through the script,
        /// global and instance scopes.
        /// </summary>
        private bool ResolveDependantReference(List<VEDependantLink> links, VEDependantLink link, int level) {
            if (level == 1) {
                // Only the first real segment after a "global" qualifier is a global variable.
                // Deeper segments are members of whatever that variable's type is.
                if (link.Previous != null && link.Previous.Name.Equals("global", StringComparison.OrdinalIgnoreCase)) {
                    VEParserItemBase globalType = FindReferenceInGlobalVariables(link);
                    if (globalType != null) {
                        SetDependantLink(link, globalType);
                        SetDependantLinks(links, link, globalType, VELinkType.CodeRule, level);
                        return true;
                    }
                    else {
                        CreateVirtualItems(links, link, level);
                        return false;
                    }
                }
            }

            if (ResolveDataWindowObjectPropertyReference(links, link, VELinkType.CodeRule, level)) return true;
            if (ResolveDataWindowDataObjectPropertyReference(links, link, VELinkType.CodeRule, level)) return true;
            if (ResolveShortcutReference(link)) return true;

            // Getting the previous type may resolve the previous link first. A NotResolved
            // previous type means the chain broke earlier, so this link and the rest become
            // virtual.
            var previousType = ResolvePreviousLink(link.Previous);
            if (previousType != null) {
                if (previousType.Type == VEItemType.NotResolved) {
                    CreateVirtualItems(links, link, level);
                    return false;
                }
            }
            VEParserItemBase referenceItem;
            // An unqualified name is searched through the surrounding scopes. A qualified name is
            // searched only in the previous type and its ancestors, by LinkID.
            if (previousType == null) {
                referenceItem = FindReference(link);
            }
            else {
                referenceItem = FindReferenceInAncestorHierarchy(link, previousType);
            }
            if (referenceItem == null) {
                CreateVirtualItems(links, link, level);
                return false;
            }
            SetDependantLink(link, referenceItem);
            SetDependantLinks(links, link, referenceItem, VELinkType.CodeRule, level);
            return true;
        }

        /// <summary>
        /// Handles m_item.Shortcut = code. The numeric code in the first parameter is turned into
        /// key text and stored as the PB_MENU_SHORTCUT attribute of the menu item reached by the
        /// previous link. It returns false, so that ordinary resolution goes on, when the name is
        /// not Shortcut, there is no parameter, the item does not derive from menu, or the code is
        /// not an integer.
        /// </summary>
        private bool ResolveShortcutReference(VEDependantLink link) {
            if (link.Name.IsShortcut() == false) return false;
            var shortCutCode = GetParamterLink(link);
            if (shortCutCode == null) return false;
            var menuType = link.Previous.Destination as VEPowerBuilderItem;
            if (!MenuChild(menuType, false)) return false;
            var shortCut = GetShortCutText(shortCutCode.Name);
            if (shortCut == null) return false;
            menuType.SetAttribute(VEAttributeType.PB_MENU_SHORTCUT, shortCut);
            return true;
        }

        /// <summary>
        /// Handles dw.DataObject = name. The first parameter names a DataWindow type, the control
        /// must have datawindow or datastore in its Ancestor chain, and the type, once found, gets
        /// a dynamic reference link and is recorded as the control's DynamicDataWindow.
        /// </summary>
        private bool ResolveDataWindowDataObjectPropertyReference(List<VEDependantLink> links, VEDependantLink link, VELinkType vELinkType, int level) {
            if (link.Name.IsDataObject()) {
                var shortCutCode = GetParamterLink(link);
                if (shortCutCode == null) return false;
                var dataWindow = link.Previous.Destination as VEPowerBuilderItem;
                VEPowerBuilderItem lastUserTypeItem;
                // true selects the Ancestor as the starting point of the walk, because here the
                // control is the previous link's destination.
                if (!DataWindowOrDataStoreChild(dataWindow, out lastUserTypeItem, true)) return false;
                var dwReference = FindDataWindowFromTypes(shortCutCode);
                if (dwReference == null) return false;
                shortCutCode = VEPowerBuilderLink.CreateDataWindowDynamicReferenceLink(shortCutCode, dwReference);
                dwReference.Links.Add(shortCutCode);
                dataWindow.DynamicDataWindow = dwReference;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles dw.Object.x chains. A synthetic data-object link is placed between Object and
        /// the next link, so that the next segment is looked up in the DataWindow type instead of
        /// the control. The same is done for every unresolved sibling chain at the same depth with
        /// the same name, link type and previous destination. A following link is required, because
        /// otherwise there is nothing to redirect.
        /// </summary>
        private bool ResolveDataWindowObjectPropertyReference(List<VEDependantLink> list, VEDependantLink link, VELinkType type, int dependencyLevel) {
            if (link.Name.IsObject() && link.Next != null) {
                if (link.Previous.IsDerivableFromDataWindowOrDataStore()) {
                    var dataWindowType = FindDataObject(link.Previous);
                    VEParserItemBase newDataObject = null;
                    // The type falls back to the system datawindow type when no data object is
                    // found. A PBDataWindow data object is used as it is, and a DataSourceName
                    // attribute, when present, replaces it with the named type.
                    if (dataWindowType == null) {
                        if (SystemTypes.TryGetValue("datawindow", out VEPowerBuilderSystemType dwType)) newDataObject = dwType;
                    }
                    else {
                        if (dataWindowType.Type == VEItemType.PBDataWindow) newDataObject = dataWindowType;
                        var att = dataWindowType.GetAttribute(VEAttributeType.DataSourceName);
                        if (att != null) {
                            newDataObject = GetType(att.Value);
                        }   
                    }
                    // Covers a DataSourceName that names no known type, so the next segment always
                    // has some type to be resolved against.
                    if (newDataObject == null) { 
                        if (SystemTypes.TryGetValue("datawindow", out VEPowerBuilderSystemType type2)) newDataObject = type2;
                    }
                    var dependantLink = VEDependantLink.CreateDataObjectLink(newDataObject as VEPowerBuilderItem);
                    // The splice changes only the Next link's Previous and the synthetic link's
                    // Next. The link keeps its own Next, so walking from the head still visits the
                    // original segments.
                    link.Next.Previous = dependantLink;
                    dependantLink.Next = link.Next;
                    SetItemLink(newDataObject, link);

                    // Siblings are matched by depth through GetDependantLinkAtLevel and by the
                    // destination of their previous links, so the splice is only repeated where
                    // the same DataWindow is meant.
                    foreach (var item in list)
                    {
                        var currentLink = GetDependantLinkAtLevel(item, dependencyLevel);
                        if (currentLink == null)
                        {
                            continue;
                        }
                        if (currentLink.IsResolved)
                        {
                            continue;
                        }
                        if (!currentLink.TypeOfLink.Equals(type))
                        {
                            continue;
                        }
                        if (!currentLink.Name.Equals(link.Name,StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        if (!IsSameDestination(currentLink.Previous, link.Previous)) {
                            continue;
                        }
                        var dependantLink2 = VEDependantLink.CreateDataObjectLink(newDataObject as VEPowerBuilderItem);
                        SetItemLink(newDataObject, currentLink);
                        if (currentLink.Next != null) {
                            currentLink.Next.Previous = dependantLink2;
                            dependantLink2.Next = currentLink.Next;
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The same Object splice for references outside chain resolution. The DataWindow is the
        /// source item's Parent, or the source itself when it has no parent, and siblings are
        /// matched by IsSameSource instead of by depth.
        /// </summary>
        private bool ResolveDataWindowObjectPropertyReference(List<VEPowerBuilderLink> list, VEPowerBuilderLink pbLink, VELinkType type) {
            var link = pbLink as VEDependantLink;
            if (link != null && link.Name.IsObject() && link.Next != null) {
                var dataWindowType = link.Source as VEPowerBuilderItem;
                // A source without a parent is itself the top-level object, so it is checked
                // directly.
                var dwType = dataWindowType.Parent == null ? dataWindowType : dataWindowType.Parent;
                if (dwType.IsDerivable("datawindow") || dwType.IsDerivable("datastore")) {
                    var dataObject = dwType.FindDataObject();            
                    VEParserItemBase newDataObject = null;
                    if (dataObject == null) {
                        if (SystemTypes.TryGetValue("datawindow", out VEPowerBuilderSystemType dwType2)) newDataObject = dwType2;
                    }
                    else {
                        if (dataObject.Type == VEItemType.PBDataWindow) newDataObject = dataObject;
                        var att = dataObject.GetAttribute(VEAttributeType.DataSourceName);
                        if (att != null) {
                            newDataObject = GetType(att.Value);
                        }   
                    }
                    if (newDataObject == null) { 
                        if (SystemTypes.TryGetValue("datawindow", out VEPowerBuilderSystemType newDataObject2)) newDataObject = newDataObject2;
                    }
                    var dependantLink = VEDependantLink.CreateDataObjectLink(newDataObject as VEPowerBuilderItem);
                    link.Next.Previous = dependantLink;
                    dependantLink.Next = link.Next;
                    SetItemLink(newDataObject, link);
                    foreach (var item in list)
                    {
                        var currentLink = item as VEDependantLink;
                        if (currentLink == null)
                        {
                            continue;
                        }
                        if (currentLink.IsResolved)
                        {
                            continue;
                        }
                        if (!currentLink.TypeOfLink.Equals(type))
                        {
                            continue;
                        }
                        if (!currentLink.Name.Equals(link.Name,StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        if (!IsSameSource(currentLink, link)) {
                            continue;
                        }
                        var dependantLink2 = VEDependantLink.CreateDataObjectLink(newDataObject as VEPowerBuilderItem);
                        SetItemLink(newDataObject, currentLink);
                        if (currentLink.Next != null) {
                            currentLink.Next.Previous = dependantLink2;
                            dependantLink2.Next = currentLink.Next;
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// true when the item's ancestry derives from menu, the only requirement for storing a
        /// Shortcut.
        /// </summary>
        private bool MenuChild(VEPowerBuilderItem menuType, bool isDependantLink) {
            return (menuType.IsDerivable("menu"));
        }

        /// <summary>
        /// Turns the low byte of a shortcut code into key text through ConsoleKey. ConsoleKey.D0 to
        /// D9 have values 48 to 57, which are also the character codes of '0' to '9', so the cast
        /// gives the digit. Other values give the enum name, for example 65 gives "A" and 112 gives
        /// "F1", and a value with no named member gives its number as text.
        /// </summary>
        private string GetKeyName(int key) {
            var enumKey = (ConsoleKey)Enum.ToObject(typeof(ConsoleKey), key);
            switch(enumKey) {
                case ConsoleKey.D0:
                case ConsoleKey.D1:
                case ConsoleKey.D2:
                case ConsoleKey.D3:
                case ConsoleKey.D4:
                case ConsoleKey.D5:
                case ConsoleKey.D6:
                case ConsoleKey.D7:
                case ConsoleKey.D8:
                case ConsoleKey.D9:
                    return ((char)key).ToString();
                default:
                    return enumKey.ToString();
            }
        }

        /// <summary>
        /// Bit layout: the low 8 bits hold the key, 256 is Ctrl, 512 is Alt and 1024 is Shift.
        /// Modifiers always appear in the order CTRL, ALT, SHIFT. For example, 321 is 256 + 65,
        /// which gives "CTRL+A", and 1648 is 1024 + 512 + 112, which takes the Alt branch and gives
        /// "ALT+SHIFT+F1". Text that does not parse as an integer gives null.
        /// </summary>
        private string GetShortCutText(string shortCutCode) {
            int code;
            if (int.TryParse(shortCutCode, out code) == false) return null;
            var builder = new StringBuilder();
            //CTRL bit
            if ((code & 256) == 256) {
                builder.Append("CTRL+");
                // Alt key
                if ((code & 512) == 512) {
                    builder.Append("ALT+");
                }
                //SHIFT
                if ((code & 1024) == 1024) {
                    builder.Append("SHIFT+");
                }
                var keyName = GetKeyName(code & 255);
                builder.Append(keyName);
                return builder.ToString();
            }
            else if ((code & 512) == 512) {
                builder.Append("ALT+");
                //SHIFT
                if ((code & 1024) == 1024) {
                    builder.Append("SHIFT+");
                }
                var keyName = GetKeyName(code & 255);
                builder.Append(keyName);
                return builder.ToString();
            }
            else {
                if ((code & 1024) == 1024) {
                    builder.Append("SHIFT+");
                }
                var keyName = GetKeyName(code & 255);
                builder.Append(keyName);
                return builder.ToString();
            }
        }

        /// <summary>
        /// Null when the link has no destination yet. Otherwise the destination's own
        /// FindDataObject decides.
        /// </summary>
        private VEPowerBuilderItem FindDataObject(VEPowerBuilderLink link) {
            if (link.Destination == null) return null;
            return (link.Destination as VEPowerBuilderItem).FindDataObject();
        }

        /// <summary>
        /// Scope order for an unqualified name: a parameter of the enclosing event script first,
        /// then a global variable, then an instance variable of the containing objects. The first
        /// hit wins, so a parameter hides a global of the same name.
        /// </summary>
        private VEParserItemBase FindReference(VEDependantLink link) {
            VEParserItemBase referenceIn = FindReferenceInAncestorScript(link);
            if (referenceIn != null) return referenceIn;
            referenceIn = FindReferenceInGlobalVariables(link);
            if (referenceIn != null) return referenceIn;
            return FindReferenceInInstanceVariables(link);
        }

        /// <summary>
        /// Only event sources have script parameters. The event's id ends with the script name, and
        /// for each user-defined ancestor of the object that owns the script, the same-named script
        /// is looked up as a child and the name as a PBParameter child of it. This finds parameters
        /// of events declared in an ancestor.
        /// </summary>
        private VEParserItemBase FindReferenceInAncestorScript(VEPowerBuilderLink link) {
            //Check is inside a script, event or function
            if (link.Source.Type != VEItemType.PBEvent) return null;
            var containerScript = (link.Source as VEPowerBuilderObjectItem).Parent;
            while (containerScript != null && (containerScript is VEPowerBuilderSystemType == false)) {
                string scriptTypeID = GetLastPartInID(link.Source.ParserId);
                string containerScriptId = GenerateID(containerScript.ParserId, scriptTypeID);
                VEParserItemBase scriptType;
                if (containerScript.Children.TryGetValue(containerScriptId, out scriptType)) {
                    VEParserItemBase scriptEvent;
                    string eventId = GenerateID(containerScriptId, link.Name);
                    if (scriptType.Children.TryGetValue(eventId,out scriptEvent) && scriptEvent.Type == VEItemType.PBParameter) {
                        return scriptEvent;
                    }
                }
                containerScript = containerScript.Ancestor;
            }

            // From the first system type onwards, the remaining ancestors are all taken as system
            // types and searched by event and parameter name.
            while (containerScript != null) {
                VEParserItemBase foundScriptEvent = FindReferenceInSystemTypeAncestorScript(link, containerScript as VEPowerBuilderSystemType);
                if (foundScriptEvent != null) return foundScriptEvent;

                containerScript = containerScript.Ancestor;
            }
            return null;
        }

        /// <summary>
        /// System events key their children by plain name rather than by generated id, and only a
        /// PBParameter child counts.
        /// </summary>
        private VEParserItemBase FindReferenceInSystemTypeAncestorScript(VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor) {
            VEPowerBuilderSystemEvent systemEvent;
            if (ancestor.Events.TryGetValue(link.Source.Name, out systemEvent)) {
                VEParserItemBase scriptEvent;
                if (systemEvent.Children.TryGetValue(link.Name, out scriptEvent) && scriptEvent.Type == VEItemType.PBParameter) {
                    return scriptEvent;
                }
            }
            return null;
        }

        /// <summary>
        /// The current analysis is searched before earlier results, and earlier results are taken
        /// in their list order.
        /// </summary>
        private VEParserItemBase FindReferenceInGlobalVariables(VEPowerBuilderLink link) {
            if (Data.GlobalVariables.TryGetValue(link.Name, out VEPowerBuilderObjectItem parameterReference)) {
                return parameterReference;
            }
            else {
                foreach (var item in Data.PreviousAnalyzeResults) {
                    if (item.GlobalVariables.TryGetValue(link.Name, out parameterReference)) {
                        return parameterReference;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Searches at most two levels of containers. A source with no Parent is searched through
        /// its own hierarchy. Otherwise the Parent is searched and then, if it exists, the Parent's
        /// Parent, for example a control, then its window.
        /// </summary>
        private VEParserItemBase FindReferenceInInstanceVariables(VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem source = link.Source as VEPowerBuilderObjectItem;
            var container = source.Parent;
            if (container == null) {
                container = source;
                return FindReferenceInAncestorHierarchy(link, container);
            }

            //local call or the source is inside a Window/NonVisualObject/Menu/application...
            var reference = FindReferenceInAncestorHierarchy(link, container);
            if (reference != null) return reference;

            container = container.Parent;
            if (container == null) return null;
            reference = FindReferenceInAncestorHierarchy(link, container);
            if (reference != null) return reference;
            return null;
        }

        /// <summary>
        /// Looks a name up as a child in each user-defined ancestor, building the id from that
        /// ancestor's ParserId. Once a system type is reached, the rest of the chain is searched in
        /// SystemAttributes by plain name.
        /// </summary>
        private VEParserItemBase FindReferenceInAncestorHierarchy(VEPowerBuilderLink link, VEPowerBuilderItem ancestor) {
            while (ancestor != null && (ancestor is VEPowerBuilderSystemType == false)) {
                string referencedID = GenerateID(ancestor.ParserId, link.Name);
                VEParserItemBase foundItem;
                if (ancestor.Children.TryGetValue(referencedID, out foundItem)) {
                    return foundItem;
                }
                ancestor = ancestor.Ancestor;
            }
            while (ancestor != null) {
                var systemType = ancestor as VEPowerBuilderSystemType;
                VEPowerBuilderSystemType systemTypeVariable;
                if (systemType.SystemAttributes.TryGetValue(link.Name, out systemTypeVariable)) {
                    return systemTypeVariable;
                }
                ancestor = ancestor.Ancestor;
            }
            return null;        
        }

        /// <summary>
        /// Gives a virtual destination to the link and to every link after it. level grows with
        /// each step so that SetDependantLinks applies the same virtual item to sibling chains at
        /// that depth.
        /// </summary>
        private void CreateVirtualItems(List<VEDependantLink> links, VEDependantLink link, int level) {
            VEDependantLink currentLink = link;
            while (currentLink != null) {
                var virtualItem = CreateVirtual(currentLink);
                SetDependantLink(currentLink, virtualItem);
                SetDependantLinks(links, currentLink, virtualItem, currentLink.TypeOfLink, level);
                currentLink = currentLink.Next;
                level++;
            }
        }

        /// <summary>
        /// Chained-reference version of the hierarchy search. It builds user-type ids from LinkID
        /// where the other overload uses Name. Callers that pass a VEDependantLink bind to this
        /// overload, because it is the more specific match.
        /// </summary>
        private VEParserItemBase FindReferenceInAncestorHierarchy(VEDependantLink link, VEPowerBuilderItem parentType) {
            VEPowerBuilderItem ancestor = parentType;
            while (ancestor != null && (ancestor is VEPowerBuilderSystemType == false)) {
                string referencedID = GenerateID(ancestor.ParserId, link.LinkID);
                VEParserItemBase foundItem;
                if (ancestor.Children.TryGetValue(referencedID, out foundItem)) {
                    return foundItem;
                }
                ancestor = ancestor.Ancestor;
            }
            while (ancestor != null) {
                var systemType = ancestor as VEPowerBuilderSystemType;
                VEPowerBuilderSystemType systemTypeVariable;
                if (systemType.SystemAttributes.TryGetValue(link.Name, out systemTypeVariable)) {
                    return systemTypeVariable;
                }
                ancestor = ancestor.Ancestor;
            }
            return null;        
        }

        /// <summary>
        /// Gives the type a segment is looked up in, or null when there is no previous link. A
        /// previous link without a destination is resolved first, by running its own chain through
        /// a one-item list.
        /// </summary>
        private VEPowerBuilderItem ResolvePreviousLink(VEDependantLink link) {
            if (link == null) return null;
            if (link.Destination == null) {
                var links = new List<VEDependantLink> { link };
                ResolveDependantLink(links, link);
            }
            return GetDestinationType(link.Destination as VEPowerBuilderItem);
        }

        /// <summary>
        /// An event or function call reaches a type through its Ancestor. Any other destination,
        /// such as a variable or a type, is used as the type itself.
        /// </summary>
        private VEPowerBuilderItem GetDestinationType(VEPowerBuilderItem destination) {
            if (destination.Type == VEItemType.PBEvent || destination.Type == VEItemType.Function) {
                return destination.Ancestor;
            }
            else
                return destination;
        }

        /// <summary>
        /// Resolves a function segment of a chain. Argument chains are resolved first, because
        /// overload matching and the special DataWindow calls read their destinations. A "global"
        /// qualifier at depth 1 limits the search to system functions. Otherwise the function is
        /// looked up in the previous type's hierarchy or, when unqualified, through global,
        /// containing-type and system functions.
        /// </summary>
        private bool ResolveDependantFunction(List<VEDependantLink> links, VEDependantLink link, int level) {
            if (link.Parameters != null) {
                ResolveFunctionParameters(link.Parameters);
            }
            if (level == 1) {
                if (link.Previous != null && link.Previous.Name.Equals("global", StringComparison.OrdinalIgnoreCase)) {
                    VEParserItemBase globalType = FindInSystemFunctions(link);
                    if (globalType != null) {
                        SetDependantLink(link, globalType);
                        SetDependantLinks(links, link, globalType, VELinkType.PBFunction, level);
                        return true;
                    }
                    else {
                        CreateVirtualItems(links, link, level);
                        return false;
                    }
                }
            }
            // Runs before the previous link is resolved, and covers every link in the group. The
            // per-link flag keeps repeated calls from adding links twice.
            GenerateLinksForSpecialFunctions(link,links);
            var previousType = ResolvePreviousLink(link.Previous);
            if (previousType != null) {
                if (previousType.Type == VEItemType.NotResolved) {
                    CreateVirtualItems(links, link, level);
                    return false;
                }
            }
            VEPowerBuilderItem foundFunction;
            if (previousType == null) {
                foundFunction = FindFunction(link);
            }
            else {
                foundFunction = FindFunctionInTypeAndAncestors(link, previousType);
            }
            if (foundFunction == null) {
                CreateVirtualItems(links, link, level);
                return false;
            }
            SetDependantLink(link, foundFunction);
            SetDependantLinks(links, link, foundFunction, VELinkType.PBFunction, level);
            return true;
        }

        /// <summary>
        /// Each function resolution in a group passes through here, so the flag checked in the
        /// single-link overload prevents duplicate column and shared links.
        /// </summary>
        private void GenerateLinksForSpecialFunctions(VEDependantLink link, List<VEDependantLink> links) {
            GenerateLinksForSpecialFunctions(link);
            foreach (var l in links) {
                GenerateLinksForSpecialFunctions(l);
            }
        }

        /// <summary>
        /// The flag is set before any check, so a link is examined once even when it is not a
        /// special call. Only qualified calls on a DataWindow or DataStore count: GetItemString,
        /// GetItemNumber and SetItem create column links, and ShareData creates a shared-data link.
        /// </summary>
        private void GenerateLinksForSpecialFunctions(VEDependantLink link) {
            if (link.IsDWColumnLinkGenerated) return;
            link.IsDWColumnLinkGenerated = true;
            if (link.Previous != null) {
                if (link.Name.Equals(GetItemString, StringComparison.OrdinalIgnoreCase) ||
                    link.Name.Equals(GetItemNumber, StringComparison.OrdinalIgnoreCase) ||
                    link.Name.Equals(SetItem, StringComparison.OrdinalIgnoreCase)) {
                    if (link.Previous.IsDerivableFromDataWindowOrDataStore()) {
                        GenerateDWColumnLink(link);
                    }
                }
                else if (link.Name.Equals(ShareData, StringComparison.OrdinalIgnoreCase)) {
                    if (link.Previous.IsDerivableFromDataWindowOrDataStore()) {
                        GenerateSharedDataWindowLink(link);
                    }
                }
            }
        }

        /// <summary>
        /// The second argument is the column. Its id is built from the application id, the
        /// DataSourceName type name and the column name, and is looked up in GlobalDeclarations. A
        /// column that is found becomes the argument's destination and records the link on the
        /// column.
        /// </summary>
        private void GenerateDWColumnLink(VEDependantLink link) {
            if (link.Parameters != null && link.Parameters.Count >= 2) {
                var columnLink = link.Parameters[1];

                var dataObject = FindDataObject(link.Previous);
                if (dataObject != null) {
                    var att = dataObject.Attributes.Where(a => a.AttributeType == VEAttributeType.DataSourceName)
                                            .FirstOrDefault();
                    if (att != null) {
                        var type_name = att.Value;
                        var dw_type_column_name = Data.GlobalApplication.ParserId.GenerateID(type_name).GenerateID(columnLink.Name);
                        VEPowerBuilderObjectItem column;
                        if (Data.GlobalDeclarations.TryGetValue(dw_type_column_name, out column)) {
                            columnLink.Destination = column;
                            column.Links.Add(columnLink);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requires exactly one argument, the receiving DataWindow or DataStore. Both data objects
        /// need a DataSourceName, and both named types must be application-level declarations. The
        /// new link then goes from the sender's type to the receiver's type and is stored on the
        /// receiver.
        /// </summary>
        private void GenerateSharedDataWindowLink(VEDependantLink link) {
            if (link.Parameters != null && link.Parameters.Count == 1) {
                var destinationLink = link.Parameters[0];
                if (destinationLink.IsDerivableFromDataWindowOrDataStore()) {
                    var dataObjectSender = FindDataObject(link.Previous);
                    var dataObjectReceiver = FindDataObject(destinationLink);
                    if (dataObjectSender != null && dataObjectReceiver != null) {
                        var attDwTypeSender = dataObjectSender.Attributes.Where(a => a.AttributeType == VEAttributeType.DataSourceName)
                                                .FirstOrDefault();
                        var attDwTypeReceiver = dataObjectReceiver.Attributes.Where(a => a.AttributeType == VEAttributeType.DataSourceName)
                                                .FirstOrDefault();
                        if (attDwTypeSender != null && attDwTypeReceiver != null) {

                            var dw_type_idSender = Data.GlobalApplication.ParserId.GenerateID(attDwTypeSender.Value);
                            var dw_type_idReceiver = Data.GlobalApplication.ParserId.GenerateID(attDwTypeReceiver.Value);
                            VEPowerBuilderObjectItem dwReceiver, dwSender;
                            if (Data.GlobalDeclarations.TryGetValue(dw_type_idSender, out dwSender) &&
                                Data.GlobalDeclarations.TryGetValue(dw_type_idReceiver, out dwReceiver)) {

                                var newLink = VEPowerBuilderLink.New(link);
                                newLink.TypeOfLink = VELinkType.PBSharedDWReference;
                                newLink.Source = dwSender;
                                newLink.Destination = dwReceiver;
                                dwReceiver.Links.Add(newLink);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Arguments nested inside an argument, one level deep, are resolved before the argument
        /// itself, so a call like f(g(x)) has g's argument ready when g is matched.
        /// </summary>
        private void ResolveFunctionParameters(List<VEPowerBuilderLink> list) {
            foreach (var param in list) {
                if (param.Parameters != null && param.Parameters.Count > 0) {
                    foreach (var nestedParam in param.Parameters) {
                        ResolveParameterLink(nestedParam);
                    }
                }
                ResolveParameterLink(param);
            }
        }

        /// <summary>
        /// Only unresolved chained links are handled. A lone name with no previous link and no
        /// arguments goes through single-reference resolution. Anything else is walked back to the
        /// head of its chain, and the whole chain is resolved from there.
        /// </summary>
        private void ResolveParameterLink(VEPowerBuilderLink link) {
            if (link.IsResolved) {
            }
            else {
                var paramaterLink = link as VEDependantLink;
                if (paramaterLink != null) {
                    if (paramaterLink.Previous == null && paramaterLink.Parameters == null) {
                        var links = new List<VEPowerBuilderLink> { link };
                        ResolveLink(links, link);
                    }
                    else {
                        var dependantLink = paramaterLink.Previous;
                        if (dependantLink == null) dependantLink = paramaterLink;
                        while (dependantLink.Previous != null) {
                            dependantLink = dependantLink.Previous;
                        }
                        var links = new List<VEDependantLink> { dependantLink };
                        ResolveDependantLink(links, dependantLink);
                    }
                }
            }
        }

        /// <summary>
        /// Unqualified calls are tried as global functions, then as members of the containing
        /// objects and their ancestors, then as system functions. The first overload that matches
        /// on its own wins.
        /// </summary>
        private VEPowerBuilderItem FindFunction(VEDependantLink link) {
            VEPowerBuilderItem function = FindInGlobalFunctions(link);
            if (function != null) return function;
            function = FindInTypeAndAncestorsFunctions(link);
            if (function != null) return function;
            function = FindInSystemFunctions(link);
            if (function != null) return function;
            return null;
        }

        /// <summary>
        /// Looks the call up by LinkID and accepts it only when overload matching gives a single
        /// candidate.
        /// </summary>
        private VEPowerBuilderItem FindInSystemFunctions(VEDependantLink link) {
            VEPowerBuilderSystemFunction function;
            VEPowerBuilderItem foundFunction = null;
            if (SystemFunctions.Functions.TryGetValue(link.LinkID, out function)) {
                foundFunction = ResolveFunctionOverloads(function, link);
            }
            return foundFunction;
        }

        /// <summary>
        /// A source with no Parent is searched through its own hierarchy. Otherwise the Parent is
        /// searched and then the Parent's Parent, two levels at most.
        /// </summary>
        private VEPowerBuilderItem FindInTypeAndAncestorsFunctions(VEDependantLink link) {
            VEPowerBuilderItem ancestor = link.Source as VEPowerBuilderItem;
            if (ancestor.Parent == null) {
                return FindInFunctionsInAncestors(link, ancestor);
            }
            else {
                ancestor = ancestor.Parent;
                VEPowerBuilderItem foundFunction = FindInFunctionsInAncestors(link, ancestor);
                if (foundFunction != null) return foundFunction;
                ancestor = ancestor.Parent;
                if (ancestor == null) return null;
                foundFunction = FindInFunctionsInAncestors(link, ancestor);
                if (foundFunction != null) return foundFunction;
            }
            return null;
        }

        /// <summary>
        /// A user-defined function counts only when its overloads give one match. If they give
        /// none, the search goes on to the next ancestor, and from the first system type onwards
        /// system function tables are used.
        /// </summary>
        private VEPowerBuilderItem FindInFunctionsInAncestors(VEDependantLink link, VEPowerBuilderItem ancestor) {
            while (ancestor != null && (ancestor is VEPowerBuilderSystemType == false)) {
                string referencedID = GenerateID(ancestor.ParserId, link.LinkID);
                VEParserItemBase foundItem;
                if (ancestor.Children.TryGetValue(referencedID, out foundItem)) {
                    var function = ResolveFunctionOverloads(foundItem as VEPowerBuilderItem, link);
                    if (function != null) {
                        return function;
                    }
                }
                ancestor = ancestor.Ancestor;
            }
            while (ancestor != null) {
                var function = FindInFunctionsInSystemType(link, ancestor as VEPowerBuilderSystemType);
                if (function != null) return function;
                ancestor = ancestor.Ancestor;
            }
            return null;
        }

        private VEPowerBuilderItem FindInFunctionsInSystemType(VEDependantLink link, VEPowerBuilderSystemType ancestor) {
            VEPowerBuilderSystemFunction function;
            if (ancestor.Functions.TryGetValue(link.LinkID, out function)) {
                var functionOverload = ResolveFunctionOverloads(function, link);
                if (functionOverload != null) {
                    return functionOverload;
                }
            }
            return null;
        }

        /// <summary>
        /// A name found in the current analysis whose overloads do not give a single match does not
        /// stop the search, and earlier analysis results are tried next.
        /// </summary>
        private VEPowerBuilderItem FindInGlobalFunctions(VEDependantLink link) {
            VEPowerBuilderObjectItem globalFunction;
            if (Data.GlobalFunctions.TryGetValue(link.LinkID, out globalFunction)) {
                var function = ResolveFunctionOverloads(globalFunction, link);
                if (function != null) {
                    return function;
                }
            }
            foreach (var item in Data.PreviousAnalyzeResults) {
                if (item.GlobalFunctions.TryGetValue(link.LinkID, out globalFunction)) {
                    var function = ResolveFunctionOverloads(globalFunction, link);
                    if (function != null) {
                        return function;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Used for qualified calls. User types go through overload matching. A system-type
        /// function is returned on a key match alone, without passing through the overload finder.
        /// </summary>
        private VEPowerBuilderItem FindFunctionInTypeAndAncestors(VEDependantLink link, VEPowerBuilderItem parentType) {
            VEPowerBuilderItem ancestor = parentType;
            while (ancestor != null && (ancestor is VEPowerBuilderSystemType == false)) {
                string referencedID = GenerateID(ancestor.ParserId, link.LinkID);
                VEParserItemBase foundItem;
                if (ancestor.Children.TryGetValue(referencedID, out foundItem)) {
                    var function = ResolveFunctionOverloads(foundItem as VEPowerBuilderItem, link);
                    if (function != null) {
                        return function;
                    }
                }
                ancestor = ancestor.Ancestor;
            }
            while (ancestor != null) {
                var systemType = ancestor as VEPowerBuilderSystemType;
                VEPowerBuilderSystemFunction systemFunction;
                if (systemType.Functions.TryGetValue(link.LinkID, out systemFunction)) {
                    return systemFunction;
                }
                ancestor = ancestor.Ancestor;
            }
            return null;
        }

        /// <summary>
        /// Resolves an event segment. A qualified event is first looked up as an event extended on
        /// the specific object, then through the type hierarchy. An unqualified event is searched
        /// through the source's containers.
        /// </summary>
        private bool ResolveDependantEvent(List<VEDependantLink> links, VEDependantLink link, int level) {
            VEPowerBuilderItem previousType = ResolvePreviousLink(link.Previous);
            if (previousType != null) {
                if (previousType.Type == VEItemType.NotResolved) {
                    CreateVirtualItems(links, link, level);
                    return false;
                }
            }
            VEPowerBuilderItem foundEvent;
            if (previousType == null) {
                foundEvent = FindEvent(link);
            }
            else {
                foundEvent = FindExtendedEvent(previousType, link);
                if (foundEvent == null) {
                    foundEvent = FindEventInTypeAndAncestors(link, previousType);
                }
            }
            if (foundEvent == null) {
                CreateVirtualItems(links, link, level);
                return false;
            }
            SetDependantLink(link, foundEvent);
            SetDependantLinks(links, link, foundEvent, VELinkType.PBEvent, level);
            return true;
        }

        /// <summary>
        /// Searches the source's own hierarchy when it has no Parent. Otherwise it searches the
        /// Parent, then the Parent's Parent, two container levels at most.
        /// </summary>
        private VEPowerBuilderItem FindEvent(VEDependantLink link) {
            VEPowerBuilderItem ancestor = link.Source as VEPowerBuilderItem;
            VEPowerBuilderItem foundEvent = null;
            if (ancestor.Parent == null) {
                foundEvent = FindEventInTypeAndAncestors(link, ancestor);
                if (foundEvent != null) return foundEvent;
            }
            else {
                ancestor = ancestor.Parent;
                foundEvent = FindEventInTypeAndAncestors(link, ancestor);
                if (foundEvent != null) return foundEvent;
                if (ancestor.Parent != null) {
                    foundEvent = FindEventInTypeAndAncestors(link, ancestor.Parent);
                    if (foundEvent != null) return foundEvent;
                }
            }
            return null;
        }

        /// <summary>
        /// A child with the event's id may be a function whose overloads include the event.
        /// FindEventInOverloads picks out the event and gives null when there is none.
        /// </summary>
        private VEPowerBuilderItem FindEventInTypeAndAncestors(VEPowerBuilderLink link, VEPowerBuilderItem ancestor) {
            while (ancestor != null && (ancestor is VEPowerBuilderSystemType == false)) {
                string referencedID = GenerateID(ancestor.ParserId, link.LinkID);
                VEParserItemBase foundItem;
                if (ancestor.Children.TryGetValue(referencedID, out foundItem)) {
                    foundItem = FindEventInOverloads(foundItem);
                    if (foundItem != null) return foundItem as VEPowerBuilderItem;
                }
                ancestor = ancestor.Ancestor;
            }
            while (ancestor != null) {
                VEPowerBuilderItem foundEvent = FindEventInSystemTypeAncestor(link, ancestor as VEPowerBuilderSystemType);
                if (foundEvent != null) return foundEvent;
                ancestor = ancestor.Ancestor;
            }
            return null;
        }

        private VEPowerBuilderItem FindEventInSystemTypeAncestor(VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor) {
            VEPowerBuilderSystemEvent systemEvent;
            if (ancestor.Events.TryGetValue(link.LinkID, out systemEvent)) {
                return systemEvent;
            }
            return null;
        }

        /// <summary>
        /// Finds an event declared on a particular control or object in the component that defines
        /// it. The target is the destination of the link's immediate previous link, or the Ancestor
        /// of that destination if it is a variable. A top-level target from a different source
        /// gives null. When the target is the component itself, the event is its direct child;
        /// otherwise the event is looked up under the nested type child named target name plus
        /// "&amp;type".
        /// </summary>
        private VEPowerBuilderItem FindExtendedEvent(VEPowerBuilderItem parentType, VEDependantLink link) {
            var target = GetFirstDependantLinkTarget(link);
            if (IsVairable(target)) target = target.Ancestor;
            if (IsComponent(target) && !IsSameSource(target, link)) return null;
            VEPowerBuilderObjectItem component;
            // An extracted id of -1 means the target carries no component. The previous type, or
            // its Ancestor when it is a variable, takes its place as the target, and its component
            // is used.
            if (target.SourceCodeExtractedId != -1) {
                component = Components[target.SourceCodeExtractedId];
            }
            else {
                if (IsVairable(parentType)) target = parentType.Ancestor;
                else target = parentType;
                component = Components[target.SourceCodeExtractedId];
            }
            if (component.Name.Equals(target.Name, StringComparison.OrdinalIgnoreCase)) {
                VEParserItemBase foundEvent;
                var globalEventID = GenerateID(component.ParserId, link.Name);
                component.Children.TryGetValue(globalEventID, out foundEvent);
                return foundEvent as VEPowerBuilderItem;
            }
            // For example, a target named cb_ok inside a component gives the id
            // GenerateID(component id, "cb_ok&type"), and the event is looked up under that child.
            var typeID = GenerateID(component.ParserId, target.Name + "&type");
            VEParserItemBase eventClass;
            if (component.Children.TryGetValue(typeID, out eventClass)) {
                VEParserItemBase foundEvent;
                var globalEventID = GenerateID(eventClass.ParserId, link.Name);
                eventClass.Children.TryGetValue(globalEventID, out foundEvent);
                return foundEvent as VEPowerBuilderItem;
            }
            return null;
        }

        /// <summary>
        /// An item with no Parent is treated as a top-level component.
        /// </summary>
        private bool IsComponent(VEPowerBuilderItem target) {
            return target.Parent == null;
        }

        /// <summary>
        /// Steps back at most once. It gives the destination of the immediate previous link, or of
        /// the link itself when there is no previous link.
        /// </summary>
        private VEPowerBuilderItem GetFirstDependantLinkTarget(VEDependantLink link) {
            var firstLink = link;
            if (firstLink.Previous != null) firstLink = firstLink.Previous;
            return firstLink.Destination as VEPowerBuilderItem;
        }

        /// <summary>
        /// Sends a single reference to its resolver by link type. Any type not listed becomes
        /// virtual straight away, so every dispatched link ends up with some destination, except
        /// the Open-menu and DataObject cases, which can leave a link unmatched.
        /// </summary>
        private void ResolveLink(List<VEPowerBuilderLink> links, VEPowerBuilderLink link) {
            switch (link.TypeOfLink) {
                case VELinkType.ReturnType:
                case VELinkType.PBDataType:
                case VELinkType.ConstantType:
                    ResolveType(links, link);
                    break;
                case VELinkType.PBEvent:
                    ResolveEvent(links, link);
                    break;
                case VELinkType.PBFunction:
                    ResolveFunction(links, link);
                    break;
                case VELinkType.CodeRule:
                    ResolveReference(links, link);
                    break;
                case VELinkType.PBOpen:
                    ResolveOpenMenuReference(links, link);
                    break;
                case VELinkType.PBDataObjectReference:
                    ResolveDataObjectReference(links, link);
                    break;
                default:
                    CreateVirtualItem(links, link);
                    break;
            }
        }

        /// <summary>
        /// The matched type, or a virtual one, is applied to the whole group through SetLinks,
        /// because all links in a type group name the same type.
        /// </summary>
        private void ResolveType(List<VEPowerBuilderLink> itemGroup, VEPowerBuilderLink link) {
            var type = MatchType(link);
            if (type == null) {
                VEParserItemBase virtualType = CreateVirtual(link);
                SetLinks(itemGroup, virtualType, link.TypeOfLink);
            }
            else SetLinks(itemGroup, type, link.TypeOfLink);
        }

        /// <summary>
        /// A LinkID with more than two '|' parts names a nested type. The last part is dropped to
        /// find the enclosing declaration, for example "a|b|c" gives "a|b", and each of its
        /// ancestors is searched for a child named link name plus "&amp;type". Shorter ids are
        /// looked up directly. A nested search that fails returns null without trying the direct
        /// lookup.
        /// </summary>
        private VEParserItemBase FindTypeGlobally(VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem foundType = null;
            if (link.LinkID.Split('|').Length > 2) {
                var typeID = link.LinkID.Substring(0, link.LinkID.LastIndexOf('|'));
                Data.GlobalDeclarations.TryGetValue(typeID, out VEPowerBuilderObjectItem ancestor);
                while (ancestor != null) {
                    typeID = ancestor.ParserId.GenerateID(link.Name + "&type");
                    VEParserItemBase foundProperty;
                    if (ancestor.Children.TryGetValue(typeID, out foundProperty)) {
                        return foundProperty;
                    }
                    ancestor = ancestor.Ancestor as VEPowerBuilderObjectItem;
                }
            }
            else Data.GlobalDeclarations.TryGetValue(link.LinkID, out foundType);
            return foundType;
        }

        /// <summary>
        /// Order: Super or parent, DataWindow Object property, event script parameter, global
        /// variable, instance variable, the container hierarchy, and finally a virtual item. A
        /// DataObject reference is handled only after the last four steps, because the first three
        /// return early.
        /// </summary>
        private void ResolveReference(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            if (ResolveSuperReference(list, link)) return;
            if (ResolveDataWindowObjectPropertyReference(list, link, VELinkType.CodeRule)) return;
            if (ResolveReferenceInAncestorScript(list, link)) return;
            if (!ResolveReferenceInGlobalVariables(list, link)) {
                if (!ResolveReferenceInInstanceVariables(list, link))
                    if (!ResolveReferenceInWithinHierarchy(list, link))
                        CreateVirtualItem(list, link);
            }
            ResolveDynamicDataWindowReference(list, link);
        }

        /// <summary>
        /// Super refers to the Ancestor of the type that owns the running script, taken as the
        /// function's or event's Parent, or the item itself otherwise. parent refers to the item's
        /// container. Either one becomes virtual when missing, and the result is applied to the
        /// source's matching links.
        /// </summary>
        private bool ResolveSuperReference(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            if (link.Name.Equals("Super", StringComparison.OrdinalIgnoreCase)) {
                var item = link.Source as VEPowerBuilderObjectItem;
                var lastParentType = item.Type == VEItemType.Function || item.Type == VEItemType.PBEvent ? item.Parent : item;
                var ancestor = lastParentType.Ancestor;
                if (ancestor == null)
                    link.Destination = CreateVirtual(link);
                else
                    link.Destination = ancestor;
                SetLinksBySource(list, link, link.Destination, VELinkType.CodeRule);
                return true;
            }
            else if (link.Name.Equals("parent", StringComparison.OrdinalIgnoreCase)) {
                var item = link.Source as VEPowerBuilderObjectItem;
                var container = item.FindContainer();
                if (container == null)
                    link.Destination = CreateVirtual(link);
                else
                    link.Destination = container;
                SetLinksBySource(list, link, link.Destination, VELinkType.CodeRule);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The same event-script parameter search as FindReferenceInAncestorScript, but a hit is
        /// applied to the group through SetLinksBySource instead of being returned.
        /// </summary>
        private bool ResolveReferenceInAncestorScript(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            //Check is inside a script, event or function
            if (link.Source.Type != VEItemType.PBEvent) return false;
            var containerScript = (link.Source as VEPowerBuilderObjectItem).Parent;
            while (containerScript != null && (containerScript is VEPowerBuilderSystemType == false)) {
                string scriptTypeID = GetLastPartInID(link.Source.ParserId);
                string containerScriptId = GenerateID(containerScript.ParserId, scriptTypeID);
                VEParserItemBase scriptType;
                if (containerScript.Children.TryGetValue(containerScriptId, out scriptType)) {
                    VEParserItemBase scriptEvent;
                    string eventId = GenerateID(containerScriptId, link.Name);
                    if (scriptType.Children.TryGetValue(eventId, out scriptEvent) && scriptEvent.Type == VEItemType.PBParameter) {
                        SetLinksBySource(list, link, scriptEvent, VELinkType.CodeRule);
                        return true;
                    }
                }
                containerScript = containerScript.Ancestor;
            }

            while (containerScript != null) {
                if (ResolveReferenceInSystemTypeAncestorScript(list, link, containerScript as VEPowerBuilderSystemType)) return true;
                containerScript = containerScript.Ancestor;
            }
            return false;
        }

        /// <summary>
        /// System events key their children by plain name, and only a PBParameter child counts as a
        /// script parameter.
        /// </summary>
        private bool ResolveReferenceInSystemTypeAncestorScript(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor) {
            VEPowerBuilderSystemEvent systemEvent;
            if (ancestor.Events.TryGetValue(link.Source.Name, out systemEvent)) {
                VEParserItemBase scriptEvent;
                if (systemEvent.Children.TryGetValue(link.Name, out scriptEvent) && scriptEvent.Type == VEItemType.PBParameter) {
                    SetLinksBySource(list, link, scriptEvent, VELinkType.CodeRule);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks the name up as a direct child of the link's own component, found by extracted id.
        /// </summary>
        private bool ResolveReferenceInSharedVariables(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            var component = Components[link.SourceCodeExtractedId];
            VEParserItemBase reference;
            string id = component.ParserId.GenerateID(link.Name);
            if (component.Children.TryGetValue(id, out reference)) {
                SetLinksBySource(list, link, reference, VELinkType.CodeRule);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The current analysis takes precedence, and earlier results are searched in list order.
        /// </summary>
        private bool ResolveReferenceInGlobalVariables(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem parameterReference;
            if (Data.GlobalVariables.TryGetValue(link.Name, out parameterReference)) {
                SetLinksBySource(list, link, parameterReference, VELinkType.CodeRule);
                return true;
            }
            else {
                foreach (var item in Data.PreviousAnalyzeResults) {
                    if (item.GlobalVariables.TryGetValue(link.Name, out parameterReference)) {
                        SetLinksBySource(list, link, parameterReference, VELinkType.CodeRule);
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Searches the source's own hierarchy when it has no Parent. Otherwise it searches the
        /// Parent's hierarchy, then the Parent's Parent's hierarchy, two levels at most.
        /// </summary>
        private bool ResolveReferenceInInstanceVariables(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem source = link.Source as VEPowerBuilderObjectItem;
            var container = source.Parent;
            if (container == null) {
                container = source;
                return ResolveReferenceInAncestorHierarchy(list, link, container);
            }

            //local call or the source is inside a Window/NonVisualObject/Menu/application...
            if (ResolveReferenceInAncestorHierarchy(list, link, container)) return true;

            container = container.Parent;
            if (container == null) return false;
            if (ResolveReferenceInAncestorHierarchy(list, link, container)) return true;
            return false;

        }

        /// <summary>
        /// Applies the first match along the ancestor chain to the group. User-defined ancestors
        /// use generated ids, and system types use SystemAttributes by plain name.
        /// </summary>
        private bool ResolveReferenceInAncestorHierarchy(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderItem ancestor) {
            while (ancestor != null && (ancestor is VEPowerBuilderSystemType == false)) {
                string referencedID = GenerateID(ancestor.ParserId, link.Name);
                VEParserItemBase foundItem;
                if (ancestor.Children.TryGetValue(referencedID, out foundItem)) {
                    SetLinksBySource(list, link, foundItem, VELinkType.CodeRule);
                    return true;
                }
                ancestor = ancestor.Ancestor;
            }
            while (ancestor != null) {
                var systemType = ancestor as VEPowerBuilderSystemType;
                VEPowerBuilderSystemType systemTypeVariable;
                if (systemType.SystemAttributes.TryGetValue(link.Name, out systemTypeVariable)) {
                    SetLinksBySource(list, link, systemTypeVariable, VELinkType.CodeRule);
                    return true;
                }
                ancestor = ancestor.Ancestor;
            }
            return false;
        }

        /// <summary>
        /// For a script inside a nested object, such as a control's event, searches the hierarchy
        /// of the Container around that object. A script whose Parent is a top-level component has
        /// no such container and gives false.
        /// </summary>
        private bool ResolveReferenceInWithinHierarchy(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            var lastLocalAncestor = (link.Source as VEPowerBuilderItem).Parent;
            if (lastLocalAncestor.IsComponent()) return false;
            VEPowerBuilderItem containerGroup = lastLocalAncestor.Container;
            if (containerGroup == null) return false;
            return ResolveReferenceInAncestorHierarchy(list, link, containerGroup);
        }

        /// <summary>
        /// Only a DataObject reference that reached a real destination goes on to register a
        /// dynamic DataWindow link.
        /// </summary>
        private void ResolveDynamicDataWindowReference(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            if (link.Destination.Type == VEItemType.NotResolved) return;
            if (!link.Name.IsDataObject()) return;
            ResolveDynamicDataObjectReference(list, link);
        }

        /// <summary>
        /// The first parameter names the DataWindow type assigned to DataObject. The reference's
        /// destination must have a DataWindow or DataStore among its Parent and Parent's ancestors,
        /// and the named type then records a dynamic reference link.
        /// </summary>
        private void ResolveDynamicDataObjectReference(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            var matchedParameter = GetParamterLink(link);
            if (matchedParameter == null) return;
            var lastUserTypeItem = link.Destination as VEPowerBuilderItem;
            VEPowerBuilderItem dataObjectLink;
            // false selects Parent as the starting point, since here the destination is the
            // DataObject attribute rather than the control.
            if (!DataWindowOrDataStoreChild(lastUserTypeItem, out dataObjectLink, false)) return;
            var dwReference = FindDataWindowFromTypes(matchedParameter);
            if (dwReference == null) return;
            matchedParameter = VEPowerBuilderLink.CreateDataWindowDynamicReferenceLink(matchedParameter, dwReference);
            dwReference.Links.Add(matchedParameter);
        }

        /// <summary>
        /// Walks the Ancestor chain from the item's Ancestor (chained case) or its Parent
        /// (otherwise) until a type named datawindow or datastore, in any case. lastUserTypeItem
        /// ends as the last type before that system type. For example, starting at u_dw whose
        /// Ancestor is datawindow gives true with u_dw. Reaching the end of the chain gives false
        /// with null.
        /// </summary>
        private bool DataWindowOrDataStoreChild(VEPowerBuilderItem dataObjectTarget, out VEPowerBuilderItem lastUserTypeItem, bool isDependantLink) {
            lastUserTypeItem = null;
            if (dataObjectTarget == null) return false;
            VEPowerBuilderItem type;
            if (isDependantLink)
                type = dataObjectTarget.Ancestor;
            else
                type = dataObjectTarget.Parent;
            while (type != null) {
                if (type.Name.Equals("datawindow", StringComparison.OrdinalIgnoreCase)
                    || type.Name.Equals("datastore", StringComparison.OrdinalIgnoreCase)) return true;
                lastUserTypeItem = type;
                type = type.Ancestor;
            }
            lastUserTypeItem = null;
            return false;
        }

        /// <summary>
        /// The DataWindow type is looked up by the link's name among the known PowerBuilder types,
        /// and null is returned when there is none.
        /// </summary>
        private VEPowerBuilderItem FindDataWindowFromTypes(VEPowerBuilderLink dwLink) {
            return GetType(dwLink);
        }

        /// <summary>
        /// Builds a child id from the application name and the attribute's value and looks it up
        /// among the application's children. The result is null when there is no such child.
        /// </summary>
        private VEParserItemBase FindDataWindow(VEParserAttributeBase dataWindowItem) {
            VEParserItemBase value;
            string type_name = dataWindowItem.Value;
            var tit = Data.Application.Name.GenerateID(type_name);
            Data.Application.Children.TryGetValue(tit, out value);
            return value;
        }

        /// <summary>
        /// Same lookup through the global application, keyed by the link's name.
        /// </summary>
        private VEPowerBuilderItem FindDataWindow(VEPowerBuilderLink dwLink) {
            var tit = Data.GlobalApplication.Name.GenerateID(dwLink.Name);
            VEParserItemBase value;
            if (Data.GlobalApplication.Children.TryGetValue(tit, out value)) {
                return value as VEPowerBuilderItem;
            }
            return null;
        }

        /// <summary>
        /// The first parameter, or null when the link has no parameter list or an empty one.
        /// </summary>
        private VEPowerBuilderLink GetParamterLink(VEPowerBuilderLink link) {
            if (link.Parameters == null || link.Parameters.Count == 0) return null;
            return link.Parameters[0];
        }

        /// <summary>
        /// A PBOpen reference is resolved only when its source derives from a window, and only if
        /// the name is a known type. Otherwise the link is left as it is, without a virtual item.
        /// </summary>
        private void ResolveOpenMenuReference(List<VEPowerBuilderLink> links, VEPowerBuilderLink link) {
            var item = link.Source as VEPowerBuilderItem;
            if (!item.IsDerivableFromWindow()) return;

            VEPowerBuilderObjectItem menu;
            if (Data.PowerBuilderTypes.TryGetValue(link.Name, out menu)) {
                SetLinksBySource(links, link, menu, link.TypeOfLink);
            }
        }

        /// <summary>
        /// The link is marked resolved before the lookup, so an unmatched data-object name stays
        /// unresolved but is never made virtual. The source's Parent must derive from datawindow or
        /// datastore, and the type is looked up by LinkID.
        /// </summary>
        private void ResolveDataObjectReference(List<VEPowerBuilderLink> links, VEPowerBuilderLink link) {
            link.IsResolved = true;
            var item = link.Source as VEPowerBuilderItem;
            var container = item.Parent;
            if (container == null) return;
            if (container.IsDerivable("datawindow") || container.IsDerivable("datastore")) {
                VEPowerBuilderObjectItem dataObject = null;
                if (Data.PowerBuilderTypes.TryGetValue(link.LinkID, out dataObject)) {
                    link.Destination = dataObject;
                    dataObject.Links.Add(link);
                }
            }
        }

        /// <summary>
        /// Searches the source's own hierarchy when it has no Parent. Otherwise it searches the
        /// Parent and then its Parent, and creates a virtual event when all searches fail.
        /// </summary>
        private void ResolveEvent(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderItem container = link.Source as VEPowerBuilderItem;

            if (container.Parent == null) {
                if (ResolveEventInTypeAndAncestors(container, link, list)) return;
            }
            else {
                container = container.Parent;
                if (ResolveEventInTypeAndAncestors(container, link, list)) return;
                if (container.Parent != null) if (ResolveEventInTypeAndAncestors(container.Parent, link, list)) return;
            }
            CreateVirtualItem(list, link);
        }

        /// <summary>
        /// A match that is not itself an event is accepted only if one of its overloads is an
        /// event. From the first system type onwards, the system event tables are searched by
        /// LinkID.
        /// </summary>
        private bool ResolveEventInTypeAndAncestors(VEPowerBuilderItem ancestor, VEPowerBuilderLink link, List<VEPowerBuilderLink> list) {
            while (ancestor != null && (ancestor is VEPowerBuilderSystemType == false)) {
                string referencedID = GenerateID(ancestor.ParserId, link.LinkID);
                VEParserItemBase foundItem;
                if (ancestor.Children.TryGetValue(referencedID, out foundItem)) {
                    foundItem = FindEventInOverloads(foundItem);
                    if (foundItem != null) {
                        SetLinksBySource(list, link, foundItem, VELinkType.PBEvent);
                        return true;
                    }
                }
                ancestor = ancestor.Ancestor;
            }
            while (ancestor != null) {
                if (ResolveEventInSystemTypeAncestor(list, link, ancestor as VEPowerBuilderSystemType)) return true;
                ancestor = ancestor.Ancestor;
            }
            return false;
        }

        /// <summary>
        /// Gives the item when it is an event, otherwise its first overload of type PBEvent, or
        /// null when there are no overloads.
        /// </summary>
        private VEParserItemBase FindEventInOverloads(VEParserItemBase foundItem) {
            if (foundItem.Type == VEItemType.PBEvent) return foundItem;
            var item = foundItem as VEPowerBuilderItem;
            if (foundItem.Overloads == null) return null;
            return foundItem.Overloads.FirstOrDefault(overload => overload.Type == VEItemType.PBEvent);
        }

        /// <summary>
        /// System events are keyed by LinkID. A hit is applied to the matching links of the same
        /// source.
        /// </summary>
        private bool ResolveEventInSystemTypeAncestor(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor) {
            VEPowerBuilderSystemEvent systemEvent;
            if (ancestor.Events.TryGetValue(link.LinkID, out systemEvent)) {
                SetLinksBySource(list, link, systemEvent, VELinkType.PBEvent);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unqualified function references are tried as global functions, then in the containing
        /// objects' hierarchies, then as system functions, and become virtual when nothing matches.
        /// </summary>
        private void ResolveFunction(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            if (ResolveFunctionInGlobalFunctions(list, link)) return;
            if (ResolveFunctionInTypeAndAncestors(list, link)) return;
            if (ResolveFunctionInSystemFunctions(list, link)) return;
            CreateVirtualItem(list, link);
        }

        /// <summary>
        /// Zero or several candidates both give null, so the callers go on to the next scope
        /// instead of guessing between overloads.
        /// </summary>
        private VEPowerBuilderItem ResolveFunctionOverloads(VEPowerBuilderItem foundFunction, VEPowerBuilderLink link) {
            var possibleMatches = Finder.Find(foundFunction, link);
            if (possibleMatches.Count == 1) return possibleMatches[0];
            return null;
        }

        /// <summary>
        /// A hit is applied to the whole group through SetLinks. The current analysis is searched
        /// before earlier results.
        /// </summary>
        private bool ResolveFunctionInGlobalFunctions(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem globalFunction;
            if (Data.GlobalFunctions.TryGetValue(link.LinkID, out globalFunction)) {
                var function = ResolveFunctionOverloads(globalFunction, link);
                if (function != null) {
                    SetLinks(list, function, VELinkType.PBFunction);
                    return true;
                }
            }
            foreach (var item in Data.PreviousAnalyzeResults) {
                if (item.GlobalFunctions.TryGetValue(link.LinkID, out globalFunction)) {
                    var function = ResolveFunctionOverloads(globalFunction, link);
                    if (function != null) {
                        SetLinks(list, function, VELinkType.PBFunction);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Searches the source's own hierarchy when it has no Parent. Otherwise it searches the
        /// Parent and then the Parent's Parent.
        /// </summary>
        private bool ResolveFunctionInTypeAndAncestors(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderItem ancestor = link.Source as VEPowerBuilderItem;
            if (ancestor.Parent == null) {
                return ResolveFunctionInAncestorHierarchy(list, link, ancestor);
            }
            else {
                ancestor = ancestor.Parent;
                if (ResolveFunctionInAncestorHierarchy(list, link, ancestor)) return true;
                ancestor = ancestor.Parent;
                if (ancestor == null) return false;
                if (ResolveFunctionInAncestorHierarchy(list, link, ancestor)) return true;
                return false;
            }
        }

        /// <summary>
        /// Builds user-type ids from the link's Name here, while the chained-reference function
        /// search uses LinkID.
        /// </summary>
        private bool ResolveFunctionInAncestorHierarchy(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderItem ancestor) {
            while (ancestor != null && (ancestor is VEPowerBuilderSystemType == false)) {
                string referencedID = GenerateID(ancestor.ParserId, link.Name);
                VEParserItemBase foundItem;
                if (ancestor.Children.TryGetValue(referencedID, out foundItem)) {
                    var function = ResolveFunctionOverloads(foundItem as VEPowerBuilderItem, link);
                    if (function != null) {
                        SetLinksBySource(list, link, function, VELinkType.PBFunction);
                        return true;
                    }
                }
                ancestor = ancestor.Ancestor;
            }
            while (ancestor != null) {
                if (ResolveFunctionInSystemTypeAncestor(list, link, ancestor as VEPowerBuilderSystemType)) return true;
                ancestor = ancestor.Ancestor;
            }
            return false;
        }

        /// <summary>
        /// A system-type function counts only when overload matching gives exactly one candidate.
        /// </summary>
        private bool ResolveFunctionInSystemTypeAncestor(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor) {
            VEPowerBuilderSystemFunction systemFunction;
            if (ancestor.Functions.TryGetValue(link.Name, out systemFunction)) {
                var function = ResolveFunctionOverloads(systemFunction, link);
                if (function != null) {
                    SetLinksBySource(list, link, function, VELinkType.PBFunction);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The global system function table is keyed by the plain function name here.
        /// </summary>
        private bool ResolveFunctionInSystemFunctions(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderSystemFunction systemFunction;
            if (SystemFunctions.Functions.TryGetValue(link.Name, out systemFunction)) {
                var function = ResolveFunctionOverloads(systemFunction, link);
                if (function != null) {
                    SetLinksBySource(list, link, function, VELinkType.PBFunction);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A nested LinkID is first cut back with GetOriginalId and looked up in its component and
        /// that component's ancestors. When that fails, or the id is not nested, the type is looked
        /// up by the link's name.
        /// </summary>
        private VEPowerBuilderObjectItem MatchType(VEPowerBuilderLink firstLink) {
            bool isNested = IsNestedType(firstLink.LinkID);
            if (isNested) {
                string idWithoutLastPart = VEPowerBuilderObjectItem.GetOriginalId(firstLink.LinkID);
                VEPowerBuilderObjectItem foundType = SearchTypeInComponentAndAncestors(idWithoutLastPart);
                if (foundType != null) {
                    return foundType;
                }
            }
            return GetType(firstLink);
        }

        private VEPowerBuilderObjectItem GetType(VEPowerBuilderLink link) {
            return GetType(link.Name);
        }

        /// <summary>
        /// Gives null when no known PowerBuilder type has this name.
        /// </summary>
        private VEPowerBuilderObjectItem GetType(string typeName) {
            Data.PowerBuilderTypes.TryGetValue(typeName, out VEPowerBuilderObjectItem type);
            return type;
        }

        /// <summary>
        /// Tries the key as it is, then in the ancestors of the owning type.
        /// </summary>
        private VEPowerBuilderObjectItem SearchTypeInComponentAndAncestors(string key) {
            VEPowerBuilderObjectItem type;
            if (Data.PowerBuilderTypes.TryGetValue(key, out type)) return type;
            return SearchTypeInAncestors(key);
        }

        /// <summary>
        /// GetNames splits the key into the owning user type and the inner id. Each user-defined
        /// ancestor of that type is tried with an id built from the ancestor's name and the inner
        /// id, which finds an inner type declared in an ancestor.
        /// </summary>
        private VEPowerBuilderObjectItem SearchTypeInAncestors(string key) {
            string userType;
            string componentId;
            //Search in ancestors
            GetNames(key, out userType, out componentId);
            if (Data.PowerBuilderTypes.TryGetValue(userType, out VEPowerBuilderObjectItem component) == false) return null;
            var ancestor = component.Ancestor;
            while (ancestor != null && (ancestor is VEPowerBuilderSystemType == false)) {
                string idInAncestor = ancestor.Name.GenerateID(componentId);
                VEPowerBuilderObjectItem foundInAncestor;
                if (Data.PowerBuilderTypes.TryGetValue(idInAncestor, out foundInAncestor)) return foundInAncestor;
                ancestor = ancestor.Ancestor;
            }
            return null;        
        }

        /// <summary>
        /// A nested id is searched in its component and ancestors first. Otherwise, or on a miss,
        /// the name is looked up as an application-level declaration.
        /// </summary>
        private VEParserItemBase FindType(VEPowerBuilderLink firstLink) {
            string id = firstLink.LinkID;
            bool isNested = IsNestedType(id);
            if (isNested) {
                VEPowerBuilderObjectItem foundType = SearchInComponentAndAncestors(id);
                if (foundType != null) {
                    return foundType;
                }
            }
            VEPowerBuilderObjectItem type;
            string typeID = GenerateID(Data.Application.ParserId, firstLink.Name);
            Data.GlobalDeclarations.TryGetValue(typeID, out type);
            return type;
        }

        /// <summary>
        /// Tries the full key, then removes the last part to find the owning declaration. The last
        /// part is then looked up under each ancestor of that declaration, built from the
        /// ancestor's ParserId.
        /// </summary>
        private VEPowerBuilderObjectItem SearchInComponentAndAncestors(string key) {
            VEPowerBuilderObjectItem type;
            if (Data.GlobalDeclarations.TryGetValue(key, out type)) return type;

            VEPowerBuilderObjectItem component;
            string idWithoutType = SkipLastPartInID(key);
            if (Data.GlobalDeclarations.TryGetValue(idWithoutType, out component) == false) return null;
            var ancestor = component.Ancestor;
            string typeId = GetLastPartInID(key);
            while (ancestor != null) {
                VEPowerBuilderObjectItem foundInAncestor;
                string ancestorId = GenerateID(ancestor.ParserId, typeId);
                if (Data.GlobalDeclarations.TryGetValue(ancestorId, out foundInAncestor)) return foundInAncestor;
                ancestor = ancestor.Ancestor;
            }
            return null;        
        }

        /// <summary>
        /// Starts at the Ancestor of the script's Parent, so the script's own object is not
        /// searched here. Only code references from event scripts are considered.
        /// </summary>
        private bool ResolveReferenceInSourceAncestors(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            if (link.TypeOfLink != VELinkType.CodeRule) return false;

            //Check is inside a script, event or function
            if (link.Source.Type != VEItemType.PBEvent) return false;
            var containerScript = (link.Source as VEPowerBuilderItem).Parent.Ancestor;

            //local call or the source is inside a Window/NonVisualObject/Menu/application...
            while (containerScript != null && (containerScript is VEPowerBuilderSystemType == false)) {
                string scriptTypeID = GetLastPartInID(link.Source.ParserId);
                string containerScriptId = GenerateID(containerScript.ParserId, scriptTypeID);
                VEParserItemBase scriptType;
                if (containerScript.Children.TryGetValue(containerScriptId, out scriptType)) {
                    VEParserItemBase scriptEvent;
                    string eventId = GenerateID(containerScriptId, link.Name);
                    if (scriptType.Children.TryGetValue(eventId, out scriptEvent) && scriptEvent.Type == VEItemType.PBParameter) {
                        SetLinksBySource(list, link, scriptEvent, VELinkType.CodeRule);
                        return true;
                    }
                }
                containerScript = containerScript.Ancestor;
            }

            while (containerScript != null) {
                if (ResolveReferenceInSystemTypeAncestor(list, link, containerScript as VEPowerBuilderSystemType)) return true;
                containerScript = containerScript.Ancestor;
            }
            return false;
        }

        /// <summary>
        /// Searches the source's Parent and its user-defined ancestors by generated id. From the
        /// first system type onwards it searches SystemAttributes by name, keeping the link's own
        /// link type.
        /// </summary>
        private bool ResolveReferenceInSourceParentAndAncestors(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            var container = (link.Source as VEPowerBuilderItem).Parent;
            while (container != null && (container is VEPowerBuilderSystemType == false)) {
                VEParserItemBase reference;
                string id = GenerateID(container.ParserId, link.Name);
                if (container.Children.TryGetValue(id, out reference)) {
                    SetLinksBySource(list, link, reference, link.TypeOfLink);
                    return true;
                }
                container = container.Ancestor;
            }
            var ancestor = container as VEPowerBuilderSystemType;
            while (ancestor != null) {
                VEPowerBuilderSystemType systemTypeVariable;
                if (ancestor.SystemAttributes.TryGetValue(link.Name, out systemTypeVariable)) {
                    SetLinksBySource(list, link, systemTypeVariable, link.TypeOfLink);
                    return true;
                }
                else {
                    ancestor = ancestor.Ancestor as VEPowerBuilderSystemType;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks the name up in the source's component first, then in that component's ancestors.
        /// </summary>
        private bool ResolveReferenceInSourceComponent(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            var component = Components[link.SourceCodeExtractedId];

            VEParserItemBase reference;
            string id = GenerateID(component.ParserId, link.Name);
            if (component.Children.TryGetValue(id, out reference)) {
                SetLinksByComponent(list, link, reference);
                return true;
            }
            return ResolveReferenceInComponentAncestors(list, link, component);
        }

        /// <summary>
        /// User-defined ancestors are searched by generated id. From the first system type onwards,
        /// the search is handed to the resolver for the link's type.
        /// </summary>
        private bool ResolveReferenceInComponentAncestors(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderObjectItem component) {
            var ancestor = component.Ancestor;
            while (ancestor != null && (ancestor is VEPowerBuilderSystemType == false)) {
                VEParserItemBase reference;
                string id = GenerateID(ancestor.ParserId, link.Name);
                if (ancestor.Children.TryGetValue(id, out reference)) {
                    SetLinksByComponent(list, link, reference);
                    return true;
                }
                ancestor = ancestor.Ancestor;
            }
            while (ancestor != null) {
                if (ResolveAllInSystemTypeAncestor(list, link, ancestor as VEPowerBuilderSystemType)) return true;
                ancestor = ancestor.Ancestor;
            }
            return false;
        }

        /// <summary>
        /// An application-level declaration matching the name resolves the whole group. Function
        /// and method links also fall back to the system function table.
        /// </summary>
        private bool ResolveReferenceGlobally(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem globalReference;
            string globalID = GenerateID(Data.Application.ParserId, link.Name);
            if (Data.GlobalDeclarations.TryGetValue(globalID, out globalReference)) {
                SetLinks(list, globalReference, link.TypeOfLink);
                return true;
            }
            else {
                if (link.TypeOfLink == VELinkType.PBFunction || link.TypeOfLink == VELinkType.PBMethod) {
                    VEPowerBuilderSystemFunction systemReference;
                    if (SystemFunctions.Functions.TryGetValue(link.Name, out systemReference)) {
                        SetLinks(list, systemReference, link.TypeOfLink);
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The virtual item is applied to the matching links of the same source, not only to this
        /// link.
        /// </summary>
        private void CreateVirtualItem(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEParserItemBase virtualType = CreateVirtual(link);
            SetLinksBySource(list, link, virtualType, link.TypeOfLink);
        }

        /// <summary>
        /// Attaches a virtual item to this link alone.
        /// </summary>
        private void CreateVirtualItem(VEPowerBuilderLink link) {
            VEParserItemBase virtualType = CreateVirtual(link);
            SetItemLink(virtualType, link);
        }

        /// <summary>
        /// Picks the system-type member table for the link's type. Link types not listed give
        /// false.
        /// </summary>
        private bool ResolveAllInSystemTypeAncestor(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType systemType) {
            switch (link.TypeOfLink) {
                case VELinkType.CodeRule:
                    return ResolveReferenceInSystemTypes(list, link, systemType);
                case VELinkType.PBMethod:
                    return ResolveMethodInSystemTypes(list, link, systemType);
                case VELinkType.PBEvent:
                    return ResolveEventInSystemTypes(list, link, systemType);
                case VELinkType.PBFunction:
                    return ResolveFunctionInSystemTypes(list, link, systemType);
                default:
                    return false;
            }
        }

        private bool ResolveFunctionInSystemTypes(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType systemType) {
            VEPowerBuilderSystemFunction systemFunction;
            string id = link.Name;
            if (systemType.Functions.TryGetValue(id, out systemFunction)) {
                SetLinksBySource(list, link, systemFunction, link.TypeOfLink);
                return true;
            }
            return false;
        }

        private bool ResolveEventInSystemTypes(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType systemType) {
            VEPowerBuilderSystemEvent systemEvent;
            string id = link.Name;
            if (systemType.Events.TryGetValue(id, out systemEvent)) {
                SetLinksBySource(list, link, systemEvent, link.TypeOfLink);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Events are tried before functions when a method name could be either.
        /// </summary>
        private bool ResolveMethodInSystemTypes(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType systemType) {
            if (ResolveEventInSystemTypes(list, link, systemType)) return true;
            return ResolveFunctionInSystemTypes(list, link, systemType);
        }

        /// <summary>
        /// Looks the name up among the system type's SystemAttributes, and a hit is applied to the
        /// whole group through SetLinks.
        /// </summary>
        private bool ResolveReferenceInSystemTypes(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType systemType) {
            VEPowerBuilderSystemType systemVariable;
            string id = link.Name;
            if (systemType.SystemAttributes.TryGetValue(id, out systemVariable)) {
                SetLinks(list, systemVariable, VELinkType.PBEvent);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks up the system event named by the source, then a PBParameter child with the
        /// reference's name.
        /// </summary>
        private bool ResolveReferenceInSystemTypeAncestor(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor) {
            string id = link.Source.Name;
            VEPowerBuilderSystemEvent systemEvent;
            if (ancestor.Events.TryGetValue(id, out systemEvent)) {
                VEParserItemBase systemVariable;
                string variableId = link.Name;
                if (systemEvent.Children.TryGetValue(variableId, out systemVariable) && systemVariable.Type == VEItemType.PBParameter) {
                    SetLinksBySource(list, link, systemVariable, VELinkType.CodeRule);
                    return true;
                }
            }
            return false;
        }
    }
}
