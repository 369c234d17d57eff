/*
 * Resolves the cross-object links that the PowerBuilder parser left unresolved. Each link is bound
 * to a declared item, a system type member, or a new virtual item when nothing matches. Plain
 * links arrive grouped by key in the shared parser data and are sent by link type to lookup
 * chains. These chains walk the source's parent, grandparent and ancestor hierarchies, then switch
 * to system-type tables once a system ancestor is reached. Dependant links form qualified chains
 * such as a.b.c() and are resolved from the head, each step typed by the destination of the step
 * before it. After a dependant group is resolved, extra links are derived from it for open calls,
 * web service calls and the DataWindow CRUD matrix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Parser;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    [Obsolete("Use PBLinksGlobalResolverExtended")]
    public class PBLinksGlobalResolver : PBLinksResolverBase {
        /// <summary>
        /// Key of the system type whose Functions table holds the built-in global functions. The
        /// constructor reads it with the dictionary indexer, so the systemTypes dictionary passed
        /// in must contain this key or construction throws KeyNotFoundException.
        /// </summary>
        private const string SystemFunctionsKey = "systemfunctions";

        /// <summary>
        /// Names of DataWindow calls that get extra links: the two item getters and SetItem produce
        /// a column link, and ShareData produces a shared-DataWindow link. They are compared with
        /// link names ignoring case.
        /// </summary>
        private const string GetItemString = "getitemstring";
        private const string GetItemNumber = "getitemnumber";
        private const string SetItem = "setitem";
        private const string ShareData = "sharedata";

        
        /// <summary>
        /// Top-level components keyed by SourceCodeExtractedId. Several lookups index this
        /// dictionary directly with a link's or an item's extracted id, so every id that reaches
        /// them must be present or the indexer throws.
        /// </summary>
        public Dictionary<int, VEPowerBuilderObjectItem> Components { get; set; }



        /// <summary>
        /// Built-in global function table. It is the only table searched for calls qualified with
        /// global, and the last one searched for unqualified calls.
        /// </summary>
        public VEPowerBuilderSystemType SystemFunctions { get; set; }

        /// <summary>
        /// Matches a call against candidate overloads. ResolveFunctionOverloads accepts its answer
        /// only when it returns exactly one item.
        /// </summary>
        public FunctionFinder Finder { get; set; }

        public PBLinksGlobalResolver(PowerBuilderParserGlobalData data, 
            Dictionary<String, VEPowerBuilderSystemType> systemTypes, 
            Dictionary<int, VEPowerBuilderObjectItem> components) :
            base(data, systemTypes) {

            Components = components;
            // Fails with KeyNotFoundException when the systemfunctions entry is absent.
            SystemFunctions = systemTypes[SystemFunctionsKey];
            Finder = new FunctionFinder();
        }

        /// <summary>
        /// Binds every pending ancestor reference: first the component ancestors, then the other
        /// ancestors. Each dictionary entry groups links that name the same type, so the type is
        /// looked up once from the first link and applied to the whole group. A type found neither
        /// nested nor at application level becomes a virtual item, so no group is left unbound.
        /// </summary>
        public void ResolveAncestors() {
            foreach(KeyValuePair<String, List<VEPowerBuilderLink>> itemGroup in this.Data.GlobalUnresolvedComponentAncestors) {
                // First() throws on an empty list, so every group in these dictionaries must hold
                // at least one link.
                VEPowerBuilderLink link = itemGroup.Value.First();
                VEParserItemBase type = FindType(link);

                if (type == null) {
                    type = CreateVirtual(link);
                }

                SetLinksAndAncestors(itemGroup.Value, type);
            }

            // Same steps for the second ancestor dictionary.
            foreach(KeyValuePair<String, List<VEPowerBuilderLink>> itemGroup in this.Data.GlobalUnresolvedAncestors) {
                VEPowerBuilderLink link = itemGroup.Value.First();
                VEParserItemBase type = FindType(link);

                if (type == null) {
                    type = CreateVirtual(link);
                }

                SetLinksAndAncestors(itemGroup.Value, type);
            }
        }

        #region standard links

        private void ResolveLiks_Backup()
        {
            foreach (KeyValuePair<String, List<VEPowerBuilderLink>> itemGroup in Data.GlobalUnresolvedReferences)
            {
                foreach (VEPowerBuilderLink link in itemGroup.Value)
                {
                    if (link.IsResolved)
                    {
                        continue;
                    }

                    if (link.TypeOfLink == VELinkType.PBDataType)
                    {
                        ResolveType(itemGroup.Value, link);
                        continue;
                    }

                    if (ResolveReferenceInSourceAncestors(itemGroup.Value, link))
                    {
                        continue;
                    }

                    if (ResolveReferenceInSourceParentAndAncestors(itemGroup.Value, link))
                    {
                        continue;
                    }

                    if (ResolveReferenceInSourceComponent(itemGroup.Value, link))
                    {
                        continue;
                    }

                    if (ResolveReferenceGlobally(itemGroup.Value, link))
                    {
                        continue;
                    }

                    CreateVirtualItem(itemGroup.Value, link);
                }
            }
        }

        /// <summary>
        /// Resolves the standard links first, then the dependant chains. Links already marked
        /// resolved are skipped. For dependant groups the key is compared with member names such as
        /// open or retrieve, which is why the three generators after the inner loop switch on it.
        /// They run only after every chain of the group has been resolved, because they read the
        /// destinations and Previous links that resolution has just filled in.
        /// </summary>
        public void ResolveLiks() {
            foreach(KeyValuePair<String, List<VEPowerBuilderLink>> itemGroup in this.Data.GlobalUnresolvedReferences) {
                foreach(VEPowerBuilderLink link in itemGroup.Value) {
                    if(link.IsResolved) {
                        continue;
                    }

                    ResolveLink(itemGroup.Value, link);
                }
            }

            // Every chain of a dependant group is walked from its own link, so a chain met again
            // as part of another walk is skipped step by step through IsResolved.
            foreach(KeyValuePair<String, List<VEDependantLink>> itemGroup in this.Data.GlobalDependantReferences) {
                foreach(VEDependantLink link in itemGroup.Value) {
                    ResolveDependantLink(itemGroup.Value, link);
                }

                // Passing false means derived links are made even when their target is a system
                // type.
                GenerateOpenHierarchyLinks(itemGroup, false);

                GenerateWebServicesLinks(itemGroup, false);

                GenerateDataWindowFunctionReferenceForCRUDMatrix(itemGroup, false);
            }
        }

        /// <summary>
        /// For Open, OpenSheet, OpenWithParm and OpenSheetWithParm calls, records a PBOpen link on
        /// the type of the window being opened. Only unqualified calls whose destination is not
        /// Unknown qualify, and their first argument must derive from window. The new link's target
        /// is the Ancestor of that argument's destination. Its source is the component holding the
        /// calling code.
        /// </summary>
        private void GenerateOpenHierarchyLinks(KeyValuePair<string, List<VEDependantLink>> itemGroup, bool ignoreSystemType)
        {
            switch (itemGroup.Key.ToLower())
            {
                case "open":
                case "opensheet":
                case "opensheetwithparm":
                case "openwithparm":
                    foreach (VEDependantLink link in itemGroup.Value)
                    {
                        // A call without arguments names no window, so it is skipped.
                        if (link.Parameters == null ||
                            link.Parameters.Count == 0)
                        {
                            continue;
                        }

                        VEPowerBuilderLink parentLink = link.Parameters[0];

                        // Previous == null limits this to unqualified calls. A call whose
                        // destination has type Unknown is passed over.
                        if (link.Previous == null &&
                            link.Destination.Type != VEItemType.Unknown)
                        {
                            if (!parentLink.IsDerivableFromWindow())
                            {
                                continue;
                            }

                            // The Ancestor of the window argument's destination becomes the target
                            // that receives the new link.
                            VEPowerBuilderItem targetWindowParentType = (parentLink.Destination as VEPowerBuilderObjectItem).Ancestor;

                            if (ignoreSystemType && targetWindowParentType.Type == VEItemType.PBSystemType)
                            {
                                continue;
                            }
                            
                            // The link is credited to the whole component, found by the id of the
                            // source code it was extracted from, not to the script that made the
                            // call.
                            var source = Components[link.SourceCodeExtractedId];

                            var link3 = VEPowerBuilderLink.New(link, targetWindowParentType, source) as VEPowerBuilderLink;
                            link3.TypeOfLink = VELinkType.PBOpen;
                            targetWindowParentType.Links.Add(link3);
                        }
                    }

                    break;
            }
        }

        #region Web Services

        /// <summary>
        /// Records PBWebService links for two call forms. For CreateInstance, the object the call
        /// is made on must derive from soapconnection, and the link goes to the Ancestor of the
        /// first argument's destination. For ConnectToNewObject, the object must derive from
        /// oleobject, the first argument's name must pass IsHttp, and the link goes to that
        /// object's own type. In both cases the calling item is the source.
        /// </summary>
        private void GenerateWebServicesLinks(KeyValuePair<string, List<VEDependantLink>> itemGroup, bool ignoreSystemType) {
            switch(itemGroup.Key.ToLower()) {
                case "createinstance":
                    foreach (VEDependantLink link in itemGroup.Value)
                    {
                        // Only function calls with at least one argument are considered; the first
                        // argument carries the target.
                        if(link.TypeOfLink != VELinkType.PBFunction ||
                            link.Parameters == null ||
                            link.Parameters.Count == 0) {

                            continue;
                        }

                        VEPowerBuilderLink parentLink = link.Parameters[0];

                        // A qualified call such as conn.CreateInstance(x) is checked on the
                        // Ancestor of the qualifier's destination. An unqualified call is checked
                        // on the Parent of the calling item.
                        if (link.Previous != null) {
                            if (!(link.Previous.Destination as VEPowerBuilderItem).Ancestor.IsDerivable("soapconnection")) {
                                continue;
                            }
                        } else {
                            if (!(link.Source as VEPowerBuilderItem).Parent.IsDerivable("soapconnection")) {
                                continue;
                            }
                        }

                        VEPowerBuilderItem targetWindowParentType = (parentLink.Destination as VEPowerBuilderObjectItem).Ancestor;
                        // A destination with no Ancestor gives no type to attach the link to.
                        if (targetWindowParentType == null) {
                            continue;
                        }

                        if (ignoreSystemType && targetWindowParentType.Type == VEItemType.PBSystemType) {
                            continue;
                        }

                        var source = link.Source as VEPowerBuilderObjectItem;

                        var linkWs = VEPowerBuilderLink.New(link, targetWindowParentType, source) as VEPowerBuilderLink;
                        linkWs.TypeOfLink = VELinkType.PBWebService;
                        targetWindowParentType.Links.Add(linkWs);
                    }
                    break;
                case "connecttonewobject":
                    foreach(VEDependantLink link in itemGroup.Value) {
                        if(link.TypeOfLink != VELinkType.PBFunction ||
                            link.Parameters == null ||
                            link.Parameters.Count == 0) {

                            continue;
                        }

                        VEPowerBuilderLink parentLink = link.Parameters[0];

                        VEPowerBuilderItem type;

                        // Same qualifier rule as CreateInstance, but here the qualifier's type
                        // itself becomes the link target.
                        if (link.Previous != null) {
                            type = (link.Previous.Destination as VEPowerBuilderItem).Ancestor;
                            if (!type.IsDerivable("oleobject")) {
                                continue;
                            }
                        } else {
                            type = (link.Source as VEPowerBuilderItem).Parent;

                            if (!type.IsDerivable("oleobject")) {
                                continue;
                            }
                        }

                        // Only calls whose first argument name passes IsHttp are treated as web
                        // service connections.
                        if (!parentLink.Name.IsHttp()){
                            continue;
                        }

                        VEPowerBuilderItem targetWindowParentType = type;
                        if (targetWindowParentType == null) {
                            continue;
                        }

                        var source = link.Source as VEPowerBuilderObjectItem;

                        var linkWs = VEPowerBuilderLink.New(link, targetWindowParentType, source) as VEPowerBuilderLink;
                        linkWs.TypeOfLink = VELinkType.PBWebService;
                        targetWindowParentType.Links.Add(linkWs);
                    }
                    break;
            }
        }

        #endregion

        #region CRUD Matrix

        /// <summary>
        /// Maps a dependant group of DataWindow row calls to a CRUD link type. InsertRow maps to
        /// create, Update to update, DeleteRow to delete, and Retrieve and ReselectRow both map to
        /// read. Any other key returns at once. The key is lowered first, so a group keyed
        /// "Retrieve" matches too, and each dw_x.Retrieve() in it then gets a PBDWREADReference
        /// link on the DataWindow object bound to dw_x.
        /// </summary>
        private void GenerateDataWindowFunctionReferenceForCRUDMatrix(KeyValuePair<string, List<VEDependantLink>> itemGroup, bool ignoreSystemType) {
            VELinkType type;

            switch(itemGroup.Key.ToLower()) {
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

            foreach(VEDependantLink link in itemGroup.Value) {
                GenerateDataWindowFunctionReferenceForCRUDMatrix(link, type);
            }
        }

        /// <summary>
        /// Adds one CRUD link from a row call to the DataWindow object it acts on. The control
        /// comes from IsDataWindowOrDataStoreChildLink when the call has no Previous link,
        /// otherwise from the qualifier's destination. The data object is either a DataWindow
        /// object itself or an item whose DataWindowSyntaxAttribute names one. When neither leads
        /// to a known item, nothing is recorded.
        /// </summary>
        private void GenerateDataWindowFunctionReferenceForCRUDMatrix(VEDependantLink link, VELinkType linkType) {
            // Only calls accepted by IsDataWindowRowsFunction get CRUD links.
            if (!link.IsDataWindowRowsFunction()) return;

            VEPowerBuilderItem dw;
            if (link.Previous == null)
            {
                //Case : dw_1.Retrieve()
                VEPowerBuilderItem source = link.Source as VEPowerBuilderItem;
                if (source == null || !link.IsDataWindowOrDataStoreChildLink(out dw)) return;
            }
            else
            {
                // A qualified call takes the control from the qualifier's destination, which must
                // derive from datawindow or datastore.
                dw = link.Previous.Destination as VEPowerBuilderItem;
                if (!dw.IsDerivable("datawindow") && !dw.IsDerivable("datastore")) return;
            }
            if (dw == null) return;

            var dataObject = dw.FindDataObject();

            if (dataObject == null) return;

            VEParserItemBase parserItemUsed = null;
            if(dataObject.Type == VEItemType.PBDataWindow) {
                parserItemUsed = dataObject;
            } else {
                // Otherwise the attribute value is a data object name, looked up in the parser
                // data through FindType.
                var dwPBObject = dataObject.GetAttribute(VEAttributeType.DataWindowSyntaxAttribute);
                if(dwPBObject != null) {
                    string value = dwPBObject.Value;
                    parserItemUsed = value.FindType(this.Data);
                }
            }

            if(parserItemUsed == null) return;

            // The link, of the CRUD type chosen by the caller, is stored in the DataWindow
            // object's own Links.
            var link2 = VEPowerBuilderLink.New(link, parserItemUsed, linkType) as VEPowerBuilderLink;
            parserItemUsed.Links.Add(link2);
        }

        #endregion

        #endregion

        #region dependant links


        /// <summary>
        /// Walks one dependant chain from currentLink to its end through Next, resolving each
        /// unresolved step by its link type. The level is the 1-based position counted from the
        /// starting link, and it is passed on with the group to SetDependantLinks and
        /// GetDependantLinkAtLevel. Resolved steps are skipped but still counted. For a.b.c()
        /// started at a, a is level 1, b level 2 and c() level 3. Link types other than the three
        /// cases are left unchanged.
        /// </summary>
        private void ResolveDependantLink(List<VEDependantLink> links, VEDependantLink currentLink) {
            int level = 1;
            VEDependantLink link = currentLink;
            do {
                if(!link.IsResolved) {
                    switch(link.TypeOfLink) {
                        case VELinkType.PBEvent:
                            if (!this.ResolveDependantEvent(links, link, level))
                            {
                                // Every failing branch has already made this step and all later
                                // ones virtual, so the walk stops here rather than resolving those
                                // steps again.
                                return;
                            }

                            break;
                        case VELinkType.PBFunction:
                            if (!this.ResolveDependantFunction(links, link, level))
                            {
                                return;
                            }

                            break;
                        case VELinkType.CodeRule:
                            if (!this.ResolveDependantReference(links, link, level))
                            {
                                return;
                            }

                            break;
                    }
                }

                link = link.Next;

                level++;
            }
            while(link != null);
        }

        /// <summary>
        /// Resolves a plain name step of a dependant chain. Special forms are tried first: global.x
        /// at the head, then Object, DataObject and a menu shortcut. Otherwise the step is typed by
        /// the step before it. Without a qualifier, the name is searched in an ancestor script, in
        /// global variables and then in instance variables. With a qualifier, it is searched in the
        /// qualifier's type and that type's ancestors.
        /// </summary>
        private bool ResolveDependantReference(List<VEDependantLink> links, VEDependantLink link, int level) {
            //Case of global.????
            if(level == 1) {
                // 'global.x' is only possible at the head of a chain, and it limits the lookup to
                // global variables. Previous here is the 'global' qualifier token, compared
                // ignoring case.
                if (link.Previous != null && link.Previous.Name.Equals("global", StringComparison.OrdinalIgnoreCase))
                {
                    VEParserItemBase globalVariable = FindReferenceInGlobalVariables(link);

                    if (globalVariable != null)
                    {
                        SetDependantLink(link, globalVariable);
                        SetDependantLinks(links, link, globalVariable, VELinkType.CodeRule, level);
                        return true;
                    }

                    // No global variable of that name: this step and the rest of the chain become
                    // virtual, and false stops the walk.
                    CreateVirtualItems(links, link, level);

                    return false;
                }
            }

            //Specila case for dw_1.Object
            if(this.ResolveDataWindowObjectPropertyReference(links, link, VELinkType.CodeRule, level)) {
                return true;
            }

            if (ResolveDataWindowDataObjectPropertyReference(links, link, VELinkType.CodeRule, level))
            {
                return true;
            }

            
            // A shortcut assignment only stores text on the menu item and counts as handled.
            if (ResolveShortcutReference(link))
            {
                return true;
            }

            VEPowerBuilderItem parentType = ResolvePreviousLink(link.Previous);

            if (parentType != null)
            {
                // A qualifier whose type is Unknown gives nothing to search, so the rest of the
                // chain is made virtual as well.
                if (parentType.Type == VEItemType.Unknown)
                {
                    CreateVirtualItems(links, link, level);
                    return false;
                }
            }

            VEParserItemBase type = null;
            if (parentType == null)
            {
                type = FindReference(link);
            }
            else
            {
                type = FindReferenceInAncestorHierarchy(link, parentType);
            }

            if (type == null)
            {
                CreateVirtualItems(links, link, level);
                return false;
            }

            // The step is bound first, then the group and depth are passed on so the same result
            // can be applied to matching steps.
            SetDependantLink(link, type);
            SetDependantLinks(links, link, type, VELinkType.CodeRule, level);
            return true;
        }


        /// <summary>
        /// When the step name passes IsDataObject and GetParamterLink yields a link, the
        /// qualifier's destination must have datawindow or datastore in its Ancestor chain. The
        /// parameter's name is then looked up as a DataWindow object among the application's
        /// children. On success, a dynamic reference link is added to that object, and the
        /// qualifier item records the object in DynamicDataWindow.
        /// </summary>
        private bool ResolveDataWindowDataObjectPropertyReference(List<VEDependantLink> links, VEDependantLink link, VELinkType vELinkType, int level)
        {
           
            if (link.Name.IsDataObject())
            {
                var paramLink = link.GetParamterLink();
                if (paramLink == null) return false;

                var dataWindowObject = link.Previous.Destination as VEPowerBuilderItem;
                VEPowerBuilderItem lastUserTypeItem;

                if (!DataWindowOrDataStoreChild(dataWindowObject, out lastUserTypeItem, true)) return false;
                var dwItem = FindDataWindow(paramLink);
                if (dwItem == null) return false;
                paramLink = VEPowerBuilderLink.CreateDataWindowDynamicReferenceLink(paramLink, dwItem);
                dwItem.Links.Add(paramLink);
                dataWindowObject.DynamicDataWindow = dwItem;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles an Object step that has a following step and whose qualifier derives from
        /// datawindow or datastore. The step is bound to the DataWindow object behind the control,
        /// or to the datawindow system type when none is found. A new data object link typed with
        /// that item is spliced in as the Previous of the following step, so the following step is
        /// searched in the DataWindow object instead of the control.
        /// </summary>
        private bool ResolveDataWindowObjectPropertyReference(List<VEDependantLink> list, VEDependantLink link, VELinkType type, int dependencyLevel) {
            if (link.Name.IsObject() && link.Next != null) {
                if (link.Previous.IsDerivableFromDataWindowOrDataStore())
                {
                    var dataObject = FindDataObject(link.Previous);
                    VEParserItemBase dobjectTypeFinded = null;
                    // The control has no data object, so the datawindow system type is used when
                    // the table has one.
                    if (dataObject == null) {
                        VEPowerBuilderSystemType dw;
                        if(SystemTypes.TryGetValue("datawindow", out dw)) dobjectTypeFinded = dw;
                    } else {
                        // The data object may itself be a DataWindow object. If it also carries a
                        // DataWindowSyntaxAttribute, the named item replaces it. TryGetValue
                        // writes null on a miss, so a failed lookup clears the earlier pick and
                        // the fallback below applies.
                        if (dataObject.Type == VEItemType.PBDataWindow) dobjectTypeFinded = dataObject;

                        var dwPBObject = dataObject.GetAttribute(VEAttributeType.DataWindowSyntaxAttribute);
                        if (dwPBObject != null)
                        {
                            string value = dwPBObject.Value;
                            string dwApplicationKey = ParserExtensions.GenerateID(Data.Application.Name, value);
                            Data.Application.Children.TryGetValue(dwApplicationKey, out dobjectTypeFinded);
                        }
                    }
                    
                    if(dobjectTypeFinded == null) {
                        VEPowerBuilderSystemType dw;
                        if(SystemTypes.TryGetValue("datawindow", out dw)) dobjectTypeFinded = dw;
                    }

                    var dOBJNewLink = VEDependantLink.CreateDataObjectLink(dobjectTypeFinded as VEPowerBuilderItem);

                    // Only the next step's Previous is redirected; the Object step keeps its Next.
                    // Forward walks of the chain are unchanged, while ResolvePreviousLink for the
                    // next step now reads the new link.
                    link.Next.Previous = dOBJNewLink;
                    dOBJNewLink.Next = link.Next;


                    SetItemLink(dobjectTypeFinded, link);

                    // Other unresolved chains of the group that have a step of the same kind and
                    // name at this depth, with a qualifier pointing at the same item, get the same
                    // binding and their own spliced link.
                    foreach(VEDependantLink dependantLink in list) {
                        // A chain shorter than this depth yields null and is skipped.
                        VEDependantLink linkAtLevel = GetDependantLinkAtLevel(dependantLink, dependencyLevel);
                        if(linkAtLevel == null) {
                            continue;
                        }

                        if(linkAtLevel.IsResolved) {
                            continue;
                        }

                        if(!linkAtLevel.TypeOfLink.Equals(type)) {
                            continue;
                        }

                        if (!linkAtLevel.Name.Equals(link.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        if (!this.IsSameDestination(linkAtLevel.Previous, link.Previous)) {
                            continue;
                        }

                        VEDependantLink dOBJNewLinkTarget = VEDependantLink.CreateDataObjectLink(dobjectTypeFinded as VEPowerBuilderItem);

                        SetItemLink(dobjectTypeFinded, linkAtLevel);

                        // A matching step with no following step only gets its binding; the new
                        // link is then not used.
                        if(linkAtLevel.Next != null) {
                            linkAtLevel.Next.Previous = dOBJNewLinkTarget;
                            dOBJNewLinkTarget.Next = linkAtLevel.Next;
                        }
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Standard-list variant of the Object handling. It acts only on entries that are
        /// VEDependantLink. The control is the source's Parent, or the source itself when it has no
        /// parent, and group members must pass IsSameSource instead of sharing a qualifier. The
        /// choice of data object, the fallback and the splicing are the same as in the dependant
        /// variant.
        /// </summary>
        private bool ResolveDataWindowObjectPropertyReference(List<VEPowerBuilderLink> list, VEPowerBuilderLink pbLink, VELinkType type)
        {
            VEDependantLink link = pbLink as VEDependantLink;

            if (link != null && link.Name.IsObject() && link.Next != null)
            {
                VEPowerBuilderItem parent = link.Source as VEPowerBuilderItem;
                VEPowerBuilderItem targetType = parent.Parent == null ? parent : parent.Parent;

                if (targetType.IsDerivable("datawindow") || targetType.IsDerivable("datastore"))
                {
                    var dataObject = targetType.FindDataObject();
                    VEParserItemBase dobjectTypeFinded = null;
                    if (dataObject == null)
                    {
                        VEPowerBuilderSystemType dw;
                        if (SystemTypes.TryGetValue("datawindow", out dw)) dobjectTypeFinded = dw;
                    }
                    else
                    {
                        if (dataObject.Type == VEItemType.PBDataWindow) dobjectTypeFinded = dataObject;

                        var dwPBObject = dataObject.GetAttribute(VEAttributeType.DataWindowSyntaxAttribute);
                        if (dwPBObject != null)
                        {
                            string value = dwPBObject.Value;
                            string dwApplicationKey = ParserExtensions.GenerateID(Data.Application.Name, value);
                            Data.Application.Children.TryGetValue(dwApplicationKey, out dobjectTypeFinded);
                        }
                    }

                    if (dobjectTypeFinded == null)
                    {
                        VEPowerBuilderSystemType dw;
                        if (SystemTypes.TryGetValue("datawindow", out dw)) dobjectTypeFinded = dw;
                    }

                    var dOBJNewLink = VEDependantLink.CreateDataObjectLink(dobjectTypeFinded as VEPowerBuilderItem);

                    link.Next.Previous = dOBJNewLink;
                    dOBJNewLink.Next = link.Next;


                    SetItemLink(dobjectTypeFinded, link);

                    foreach (VEPowerBuilderLink powerBuilderLink in list)
                    {
                        VEDependantLink dependantLink = powerBuilderLink as VEDependantLink;
                        if (dependantLink == null)
                        {
                            continue;
                        }

                        if (dependantLink.IsResolved)
                        {
                            continue;
                        }

                        if (!dependantLink.TypeOfLink.Equals(type))
                        {
                            continue;
                        }

                        if (!dependantLink.Name.Equals(link.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        if (!this.IsSameSource(dependantLink, link))
                        {
                            continue;
                        }

                        VEDependantLink dOBJNewLinkTarget = VEDependantLink.CreateDataObjectLink(dobjectTypeFinded as VEPowerBuilderItem);

                        SetItemLink(dobjectTypeFinded, dependantLink);

                        if (dependantLink.Next != null)
                        {
                            dependantLink.Next.Previous = dOBJNewLinkTarget;
                            dOBJNewLinkTarget.Next = dependantLink.Next;
                        }
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the data object of the item a link points to, or null while the link has no
        /// destination.
        /// </summary>
        private VEPowerBuilderItem FindDataObject(VEPowerBuilderLink link)
        {
            if (link.Destination == null) return null;

            return (link.Destination as VEPowerBuilderItem).FindDataObject();
        }

        /// <summary>
        /// Unqualified name lookup order: first a variable in a same-named ancestor script, then a
        /// global variable, then an instance variable of the script's object or of that object's
        /// parent. The first hit wins.
        /// </summary>
        private VEParserItemBase FindReference(VEDependantLink link) {
            VEParserItemBase result = FindReferenceInAncestorScript(link);

            if(result != null) return result;

            result = FindReferenceInGlobalVariables(link);

            if(result != null) return result;

            return FindReferenceInInstanceVariables(link);
        }

        /// <summary>
        /// Searches for a variable in the inherited copy of the current script. Only sources of
        /// type ObjectItem qualify. Each user ancestor of the source's Parent is checked for a
        /// child whose ID ends in the same last part as the source's ID, and that child for a
        /// Variable named like the link. For a clicked script in w_child whose ancestor w_base has
        /// its own clicked script, this finds a variable declared in w_base's clicked script.
        /// </summary>
        private VEParserItemBase FindReferenceInAncestorScript(VEPowerBuilderLink link)
        {
            if (link.Source.Type != VEItemType.ObjectItem) return null;

            VEPowerBuilderItem ancestor = (link.Source as VEPowerBuilderObjectItem).Parent;
            while (ancestor != null && !(ancestor is VEPowerBuilderSystemType))
            {
                string lastPartInSourceID = link.Source.ParserId.GetLastPartInID();
                string key0 = ancestor.ParserId.GenerateID(lastPartInSourceID);
                VEParserItemBase script;
                if (ancestor.Children.TryGetValue(key0, out script))
                {
                    VEParserItemBase variable;
                    string key1 = key0.GenerateID(link.Name);
                    if (script.Children.TryGetValue(key1, out variable) && variable.Type == VEItemType.Variable)
                    {
                        return variable;
                    }
                }

                ancestor = ancestor.Ancestor;
            }

            // At this point ancestor is null or the first system type, and the search goes on
            // through system events from there.
            while (ancestor != null)
            {
                VEParserItemBase result = FindReferenceInSystemTypeAncestorScript(link, ancestor as VEPowerBuilderSystemType);

                if (result != null) return result;

                ancestor = ancestor.Ancestor;
            }

            return null;
        }

        /// <summary>
        /// System events and their children are keyed by plain names, so the script name and the
        /// variable name serve directly as keys.
        /// </summary>
        private VEParserItemBase FindReferenceInSystemTypeAncestorScript(VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor)
        {
            VEPowerBuilderSystemEvent script;
            if (ancestor.Events.TryGetValue(link.Source.Name, out script))
            {
                VEParserItemBase variable;
                if (script.Children.TryGetValue(link.Name, out variable) && variable.Type == VEItemType.Variable)
                {
                    return variable;
                }
            }

            return null;
        }

        /// <summary>
        /// Global variables are keyed by the plain name.
        /// </summary>
        private VEParserItemBase FindReferenceInGlobalVariables(VEPowerBuilderLink link)
        {
            VEPowerBuilderObjectItem item;
            if (Data.GlobalVariables.TryGetValue(link.Name, out item))
            {
                return item;
            }

            return null;
        }

        /// <summary>
        /// Searches the hierarchy of the source's parent, then of that parent's parent. A source
        /// with no parent is searched in its own hierarchy only. At most two levels up are tried.
        /// </summary>
        private VEParserItemBase FindReferenceInInstanceVariables(VEPowerBuilderLink link)
        {
            VEPowerBuilderObjectItem source = link.Source as VEPowerBuilderObjectItem;

            VEPowerBuilderItem ancestor = source.Parent;
            if (ancestor == null)
            {
                ancestor = source;
                return this.FindReferenceInAncestorHierarchy(link, ancestor);
            }

            VEParserItemBase result = this.FindReferenceInAncestorHierarchy(link, ancestor);
            if (result != null)
            {
                return result;
            }

            ancestor = ancestor.Parent;
            if (ancestor == null)
            {
                return null;
            }

            result = this.FindReferenceInAncestorHierarchy(link, ancestor);

            if (result != null)
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// Looks for a child named like the link in the item and its user ancestors, then in the
        /// SystemAttributes of its system ancestors. The first loop stops at null or at the first
        /// system type. The second loop starts there and treats every remaining ancestor as a
        /// system type.
        /// </summary>
        private VEParserItemBase FindReferenceInAncestorHierarchy(VEPowerBuilderLink link, VEPowerBuilderItem ancestor) {
            while(ancestor != null && !(ancestor is VEPowerBuilderSystemType)) {
                string key = ancestor.ParserId.GenerateID(link.Name);

                VEParserItemBase result;

                if(ancestor.Children.TryGetValue(key, out result)) {
                    return result;
                }

                ancestor = ancestor.Ancestor;
            }

            /**
             * When the destination type is not empty, this
             * function will not find an item directly because the
             * item is defined in a part of a Visual Expert Object.
             * 
             * It could be defined into
             *  ** the type declaration part,
             *  ** an event definition,
             *  ** a function definition,
             *  ** a local variables
             *  
             *  
             *  So, we have to exten the research to search with a high
             *  level generic search.
             * */

            while(ancestor != null) {
                VEPowerBuilderSystemType systemAncestor = ancestor as VEPowerBuilderSystemType;

                VEPowerBuilderSystemType attribute;

                if(systemAncestor.SystemAttributes.TryGetValue(link.Name, out attribute)) {
                    return attribute;
                }

                ancestor = ancestor.Ancestor;
            }
            return null;
        }

        /// <summary>
        /// Makes the given step and every later step of the chain virtual, binding each one and
        /// handing its depth to SetDependantLinks. The level grows by one per step so it stays
        /// aligned with the count kept in ResolveDependantLink.
        /// </summary>
        private void CreateVirtualItems(List<VEDependantLink> links, VEDependantLink link, int level) {
            VEDependantLink pbLink = link;

            while(pbLink != null) {
                VEParserItemBase virtualItem = CreateVirtual(pbLink);

            
                SetDependantLink(pbLink, virtualItem);
                SetDependantLinks(links, pbLink, virtualItem, pbLink.TypeOfLink, level);
            
                pbLink = pbLink.Next;
                level++;
            }
        }

        /// <summary>
        /// Same search as the overload above, except that user ancestors are keyed by the link's
        /// LinkID; the system attribute part still uses the plain Name.
        /// </summary>
        private VEParserItemBase FindReferenceInAncestorHierarchy(VEDependantLink link, VEPowerBuilderItem parentType) {
            VEPowerBuilderItem ancestor = parentType;

            while(ancestor != null && !(ancestor is VEPowerBuilderSystemType)) {
                string key = ancestor.ParserId.GenerateID(link.LinkID);

                VEParserItemBase result;

                if(ancestor.Children.TryGetValue(key, out result)) {
                    return result;
                }

                ancestor = ancestor.Ancestor;
            }

            /**
             * When the destination type is not empty, this
             * function will not find an item directly because the
             * item is defined in a part of a Visual Expert Object.
             * 
             * It could be defined into
             *  ** the type declaration part,
             *  ** an event definition,
             *  ** a function definition,
             *  ** a local variables
             *  
             *  
             *  So, we have to exten the research to search with a high
             *  level generic search.
             * */

            while(ancestor != null) {
                VEPowerBuilderSystemType systemAncestor = ancestor as VEPowerBuilderSystemType;

                VEPowerBuilderSystemType attribute;

                if(systemAncestor.SystemAttributes.TryGetValue(link.Name, out attribute)) {
                    return attribute;
                }

                ancestor = ancestor.Ancestor;
            }

            return null;
        }

        /// <summary>
        /// Gives the type used to search the next step. A qualifier step with no destination yet is
        /// resolved first as a one-link chain, which recurses through ResolveDependantLink. Its
        /// destination is then reduced to a type. A null qualifier yields null, which callers treat
        /// as an unqualified step.
        /// </summary>
        private VEPowerBuilderItem ResolvePreviousLink(VEDependantLink link) {
            if(link == null) return null;

            if(link.Destination == null) {
                List<VEDependantLink> links = new List<VEDependantLink>() { link };
                this.ResolveDependantLink(links, link);
            }

            return GetDestinationType(link.Destination as VEPowerBuilderItem);
        }

        private VEPowerBuilderItem GetDestinationType(VEPowerBuilderItem destination)
        {
            // Object items and local variables are replaced by their Ancestor; any other item is
            // searched as it is.
            if (destination.Type == VEItemType.ObjectItem || destination.Type == VEItemType.PBLocalVar)
            {
                return destination.Ancestor;
            }

            return destination;
        }

        /// <summary>
        /// Resolves a function call step. Its arguments are resolved first, so the special-function
        /// handling below can read their destinations. A global.f() call at the head is searched
        /// only among system functions. Otherwise, an unqualified call searches global functions,
        /// then the object hierarchy, then system functions. A qualified call searches the
        /// qualifier's type and its ancestors.
        /// </summary>
        private bool ResolveDependantFunction(List<VEDependantLink> links, VEDependantLink link, int level) {
            if(link.Parameters != null) {
                this.ResolveFunctionParameters(link.Parameters);
            }

            if(level == 1) {
                if (link.Previous != null && link.Previous.Name.Equals("global", StringComparison.OrdinalIgnoreCase))
                {
                    VEParserItemBase functionItem = FindInSystemFunctions(link);

                    if (functionItem != null)
                    {
                        SetDependantLink(link, functionItem);
                        SetDependantLinks(links, link, functionItem, VELinkType.PBFunction, level);
                        return true;
                    }

                    CreateVirtualItems(links, link, level);

                    return false;
                }
            }

            // Runs for this link and for every link of the group. Each link records that it has
            // been processed, so repeated calls do nothing.
            GenerateLinksForSpecialFunctions(link, links);

            VEPowerBuilderItem parentType = ResolvePreviousLink(link.Previous);

            if (parentType != null)
            {
                if (parentType.Type == VEItemType.Unknown)
                {
                    this.CreateVirtualItems(links, link, level);
                    return false;
                }
            }

            VEParserItemBase type = null;

            if (parentType == null)
            {
                type = FindFunction(link);
            }
            else
            {
                type = FindFunctionInTypeAndAncestors(link, parentType);
            }

            if(type == null) {
                this.CreateVirtualItems(links, link, level);
                return false;
            }

            SetDependantLink(link, type);

            SetDependantLinks(links, link, type, VELinkType.PBFunction, level);

            return true;
        }

        private void GenerateLinksForSpecialFunctions(VEDependantLink link, List<VEDependantLink> links) {
            GenerateLinksForSpecialFunctions(link);

            foreach(VEDependantLink linkSet in links) {
                this.GenerateLinksForSpecialFunctions(linkSet);
            }
        }

        /// <summary>
        /// Adds column links or share links for DataWindow item calls. IsDWColumnLinkGenerated is
        /// set before any check, so a link is inspected only once, even when it yields nothing.
        /// Only qualified calls whose qualifier derives from datawindow or datastore are
        /// considered.
        /// </summary>
        private void GenerateLinksForSpecialFunctions(VEDependantLink link) {
            if(link.IsDWColumnLinkGenerated) return;

            link.IsDWColumnLinkGenerated = true;

            if(link.Previous != null) {
                if(link.Name.Equals(GetItemString, StringComparison.OrdinalIgnoreCase) ||
                    link.Name.Equals(GetItemNumber, StringComparison.OrdinalIgnoreCase) ||
                    link.Name.Equals(SetItem, StringComparison.OrdinalIgnoreCase)) {

                    if(link.Previous.IsDerivableFromDataWindowOrDataStore()) {
                        GenerateDWColumnLink(link);
                    }
                } else if(link.Name.Equals(ShareData, StringComparison.OrdinalIgnoreCase)) {
                    if(link.Previous.IsDerivableFromDataWindowOrDataStore()) {
                        GenerateSharedDataWindowLink(link);
                    }
                }
            }
        }

        /// <summary>
        /// The second argument names the column. The data object name taken from the control's
        /// DataWindowSyntaxAttribute is combined with the global application ID and then with the
        /// column name, and the result is looked up in the global declarations. A hit makes the
        /// column the argument's destination and adds the argument link to the column's Links.
        /// </summary>
        private void GenerateDWColumnLink(VEDependantLink link) {
            //Case of dw_1.GetItemString(row_number, 'column_name')
            if(link.Parameters != null &&
                link.Parameters.Count >= 2) {
                VEPowerBuilderLink parameterLink = link.Parameters[1];

                var targetItem = this.FindDataObject(link.Previous);

                if(targetItem != null) {
                    var dwSyntax = targetItem.Attributes.Where(a => a.AttributeType == VEAttributeType.DataWindowSyntaxAttribute).FirstOrDefault();

                    if(dwSyntax != null) {
                        String extApplicationKey = ParserExtensions.GenerateID(this.Data.GlobalApplication.ParserId, dwSyntax.Value);
                        String extElementKey = ParserExtensions.GenerateID(extApplicationKey, parameterLink.Name);

                        VEPowerBuilderObjectItem extColumn;

                        if(this.Data.GlobalDeclarations.TryGetValue(extElementKey, out extColumn)) {
                            parameterLink.Destination = extColumn;
                            extColumn.Links.Add(parameterLink);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles dw_1.ShareData(dw_2), which has exactly one argument deriving from datawindow or
        /// datastore. The data objects of both controls are mapped to global DataWindow objects
        /// through their DataWindowSyntaxAttribute. A PBSharedDWReference link from the first to
        /// the second is stored on the second. If either side is missing, nothing is added.
        /// </summary>
        private void GenerateSharedDataWindowLink(VEDependantLink link) {
            if(link.Parameters != null &&
                link.Parameters.Count == 1) {
                VEPowerBuilderLink destinationLink = link.Parameters[0];

                if(destinationLink.IsDerivableFromDataWindowOrDataStore()) {
                    VEParserItemBase sourceTarget = this.FindDataObject(link.Previous);
                    VEParserItemBase destinationTarget = this.FindDataObject(destinationLink);

                    if(sourceTarget != null && destinationTarget != null) {
                        var sourcePBDataObject = sourceTarget.Attributes.Where(a => a.AttributeType == VEAttributeType.DataWindowSyntaxAttribute).FirstOrDefault();
                        var destPBDataObject = destinationTarget.Attributes.Where(a => a.AttributeType == VEAttributeType.DataWindowSyntaxAttribute).FirstOrDefault();

                        if(sourcePBDataObject != null && destPBDataObject != null) {
                            String sourceDataObjectKey = ParserExtensions.GenerateID(this.Data.GlobalApplication.ParserId, sourcePBDataObject.Value);
                            String destDataObjectKey = ParserExtensions.GenerateID(this.Data.GlobalApplication.ParserId, destPBDataObject.Value);

                            VEPowerBuilderObjectItem extSourceDataWindow, extDestDataWindow;

                            if(this.Data.GlobalDeclarations.TryGetValue(sourceDataObjectKey, out extSourceDataWindow) &&
                                this.Data.GlobalDeclarations.TryGetValue(destDataObjectKey, out extDestDataWindow)) {
                                // The copy keeps the call's other data, but its source and
                                // destination are replaced with the two DataWindow objects.
                                var sharedLink = VEPowerBuilderLink.New(link);
                                sharedLink.TypeOfLink = VELinkType.PBSharedDWReference;
                                sharedLink.Source = extSourceDataWindow;

                                sharedLink.Destination = extDestDataWindow;

                                extDestDataWindow.Links.Add(sharedLink);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves each argument of a call, handling the arguments of a nested call before the
        /// nested call itself. In f(g(x)), x is resolved before g(x).
        /// </summary>
        private void ResolveFunctionParameters(List<VEPowerBuilderLink> list) {
            foreach(VEPowerBuilderLink link in list) {
                if(link.Parameters != null &&
                    link.Parameters.Count > 0) {
                    foreach(VEPowerBuilderLink paramLink in link.Parameters) {
                        this.ResolveParameterLink(paramLink);
                    }
                }

                this.ResolveParameterLink(link);
            }
        }

        /// <summary>
        /// Only dependant links are handled here. A bare name with no qualifier and no arguments
        /// goes through the standard ResolveLink. Anything else is resolved as a whole chain from
        /// its head, so qualifiers are bound before the argument itself.
        /// </summary>
        private void ResolveParameterLink(VEPowerBuilderLink link) {
            if(link.IsResolved) {
                return;
            }

            VEDependantLink dependantLink = link as VEDependantLink;

            if(dependantLink != null) {
                if(dependantLink.Previous == null && dependantLink.Parameters == null) {
                    List<VEPowerBuilderLink> links = new List<VEPowerBuilderLink>() { link };
                    this.ResolveLink(links, link);
                } else {
                    // Starts one step back when possible; the loop then follows Previous to the
                    // first link of the chain.
                    VEDependantLink firstLink = dependantLink.Previous != null ? dependantLink.Previous : dependantLink;

                    while(firstLink.Previous != null) {
                        firstLink = firstLink.Previous;
                    }

                    List<VEDependantLink> links = new List<VEDependantLink>() { firstLink };

                    this.ResolveDependantLink(links, firstLink);
                }
            }
        }

        /// <summary>
        /// Unqualified call order: global functions, then the calling object's hierarchy, then
        /// system functions.
        /// </summary>
        private VEPowerBuilderItem FindFunction(VEDependantLink link) {
            VEPowerBuilderItem function = FindInGlobalFunctions(link);

            if(function != null) return function;

            function = FindInTypeAndAncestorsFunctions(link);

            if(function != null) return function;

            function = FindInSystemFunctions(link);

            if(function != null) return function;

            return null;
        }

        /// <summary>
        /// System functions are keyed by LinkID here, and overload matching must still settle on a
        /// single candidate.
        /// </summary>
        private VEPowerBuilderItem FindInSystemFunctions(VEDependantLink link) {
            VEPowerBuilderSystemFunction systemFunction;

            VEPowerBuilderItem result = null;

            if(this.SystemFunctions.Functions.TryGetValue(link.LinkID, out systemFunction)) {
                result = ResolveFunctionOverloads(systemFunction, link);
            }

            return result;
        }

        /// <summary>
        /// Searches the source's parent and then that parent's parent, each with its ancestors. A
        /// source with no parent is searched in its own hierarchy.
        /// </summary>
        private VEPowerBuilderItem FindInTypeAndAncestorsFunctions(VEDependantLink link) {
            VEPowerBuilderItem source = link.Source as VEPowerBuilderItem;

            if(source.Parent == null) {
                return FindInFunctionsInAncestors(link, source);
            } else {
                source = source.Parent;

                VEPowerBuilderItem type = FindInFunctionsInAncestors(link, source);

                if(type != null) return type;

                source = source.Parent;

                if(source == null) return null;

                return FindInFunctionsInAncestors(link, source);
            }
        }

        /// <summary>
        /// Each user ancestor's child with the call's LinkID goes through overload matching. A
        /// failed or ambiguous match does not stop the walk, which moves on to the next ancestor
        /// and then to the system ancestors.
        /// </summary>
        private VEPowerBuilderItem FindInFunctionsInAncestors(VEDependantLink link, VEPowerBuilderItem ancestor) {
            while(ancestor != null && !(ancestor is VEPowerBuilderSystemType)) {
                string key = ancestor.ParserId.GenerateID(link.LinkID);

                VEParserItemBase item;

                if(ancestor.Children.TryGetValue(key, out item)) {
                    VEPowerBuilderItem function = ResolveFunctionOverloads(item as VEPowerBuilderItem, link);

                    if(function != null) {
                        return function;
                    }
                }

                ancestor = ancestor.Ancestor;
            }

            while(ancestor != null) {
                VEPowerBuilderSystemType systemAncestor = ancestor as VEPowerBuilderSystemType;

                VEPowerBuilderItem function = FindInFunctionsInSystemType(link, systemAncestor);

                if(function != null) return function;

                ancestor = ancestor.Ancestor;
            }

            return null;
        }

        private VEPowerBuilderItem FindInFunctionsInSystemType(VEDependantLink link, VEPowerBuilderSystemType ancestor) {
            VEPowerBuilderSystemFunction function;

            if(ancestor.Functions.TryGetValue(link.LinkID, out function)) {
                VEPowerBuilderItem func = ResolveFunctionOverloads(function, link);

                if(func != null) {
                    return func;
                }
            }

            return null;
        }

        /// <summary>
        /// Global functions are keyed by LinkID.
        /// </summary>
        private VEPowerBuilderItem FindInGlobalFunctions(VEDependantLink link) {
            VEPowerBuilderObjectItem globalFunction;

            if(Data.GlobalFunctions.TryGetValue(link.LinkID, out globalFunction)) {
                VEPowerBuilderItem function = ResolveFunctionOverloads(globalFunction, link);

                if(function != null) {
                    return function;
                }
            }

            return null;
        }

        /// <summary>
        /// Qualified call lookup: user types apply overload matching, but a system-type function
        /// with the LinkID is returned as stored.
        /// </summary>
        private VEPowerBuilderItem FindFunctionInTypeAndAncestors(VEDependantLink link, VEPowerBuilderItem parentType) {
            VEPowerBuilderItem ancestor = parentType;

            while(ancestor != null && !(ancestor is VEPowerBuilderSystemType)) {
                string key = ancestor.ParserId.GenerateID(link.LinkID);

                VEParserItemBase item;

                if(ancestor.Children.TryGetValue(key, out item)) {
                    VEPowerBuilderItem function = ResolveFunctionOverloads(item as VEPowerBuilderItem, link);

                    if(function != null) {
                        return function;
                    }
                }

                ancestor = ancestor.Ancestor;
            }

            while(ancestor != null) {
                VEPowerBuilderSystemType systemAncestor = ancestor as VEPowerBuilderSystemType;

                VEPowerBuilderSystemFunction function;

                if(systemAncestor.Functions.TryGetValue(link.LinkID, out function)) {
                    return function;
                }

                ancestor = ancestor.Ancestor;
            }

            return null;
        }

        /// <summary>
        /// Resolves an event step. An unqualified event is searched in the source or its parent and
        /// grandparent. A qualified event first tries FindExtendedEvent, which looks inside the
        /// component that holds the qualifier, and then the hierarchy of the qualifier's type. A
        /// miss makes the rest of the chain virtual.
        /// </summary>
        private bool ResolveDependantEvent(List<VEDependantLink> links, VEDependantLink link, int level) {

            VEPowerBuilderItem parentType = ResolvePreviousLink(link.Previous);

            if (parentType != null)
            {
                if (parentType.Type == VEItemType.Unknown)
                {
                    this.CreateVirtualItems(links, link, level);
                    return false;
                }
            }

            VEParserItemBase type = null;

            if (parentType == null)
            {
                type = FindEvent(link);
            }
            else
            {
                type = FindExtendedEvent(parentType, link);

                if (type == null)
                {
                    type = FindEventInTypeAndAncestors(parentType, link);
                }
            }
            

            if(type == null) {
                this.CreateVirtualItems(links, link, level);
                return false;
            }

            SetDependantLink(link, type);

            SetDependantLinks(links, link, type, VELinkType.PBEvent, level);

            return true;
        }

        /// <summary>
        /// The source itself is searched when it has no parent; otherwise its parent and, if
        /// present, that parent's parent.
        /// </summary>
        private VEPowerBuilderItem FindEvent(VEDependantLink link) {
            VEPowerBuilderItem source = link.Source as VEPowerBuilderItem;

            VEPowerBuilderItem item = null;

            if(source.Parent == null) {
                item = FindEventInTypeAndAncestors(link, source);

                if(item != null) return item;
            } else {
                source = source.Parent;

                item = FindEventInTypeAndAncestors(link, source);

                if(item != null) return item;

                if(source.Parent != null) {
                    item = FindEventInTypeAndAncestors(link, source.Parent);

                    if(item != null) return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Matches in user types go through FindEventInOverloads, so only an item of type
        /// ObjectItem is accepted: the found item itself or its first overload of that type.
        /// </summary>
        private VEPowerBuilderItem FindEventInTypeAndAncestors(VEPowerBuilderLink link, VEPowerBuilderItem ancestor) {
            while(ancestor != null && !(ancestor is VEPowerBuilderSystemType)) {
                string key = ancestor.ParserId.GenerateID(link.LinkID);

                VEParserItemBase item;

                if(ancestor.Children.TryGetValue(key, out item)) {
                    item = FindEventInOverloads(item);

                    if(item != null) return item as VEPowerBuilderItem;
                }

                ancestor = ancestor.Ancestor;
            }

            while(ancestor != null) {
                VEPowerBuilderItem event0 = FindEventInSystemTypeAncestor(link, ancestor as VEPowerBuilderSystemType);

                if(event0 != null) return event0;

                ancestor = ancestor.Ancestor;
            }

            return null;
        }

        private VEPowerBuilderItem FindEventInSystemTypeAncestor(VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor) {
            VEPowerBuilderSystemEvent systemEvent;

            if(ancestor.Events.TryGetValue(link.LinkID, out systemEvent)) {
                return systemEvent;
            }

            return null;
        }

        /// <summary>
        /// Finds an event declared under a component. The target is the destination of the step's
        /// qualifier, replaced by its Ancestor when it is a variable. A top-level target from
        /// another source gives null. If the target is the component itself, the event is its
        /// direct child. Otherwise the event is searched under the component's child keyed by the
        /// target name plus "&amp;type". For a qualifier cb_ok inside w_main, that child is the one
        /// keyed by w_main's ID and "cb_ok&amp;type".
        /// </summary>
        private VEPowerBuilderItem FindExtendedEvent(VEPowerBuilderItem parentType, VEDependantLink link)
        {
            VEPowerBuilderItem target = this.GetFirstDependantLinkTarget(link);


            if(IsVairable(target)) target = target.Ancestor;

            // A top-level item is accepted only when it shares the step's source.
            if(IsComponent(target) && !IsSameSource(target, link)) return null;

            VEPowerBuilderObjectItem component;
            // A target with the id -1 has no component of its own, so the qualifier's type, or its
            // Ancestor when it is a variable, picks the component.
            if(target.SourceCodeExtractedId != -1) {
                component = Components[target.SourceCodeExtractedId];
            } else {
                if(IsVairable(parentType)) target = parentType.Ancestor;
                else target = parentType;

                component = Components[target.SourceCodeExtractedId];
            }
            

            if (component.Name.Equals(target.Name, StringComparison.OrdinalIgnoreCase))
            {
                VEParserItemBase evt;
                string key = component.ParserId.GenerateID(link.Name);
                component.Children.TryGetValue(key, out evt);
                return evt as VEPowerBuilderItem;
            }

            // Nested declarations are stored under the component with the "&type" suffix added to
            // the declared name.
            string key0 = component.ParserId.GenerateID(target.Name + "&type");
            VEParserItemBase eventType;
            if(component.Children.TryGetValue(key0, out eventType)) {
                VEParserItemBase evt;
                string key1 = eventType.ParserId.GenerateID(link.Name);
                eventType.Children.TryGetValue(key1, out evt);

                return evt as VEPowerBuilderItem;
            }

            return null;
        }

        /// <summary>
        /// Here a component means an item with no Parent.
        /// </summary>
        private bool IsComponent(VEPowerBuilderItem target) {
            return target.Parent == null;
        }

        /// <summary>
        /// Returns the destination of the step just before this one, or of this step when it is the
        /// head. It goes back at most one step.
        /// </summary>
        private VEPowerBuilderItem GetFirstDependantLinkTarget(VEDependantLink link) {
            VEDependantLink firstLink = link;

            if(firstLink.Previous != null) firstLink = firstLink.Previous;

            return firstLink.Destination as VEPowerBuilderItem;
        }

        /// <summary>
        /// Qualified event lookup: the first user-type child with the LinkID is returned as is,
        /// with no overload filtering, then system events are checked.
        /// </summary>
        private VEPowerBuilderItem FindEventInTypeAndAncestors(VEPowerBuilderItem parentType, VEPowerBuilderLink link) {
            VEPowerBuilderItem ancestor = parentType;

            while(ancestor != null && !(ancestor is VEPowerBuilderSystemType)) {
                string key = ancestor.ParserId.GenerateID(link.LinkID);

                VEParserItemBase item;

                if(ancestor.Children.TryGetValue(key, out item)) {
                    return item as VEPowerBuilderItem;
                }

                ancestor = ancestor.Ancestor;
            }

            while(ancestor != null) {
                VEPowerBuilderSystemType systemAncestor = ancestor as VEPowerBuilderSystemType;

                VEPowerBuilderSystemEvent systemEvent;

                if(systemAncestor.Events.TryGetValue(link.LinkID, out systemEvent)) {
                    return systemEvent;
                }

                ancestor = ancestor.Ancestor;
            }

            return null;
        }

        #endregion

        #region Resolve Link

        /// <summary>
        /// Dispatches a standard link by kind; the three type kinds share one lookup. Kinds without
        /// a handler are bound to a virtual item at once.
        /// </summary>
        private void ResolveLink(List<VEPowerBuilderLink> links, VEPowerBuilderLink link) {
            switch(link.TypeOfLink) {
                case VELinkType.PBDataType:
                case VELinkType.ParameterType:
                case VELinkType.ReturnType:
                    this.ResolveType(links, link);
                    break;
                case VELinkType.PBEvent:
                    this.ResolveEvent(links, link);
                    break;
                case VELinkType.PBFunction:
                    this.ResolveFunction(links, link);
                    break;
                case VELinkType.CodeRule:
                    this.ResolveReference(links, link);
                    break;
                case VELinkType.PBOpen:
                    this.ResolveOpenMenuReference(links, link);
                    break;
                case VELinkType.PBDWReference:
                    this.ResolveDataObjectReference(links, link);
                    break;
                default:
                    CreateVirtualItem(links, link);
                    break;
            }
        }

        /// <summary>
        /// Binds the whole group to the type found, or to a new virtual item, using the link's own
        /// kind.
        /// </summary>
        private void ResolveType(List<VEPowerBuilderLink> itemGroup, VEPowerBuilderLink link) {
            VEParserItemBase type = this.FindTypeGlobally(link);

            if(type == null) type = CreateVirtual(link);

            SetLinks(itemGroup, type, link.TypeOfLink);
        }

        /// <summary>
        /// A LinkID with more than two '|' segments names a type nested in another. For "a|b|c"
        /// there are three segments, so parentKey is "a|b". The parent comes from the global
        /// declarations, and it and each of its ancestors are searched for a child keyed by the
        /// link name plus "&amp;type". Shorter IDs are looked up directly.
        /// </summary>
        private VEParserItemBase FindTypeGlobally(VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem typeItem = null;


            if(link.LinkID.Split('|').Length > 2) {
                string parentKey = link.LinkID.Substring(0, link.LinkID.LastIndexOf('|'));

                Data.GlobalDeclarations.TryGetValue(parentKey, out typeItem);

                while(typeItem != null) {
                    parentKey = ParserExtensions.GenerateID(typeItem.ParserId, link.Name + "&type");

                    VEParserItemBase finalParserItem;

                    if(typeItem.Children.TryGetValue(parentKey, out finalParserItem)) {
                        return finalParserItem;
                    }


                    // An ancestor that is not a VEPowerBuilderObjectItem ends the walk, and null
                    // is returned.
                    typeItem = typeItem.Ancestor as VEPowerBuilderObjectItem;
                }
            } else Data.GlobalDeclarations.TryGetValue(link.LinkID, out typeItem);

            return typeItem;
        }

        /// <summary>
        /// Standard name reference order: the Super and parent keywords, the Object property, a
        /// variable in an inherited script, global variables, instance variables, the container's
        /// hierarchy, and finally a virtual item. The first three return at once. The remaining
        /// paths all reach ResolveDynamicDataWindowReference.
        /// </summary>
        private void ResolveReference(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            if (ResolveSuperReference(list, link)) return;

            if (this.ResolveDataWindowObjectPropertyReference(list, link, VELinkType.CodeRule)) return;

            if (ResolveReferenceInAncestorScript(list, link)) return;

            if (!ResolveReferenceInGlobalVariables(list, link))
            {
                if (!ResolveReferenceInInstanceVariables(list, link))
                    if (!ResolveReferenceInWithinHierarchy(list, link))
                        CreateVirtualItem(list, link);
            }

            ResolveDynamicDataWindowReference(list, link);
        }

        /// <summary>
        /// Super binds to the Ancestor of the source's type; for ObjectItem and PBLocalVar sources
        /// that type is their Parent. The keyword parent binds to the item returned by
        /// FindContainer. Either one falls back to a virtual item, and the list is bound through
        /// SetLinksBySource.
        /// </summary>
        private bool ResolveSuperReference(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            if (link.Name.Equals("Super", StringComparison.OrdinalIgnoreCase))
            {
                VEPowerBuilderObjectItem source = link.Source as VEPowerBuilderObjectItem;
                VEPowerBuilderItem sourceType = source.Type == VEItemType.ObjectItem || source.Type == VEItemType.PBLocalVar ? source.Parent : source;
                VEPowerBuilderItem destinationType = sourceType.Ancestor;

                if (destinationType == null) link.Destination = CreateVirtual(link);
                else link.Destination = destinationType;

                SetLinksBySource(list, link, link.Destination, VELinkType.CodeRule);

                return true;
            }
            else if (link.Name.Equals("parent", StringComparison.OrdinalIgnoreCase))
            {
                VEPowerBuilderObjectItem source = link.Source as VEPowerBuilderObjectItem;
                VEParserItemBase container = source.FindContainer();
                if (container == null) link.Destination = CreateVirtual(link);
                else link.Destination = container;

                SetLinksBySource(list, link, link.Destination, VELinkType.CodeRule);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Standard-link version of FindReferenceInAncestorScript. The walk is the same, but a
        /// match binds the list through SetLinksBySource and returns true.
        /// </summary>
        private bool ResolveReferenceInAncestorScript(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            if(link.Source.Type != VEItemType.ObjectItem) return false;

            VEPowerBuilderItem ancestor = (link.Source as VEPowerBuilderObjectItem).Parent;

            while(ancestor != null && !(ancestor is VEPowerBuilderSystemType)) {
                string lastPartInSourceID = link.Source.ParserId.GetLastPartInID();
                string key0 = ancestor.ParserId.GenerateID(lastPartInSourceID);
                VEParserItemBase script;
                if(ancestor.Children.TryGetValue(key0, out script)) {
                    VEParserItemBase variable;
                    string key1 = key0.GenerateID(link.Name);
                    if(script.Children.TryGetValue(key1, out variable) && variable.Type == VEItemType.Variable) {
                        this.SetLinksBySource(list, link, variable, VELinkType.CodeRule);
                        return true;
                    }
                }

                ancestor = ancestor.Ancestor;
            }

            while(ancestor != null) {
                if(ResolveReferenceInSystemTypeAncestorScript(list, link, ancestor as VEPowerBuilderSystemType)) return true;

                ancestor = ancestor.Ancestor;
            }

            return false;
        }

        /// <summary>
        /// Plain-name keys, as in FindReferenceInSystemTypeAncestorScript.
        /// </summary>
        private bool ResolveReferenceInSystemTypeAncestorScript(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor) {
            VEPowerBuilderSystemEvent script;
            if(ancestor.Events.TryGetValue(link.Source.Name, out script)) {
                VEParserItemBase variable;
                if(script.Children.TryGetValue(link.Name, out variable) && variable.Type == VEItemType.Variable) {
                    this.SetLinksBySource(list, link, variable, VELinkType.CodeRule);
                    return true;
                }
            }

            return false;
        }

        private bool ResolveReferenceInSharedVariables(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem component = Components[link.SourceCodeExtractedId];
            VEParserItemBase variable;
            string key = ParserExtensions.GenerateID(component.ParserId, link.Name);
            if(component.Children.TryGetValue(key, out variable)) {
                this.SetLinksBySource(list, link, variable, VELinkType.CodeRule);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Global variables are keyed by the plain name.
        /// </summary>
        private bool ResolveReferenceInGlobalVariables(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem gVariable;
            if(Data.GlobalVariables.TryGetValue(link.Name, out gVariable)) {
                SetLinksBySource(list, link, gVariable, VELinkType.CodeRule);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Standard-link version of FindReferenceInInstanceVariables: the parent's hierarchy, then
        /// the grandparent's, or the source's own hierarchy when it has no parent.
        /// </summary>
        private bool ResolveReferenceInInstanceVariables(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem source = link.Source as VEPowerBuilderObjectItem;

            VEPowerBuilderItem ancestor = source.Parent;

            if(ancestor == null) {
                ancestor = source;
                return this.ResolveReferenceInAncestorHierarchy(list, link, ancestor);
            }

            if(this.ResolveReferenceInAncestorHierarchy(list, link, ancestor)) return true;

            ancestor = ancestor.Parent;
            if(ancestor == null) return false;

            if(this.ResolveReferenceInAncestorHierarchy(list, link, ancestor)) return true;

            return false;
        }

        /// <summary>
        /// User ancestors are keyed by generated ID, system ancestors by the plain name in
        /// SystemAttributes. The second loop treats every remaining ancestor as a system type.
        /// </summary>
        private bool ResolveReferenceInAncestorHierarchy(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderItem ancestor) {
            while(ancestor != null && !(ancestor is VEPowerBuilderSystemType)) {
                string key = ancestor.ParserId.GenerateID(link.Name);

                VEParserItemBase variable;

                if(ancestor.Children.TryGetValue(key, out variable)) {
                    this.SetLinksBySource(list, link, variable, VELinkType.CodeRule);
                    return true;
                }

                ancestor = ancestor.Ancestor;
            }

            while(ancestor != null) {
                VEPowerBuilderSystemType systemAncestor = ancestor as VEPowerBuilderSystemType;

                VEPowerBuilderSystemType sAttribute;

                if(systemAncestor.SystemAttributes.TryGetValue(link.Name, out sAttribute)) {
                    this.SetLinksBySource(list, link, sAttribute, VELinkType.CodeRule);
                    return true;
                }

                ancestor = ancestor.Ancestor;
            }

            return false;
        }

        /// <summary>
        /// Last search before a virtual item: the hierarchy of the Container of the source's
        /// parent. Parents that are components, and parents without a container, are skipped.
        /// </summary>
        private bool ResolveReferenceInWithinHierarchy(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderItem parent = (link.Source as VEPowerBuilderObjectItem).Parent;

            if(parent.IsComponent()) return false;

            VEPowerBuilderItem ancestor = parent.Container;

            if(ancestor == null) return false;

            return this.ResolveReferenceInAncestorHierarchy(list, link, ancestor);
        }

        /// <summary>
        /// After a reference is bound, a DataObject name whose destination is not Unknown gets the
        /// dynamic DataWindow link.
        /// </summary>
        private void ResolveDynamicDataWindowReference(List<VEPowerBuilderLink> list, VEPowerBuilderLink link)
        {
            if (link.Destination.Type == VEItemType.Unknown) return;
            if (link.Name.IsDataObject())
            {
                this.ResolveDynamicDataObjectReference(list, link);
            }
        }

        /// <summary>
        /// Stores the shortcut text set on a menu. The name must be a shortcut property, a
        /// parameter link must exist, the qualifier's destination must derive from menu, and
        /// GetShortCutText must return text. The attribute goes on the qualifier item.
        /// </summary>
        private bool ResolveShortcutReference(VEDependantLink link)
        {
            if (!PBTypeExtensions.IsShortcut(link.Name)) return false;

            var paramLink = link.GetParamterLink();

            if (paramLink == null) return false;

            var targetObject = link.Previous.Destination as VEPowerBuilderItem;

            if (!targetObject.IsDerivableFromMenu())
            {
                return false;
            }

            var shortcutText = paramLink.Name.GetShortCutText();

            if (shortcutText == null)
            {
                return false;
            }

            targetObject.SetAttribute(VEAttributeType.PB_MENU_SHORTCUT, shortcutText);
            return true;
        }

        /// <summary>
        /// The bound item must have datawindow or datastore in the chain that starts at its Parent.
        /// The DataWindow object named by the parameter then gets a dynamic reference link.
        /// </summary>
        private void ResolveDynamicDataObjectReference(List<VEPowerBuilderLink> list, VEPowerBuilderLink link)
        {
            VEPowerBuilderLink parameterlink = link.GetParamterLink();
            if (parameterlink == null) return;

            var dataObject = link.Destination as VEPowerBuilderItem;

            VEPowerBuilderItem ctargetType;
            if (!DataWindowOrDataStoreChild(dataObject, out ctargetType, false)) return;

            var dwItem = this.FindDataWindow(parameterlink);
            if (dwItem == null) return;

            parameterlink = VEPowerBuilderLink.CreateDataWindowDynamicReferenceLink(parameterlink, dwItem);
            dwItem.Links.Add(parameterlink);
        }

        /// <summary>
        /// Reports whether datawindow or datastore, matched by name ignoring case, appears in the
        /// Ancestor chain. The walk starts at the target's Ancestor for dependant links and at its
        /// Parent for standard links. lastUserTypeItem is the item just below that system type. For
        /// a start item u_dw whose Ancestor is datawindow, it ends as u_dw and the result is true.
        /// </summary>
        private bool DataWindowOrDataStoreChild(VEPowerBuilderItem dataObjectTarget, out VEPowerBuilderItem lastUserTypeItem, bool isDependantLink)
        {
            lastUserTypeItem = null;

            if (dataObjectTarget == null) return false;

            VEPowerBuilderItem ancestor = isDependantLink ? dataObjectTarget.Ancestor : dataObjectTarget.Parent;
            while (ancestor != null)
            {
                if (ancestor.Name.Equals("datawindow", StringComparison.OrdinalIgnoreCase) || ancestor.Name.Equals("datastore", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }

                lastUserTypeItem = ancestor;
                ancestor = ancestor.Ancestor;
            }

            // No match: the out value is cleared so callers never see a partial walk.
            lastUserTypeItem = null;
            return false;
        }

        /// <summary>
        /// DataWindow objects are children of the global application, keyed by the application Name
        /// combined with the DataWindow name.
        /// </summary>
        private VEPowerBuilderItem FindDataWindow(VEPowerBuilderLink dwLink)
        {
            VEParserItemBase dwItem;
            string key0 = ParserExtensions.GenerateID(Data.GlobalApplication.Name, dwLink.Name);
            if (Data.GlobalApplication.Children.TryGetValue(key0, out dwItem))
            {
                return dwItem as VEPowerBuilderItem;
            }

            return null;
        }

        /// <summary>
        /// Binds an Open reference only from code in a window-derived source and only to an
        /// application-level declaration. Otherwise the link is left as it is, with no virtual
        /// item.
        /// </summary>
        private void ResolveOpenMenuReference(List<VEPowerBuilderLink> links, VEPowerBuilderLink link) {
            VEPowerBuilderItem source = link.Source as VEPowerBuilderItem;

            if(!source.IsDerivableFromWindow()) return;

            VEPowerBuilderObjectItem typeItem;
            string key0 = Data.Application.ParserId.GenerateID(link.Name);
            if(Data.GlobalDeclarations.TryGetValue(key0, out typeItem)) {
                SetLinksBySource(links, link, typeItem, link.TypeOfLink);
            }
        }

        private void ResolveDataObjectReference(List<VEPowerBuilderLink> links, VEPowerBuilderLink link) {
            // The link is marked resolved before any lookup, so a reference that finds no
            // DataWindow object is not tried again.
            link.IsResolved = true;

            VEPowerBuilderItem source = link.Source as VEPowerBuilderItem;

            // Applies only when the source's Parent derives from datawindow or datastore. The
            // DataWindow object is an application child keyed by the application name and the
            // LinkID.
            VEPowerBuilderItem ancestorOfDataWindow = source.Parent;

            if(ancestorOfDataWindow != null) {
                if(ancestorOfDataWindow.IsDerivable("datawindow") || ancestorOfDataWindow.IsDerivable("datastore")) {
                    VEParserItemBase dataObject = null;

                    String key = ParserExtensions.GenerateID(Data.Application.Name, link.LinkID);

                    if(Data.Application.Children.TryGetValue(key, out dataObject)) {
                        link.Destination = dataObject;
                        dataObject.Links.Add(link);
                    }
                }
            }
        }

        /// <summary>
        /// Searches the source when it has no parent, otherwise its parent and then its
        /// grandparent. A miss binds the list to a virtual item.
        /// </summary>
        private void ResolveEvent(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderItem source = link.Source as VEPowerBuilderItem;

            if(source.Parent == null) {
                if(ResolveEventInTypeAndAncestors(source, link, list)) return;
            } else {
                source = source.Parent;

                if(ResolveEventInTypeAndAncestors(source, link, list)) return;

                if(source.Parent != null)
                    if(ResolveEventInTypeAndAncestors(source.Parent, link, list)) return;
            }

            CreateVirtualItem(list, link);
        }

        /// <summary>
        /// User ancestors are keyed by LinkID and filtered through FindEventInOverloads; system
        /// ancestors are searched through their Events.
        /// </summary>
        private bool ResolveEventInTypeAndAncestors(VEPowerBuilderItem ancestor, VEPowerBuilderLink link, List<VEPowerBuilderLink> list) {
            while(ancestor != null && !(ancestor is VEPowerBuilderSystemType)) {
                string key = ancestor.ParserId.GenerateID(link.LinkID);

                VEParserItemBase item;

                if(ancestor.Children.TryGetValue(key, out item)) {
                    item = FindEventInOverloads(item);

                    if(item != null) {
                        SetLinksBySource(list, link, item, VELinkType.PBEvent);

                        return true;
                    }
                }

                ancestor = ancestor.Ancestor;
            }

            while(ancestor != null) {
                if(ResolveEventInSystemTypeAncestor(list, link, ancestor as VEPowerBuilderSystemType)) return true;

                ancestor = ancestor.Ancestor;
            }

            return false;
        }

        /// <summary>
        /// Accepts the found item when it is an ObjectItem, otherwise the first of its overloads
        /// that is one. Returns null when there are no overloads.
        /// </summary>
        private VEParserItemBase FindEventInOverloads(VEParserItemBase foundItem) {
            if(foundItem.Type == VEItemType.ObjectItem) return foundItem;

            VEPowerBuilderItem item = foundItem as VEPowerBuilderItem;

            if(foundItem.Overloads == null) return null;

            return foundItem.Overloads.FirstOrDefault(overload => overload.Type == VEItemType.ObjectItem);
        }

        private bool ResolveEventInSystemTypeAncestor(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor) {
            VEPowerBuilderSystemEvent systemEvent;

            if(ancestor.Events.TryGetValue(link.LinkID, out systemEvent)) {
                SetLinksBySource(list, link, systemEvent, VELinkType.PBEvent);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Standard call order: global functions, then the calling object's hierarchy, then system
        /// functions, with a virtual item last.
        /// </summary>
        private void ResolveFunction(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            if(ResolveFunctionInGlobalFunctions(list, link)) return;

            if(ResolveFunctionInTypeAndAncestors(list, link)) return;

            if(ResolveFunctionInSystemFunctions(list, link)) return;

            CreateVirtualItem(list, link);
        }

        /// <summary>
        /// Only exactly one result from the finder counts as a match. When Find returns no items or
        /// two or more, this returns null and the caller moves on to its next table.
        /// </summary>
        private VEPowerBuilderItem ResolveFunctionOverloads(VEPowerBuilderItem foundFunction, VEPowerBuilderLink link) {
            List<VEPowerBuilderItem> findResults = this.Finder.Find(foundFunction, link);

            if(findResults.Count == 1) return findResults[0];

            return null;
        }

        /// <summary>
        /// A match binds the whole list through SetLinks rather than by source.
        /// </summary>
        private bool ResolveFunctionInGlobalFunctions(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem globalFunction;

            if(Data.GlobalFunctions.TryGetValue(link.LinkID, out globalFunction)) {
                VEPowerBuilderItem function = ResolveFunctionOverloads(globalFunction, link);

                if(function != null) {
                    SetLinks(list, function, VELinkType.PBFunction);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same parent-then-grandparent scheme as FindInTypeAndAncestorsFunctions.
        /// </summary>
        private bool ResolveFunctionInTypeAndAncestors(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderItem source = link.Source as VEPowerBuilderItem;

            if(source.Parent == null) {
                return ResolveFunctionInAncestorHierarchy(list, link, source);
            } else {
                source = source.Parent;

                if(ResolveFunctionInAncestorHierarchy(list, link, source)) return true;

                source = source.Parent;

                if(source == null) return false;

                if(ResolveFunctionInAncestorHierarchy(list, link, source)) return true;

                return false;
            }
        }

        /// <summary>
        /// User ancestors are keyed by the call's Name, not its LinkID, and overload matching must
        /// yield a single function before the list is bound. System ancestors are searched by Name
        /// as well.
        /// </summary>
        private bool ResolveFunctionInAncestorHierarchy(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderItem ancestor) {
            while(ancestor != null && !(ancestor is VEPowerBuilderSystemType)) {
                string key = ancestor.ParserId.GenerateID(link.Name);

                VEParserItemBase item;

                if(ancestor.Children.TryGetValue(key, out item)) {
                    item = ResolveFunctionOverloads(item as VEPowerBuilderItem, link);

                    if(item != null) {
                        SetLinksBySource(list, link, item, VELinkType.PBFunction);

                        return true;
                    }
                }

                ancestor = ancestor.Ancestor;
            }

            while(ancestor != null) {
                if(ResolveFunctionInSystemTypeAncestor(list, link, ancestor as VEPowerBuilderSystemType)) return true;

                ancestor = ancestor.Ancestor;
            }

            return false;
        }

        private bool ResolveFunctionInSystemTypeAncestor(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor) {
            VEPowerBuilderSystemFunction function;

            if(ancestor.Functions.TryGetValue(link.Name, out function)) {
                VEPowerBuilderItem fct = ResolveFunctionOverloads(function, link);

                if(fct != null) {
                    SetLinksBySource(list, link, fct, VELinkType.PBFunction);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// System functions are keyed by Name in this path.
        /// </summary>
        private bool ResolveFunctionInSystemFunctions(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderSystemFunction systemFunction;

            if(SystemFunctions.Functions.TryGetValue(link.Name, out systemFunction)) {
                VEPowerBuilderItem function = ResolveFunctionOverloads(systemFunction, link);

                if(function != null) {
                    SetLinksBySource(list, link, function, VELinkType.PBFunction);
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region Unresolved Links

        /// <summary>
        /// Finds the type for an ancestor group. IDs that IsNestedType accepts are searched in the
        /// component and its ancestors first. Any other ID, or a nested one not found there, is
        /// looked up as an application-level declaration by name. Null means not found.
        /// </summary>
        private VEParserItemBase FindType(VEPowerBuilderLink firstLink) {
            String key = firstLink.LinkID;
            bool isNestedType = IsNestedType(key);

            if(isNestedType) {
                VEPowerBuilderObjectItem item = this.SearchInComponentAndAncestors(key);

                if(item != null) {
                    return item;
                }
            }

            VEPowerBuilderObjectItem globalItem;
            String globalKey = Data.Application.ParserId.GenerateID(firstLink.Name);

            Data.GlobalDeclarations.TryGetValue(globalKey, out globalItem);

            return globalItem;
        }

        /// <summary>
        /// Tries the exact ID first. Otherwise the ID without its last part names the component,
        /// and each ancestor of that component is tried with the last part appended. A nested type
        /// declared in w_base is thus found from w_child. Returns null when the component itself is
        /// unknown.
        /// </summary>
        private VEPowerBuilderObjectItem SearchInComponentAndAncestors(String key) {
            VEPowerBuilderObjectItem item;

            if(Data.GlobalDeclarations.TryGetValue(key, out item)) return item;

            String componentKey = this.SkipLastPartInID(key);

            VEPowerBuilderObjectItem component;

            if(!Data.GlobalDeclarations.TryGetValue(componentKey, out component)) return null;

            String lastPartKey = this.GetLastPartInID(key);

            VEPowerBuilderItem ancestor = component.Ancestor;

            while(ancestor != null) {
                VEPowerBuilderObjectItem foundItem;

                String itemKey = ancestor.ParserId.GenerateID(lastPartKey);

                if(Data.GlobalDeclarations.TryGetValue(itemKey, out foundItem)) return foundItem;
                
                ancestor = ancestor.Ancestor;
            }

            return null;
        }

        #endregion

        #region Foudn Links

        /// <summary>
        /// For CodeRule links from ObjectItem sources. It searches same-named scripts for a
        /// Variable, starting at Parent.Ancestor so that the source's own object is skipped, and
        /// then searches system events keyed by the source's name.
        /// </summary>
        private bool ResolveReferenceInSourceAncestors(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            if(link.TypeOfLink != VELinkType.CodeRule) return false;

            if(link.Source.Type != VEItemType.ObjectItem) return false;

            VEPowerBuilderItem sourceAncestor = (link.Source as VEPowerBuilderItem).Parent.Ancestor;

            while(sourceAncestor != null && !(sourceAncestor is VEPowerBuilderSystemType)) {
                string lastPartInSourceID = link.Source.ParserId.GetLastPartInID();
                string key0 = sourceAncestor.ParserId.GenerateID(lastPartInSourceID);
                VEParserItemBase script;
                if(sourceAncestor.Children.TryGetValue(key0, out script)) {
                    VEParserItemBase variable;
                    string key1 = key0.GenerateID(link.Name);
                    if(script.Children.TryGetValue(key1, out variable) && variable.Type == VEItemType.Variable) {
                        this.SetLinksBySource(list, link, variable, VELinkType.CodeRule);
                        return true;
                    }
                }

                sourceAncestor = sourceAncestor.Ancestor;
            }

            while(sourceAncestor != null) {
                if(ResolveReferenceInSystemTypeAncestor(list, link, sourceAncestor as VEPowerBuilderSystemType)) return true;

                sourceAncestor = sourceAncestor.Ancestor;
            }

            return false;
        }

        /// <summary>
        /// Searches the source's parent and its user ancestors for a child named like the link,
        /// then the SystemAttributes of the system ancestors. The second walk stops at the first
        /// ancestor that is not a system type.
        /// </summary>
        private bool ResolveReferenceInSourceParentAndAncestors(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderItem sourceParent = (link.Source as VEPowerBuilderItem).Parent;

            while(sourceParent != null && !(sourceParent is VEPowerBuilderSystemType)) {
                VEParserItemBase item;

                string key = sourceParent.ParserId.GenerateID(link.Name);

                if(sourceParent.Children.TryGetValue(key, out item)) {
                    SetLinksBySource(list, link, item, link.TypeOfLink);
                    return true;
                }

                sourceParent = sourceParent.Ancestor;
            }

            VEPowerBuilderSystemType systemParent = sourceParent as VEPowerBuilderSystemType;

            while(systemParent != null) {
                VEPowerBuilderSystemType systemAttribute;

                if(systemParent.SystemAttributes.TryGetValue(link.Name, out systemAttribute)) {
                    SetLinksBySource(list, link, systemAttribute, link.TypeOfLink);
                    return true;
                }

                systemParent = systemParent.Ancestor as VEPowerBuilderSystemType;
            }

            return false;
        }

        /// <summary>
        /// Searches the component the link was extracted from, then that component's ancestors.
        /// Matches bind the list through SetLinksByComponent.
        /// </summary>
        private bool ResolveReferenceInSourceComponent(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem component = Components[link.SourceCodeExtractedId];

            VEParserItemBase item;
            string key = component.ParserId.GenerateID(link.Name);

            if(component.Children.TryGetValue(key, out item)) {
                SetLinksByComponent(list, link, item);
                return true;
            } else return ResolveReferenceInComponentAncestors(list, link, component);
        }

        /// <summary>
        /// User ancestors are keyed by generated ID. System ancestors are searched in the table
        /// chosen by link kind through ResolveAllInSystemTypeAncestor.
        /// </summary>
        private bool ResolveReferenceInComponentAncestors(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderObjectItem component) {
            VEPowerBuilderItem ancestor = component.Ancestor;

            while(ancestor != null && !(ancestor is VEPowerBuilderSystemType)) {
                VEParserItemBase item;

                string key = ancestor.ParserId.GenerateID(link.Name);

                if(ancestor.Children.TryGetValue(key, out item)) {
                    SetLinksByComponent(list, link, item);
                    return true;
                }

                ancestor = ancestor.Ancestor;
            }

            while(ancestor != null) {
                if(ResolveAllInSystemTypeAncestor(list, link, ancestor as VEPowerBuilderSystemType)) return true;

                ancestor = ancestor.Ancestor;
            }

            return false;
        }

        /// <summary>
        /// An application-level declaration with the link's name binds the whole list. Otherwise,
        /// function and method links may still match a system function by name.
        /// </summary>
        private bool ResolveReferenceGlobally(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEPowerBuilderObjectItem globalItem;
            string key = Data.Application.ParserId.GenerateID(link.Name);

            if(Data.GlobalDeclarations.TryGetValue(key, out globalItem)) {
                SetLinks(list, globalItem, link.TypeOfLink);
                return true;
            } else {
                if(link.TypeOfLink == VELinkType.PBFunction || link.TypeOfLink == VELinkType.PBMethod) {
                    VEPowerBuilderSystemFunction systemFunction;

                    if(this.SystemFunctions.Functions.TryGetValue(link.Name, out systemFunction)) {
                        SetLinks(list, systemFunction, link.TypeOfLink);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Binds the list through SetLinksBySource to a new virtual item, using the link's own
        /// kind.
        /// </summary>
        private void CreateVirtualItem(List<VEPowerBuilderLink> list, VEPowerBuilderLink link) {
            VEParserItemBase virtualItem = CreateVirtual(link);
            SetLinksBySource(list, link, virtualItem, link.TypeOfLink);
        }

        private void CreateVirtualItem(VEPowerBuilderLink link) {
            VEParserItemBase virtualItem = CreateVirtual(link);

            SetItemLink(virtualItem, link);
        }

        /// <summary>
        /// Chooses the system-type table by link kind. Other kinds are not looked up, so the result
        /// is false.
        /// </summary>
        private bool ResolveAllInSystemTypeAncestor(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType systemType) {
            switch(link.TypeOfLink) {
                case VELinkType.CodeRule:
                    return this.ResolveReferenceInSystemTypes(list, link, systemType);
                case VELinkType.PBMethod:
                    return this.ResolveMethodInSystemTypes(list, link, systemType);
                case VELinkType.PBEvent:
                    return this.ResolveEventInSystemTypes(list, link, systemType);
                case VELinkType.PBFunction:
                    return this.ResolveFunctionInSystemTypes(list, link, systemType);
                default:
                    return false;
            }
        }

        /// <summary>
        /// System functions of a type are keyed by the plain name.
        /// </summary>
        private bool ResolveFunctionInSystemTypes(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType systemType) {
            VEPowerBuilderSystemFunction function;

            string key = link.Name;

            if(systemType.Functions.TryGetValue(key, out function)) {
                SetLinksBySource(list, link, function, link.TypeOfLink);
                return true;
            }

            return false;
        }

        private bool ResolveEventInSystemTypes(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType systemType) {
            VEPowerBuilderSystemEvent evt;

            string key = link.Name;

            if(systemType.Events.TryGetValue(key, out evt)) {
                SetLinksBySource(list, link, evt, link.TypeOfLink);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Events are tried before functions.
        /// </summary>
        private bool ResolveMethodInSystemTypes(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType systemType) {
            if(this.ResolveEventInSystemTypes(list, link, systemType)) return true;

            return this.ResolveFunctionInSystemTypes(list, link, systemType);
        }

        private bool ResolveReferenceInSystemTypes(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType systemType) {
            VEPowerBuilderSystemType systemAttribute;

            string key = link.Name;

            if(systemType.SystemAttributes.TryGetValue(key, out systemAttribute)) {
                SetLinks(list, systemAttribute, VELinkType.PBEvent);
                return true;
            }

            return false;
        }


        /// <summary>
        /// Standard-link version of the system-event script lookup; both keys are plain names.
        /// </summary>
        private bool ResolveReferenceInSystemTypeAncestor(List<VEPowerBuilderLink> list, VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor) {
            string key = link.Source.Name;

            VEPowerBuilderSystemEvent script;
            if(ancestor.Events.TryGetValue(key, out script)) {
                VEParserItemBase variable;
                string key1 = link.Name;

                if(script.Children.TryGetValue(key1, out variable) && variable.Type == VEItemType.Variable) {
                    SetLinksBySource(list, link, variable, VELinkType.CodeRule);
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
