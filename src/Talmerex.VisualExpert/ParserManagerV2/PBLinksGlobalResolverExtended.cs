/*
 * Binds the links recorded while parsing PB components to their targets and records the results.
 * ResolveAll runs a fixed pipeline: record names and system data, merge earlier cross-application
 * results, resolve component and type ancestors, resolve links per component (optionally with code
 * rules), add descendant-overridden attributes, record, store cross-application data and clean up.
 * For each component a loader reads its stored data through ParserDataStorageManager into a
 * PowerBuilderStorageDataContainer that becomes CurrentData. Each link is bound to a declared
 * item, a global, a system type or function, or a new virtual item. Dependant links form
 * Previous/Next chains that are resolved level by level, and each level's destination type scopes
 * the lookup for the next level.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.DataRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.VERuleEngine.Debug;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Holds state across the whole run (Data, Components, DBAttributes, DecendentOverriden,
    /// CodeRulesLinksFileCounter) and moves CurrentData from one component to the next. Most
    /// private methods read CurrentData implicitly, so they only give meaningful results while a
    /// component's container is loaded.
    /// </summary>
    public class PBLinksGlobalResolverExtended : PBLinksResolverBaseExtended
    {
        /// <summary>
        /// Key the constructor uses to pick the system-functions entry out of the systemTypes
        /// dictionary. The dictionary must contain it, or the indexer throws KeyNotFoundException
        /// before the resolver exists.
        /// </summary>
        private const string SystemFunctionsKey = "systemfunctions";
        /// <summary>
        /// Function names that GenerateLinksForSpecialFunctions compares, ignoring case, against
        /// link names. GetItemString, GetItemNumber and SetItem produce DataWindow column links,
        /// and ShareData produces a shared-DataWindow link.
        /// </summary>
        private const string GetItemString = "getitemstring";
        private const string GetItemNumber = "getitemnumber";
        private const string SetItem = "setitem";
        private const string ShareData = "sharedata";
        /// <summary>
        /// Components keyed by SourceCodeExtractedId, as the lookups in FindExtendedEvent and
        /// WriteComponentAndItemsAncestors show. LoadPreviousAnalyzeData re-points it to
        /// Data.Components, so after a cross-application merge it reflects the merged set rather
        /// than the dictionary passed to the constructor.
        /// </summary>
        public Dictionary<int, VEPowerBuilderObjectItem> Components { get; set; }
        public VEPowerBuilderSystemType SystemFunctions { get; set; }
        public FunctionFinder Finder { get; set; }
        /// <summary>
        /// Container of the component being resolved right now. Every ancestor and link loop
        /// reassigns it per component, and it is null when the loader found nothing to read.
        /// GetComponentName guards against that null.
        /// </summary>
        public PowerBuilderStorageDataContainer CurrentData { get; set; }

        /// <summary>
        /// Items of the first loadable ancestor found by LoadComponentTemporary. The link loops
        /// reset it to null before each component, so data from a previous component does not carry
        /// over.
        /// </summary>
        public PowerBuilderStorageDataContainer ReferencedData { get; set; }
        public PowerBuilderParser Parser { get; set; }
        /// <summary>
        /// Attributes collected during resolution (menu shortcut/text values, overridden-member
        /// results, descendant-overridden markers). AfterResolve hands them to the recorder through
        /// RecordDBAttributes.
        /// </summary>
        public List<VEDBAttribute> DBAttributes { get; set; }
        /// <summary>
        /// Set of hierarchy ids stored as keys and filled by PBOverridenLinkResolver. Only the keys
        /// are used, one PBDescendantOverriden attribute per key, so a source reported twice yields
        /// one attribute.
        /// </summary>
        private Dictionary<string, string> DecendentOverriden { get; set; }
        /// <summary>
        /// Per-destination counter passed to every StoreCodeRulesResolvedLinks call.
        /// CleanUpAnalyzeData sets it to null when global code rules are enabled, so this instance
        /// cannot store code-rule links after a completed run in that mode.
        /// </summary>
        private Dictionary<int, int> CodeRulesLinksFileCounter { get; set; }

        public PBLinksGlobalResolverExtended(PowerBuilderParserGlobalData data,
            Dictionary<string, VEPowerBuilderSystemType> systemTypes,
            Dictionary<int, VEPowerBuilderObjectItem> components,
            AnalyzeSetup analyzeInfo,
            PowerBuilderParser parser)
            : base(data, systemTypes, analyzeInfo)
        {
            Components = components;
            // Fails with KeyNotFoundException when systemTypes lacks the "systemfunctions" entry.
            // ResolveFunctionInSystemFunctions and FindInSystemFunctions assume this field is set.
            SystemFunctions = systemTypes[SystemFunctionsKey];
            Finder = new FunctionFinder();
            Parser = parser;
            DBAttributes = new List<VEDBAttribute>();
            DecendentOverriden = new Dictionary<string, string>();
            CodeRulesLinksFileCounter = new Dictionary<int, int>();
        }

        /// <summary>
        /// Merge target in LoadPreviousAnalyzeData when the current application is not listed
        /// first. After the swap at the end of that method it holds the pre-merge Data.
        /// </summary>
        public PowerBuilderParserGlobalData TempData { get; set; }

        /// <summary>
        /// Walks from the component of the given type up its Ancestor chain and stops at the first
        /// system type. The first ancestor whose items load becomes ReferencedData, and the method
        /// returns true. When every ancestor fails, ReferencedData is left null from the last
        /// attempt. When the chain is empty from the start, ReferencedData is left unchanged and
        /// the method returns false.
        /// </summary>
        public bool LoadComponentTemporary(VEPowerBuilderItem type)
        {
            for (VEPowerBuilderItem ancestor = type.GetComponent(Components); ancestor != null && !(ancestor is VEPowerBuilderSystemType);
                ancestor = ancestor.Ancestor)
            {
                ReferencedData = LoadComponentItemsOnly(ancestor as VEPowerBuilderObjectItem, Data);
                if (ReferencedData != null) return true;
            }

            return false;
        }

        /// <summary>
        /// Reads only the items of one component using the steps every loader here follows. It
        /// checks the StorageInfo flag, creates a fresh manager and temporary global data whose
        /// GlobalComponent is the component, and tags the container with its SourceCodeExtractedId.
        /// It reads, logs, aborts on failure, sets duplicate ids, reads ancestors, aborts again,
        /// and finally binds stored ids to objects. Here the parameter named Data shadows the
        /// inherited Data property.
        /// </summary>
        private PowerBuilderStorageDataContainer LoadComponentItemsOnly(VEPowerBuilderObjectItem component,
            PowerBuilderParserGlobalData Data)
        {
            // No stored items means null, with no disk access. A missing StorageInfo is treated
            // the same way.
            if (component.StorageInfo == null || !component.StorageInfo.HasItems) return null;

            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var tempdata = new PowerBuilderParserGlobalData(AnalyzeInfo);
            tempdata.GlobalComponent = component;

            var container = new PowerBuilderStorageDataContainer();
            container.ComponentSourceCodeExtractedId = tempdata.GlobalComponent.SourceCodeExtractedId;

            var failureMessages = manager.ReadComponentItemsOnly(tempdata, container);
            LogMessages(failureMessages);

            // A single failure message discards the whole container instead of returning partial
            // data. So does a read that succeeds but yields an empty container.
            if (failureMessages.Count > 0 || container.IsEmpty()) return null;

            // Duplicate ids are set before the ancestor read. Every loader keeps this order: read,
            // SetDuplicateComponentIds, ReadAncestorsAndSetAncestorsItemId, FromIdToObjects.
            container.SetDuplicateComponentIds(tempdata);
            failureMessages = manager.ReadAncestorsAndSetAncestorsItemId(tempdata, container);
            LogMessages(failureMessages);

            if (failureMessages.Count > 0 || container.IsEmpty()) return null;

            // Binding comes last, after the ancestor ids are in place, and it resolves against the
            // global declarations of the Data passed in, not of any temporary data.
            container.FromIdToObjects(Data.GlobalDeclarations, SystemTypes, AnalyzeInfo);
            return container;
        }

        /// <summary>
        /// Loads a component's items, unresolved links and, when loadLinksAndComments is true, its
        /// links and comments. The callers in this class pass EnableCodeRulesAnalysis, so links and
        /// comments are read only when code rules run. For a stored Component it then gives each
        /// unresolved, exception and dependant link a virtual Source, and it always sets Resolver
        /// so later steps can reach this resolver's Components.
        /// </summary>
        public PowerBuilderStorageDataContainer LoadComponentItemsLinksCommentsAndUnresolvedLinks(
            KeyValuePair<int, VEPowerBuilderObjectItem> component, PowerBuilderParserGlobalData Data,
            bool loadLinksAndComments = false)
        {
            // Gated on HasUnResolvedLinks, not HasItems, so a component with items but no
            // unresolved links returns null and is skipped by the link loops.
            if (component.Value.StorageInfo == null || !component.Value.StorageInfo.HasUnResolvedLinks) return null;

            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var tempdata = new PowerBuilderParserGlobalData(AnalyzeInfo);
            tempdata.GlobalComponent = component.Value;

            var container = new PowerBuilderStorageDataContainer();
            container.ComponentSourceCodeExtractedId = tempdata.GlobalComponent.SourceCodeExtractedId;

            var failureMessages = manager.ReadComponentItemsLinksCommentsAndUnResolvedLinks(tempdata, container,
                loadLinksAndComments);
            LogMessages(failureMessages);

            if (failureMessages.Count > 0 || container.IsEmpty()) return null;

            container.SetDuplicateComponentIds(tempdata);
            failureMessages = manager.ReadAncestorsAndSetAncestorsItemId(tempdata, container);
            LogMessages(failureMessages);

            if (failureMessages.Count > 0 || container.IsEmpty()) return null;

            // The same loadLinksAndComments flag also reaches FromIdToObjects, so binding covers
            // exactly what was read.
            container.FromIdToObjects(Data.GlobalDeclarations, SystemTypes, AnalyzeInfo, loadLinksAndComments);
            // The source rewriting below applies only when the stored component's Type is
            // VEItemType.Component.
            var isPBComponent = tempdata.GlobalComponent.Type == VEItemType.Component;
            if (isPBComponent)
            {
                if (container.GlobalUnresolvedReferences != null)
                {
                    foreach (var list in container.GlobalUnresolvedReferences.Values)
                    {
                        foreach (VEPowerBuilderLink p in list)
                        {
                            // The virtual source is named after the link itself and carries the
                            // link's SourceHierarchyId. The identity of the source is therefore
                            // kept only as a hierarchy id, not as the real item.
                            var t = VEPowerBuilderObjectItem.CreateVirtualItem(p.Name, p.Name);
                            t.HierarchyId = p.SourceHierarchyId;
                            p.Source = t;
                        }
                    }
                }

                if (container.GlobalExceptionReferences != null)
                {
                    foreach (var list in container.GlobalExceptionReferences.Values)
                    {
                        foreach (VEExceptionLink link in list)
                        {
                            // Exception links get virtual items on both ends. Both are named after
                            // the link, and each keeps the hierarchy id of the side it replaces.
                            var s = VEPowerBuilderObjectItem.CreateVirtualItem(link.Link.Name, link.Link.Name);
                            s.HierarchyId = link.Link.Source.HierarchyId;
                            link.Link.Source = s;
                            var d = VEPowerBuilderObjectItem.CreateVirtualItem(link.Link.Name, link.Link.Name);
                            d.HierarchyId = link.Link.Destination.HierarchyId;
                            link.Link.Destination = d;
                        }
                    }
                }

                if (container.GlobalDependantReferences != null)
                {
                    foreach (var list in container.GlobalDependantReferences.Values)
                    {
                        foreach (VEDependantLink dependant in list)
                        {
                            var item = dependant;
                            // The do/while covers every level of the chain, so a call chain of
                            // three levels gets three virtual sources. It starts from the list
                            // entry and assumes that entry is non-null.
                            do
                            {
                                var source = VEPowerBuilderObjectItem.CreateVirtualItem(item.Name, item.Name);
                                source.HierarchyId = item.SourceHierarchyId;
                                item.Source = source;
                                item = item.Next;
                            } while (item != null);
                        }
                    }
                }
            }

            // WriteComponentAndItemsAncestors reads Components back through Resolver. A container
            // from the other loaders without this assignment would make that lookup fail.
            container.Resolver = this;
            return container;
        }

        /// <summary>
        /// Loader for the first ancestor pass. It reads links to unresolved component ancestors and
        /// runs only when StorageInfo reports HasUnresolvedComponentAncestors.
        /// </summary>
        private PowerBuilderStorageDataContainer LoadUnresolvedComponentAncestorsLinks(
            KeyValuePair<int, VEPowerBuilderObjectItem> component, PowerBuilderParserGlobalData Data)
        {
            if (component.Value.StorageInfo == null || !component.Value.StorageInfo.HasUnresolvedComponentAncestors)
                return null;

            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var tempdata = new PowerBuilderParserGlobalData(AnalyzeInfo);
            tempdata.GlobalComponent = component.Value;

            var container = new PowerBuilderStorageDataContainer();
            container.ComponentSourceCodeExtractedId = tempdata.GlobalComponent.SourceCodeExtractedId;

            var failureMessages = manager.ReadUnresolvedComponentAncestorsLinks(tempdata, container);
            LogMessages(failureMessages);

            if (failureMessages.Count > 0 || container.IsEmpty()) return null;

            container.SetDuplicateComponentIds(tempdata);
            failureMessages = manager.ReadAncestorsAndSetAncestorsItemId(tempdata, container);
            LogMessages(failureMessages);

            if (failureMessages.Count > 0 || container.IsEmpty()) return null;

            container.FromIdToObjects(Data.GlobalDeclarations, SystemTypes, AnalyzeInfo);
            container.Resolver = this;
            return container;
        }

        /// <summary>
        /// Loader for the second ancestor pass. It reads unresolved type ancestors together with
        /// the items they belong to, and it sets Resolver because WriteComponentAndItemsAncestors
        /// needs it.
        /// </summary>
        private PowerBuilderStorageDataContainer LoadUnresolvedTypeAncestorsLinksAndItems(
            KeyValuePair<int, VEPowerBuilderObjectItem> component, PowerBuilderParserGlobalData Data)
        {
            if (component.Value.StorageInfo == null || !component.Value.StorageInfo.HasUnresolvedTypeAncestors)
                return null;

            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var tempdata = new PowerBuilderParserGlobalData(AnalyzeInfo);
            tempdata.GlobalComponent = component.Value;

            var container = new PowerBuilderStorageDataContainer();
            container.ComponentSourceCodeExtractedId = tempdata.GlobalComponent.SourceCodeExtractedId;

            var failureMessages = manager.ReadUnresolvedTypeAncestorsLinksAndItems(tempdata, container);
            LogMessages(failureMessages);

            if (failureMessages.Count > 0 || container.IsEmpty()) return null;

            container.SetDuplicateComponentIds(tempdata);
            failureMessages = manager.ReadAncestorsAndSetAncestorsItemId(tempdata, container);
            LogMessages(failureMessages);

            if (failureMessages.Count > 0 || container.IsEmpty()) return null;

            container.FromIdToObjects(Data.GlobalDeclarations, SystemTypes, AnalyzeInfo);
            container.Resolver = this;
            return container;
        }

        /// <summary>
        /// Logs each message as a warning under one fixed title. An empty list logs nothing, which
        /// is also the success case in every caller.
        /// </summary>
        private void LogMessages(List<string> failureMessages)
        {
            failureMessages.ForEach(msg => Parser.LogException("Failed to write result", msg, null, null, TraceLevel.Warning));
        }

        /// <summary>
        /// Reads current items and attributes with the shared loader steps. The ancestor read runs
        /// only when readAncestors is true, so by default FromIdToObjects binds without ancestor
        /// item ids.
        /// </summary>
        private PowerBuilderStorageDataContainer LoadCurrentComponentItemsAndAttributes(VEPowerBuilderObjectItem component,
            PowerBuilderParserGlobalData Data, bool readAncestors = false)
        {
            if (component.StorageInfo == null || !component.StorageInfo.HasItems) return null;

            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var tempdata = new PowerBuilderParserGlobalData(AnalyzeInfo);
            tempdata.GlobalComponent = component;

            var container = new PowerBuilderStorageDataContainer();
            container.ComponentSourceCodeExtractedId = tempdata.GlobalComponent.SourceCodeExtractedId;

            var failureMessages = manager.ReadCurrentComponentItemsAndAttributes(tempdata, container);
            LogMessages(failureMessages);

            if (failureMessages.Count > 0 || container.IsEmpty()) return null;
            container.SetDuplicateComponentIds(tempdata);

            if (readAncestors)
            {
                failureMessages = manager.ReadAncestorsAndSetAncestorsItemId(tempdata, container);
                LogMessages(failureMessages);
                if (failureMessages.Count > 0 || container.IsEmpty()) return null;
            }

            container.FromIdToObjects(Data.GlobalDeclarations, SystemTypes, AnalyzeInfo);
            return container;
        }

        /// <summary>
        /// Unlike the private loaders, this one does not reject an empty container and never calls
        /// FromIdToObjects. The caller gets the container as read, plus duplicate ids, and null
        /// only when a failure message was produced.
        /// </summary>
        public PowerBuilderStorageDataContainer ReadComponentItems(VEPowerBuilderObjectItem component)
        {
            if (component.StorageInfo == null || !component.StorageInfo.HasItems) return null;

            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var tempdata = new PowerBuilderParserGlobalData(AnalyzeInfo);
            tempdata.GlobalComponent = component;

            var container = new PowerBuilderStorageDataContainer();
            container.ComponentSourceCodeExtractedId = tempdata.GlobalComponent.SourceCodeExtractedId;

            var failureMessages = manager.ReadComponentItemsOnly(tempdata, container);
            LogMessages(failureMessages, "Failed to read Items from file");

            if (failureMessages.Count > 0) return null;

            container.SetDuplicateComponentIds(tempdata);
            return container;
        }

        /// <summary>
        /// Returns attributes as read. The container is passed by ref, so the manager may replace
        /// it, and the returned value is whatever reference it left there. No empty check and no
        /// duplicate-id step follow.
        /// </summary>
        public PowerBuilderStorageDataContainer ReadComponentAttributes(VEPowerBuilderObjectItem component)
        {
            if (component.StorageInfo == null || !component.StorageInfo.HasAttributes) return null;

            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var tempdata = new PowerBuilderParserGlobalData(AnalyzeInfo);
            tempdata.GlobalComponent = component;

            var container = new PowerBuilderStorageDataContainer();
            container.ComponentSourceCodeExtractedId = tempdata.GlobalComponent.SourceCodeExtractedId;

            var failureMessages = manager.ReadComponentAttributes(tempdata, ref container);
            LogMessages(failureMessages, "Failed to read Attributes from file");

            return failureMessages.Count > 0 ? null : container;
        }

        /// <summary>
        /// Same contract as ReadComponentAttributes, gated on HasComments. Null means either
        /// nothing stored or at least one failure message.
        /// </summary>
        public PowerBuilderStorageDataContainer ReadComponentComments(VEPowerBuilderObjectItem component)
        {
            if (component.StorageInfo == null || !component.StorageInfo.HasComments) return null;

            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var tempdata = new PowerBuilderParserGlobalData(AnalyzeInfo);
            tempdata.GlobalComponent = component;

            var container = new PowerBuilderStorageDataContainer();
            container.ComponentSourceCodeExtractedId = tempdata.GlobalComponent.SourceCodeExtractedId;

            var failureMessages = manager.ReadComponentComments(tempdata, ref container);
            LogMessages(failureMessages, "Failed to read Comments from file");

            return failureMessages.Count > 0 ? null : container;
        }

        /// <summary>
        /// Same contract as the other Read methods, gated on HasLinks.
        /// </summary>
        public PowerBuilderStorageDataContainer ReadComponentLinks(VEPowerBuilderObjectItem component)
        {
            if (component.StorageInfo == null || !component.StorageInfo.HasLinks) return null;

            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var tempdata = new PowerBuilderParserGlobalData(AnalyzeInfo);
            tempdata.GlobalComponent = component;

            var container = new PowerBuilderStorageDataContainer();
            container.ComponentSourceCodeExtractedId = tempdata.GlobalComponent.SourceCodeExtractedId;

            var failureMessages = manager.ReadComponentLinks(tempdata, ref container);
            LogMessages(failureMessages, "Failed to read Links from file");

            return failureMessages.Count > 0 ? null : container;
        }


        /// <summary>
        /// Reads system-type links from an explicit file. The manager is built without AnalyzeInfo,
        /// and there is no StorageInfo gate, so only failure messages can make the result null.
        /// </summary>
        public PowerBuilderStorageDataContainer ReadSystemTypesLinks(string file)
        {

            var manager = new ParserDataStorageManager();
            var container = new PowerBuilderStorageDataContainer();

            var failureMessages = manager.ReadSystemTypesLinks(file, ref container);
            LogMessages(failureMessages, "Failed to read PowerBuilder System Types Links from file");

            return failureMessages.Count > 0 ? null : container;
        }

        /// <summary>
        /// Reads code-rules data from the given file path. Null signals failure, and an empty
        /// container is still returned as success.
        /// </summary>
        public PowerBuilderStorageDataContainer ReadRulesData(string file)
        {
            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var container = new PowerBuilderStorageDataContainer();

            var failureMessages = manager.ReadRulesData(file, ref container);
            LogMessages(failureMessages, "Failed to read Rules Data from file");

            return failureMessages.Count > 0 ? null : container;
        }

        /// <summary>
        /// Stores rules data and returns the same container on success or null on failure, so
        /// callers can treat a non-null result as a success flag.
        /// </summary>
        public PowerBuilderStorageDataContainer StoreRulesData(PowerBuilderStorageDataContainer container)
        {
            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var failureMessages = manager.StoreRulesData(container);
            LogMessages(failureMessages);

            return failureMessages.Count > 0 ? null : container;
        }

        /// <summary>
        /// Stores resolved code-rule links. destinationWiseLinksFileCounter goes straight to the
        /// manager, and the return value follows the same success-flag convention as
        /// StoreRulesData.
        /// </summary>
        public PowerBuilderStorageDataContainer StoreCodeRulesResolvedLinks(PowerBuilderStorageDataContainer container, Dictionary<int, int> destinationWiseLinksFileCounter)
        {
            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var failureMessages = manager.StoreCodeRulesResolvedLinks(container, destinationWiseLinksFileCounter);
            LogMessages(failureMessages);

            return failureMessages.Count > 0 ? null : container;
        }

        /// <summary>
        /// Skips the store entirely when there are no items. The manager call returns no messages
        /// here, so nothing is logged.
        /// </summary>
        public void StorePerformanceAttributes(PowerBuilderStorageDataContainer container)
        {
            if (container.Items == null || container.Items.Count == 0) return;

            var manager = new ParserDataStorageManager(AnalyzeInfo);
            manager.StorePerformanceAttributesData(container);
        }


        public List<string> ReadSystemTypesLinksFiles()
        {
            var manager = new ParserDataStorageManager(AnalyzeInfo);
            return manager.GetSystemTypesLinksFiles();
        }
        public List<string> ReadRulesFiles()
        {
            var manager = new ParserDataStorageManager(AnalyzeInfo);
            return manager.GetRulesFiles();
        }

        /// <summary>
        /// Overload that lets each read method log under its own operation title instead of the
        /// fixed one.
        /// </summary>
        private void LogMessages(List<string> failureMessages, string operation)
        {
            failureMessages.ForEach(msg => Parser.LogException(operation, msg, null, null, TraceLevel.Warning));
        }

        /// <summary>
        /// Public entry point. It only forwards to Resolve, which is protected virtual, so a
        /// derived class can replace the pipeline.
        /// </summary>
        public void ResolveAll()
        {
            Resolve();
        }

        /// <summary>
        /// The order of the steps matters. BeforeResolve records names and system data first.
        /// LoadPreviousAnalyzeData may swap Data and Components, so it must precede every pass that
        /// reads them. Ancestors are resolved before the link pass, whose lookups walk ancestors.
        /// CreateAttributesForDecendantOverridens runs before AfterResolve so its attributes reach
        /// RecordDBAttributes. Cross-application storage and cleanup come last.
        /// </summary>
        protected virtual void Resolve()
        {
            BeforeResolve();

            LoadPreviousAnalyzeData();

            ResolveAncestors();

            SetTypeDescription();

            ResolveLinks();

            VEPBStatementPerformanceProcessor.ProcessPerformanceData(Data, AnalyzeInfo, this);

            VEPBStatementPerformanceProcessor.CleanupPerformanceData();

            CreateAttributesForDecendantOverridens();

            AfterResolve();

            StoreAnalyzeData();

            CleanUpAnalyzeData();
        }

        /// <summary>
        /// For each component not yet recorded, sets description and full name on its direct
        /// children only, cast to object items. After that it records all components and types in
        /// one recorder call.
        /// </summary>
        private void SetTypeDescription()
        {
            var descriptionHandler = new VEPowerBuilderItemDescriptionProcessor();
            var typeFullNameProcessor = new VEPowerBuilderItemFullNameProcessor();

            foreach (var item in Data.Components)
            {
                if (item.Value.IsRecorded) continue;

                foreach (var child in item.Value.Children.Values)
                {
                    descriptionHandler.SetTypeDescription(child as VEPowerBuilderObjectItem);
                    typeFullNameProcessor.SetTypeFullName(child as VEPowerBuilderObjectItem);
                }
            }

            var recorder = new PowerBuilderDataRecorder(this);
            recorder.RecordAllComponentsAndTypes();
        }

        /// <summary>
        /// Resets the secondary progress bar to 0 of totalCount with a new caption. Callers pass
        /// Data.Components.Count as the total.
        /// </summary>
        private void SetReportTitle(string message, int totalCount)
        {
            AnalyzeInfo.ProgressReporter.Secondary.SetProgress(0, totalCount, message);
        }

        /// <summary>
        /// Advances progress by one without checking for cancellation. The ancestor passes use this
        /// overload, so they cannot be cancelled between components here.
        /// </summary>
        private void ReportProgress()
        {
            AnalyzeInfo.ProgressReporter.Secondary.SetIncrease();
        }
        /// <summary>
        /// Throws if cancellation was requested, before updating progress. The link loops call it
        /// outside their try/catch, so a cancellation leaves the loop instead of being logged as a
        /// component error.
        /// </summary>
        private void ReportProgress(int step, int total, string message)
        {
            AnalyzeInfo.TasksCancellationToken.ThrowIfCancellationRequested();

            AnalyzeInfo.ProgressReporter.Secondary.SetProgress(step, total, message);
        }

        /// <summary>
        /// Full names are set first, then six recorder calls write system types, global variables,
        /// global functions with parameters, virtual items, DLL items and items, in that order.
        /// </summary>
        private void BeforeResolve()
        {
            SetSystemTypesFullName(SystemTypes);
            SetItemsFullName(Data.GlobalVariables);
            SetGlobalFunctionsFullName(Data.GlobalFunctions);
            SetItemsFullName(AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode);
            SetItemsFullName(AnalyzeInfo.DLLRootNode);
            var recorder = new PowerBuilderDataRecorder(this);
            recorder.RecordSystemTypes();
            recorder.RecordGlobalVariables();
            recorder.RecordGlobalFunctionsAndParameters();
            recorder.RecordVirtualItems();
            recorder.RecordDLLItems();
            recorder.RecordItems();
        }

        /// <summary>
        /// Flattens each global function and its Overloads (null allowed) into one list, so every
        /// overload gets a full name. Already recorded entries are skipped.
        /// </summary>
        private void SetGlobalFunctionsFullName(Dictionary<string, VEPowerBuilderObjectItem> globalFunctions)
        {
            var typeFullNameProcessor = new VEPowerBuilderItemFullNameProcessor();
            var functions = new List<VEParserItemBase>();
            foreach (VEPowerBuilderObjectItem item in globalFunctions.Values)
            {
                functions.Add(item);
                if (item.Overloads != null) functions.AddRange(item.Overloads);
            }

            foreach (var item in functions)
            {
                if (item.IsRecorded) continue;
                typeFullNameProcessor.SetFullNameForItemAndChildrenHierarchically(item as VEPowerBuilderObjectItem);
            }
        }

        /// <summary>
        /// Processes the direct children of the root. SetFullNameForItemAndChildrenHierarchically
        /// handles each subtree, and recorded children are skipped along with their subtrees.
        /// </summary>
        private void SetItemsFullName(VEParserItemBase rootItem)
        {
            var typeFullNameProcessor = new VEPowerBuilderItemFullNameProcessor();
            foreach (var item in rootItem.Children.Values)
            {
                if (item.IsRecorded) continue;
                typeFullNameProcessor.SetFullNameForItemAndChildrenHierarchically(item as VEPowerBuilderItem);
            }
        }

        private void SetItemsFullName(Dictionary<string, VEPowerBuilderObjectItem> dictionary)
        {
            var typeFullNameProcessor = new VEPowerBuilderItemFullNameProcessor();
            foreach (var item in dictionary.Values)
            {
                if (item.IsRecorded) continue;
                typeFullNameProcessor.SetFullNameForItemAndChildrenHierarchically(item);
            }
        }

        /// <summary>
        /// Names the system types starting from the "powerobject" entry only. The indexer throws if
        /// that key is absent, and the null-forgiving operator has no runtime effect. A recorded
        /// powerobject stops the whole step.
        /// </summary>
        private void SetSystemTypesFullName(Dictionary<string, VEPowerBuilderSystemType> items)
        {
            if (items == null) return;

            var typeFullNameProcessor = new VEPowerBuilderItemFullNameProcessor();
            var powerObjectItem = items!["powerobject"];
            if (powerObjectItem.IsRecorded) return;
            typeFullNameProcessor.SetFullNameForSystemTypes(powerObjectItem);
        }

        private void SetItemsFullName(Dictionary<string, VEPowerBuilderSystemType>.ValueCollection items)
        {
            if (items == null) return;

            var typeFullNameProcessor = new VEPowerBuilderItemFullNameProcessor();
            foreach (var item in items)
            {
                if (item.IsRecorded) continue;
                typeFullNameProcessor.SetFullNameForItemAndChildrenHierarchically(item);
            }
        }

        /// <summary>
        /// Turns each collected hierarchy id into a PBDescendantOverriden attribute with a null
        /// Value. The dictionary is then cleared, so a second run does not add the same attributes
        /// twice.
        /// </summary>
        private void CreateAttributesForDecendantOverridens()
        {
            foreach (var sourceHierarcyId in DecendentOverriden.Keys)
            {
                var attribute = new VEDBAttribute()
                {
                    HierarchyId = sourceHierarcyId,
                    AttributeType = VEAttributeType.PBDescendantOverriden,
                    Value = null
                };
                DBAttributes.Add(attribute);
            }

            DecendentOverriden.Clear();
        }

        /// <summary>
        /// Recording order: DB attributes, attributes, comments, links and finally system-type
        /// links.
        /// </summary>
        private void AfterResolve()
        {
            var recorder = new PowerBuilderDataRecorder(this);

            recorder.RecordDBAttributes();
            recorder.RecordAttributes();
            recorder.RecordComments();
            recorder.RecordLinks();
            recorder.RecordSystemTypesLinks();
        }

        /// <summary>
        /// Merges earlier cross-application results. It returns early without previous results or
        /// applications. When the first listed application is the current one, the results of other
        /// listed applications are merged into Data in list order. Otherwise a new TempData
        /// receives them in list order, with the current Data merged in at its own position, and
        /// the two are swapped. Example: applications A, B, C, current B, stored results for A and
        /// C, gives TempData merged as A, B, C, and then Data = TempData.
        /// </summary>
        private void LoadPreviousAnalyzeData()
        {
            if (AnalyzeInfo.CommonInfo.CrossAppAnalysisData == null ||
                AnalyzeInfo.CommonInfo.CrossAppAnalysisData.PowerBuilderPreviousAnalysisResults.Count == 0) return;

            Data.Applications = AnalyzeInfo.PowerBuilderInfo.Applications;

            if (Data.Applications == null || Data.Applications.Count == 0) return;

            var orderedPowerBuilderApplications = new List<string>();

            var pbCrossAppAnalysisDataMerger = new PBCrossAppAnalysisDataMerger();

            // Only the first listed application decides which branch runs. A case-insensitive
            // ParserId match keeps the current Data as the base.
            if (IsCurrentAnalysisApplication(Data.Applications.First()))
            {
                orderedPowerBuilderApplications.Add(Data.Applications.First());
                foreach (var pbApp in Data.Applications)
                {
                    // Applications without a stored result directory are skipped and do not appear
                    // in the final ordered list.
                    if (!AnalyzeInfo.CommonInfo.CrossAppAnalysisData.PowerBuilderPreviousAnalysisResults.TryGetValue(
                        pbApp, out var directory)) continue;

                    orderedPowerBuilderApplications.Add(pbApp);
                    var dataRecorder = new PowerBuilderMemoryDataRecorder(this, directory);
                    var poewerBuilderIndependentStorageDataContainer = dataRecorder.ReadPreviousAnalysisData();
                    pbCrossAppAnalysisDataMerger.MergePreviousAnalysisResult(Data,
                        poewerBuilderIndependentStorageDataContainer, AnalyzeInfo);
                    // The previous container's ids are bound after its merge, against its own
                    // GlobalDeclarations and the analysis's system types.
                    poewerBuilderIndependentStorageDataContainer.FromIdToObjects(
                        poewerBuilderIndependentStorageDataContainer.GlobalDeclarations,
                        AnalyzeInfo.PowerBuilderInfo.SystemTypes as Dictionary<string, VEPowerBuilderSystemType>, AnalyzeInfo);
                }
            }
            else
            {
                TempData = new PowerBuilderParserGlobalData(AnalyzeInfo);
                foreach (var pbApp in Data.Applications)
                {
                    if (IsCurrentAnalysisApplication(pbApp))
                    {
                        // Merges the current analysis's Data into TempData at the current
                        // application's position, so its order among the merged applications
                        // follows Data.Applications.
                        pbCrossAppAnalysisDataMerger.MergePreviousAnalysisResult(TempData, Data, AnalyzeInfo);
                        orderedPowerBuilderApplications.Add(pbApp);
                        continue;
                    }

                    if (!AnalyzeInfo.CommonInfo.CrossAppAnalysisData.PowerBuilderPreviousAnalysisResults.TryGetValue(pbApp,
                        out var directory)) continue;

                    orderedPowerBuilderApplications.Add(pbApp);
                    var previousData = new PowerBuilderMemoryDataRecorder(this, directory);
                    var poewerBuilderIndependentStorageDataContainer = previousData.ReadPreviousAnalysisData();
                    pbCrossAppAnalysisDataMerger.MergePreviousAnalysisResult(TempData,
                        poewerBuilderIndependentStorageDataContainer, AnalyzeInfo);
                    poewerBuilderIndependentStorageDataContainer.FromIdToObjects(
                        poewerBuilderIndependentStorageDataContainer.GlobalDeclarations,
                        AnalyzeInfo.PowerBuilderInfo.SystemTypes as Dictionary<string, VEPowerBuilderSystemType>, AnalyzeInfo);
                }

                // Swap: merged TempData becomes Data and the old Data is kept in TempData.
                // Everything after this point, including Components below, works on the merged
                // data.
                var oldData = Data;
                Data = TempData;
                TempData = oldData;
            }

            // The final list holds the current application plus those that had stored results.
            // Example: list A, B, C with current A and only C stored gives A, C.
            Data.Applications = orderedPowerBuilderApplications;
            Components = Data.Components;
        }

        /// <summary>
        /// Matches by the root's ParserId, ignoring case.
        /// </summary>
        private bool IsCurrentAnalysisApplication(string appName)
        {
            return AnalyzeInfo.PowerBuilderInfo.ApplicationRootBase.ParserId.Equals(appName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Runs only in cross-application mode. It creates AnalysisData if missing, points
        /// PowerBuilderAnalysisResult at a new per-run directory and writes the in-memory data
        /// there.
        /// </summary>
        private void StoreAnalyzeData()
        {
            if (AnalyzeInfo.CommonInfo.IsCrossAppAnalysis)
            {
                if (AnalyzeInfo.CommonInfo.CrossAppAnalysisData == null)
                {
                    AnalyzeInfo.CommonInfo.CrossAppAnalysisData = new AnalysisData();
                }

                // Each analysis gets its own directory, named from the local time down to
                // microseconds on a 24-hour clock. For example, 24-03-05-14-07-09-123456.
                var currentAnalysisId = DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-ffffff");
                var crossAppAnalyzeDataPath = GetCurrentAnalyzeDataDirectory(currentAnalysisId);

                AnalyzeInfo.CommonInfo.CrossAppAnalysisData.PowerBuilderAnalysisResult = crossAppAnalyzeDataPath;

                WriteAnalyzeDataData(crossAppAnalyzeDataPath);
            }
        }


        private string GetCurrentAnalyzeDataDirectory(string analyzeId)
        {
            // Appends the fixed relative segment CrossAppData\Power Builder\ plus the id to
            // AnalysisDataDirectory. The segment uses backslashes as literal separators.
            var dataFile= Path.Combine(AnalyzeInfo.CommonInfo.AnalysisDataDirectory, @"CrossAppData\Power Builder\" + analyzeId);
            return dataFile;
        }

        private void WriteAnalyzeDataData(string currentAnalysisInMemoryDataPath)
        {
            var dataRecorder = new PowerBuilderMemoryDataRecorder(this, currentAnalysisInMemoryDataPath);
            dataRecorder.WriteInMemoryData();
        }

        /// <summary>
        /// Lets the manager clean up stored analyze data. It also drops the code-rule counter when
        /// global code rules are enabled.
        /// </summary>
        private void CleanUpAnalyzeData()
        {
            var manager = new ParserDataStorageManager(AnalyzeInfo);
            manager.CleanUpAnalyzeData();

            if (AnalyzeInfo.IsEnabledGlobalCodeRules)
            {
                CodeRulesLinksFileCounter = null;
            }
        }

        /// <summary>
        /// Two passes over Data.Components. The component pass uses one links cache for all
        /// components and stores code-rule links and records once at the end. The type pass starts
        /// a fresh cache per component and stores and records after each component that had data.
        /// Recorded components are skipped before ReportProgress, so they do not advance the bar.
        /// </summary>
        private void ResolveAncestors()
        {
            var recorder = new PowerBuilderDataRecorder(this);

            SetReportTitle("Resolving PowerBuilder Components Ancestors", Data.Components.Count);

            InitializeNewLinksCache();

            foreach (var component in Data.Components)
            {
                if (component.Value.IsRecorded) continue;
                // CurrentData is overwritten even with null, so each component is resolved only
                // against its own data.
                CurrentData = LoadUnresolvedComponentAncestorsLinks(component, Data);
                if (CurrentData != null)
                {
                    ResolveComponentAncestorLinks();
                    // The cache is filled after resolution so that it holds the bound ancestor
                    // links. Record(Parser) later writes them out.
                    FillLinksCache(CurrentData.GlobalUnresolvedComponentAncestors);
                }

                ReportProgress();
            }

            VECodeRuleHelper.StoreCodeRulesResolvedLinks(AnalyzeInfo, recorder,
                CodeRulesResolvedLinks, CodeRulesLinksFileCounter);

            Record(Parser);

            SetReportTitle("Resolving PowerBuilder Types Ancestors", Data.Components.Count);

            foreach (var component in Data.Components)
            {
                if (component.Value.IsRecorded) continue;
                InitializeNewLinksCache();
                CurrentData = LoadUnresolvedTypeAncestorsLinksAndItems(component, Data);
                if (CurrentData != null)
                {
                    ResolveTypeAncestorLinks();
                    // Writes non-type ancestors to storage before the cache is filled. It depends
                    // on the loader having set Resolver.
                    WriteComponentAndItemsAncestors();
                    FillLinksCache(CurrentData.GlobalUnresolvedAncestors);

                    VECodeRuleHelper.StoreCodeRulesResolvedLinks(AnalyzeInfo, recorder,
                        CodeRulesResolvedLinks, CodeRulesLinksFileCounter);

                    Record(Parser);
                }

                ReportProgress();
            }
        }

        private void ResolveComponentAncestorLinks()
        {
            if (CurrentData.GlobalUnresolvedComponentAncestors != null)
            {
                ResolveAncestors(CurrentData.GlobalUnresolvedComponentAncestors);
            }
        }

        private void ResolveTypeAncestorLinks()
        {
            if (CurrentData.GlobalUnresolvedAncestors != null)
            {
                ResolveAncestors(CurrentData.GlobalUnresolvedAncestors);
            }
        }

        /// <summary>
        /// Each dictionary entry groups links that share a key. Only the first link is used to find
        /// the ancestor, and every link in the group receives it. A type that is not found becomes
        /// a virtual item, so an ancestor is always set. First throws on an empty list, so every
        /// list must hold at least one link.
        /// </summary>
        private void ResolveAncestors(Dictionary<string, List<VEPowerBuilderLink>> ancestorReferences)
        {
            foreach (var references in ancestorReferences)
            {
                var link = references.Value.First();
                var ancestor = link.FindType(Data);
                if (ancestor == null) ancestor = CreateVirtual(link);
                references.Value.SetLinksItemsAndAncestorsOrContainers(ancestor);
            }
        }

        /// <summary>
        /// Finds the current component through Resolver.Components by the container's
        /// SourceCodeExtractedId. It then stores its non-type ancestors as a name map, and only
        /// when that map is non-empty.
        /// </summary>
        private void WriteComponentAndItemsAncestors()
        {
            if (CurrentData.GlobalUnresolvedAncestors != null)
            {
                var CurrentComponent = CurrentData.Resolver.Components[CurrentData.ComponentSourceCodeExtractedId];
                var data = CurrentData.GlobalUnresolvedAncestors.GetNonTypesAncestors(CurrentComponent);
                if (data.Count > 0)
                {
                    WriteAncestors(CurrentComponent, data);
                }
            }
        }

        /// <summary>
        /// Hands the component and its ancestor map to StoreComponentResult and logs any failure.
        /// There is no retry.
        /// </summary>
        private void WriteAncestors(VEPowerBuilderObjectItem currentComponent, Dictionary<string, string> data)
        {
            var manager = new ParserDataStorageManager(AnalyzeInfo);
            var failureMessages = manager.StoreComponentResult(currentComponent, data);
            LogMessages(failureMessages);
        }

        /// <summary>
        /// Code-rules analysis takes a separate loop. In the plain loop the flag passed to the
        /// loader is always false, so links and comments are not read.
        /// </summary>
        private void ResolveLinks()
        {
            if (AnalyzeInfo.EnableCodeRulesAnalysis)
            {
                ResolveLinksAndProcessCodeRules();
            }
            else
            {
                var step = 0;
                SetReportTitle("Resolving PowerBuilder Links", Data.Components.Count);
                foreach (var component in Data.Components)
                {
                    // Each component is resolved inside its own try, so one failing component is
                    // logged and the rest continue. The progress step below sits outside the try,
                    // while the continue for recorded components skips it.
                    try
                    {
                        if (component.Value.IsRecorded) continue;
                        InitializeNewLinksCache();
                        ReferencedData = null;
                        CurrentData = LoadComponentItemsLinksCommentsAndUnresolvedLinks(component, Data, AnalyzeInfo.EnableCodeRulesAnalysis);
                        if (CurrentData != null)
                        {
                            // Resolution order per component: plain component links, dependant
                            // chains, overridden functions and events, exception links, then
                            // parameters. ResolveOverridenFunctionOrEventLink skips links already
                            // marked resolved, so the dependant pass takes precedence over it.
                            ResolveComponentLinks();

                            ResolveComponentDependantLinks();

                            ResolveOverridenFunctionOrEventLinks();

                            ResolveExceptionLinks();

                            SetParameterLinks();


                            // Both unresolved and dependant lists go into the cache before
                            // Record(Parser) writes it. Performance data is then processed for
                            // this component.
                            FillLinksCache(CurrentData.GlobalUnresolvedReferences);
                            FillLinksCache(CurrentData.GlobalDependantReferences);
                            Record(Parser);
                            VEPBStatementPerformanceProcessor.ProcessPerformanceData(this, CurrentData);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogException(ex, "Error in PowerBuilder Resolve Links", GetComponentName());
                    }

                    step++;
                    ReportProgress(step, Data.Components.Count, "Resolving PowerBuilder Links");
                }
            }
        }

        /// <summary>
        /// Same per-component resolution as ResolveLinks, with links and comments loaded, followed
        /// by a separate rules step per component. The rules step has its own try, so rules run
        /// even when resolution threw. Rule time is summed into codeRuleProcessingTime and per
        /// component, then the rules data is recorded and the rule caches are cleared.
        /// </summary>
        private void ResolveLinksAndProcessCodeRules()
        {
            var step = 0;
            SetReportTitle("Resolving PowerBuilder Links", Data.Components.Count);

            var pBDataRecorder = new PowerBuilderDataRecorder(this);

            TimeSpan codeRuleProcessingTime = TimeSpan.Zero;

            // One request is reused for all components. Set swaps in the component key and data
            // before each VERuleManager.Start call.
            var pbCodeRuleRequest = new VEPBCodeRuleRequest(Data, AnalyzeInfo, pBDataRecorder);

            // Per-component rule time keyed by component key. A component's first measurement
            // creates its entry, and any later one is added to it.
            Dictionary<int, VEDebugTimeSpan> itemWiseProcessingTimeSpan = new();

            foreach (var component in Data.Components)
            {
                try
                {
                    // A recorded component continues out of the try, which skips its rules step
                    // and its progress step as well.
                    if (component.Value.IsRecorded) continue;
                    InitializeNewLinksCache();
                    ReferencedData = null;
                    CurrentData = LoadComponentItemsLinksCommentsAndUnresolvedLinks(component, Data, AnalyzeInfo.EnableCodeRulesAnalysis);
                    if (CurrentData != null)
                    {
                        ResolveComponentLinks();
                        ResolveComponentDependantLinks();
                        ResolveOverridenFunctionOrEventLinks();
                        ResolveExceptionLinks();
                        SetParameterLinks();
                        FillLinksCache(CurrentData.GlobalUnresolvedReferences);
                        FillLinksCache(CurrentData.GlobalDependantReferences);

                        // Code-rule links are stored before Record(Parser), through the request's
                        // Setup and DataRecorder instead of AnalyzeInfo and a new recorder.
                        VECodeRuleHelper.StoreCodeRulesResolvedLinks(pbCodeRuleRequest.Setup, pbCodeRuleRequest.DataRecorder,
                            CodeRulesResolvedLinks, CodeRulesLinksFileCounter);

                        Record(Parser);

                        VEPBStatementPerformanceProcessor.ProcessPerformanceData(this, CurrentData);
                    }
                }
                catch (Exception ex)
                {
                    LogException(ex, "Error in PowerBuilder Resolve Links", GetComponentName());
                }

                try
                {
                    var ruleProcessingStopWatch = new Stopwatch();
                    ruleProcessingStopWatch = Stopwatch.StartNew();

                    // CurrentData is passed as it stands. It is null when the component had no
                    // stored unresolved links.
                    pbCodeRuleRequest.Set(component.Key, CurrentData);
                    VERuleManager.Start(pbCodeRuleRequest);

                    ruleProcessingStopWatch.Stop();
                    codeRuleProcessingTime = codeRuleProcessingTime.Add(ruleProcessingStopWatch.Elapsed);

                    if (!itemWiseProcessingTimeSpan.TryGetValue(component.Key, out VEDebugTimeSpan itemTimeSpan))
                    {
                        itemTimeSpan = new VEDebugTimeSpan(ruleProcessingStopWatch.Elapsed);
                        itemWiseProcessingTimeSpan.Add(component.Key, itemTimeSpan);
                    }
                    else 
                        itemTimeSpan.TimeSpan = itemTimeSpan.TimeSpan.Add(ruleProcessingStopWatch.Elapsed);
                }
                catch (Exception ex)
                {
                    LogException(ex, "Error in PowerBuilder Rules Processing", GetComponentName());
                }

                step++;
                ReportProgress(step, Data.Components.Count, "Resolving PowerBuilder Links");
            }


            // Switches the secondary bar to a two-step scale. One step is taken before recording
            // the rules data and one after the caches are cleared.
            AnalyzeInfo.ProgressReporter.Secondary.Title = "Recording Code Rules Analysis Data";
            AnalyzeInfo.ProgressReporter.Secondary.SetProgress(0, 2);
            AnalyzeInfo.ProgressReporter.Secondary.SetIncrease();

            try
            {
                Stopwatch totalCodeRuleProcessingTime = new Stopwatch();
                // This figure is traced before recording, so it covers rule execution only. The
                // recording time is added below, which makes the final total larger than this
                // line.
                string totalTime = string.Format("PowerBuilder Total Time To Process All RuleASTs : {0}", codeRuleProcessingTime.ToString());
                Trace.WriteLine(totalTime);
                totalCodeRuleProcessingTime = Stopwatch.StartNew();

                pBDataRecorder.RecordRulesData(pbCodeRuleRequest);

                VESyntaxErrorsRulesManager.CleanupSyntaxErrors(VELanguage.PowerBuilder);
                VERulesCache.Cleanup(VELanguage.PowerBuilder);

                AnalyzeInfo.ProgressReporter.Secondary.SetIncrease();

                totalCodeRuleProcessingTime.Stop();
                // Recording time joins the sum. For example, 40 s of rules plus 5 s of recording
                // gives 45 s in the final total line.
                codeRuleProcessingTime = codeRuleProcessingTime.Add(totalCodeRuleProcessingTime.Elapsed);
            }
            catch (Exception ex)
            {
                LogException(ex, "Error in PowerBuilder Rules Processing", GetComponentName());
            }

            if (VEDebugConfig.IsDebugMode)
            {
                // Debug-only listing of per-rule times taken from the request, slowest first.
                var orderItemWiseProcessingTime = pbCodeRuleRequest.RuleWiseProcessingTime.OrderByDescending(x => x.Value.TimeSpan);

                foreach (var item in orderItemWiseProcessingTime)
                {
                    string debugProcessTime = "PowerBuilder [RuleId:"+item.Key+"] Rule Took Processing Time  : " + item.Value.TimeSpan.ToString();
                    Trace.WriteLine(debugProcessTime);
                }
            }

            var codeRuleProcessingTimeTitle = "PowerBuilder Code Rules Total Processing Time ";
            var codeRuleProcessingTimeText = codeRuleProcessingTimeTitle + " : " + codeRuleProcessingTime.ToString();
            Trace.WriteLine(codeRuleProcessingTimeText);

            // The total is always traced. It is added to the progress reporter's info list only in
            // debug mode.
            if (VEDebugConfig.IsDebugMode)
            {
                var debugMessage = new VEProgressInformation()
                {
                    Title = codeRuleProcessingTimeTitle,
                    Message = codeRuleProcessingTimeText,
                    Duration = codeRuleProcessingTime.ToString(),
                    IsImportant = true,
                };
                AnalyzeInfo.ProgressReporter.AddInfo(debugMessage);
            }
        }

        /// <summary>
        /// Refreshes parameters from the component, then applies them to both link lists. Each list
        /// is skipped when null, and errors are logged instead of stopping the component.
        /// </summary>
        private void SetParameterLinks()
        {
            try
            {
                if (CurrentData == null) return;
                Data.UpdateParameters(CurrentData);

                if (CurrentData.GlobalUnresolvedReferences != null)
                    Data.SetParameters(CurrentData.GlobalUnresolvedReferences);
                if (CurrentData.GlobalDependantReferences != null)
                    Data.SetParameters(CurrentData.GlobalDependantReferences);
            }
            catch (Exception ex)
            {
                LogException(ex, "Error in PowerBuilder Set Parameter Links", GetComponentName());
            }
        }

        /// <summary>
        /// Passes every dependant chain head to the overridden-member resolver. Heads already
        /// resolved by ResolveComponentDependantLinks are skipped inside.
        /// </summary>
        private void ResolveOverridenFunctionOrEventLinks()
        {
            try
            {
                if (CurrentData.GlobalDependantReferences != null)
                {
                    foreach (var links in CurrentData.GlobalDependantReferences)
                    {
                        foreach (var link in links.Value)
                        {
                            ResolveOverridenFunctionOrEventLink(links.Value, link);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex, "Error in PowerBuilder Resolve Overriden Function Or Event Links", GetComponentName());
            }
        }

        /// <summary>
        /// The source's item type chooses the resolver: PBEvent sources use event resolution,
        /// everything else function resolution with the Finder. A null result adds no attribute.
        /// DecendentOverriden is passed for the resolver to fill.
        /// </summary>
        private void ResolveOverridenFunctionOrEventLink(List<VEDependantLink> list, VEDependantLink link)
        {
            if (link.IsResolved) return;

            VEDBAttribute attribute = null;
            if (link.Source.Type == VEItemType.PBEvent)
            {
                attribute = PBOverridenLinkResolver.ResolveEvent(link, CurrentData, DecendentOverriden);
            }
            else
            {
                attribute = PBOverridenLinkResolver.ResolveFunction(link, CurrentData, Finder, DecendentOverriden);
            }

            if(attribute != null) DBAttributes.Add(attribute);
        }

        private void ResolveExceptionLinks()
        {
            try
            {
                if (CurrentData.GlobalExceptionReferences != null)
                {
                    foreach (var references in CurrentData.GlobalExceptionReferences)
                    {
                        ResolveExceptionLinks(references.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex, "Error in PowerBuilder Resolve Exception Links", GetComponentName());
            }
        }

        /// <summary>
        /// The exception manager turns each exception link into a list of links. Their virtual
        /// destinations are set before the list enters the cache.
        /// </summary>
        private void ResolveExceptionLinks(List<VEExceptionLink> list)
        {
            foreach (var link in list)
            {
                var links = Parser.ExceptionManagerInstance.ProcessException(link, Data);
                SetVirtualDestinationItems(links);

                FillLinksCache(links);
            }
        }

        /// <summary>
        /// Only links of type VirtualItemComponentExceptionReference get a new message virtual item
        /// as Destination. Other links keep whatever the exception manager set.
        /// </summary>
        private void SetVirtualDestinationItems(List<VEPowerBuilderLink> links)
        {
            foreach (var link in links)
            {
                if(link.TypeOfLink == VELinkType.VirtualItemComponentExceptionReference)
                {
                    var virtualItem = CreateMessageVirtualItem(link);
                    link.Destination = virtualItem;
                }
            }
        }

        private void ResolveComponentLinks()
        {
            try
            {
                if (CurrentData.GlobalUnresolvedReferences != null)
                {
                    foreach (var references in CurrentData.GlobalUnresolvedReferences)
                    {
                        ResolveComponentLink(references.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex, "Error in PowerBuilder Resolve Component Links", GetComponentName());
            }
        }

        /// <summary>
        /// Splits the list by link type into filtered copies and resolves them in a fixed order.
        /// The copies share the same link objects, so IsResolved set by an earlier pass is seen by
        /// later ones. The final step picks the links still unresolved, and ResolveToVirtual acts
        /// only on those typed SystemTypeAnyResolution. Unresolved links of other types stay
        /// unresolved.
        /// </summary>
        private void ResolveComponentLink(List<VEPowerBuilderLink> links)
        {
            var type = links.Where(l => l.TypeOfLink == VELinkType.PBDataType ||
                                        l.TypeOfLink == VELinkType.DynamicRootReference ||
                                        l.TypeOfLink == VELinkType.DynamicVarTypeReference).ToList();
            ResolveTypes(type);

            var openMenu = links.Where(l => l.TypeOfLink == VELinkType.PBOpen).ToList();
            ResolveOpenMenu(openMenu);

            var dataObject = links.Where(l => l.TypeOfLink == VELinkType.PBDataObjectReference).ToList();
            ResolveDataObject(dataObject);

            var reference = links.Where(l => l.TypeOfLink == VELinkType.PBReference).ToList();
            ResolveReference(reference);

            var events = links.Where(l => l.TypeOfLink == VELinkType.PBEvent).ToList();
            ResolveEvent(events);

            var functions = links.Where(l => l.TypeOfLink == VELinkType.PBFunction).ToList();
            ResolveFunction(functions);

            var toVirtual = links.Where(l => l.IsResolved == false).ToList();
            ResolveToVirtual(toVirtual);
        }

        /// <summary>
        /// Only sources derivable from a window are considered. The link name is looked up as a
        /// component, and when none is found the link stays unresolved for the final filter.
        /// </summary>
        private void ResolveOpenMenu(List<VEPowerBuilderLink> typesLinks)
        {
            foreach (var link in typesLinks)
            {
                if (link.IsResolved) continue;

                var item = link.Source as VEPowerBuilderItem;
                if (!item.IsDerivableFromWindow()) continue;
                var type = link.Name.FindComponent(Data);
                if (type != null)
                {
                    typesLinks.SetLinks(type);
                    continue;
                }
            }
        }

        /// <summary>
        /// Each unresolved link is bound to the type found by FindType, or to a new virtual item,
        /// through SetLinks on the whole list. The IsResolved check skips any link that an earlier
        /// SetLinks already bound.
        /// </summary>
        private void ResolveTypes(List<VEPowerBuilderLink> typesLinks)
        {
            foreach (var link in typesLinks)
            {
                if (link.IsResolved) continue;

                var type = link.FindType(Data);
                if (type == null) type = CreateVirtual(link);

                typesLinks.SetLinks(type);
            }
        }

        /// <summary>
        /// Single-link form used for PBDataType levels in dependant chains. It finds the type or
        /// creates a virtual item and binds only this link.
        /// </summary>
        private void ResolveType(VEPowerBuilderLink link)
        {
            if (link.IsResolved) return;

            var type = link.FindType(Data);
            if (type == null) type = CreateVirtual(link);

            link.SetLink(type);
        }

        /// <summary>
        /// Applies only when the source's parent derives from datawindow or datastore. LinkID is
        /// searched among DataWindow component types. A match sets the destination and registers
        /// the item link, and no match leaves the link as it was.
        /// </summary>
        private void ResolveDataObject(List<VEPowerBuilderLink> typesLinks)
        {
            foreach (var link in typesLinks)
            {
                var item = link.Source as VEPowerBuilderItem;
                var parent = item.Parent;
                if (parent != null)
                {
                    if (parent.IsDerivable("datawindow") || parent.IsDerivable("datastore"))
                    {
                        var type = link.LinkID.FindComponentByType(Data, PBTypeExtensions.DataWindowTypes,
                            PBTypeExtensions.DataWindowBaseTypes);
                        if (type != null)
                        {
                            link.IsResolved = true;
                            link.Destination = type;
                            AddItemLink(type, link);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Search order, first hit wins: exact global overload, the source's type and its
        /// ancestors, system functions, approximate global overload, and finally a virtual item.
        /// For example, a call matching a global function's LinkID with no exact argument match,
        /// and no member or system function of that name, is bound by the approximate step.
        /// </summary>
        private void ResolveFunction(List<VEPowerBuilderLink> references)
        {
            foreach (var link in references)
            {
                if (link.IsResolved) continue;

                if (ResolveFunctionInGlobalFunctions(link)) continue;
                if (ResolveFunctionInTypeAndAncestors(link)) continue;
                if (ResolveFunctionInSystemFunctions(link)) continue;

                if (ResolveFunctionInGlobalFunctionsApproximately(link)) continue;

                CreateVirtualItem(link);
            }
        }

        /// <summary>
        /// System functions are keyed by link.Name here, whereas global functions are keyed by
        /// LinkID.
        /// </summary>
        private bool ResolveFunctionInSystemFunctions(VEPowerBuilderLink link)
        {
            // System Functions contains all overloads.
            // Example: Function String LeftTrim (string a, any b, any c)
            if (SystemFunctions.Functions.TryGetValue(link.Name, out var foundFunction))
            {
                var function = foundFunction.ResolveFunctionOverloads(link, Finder);
                if (function != null)
                {
                    link.SetLink(function);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Searches at most two levels: the source's parent and then the grandparent. A source
        /// without a parent is searched on its own.
        /// </summary>
        private bool ResolveFunctionInTypeAndAncestors(VEPowerBuilderLink link)
        {
            var item = link.Source as VEPowerBuilderItem;
            if (item.Parent == null)
            {
                return ResolveFunctionInAncestorHierarchy(link, item);
            }

            item = item.Parent;
            if (ResolveFunctionInAncestorHierarchy(link, item)) return true;

            item = item.Parent;
            if (item == null) return false;
            if (ResolveFunctionInAncestorHierarchy(link, item)) return true;

            return false;
        }
        /// <summary>
        /// Declared functions are searched first. If none matches, the system type reported through
        /// the out parameter is searched for a system function of the same name.
        /// </summary>
        private bool ResolveFunctionInAncestorHierarchy(VEPowerBuilderLink link, VEPowerBuilderItem ancestor)
        {
            VEPowerBuilderItem foundSystemType;
            var function = ancestor.FindItemInCurrentComponentOrAncestors(link.Name,
                CurrentData, VEItemType.PBFunctionObject, link, Finder, out foundSystemType);

            if (function != null)
            {
                link.SetLink(function);
                return true;
            }

            var item = foundSystemType.FindSystemFunctionItemInCurrentOrAncestors(link.Name, SystemTypes, link, Finder);
            if (item != null)
            {
                link.SetLink(item);
                return true;
            }

            return false;
        }

        private bool ResolveFunctionInGlobalFunctions(VEPowerBuilderLink link)
        {
            if (Data.GlobalFunctions.TryGetValue(link.LinkID, out var foundFunction))
            {
                var function = foundFunction.ResolveFunctionOverloads(link, Finder);
                if (function != null)
                {
                    link.SetLink(function);
                    return true;
                }
            }
            return false;
        }

        private bool ResolveFunctionInGlobalFunctionsApproximately(VEPowerBuilderLink link)
        {
            if (Data.GlobalFunctions.TryGetValue(link.LinkID, out var foundFunction))
            {
                var function = foundFunction.ResolveFunctionOverloadsApproximately(link, Finder);
                if (function != null)
                {
                    link.SetLink(function);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scope order as functions: the source itself when it has no parent, otherwise the
        /// parent and then the grandparent. A miss creates a virtual item that SetLinksBySource
        /// applies across the list.
        /// </summary>
        private void ResolveEvent(List<VEPowerBuilderLink> references)
        {
            foreach (var link in references)
            {
                if (link.IsResolved) continue;

                var item = link.Source as VEPowerBuilderItem;
                if (item.Parent == null)
                {
                    if (ResolveEventInTypeAndAncestors(item, link, references))
                        continue;
                }
                else
                {
                    item = item.Parent;
                    if (ResolveEventInTypeAndAncestors(item, link, references))
                        continue;
                    if (item.Parent != null)
                        if (ResolveEventInTypeAndAncestors(item.Parent, link, references))
                            continue;
                }

                CreateVirtualItem(references, link);
            }
        }

        /// <summary>
        /// Events are searched without a Finder, so overloads are not filtered by arguments here.
        /// </summary>
        private bool ResolveEventInTypeAndAncestors(VEPowerBuilderItem ancestor, VEPowerBuilderLink link,
            List<VEPowerBuilderLink> references)
        {
            VEPowerBuilderItem foundSystemType;
            var item = ancestor.FindItemInCurrentComponentOrAncestors(link.Name, CurrentData,
                VEItemType.PBEvent, link, null, out foundSystemType);

            if (item != null)
            {
                references.SetLinksBySource(link, item);
                return true;
            }

            var systemItem = foundSystemType.FindSystemEventItemInCurrentOrAncestors(link.Name, SystemTypes);
            if (systemItem != null)
            {
                references.SetLinksBySource(link, systemItem);
                return true;
            }

            return false;
        }

        private VEParserItemBase FindEventInOverloads(VEParserItemBase foundItem)
        {
            if (foundItem.Type == VEItemType.PBEvent) return foundItem;
            var item = foundItem as VEPowerBuilderItem;
            if (foundItem.Overloads == null) return null;
            return foundItem.Overloads.FirstOrDefault(overload => overload.Type == VEItemType.PBEvent);
        }

        /// <summary>
        /// Source items are swapped for the duration of reference resolution and restored at the
        /// end. A list headed by Super or Parent, or an empty list, is handled completely by
        /// ResolveSuperOrParentReference and returns at once.
        /// </summary>
        private void ResolveReference(List<VEPowerBuilderLink> references)
        {
            var sourcePBItemManager = new VEPowerBuilderLinksSourceManager();
            sourcePBItemManager.ChangeSource(references);

            if (ResolveSuperOrParentReference(references)) return;
            ResolveObjectPropertyReference(references);

            // Each unresolved link tries, in order: event parameters of the source event, shared
            // variables, global variables, instance variables and the container hierarchy. The
            // shortcut step only adds attributes, and its result does not end the search. A miss
            // on a link whose destination type is Any is resolved to the Any system type, and any
            // other miss becomes virtual.
            foreach (var link in references)
            {
                if (link.IsResolved) continue;

                ResolveShortcutReference(link);
                if (ResolveInAncestorScriptReference(references, link)) continue;
                if (ResolveReferenceInSharedVariables(references, link)) continue;
                if (ResolveReferenceInGlobalVariables(references, link)) continue;
                if (ResolveReferenceInInstanceVariables(references, link)) continue;
                if (ResolveReferenceInWithinHierarchy(references, link)) continue;


                if (link.DestinationType == VEItemType.Any)
                    ResolveAgainstSystemTypeAny(link);
                else
                    CreateVirtualItem(references, link);
            }

            // DataObject lists are processed after every link has a destination, because that pass
            // reads Destination.Type.
            ResolveDynamicDataWindowReference(references);

            sourcePBItemManager.RevertSource();
            sourcePBItemManager.Clear();
        }   

        /// <summary>
        /// Marks the link resolved with type SystemTypeAnyResolution and DestinationType Unknown.
        /// Its destination becomes a virtual item whose id is generated from the virtual root's
        /// ParserId and the link name, with AnyType as its Ancestor.
        /// </summary>
        private void ResolveAgainstSystemTypeAny(VEPowerBuilderLink link)
        {
            var virualItemName = link.Name;
            link.DestinationType = VEItemType.Unknown;
            link.IsResolved = true;
            link.TypeOfLink = VELinkType.SystemTypeAnyResolution;
            var virtualItemParserId = GenerateID(new[] { AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode.ParserId, link.Name });
            var virtualItem = VEPowerBuilderObjectItem.CreateVirtualItem(virtualItemParserId, virualItemName);
            virtualItem.Ancestor = AnyType;
            link.Destination = virtualItem;
        }

        /// <summary>
        /// Applies only to shortcut or text-property links that have a parameter and whose parent
        /// derives from a menu. The source itself stands in when it has no parent. A shared item
        /// already named "shortcut" in the component suppresses the attribute. Otherwise one menu
        /// attribute is added to the parent's hierarchy id, with its value taken from the
        /// parameter.
        /// </summary>
        private bool ResolveShortcutReference(VEPowerBuilderLink link)
        {
            const string shortcutProperty = "shortcut";

            if (!link.Name.IsShortcut() && !link.Name.IsTextProperty()) return false; 

            var parameterLink = link.GetParamterLink();
            if (parameterLink == null) return false; 

            var item = link.Source as VEPowerBuilderItem;
            var parent = item.Parent == null ? item : item.Parent;
            if (!parent.IsDerivableFromMenu()) return false; 

            var alreadyPsfItem = parent.FindSharedItemInCurrentComponentOnly(shortcutProperty, CurrentData);
            if (alreadyPsfItem != null) return false;

            if (link.Name.IsShortcut())
            {
                var shortcutValue = parameterLink.Name.GetShortCutText();
                if (shortcutValue == null) return false;

                AddToDBAttributes(parent, VEAttributeType.PB_MENU_TEXT, shortcutValue);
            }
            else
            {
                var shortcutValue = parameterLink.Name;
                AddToDBAttributes(parent, VEAttributeType.PB_MENU_SHORTCUT, shortcutValue);
            }

            return true;
        }

        /// <summary>
        /// Builds a DB attribute for the item's hierarchy id. Nothing is deduplicated here.
        /// </summary>
        private void AddToDBAttributes(VEPowerBuilderItem item, VEAttributeType attributeType, string attributeValue)
        {
            var attribute = new VEDBAttribute()
                { HierarchyId = item.HierarchyId, AttributeType = attributeType, Value = attributeValue };

            DBAttributes.Add(attribute);
        }

        /// <summary>
        /// Searches the container of the source's parent. It gives up when that parent is a
        /// component or has no container.
        /// </summary>
        private bool ResolveReferenceInWithinHierarchy(List<VEPowerBuilderLink> references, VEPowerBuilderLink link)
        {
            var item = (link.Source as VEPowerBuilderItem).Parent;
            if (item.IsComponent()) return false;

            var parent = item.Container;
            if (parent == null) return false;

            return ResolveReferenceInAncestorHierarchy(references, link, parent);
        }

        /// <summary>
        /// Searches instance variables on the parent, then the grandparent. A source without a
        /// parent is searched itself.
        /// </summary>
        private bool ResolveReferenceInInstanceVariables(List<VEPowerBuilderLink> references, VEPowerBuilderLink link)
        {
            var item = link.Source as VEPowerBuilderObjectItem;
            var parent = item.Parent;

            if (parent == null)
            {
                parent = item; // if object has no parent we need to process same object as ancestor.
                return ResolveReferenceInAncestorHierarchy(references, link, parent);
            }

            if (ResolveReferenceInAncestorHierarchy(references, link, parent)) return true;

            parent = parent.Parent;
            if (parent == null) return false;

            if (ResolveReferenceInAncestorHierarchy(references, link, parent)) return true;

            return false;
        }

        /// <summary>
        /// Variables declared in the component or its ancestors are searched first, then items of
        /// the system type reported through the out parameter.
        /// </summary>
        private bool ResolveReferenceInAncestorHierarchy(List<VEPowerBuilderLink> references, VEPowerBuilderLink link,
            VEPowerBuilderItem ancestor)
        {
            VEPowerBuilderItem foundSystemType;
            var item = ancestor.FindItemInCurrentComponentOrAncestors(link.Name, CurrentData, VEItemType.PBVariable, null, null, out foundSystemType);

            if (item != null)
            {
                references.SetLinksBySource(link, item);
                return true;
            }

            var systemItem = foundSystemType.FindSystemTypeItemInCurrentOrAncestors(link.Name, SystemTypes);
            if (systemItem != null)
            {
                references.SetLinksBySource(link, systemItem);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same two-level walk as instance variables, but shared variables are searched only in the
        /// current component, with no ancestor walk.
        /// </summary>
        private bool ResolveReferenceInSharedVariables(List<VEPowerBuilderLink> references, VEPowerBuilderLink link)
        {
            var item = link.Source as VEPowerBuilderObjectItem;
            var parent = item.Parent;

            if (parent == null)
            {
                parent = item; // if object has no parent we need to process same object as ancestor.
                return ResolveSharedVariableReferenceAtParentOnly(references, link, parent);
            }

            if (ResolveSharedVariableReferenceAtParentOnly(references, link, parent)) return true;

            parent = parent.Parent;
            if (parent == null) return false;

            if (ResolveSharedVariableReferenceAtParentOnly(references, link, parent)) return true;

            return false;
        }

        private bool ResolveSharedVariableReferenceAtParentOnly(List<VEPowerBuilderLink> references,
            VEPowerBuilderLink link, VEPowerBuilderItem parentItem)
        {
            var item = parentItem.FindSharedItemInCurrentComponentOnly(link.Name, CurrentData);

            if (item != null)
            {
                references.SetLinksBySource(link, item);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Global variables are looked up by the link's plain Name.
        /// </summary>
        private bool ResolveReferenceInGlobalVariables(List<VEPowerBuilderLink> references, VEPowerBuilderLink link)
        {
            if (Data.GlobalVariables.TryGetValue(link.Name, out var item))
            {
                references.SetLinksBySource(link, item);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only for links inside an event. The event id is the last part of the source's ParserId,
        /// and the event's parameters are searched in the parent component and its ancestors. If
        /// none matches, the system type's event of the same name is searched for a parameter.
        /// </summary>
        private bool ResolveInAncestorScriptReference(List<VEPowerBuilderLink> references, VEPowerBuilderLink link)
        {
            if (link.Source.Type != VEItemType.PBEvent) return false;

            var parent = (link.Source as VEPowerBuilderObjectItem).Parent;
            var eventId = GetLastPartInID(link.Source.ParserId);
            VEPowerBuilderItem foundSystemType;
            var item = parent.FindEventParameterInCurrentComponentOrAncestors(eventId, link.Name,
                CurrentData, out foundSystemType);

            if (item != null)
            {
                references.SetLinksBySource(link, item);
                return true;
            }

            var systemItem = foundSystemType.FindSystemTypeEventParameterInCurrentOrAncestors(link.Source.Name, link.Name, SystemTypes);
            if (systemItem != null)
            {
                references.SetLinksBySource(link, systemItem);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The first link's name decides whether the list holds Object property references. Every
        /// unresolved link in it is then processed.
        /// </summary>
        private void ResolveObjectPropertyReference(List<VEPowerBuilderLink> references)
        {
            if (references.Count == 0) return;

            var link = references[0];
            if (link.Name.IsObject())
            {
                foreach (var reference in references)
                {
                    if (reference.IsResolved) continue;
                    ResolveObjectPropertyReference(references, reference);
                }
            }
        }

        /// <summary>
        /// Handles a DataWindow or DataStore child chain such as dw_1.Object.name. The link must
        /// have a Next level, and a shared variable named "object" in the component suppresses it.
        /// The target type is the type named by the data object's DataObject attribute, otherwise
        /// the datawindow system type. A data-object link is inserted before the Next level, and
        /// the link itself is bound to that type. Unresolved PBReference siblings with the same
        /// name and source are bound the same way.
        /// </summary>
        private bool ResolveObjectPropertyReference(List<VEPowerBuilderLink> references, VEPowerBuilderLink reference)
        {
            var link = reference as VEDependantLink;
            if (link.Next == null) return false;

            VEPowerBuilderItem dataWindowItem;
            if (!link.IsDataWindowOrDataStoreChildLink(out dataWindowItem)) return false;

            if (dataWindowItem.FindSharedVariableItemInCurrentComponent("object", CurrentData) != null) return false;

            var dataObject = dataWindowItem.FindDataObjectItem(CurrentData);

            VEParserItemBase dataObjectType = null;
            VEDependantLink refLink;
            if (dataObject == null)
            {
                VEPowerBuilderSystemType dataWindowTypeItem;
                if (SystemTypes.TryGetValue("datawindow", out dataWindowTypeItem))
                    dataObjectType = dataWindowTypeItem;
            }
            else
            {
                var dataOBjectAttribute = dataObject.GetAttribute(VEAttributeType.DataObject);
                if (dataOBjectAttribute != null)
                {
                    var dataObjectName = dataOBjectAttribute.Value;
                    dataObjectType = dataObjectName.FindType(Data);
                }
            }

            // Fallback when the DataObject attribute is missing or names an unknown type, so
            // dataObjectType ends as the system type whenever "datawindow" exists.
            if (dataObjectType == null)
            {
                VEPowerBuilderSystemType dataWindowTypeItem;
                if (SystemTypes.TryGetValue("datawindow", out dataWindowTypeItem))
                    dataObjectType = dataWindowTypeItem;
            }

            refLink = VEDependantLink.CreateDataObjectLink(dataObjectType as VEPowerBuilderItem);
            // Rewires the chain: the Next level now sees the new data-object link as its Previous,
            // so its lookup is scoped to the data object's type.
            link.Next.Previous = refLink;
            refLink.Next = link.Next;
            link.SetLink(dataObjectType);

            AddItemLinkToLocalCache(link);

            foreach (var reference2 in references)
            {
                var reference2Link = reference2 as VEDependantLink;
                if (reference2Link == null) continue;
                if (reference2Link.IsResolved) continue;
                if (!reference2Link.TypeOfLink.Equals(VELinkType.PBReference)) continue;
                if (!reference2Link.Name.Equals(link.Name, StringComparison.OrdinalIgnoreCase)) continue;
                if (!reference2Link.SameSource(link)) continue;

                var refLink2 = VEDependantLink.CreateDataObjectLink(dataObjectType as VEPowerBuilderItem);
                reference2Link.SetLink(dataObjectType);
                AddItemLinkToLocalCache(reference2Link);

                if (reference2Link.Next != null)
                {
                    reference2Link.Next.Previous = refLink2;
                    refLink2.Next = reference2Link.Next;
                }
            }

            return true;
        }

        /// <summary>
        /// The first link's name, ignoring case, decides the whole list. Super links bind to
        /// FindAncestor, and Parent links bind to FindContainer. Either falls back to a virtual
        /// item. Super skips links already resolved, while Parent rebinds every link. An empty list
        /// returns true, so the caller stops.
        /// </summary>
        private bool ResolveSuperOrParentReference(List<VEPowerBuilderLink> references)
        {
            if (references.Count == 0) return true;
            var link = references[0];
            if (link.Name.Equals("Super", StringComparison.OrdinalIgnoreCase))
            {
                foreach (var superLink in references)
                {
                    if (superLink.IsResolved) continue;
                    var type = superLink.FindAncestor();
                    if (type == null) type = CreateVirtual(superLink);
                    references.SetLinksBySource(superLink, type);
                }

                return true;
            }

            if (link.Name.Equals("Parent", StringComparison.OrdinalIgnoreCase))
            {
                foreach (var parentLink in references)
                {
                    var container = parentLink.FindContainer();
                    if (container == null) container = CreateVirtual(parentLink);
                    references.SetLinksBySource(parentLink, container);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs only when the first link's name is a DataObject reference. Links whose destination
        /// type is Unknown are skipped.
        /// </summary>
        private void ResolveDynamicDataWindowReference(List<VEPowerBuilderLink> references)
        {
            if (references.Count == 0) return;
            var link = references[0];
            if (link.Name.IsDataObject())
            {
                foreach (var reference in references)
                {
                    if (reference.Destination.Type == VEItemType.Unknown) continue;
                    ResolveDynamicDataObjectReference(references, reference);
                }
            }
        }

        /// <summary>
        /// Creates dynamic DataWindow reference links for parameters whose names resolve to a type.
        /// It returns when there is no first parameter and index is below 2. The first parameter is
        /// skipped if the component declares a shared "object" variable, and positions 1 to index -
        /// 1 are then checked. Example: index 3 checks Parameters[1] and Parameters[2].
        /// </summary>
        private void ResolveDynamicDataObjectReference(List<VEPowerBuilderLink> references, VEPowerBuilderLink link)
        {
            var index = 0;
            var parameter = link.GetFirstParamterLink(out index);
            if (parameter == null && index < 2) return;

            VEPowerBuilderItem dataWindowItem;
            if (!link.IsDataWindowOrDataStoreChildLink(out dataWindowItem)) return;

            if (parameter != null)
            {
                if (dataWindowItem.FindSharedVariableItemInCurrentComponent("object", CurrentData) != null) return;

                var parameterLinkDestination = parameter.Name.FindType(Data);
                if (parameterLinkDestination != null)
                {
                    parameter = VEPowerBuilderLink.CreateDataWindowDynamicReferenceLink(parameter,
                        parameterLinkDestination);
                    parameter.Source = link.Source;
                    AddItemLinkToLocalCache(parameter);
                }
            }

            for (var i = 1; i < index; i++)
            {
                parameter = link.Parameters[i];
                if (parameter == null) continue;

                var parameterLinkDestination = parameter.Name.FindType(Data);
                if (parameterLinkDestination != null)
                {
                    parameter =
                        VEPowerBuilderLink.CreateDataWindowDynamicReferenceLink(parameter, parameterLinkDestination);
                    parameter.Source = link.Source;
                    AddItemLinkToLocalCache(parameter);
                }
            }
        }

        /// <summary>
        /// Only unresolved links typed SystemTypeAnyResolution get a virtual item here.
        /// </summary>
        private void ResolveToVirtual(List<VEPowerBuilderLink> links)
        {
            foreach (var link in links)
            {
                if (!link.IsResolved)
                    if (link.TypeOfLink == VELinkType.SystemTypeAnyResolution)
                        CreateVirtualItem(link);
            }
        }

        /// <summary>
        /// For each dependant list, StateReference links are left out and every chain is resolved
        /// first. After that, the generators run on the resolved list. The dictionary key,
        /// lowercased inside each generator, decides which generators act, and every call here
        /// passes false for ignoreSystemType.
        /// </summary>
        private void ResolveComponentDependantLinks()
        {
            try
            {
                if (CurrentData.GlobalDependantReferences != null)
                {

                    foreach (var links in CurrentData.GlobalDependantReferences)
                    {
                        var list = links.Value.Where(t => t.TypeOfLink != VELinkType.StateReference).ToList();
                        foreach (var link in list)
                        {
                            ResolveDependantLink(list, link);
                        }

                        GenerateOpenHierarchyLinks(links.Key, list, false);

                        GenerateWebServicesLinks(links.Key, list, false);

                        GenerateHTTPClientLinks(links.Key, list, false);

                        GenerateRestClientLinks(links.Key, list, false);

                        GenerateINETLinks(links.Key, list, false);

                        GenerateDataWindowFunctionReferenceForCRUDMatrix(links.Key, list, false);
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex, "Error in PowerBuilder Resolve Component Dependant Links", GetComponentName());
            }
        }

        /// <summary>
        /// Walks one chain from its head, with level starting at 1 and increasing with each Next.
        /// Event, function and reference levels stop the walk when their resolver returns false.
        /// Most of those failure paths have already given the remaining levels virtual items.
        /// PBDataType levels never stop the walk. Example: for a.b.f(), a and b are references at
        /// levels 1 and 2 and f is a function at level 3.
        /// </summary>
        private void ResolveDependantLink(List<VEDependantLink> list, VEDependantLink link)
        {
            var level = 1;

            do
            {
                if (!link.IsResolved)
                {
                    switch (link.TypeOfLink)
                    {
                        case VELinkType.PBEvent:
                            if (!ResolveDependantEvent(list, link, level))
                                return;
                            break;
                        case VELinkType.PBFunction:
                            if (!ResolveDependantFunction(list, link, level))
                                return;
                            break;
                        case VELinkType.PBReference:
                            if (!ResolveDependantReference(list, link, level))
                                return;
                            break;
                        case VELinkType.PBDataType:
                            ResolveType(link);
                            break;
                    }
                }

                link = link.Next;
                level++;
            } while (link != null);
        }

        /// <summary>
        /// Resolves the arguments first, then tries the "global" prefix at level 1, then adds
        /// DataWindow special-function links. The previous level is resolved to its type. An
        /// Unknown type makes the rest of the chain virtual. Otherwise the function is searched
        /// globally when there is no previous level, or in the previous type and its ancestors,
        /// where a reported system type serves as fallback. Approximate global matching is the last
        /// attempt before virtual function items.
        /// </summary>
        private bool ResolveDependantFunction(List<VEDependantLink> links, VEDependantLink link, int level)
        {
            if (link.Parameters != null)
            {
                ResolveFunctionParameters(link.Parameters);
            }

            if (level == 1 && ResolveGlobalTokenFunctionReference(links, link, level)) return true;

            GenerateLinksForSpecialFunctions(link, links);

            var resolvedPrevious = ResolvePreviousLink(link.Previous);
            if (resolvedPrevious != null)
            {
                if (resolvedPrevious.Type == VEItemType.Unknown)
                {
                    if (link.IsResolved) return false;
                    CreateVirtualItems(links, link, level);
                    return false;
                }
            }

            VEPowerBuilderItem function;
            if (resolvedPrevious == null)
            {
                function = FindFunction(link);
            }
            else
            {
                VEPowerBuilderItem foundSystemType;
                function = FindFunctionInTypeAndAncestors(link, resolvedPrevious, out foundSystemType);
                if (function == null && foundSystemType != null)
                {
                    function = foundSystemType;
                }
            }

            if (function == null)
            {
                function = FindInGlobalFunctionsApproximately(link);
            }

            if (function == null)
            {
                CreateVirtualFunctionItems(links, link, level);
                return false;
            }

            SetDependantLink(link, function);

            SetDependantFunctionLinks(links, link, function, level, Finder);
            return true;
        }

        private bool IsPowerBuilderSystemFunctionWithAnyNumberOfArguments(VEPowerBuilderItem foundSystemType)
        {
            switch (foundSystemType.Name.ToLower())
            {
                case "retrieve":
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Runs the special-function check for this link and for every link in the list. The
        /// IsDWColumnLinkGenerated flag ensures each link is handled at most once.
        /// </summary>
        private void GenerateLinksForSpecialFunctions(VEDependantLink link, List<VEDependantLink> links)
        {
            GenerateLinksForSpecialFunctions(link);

            foreach (var l in links)
            {
                GenerateLinksForSpecialFunctions(l);
            }
        }

        /// <summary>
        /// The flag is set before any test, so a link that fails the checks is never re-examined.
        /// Only links with a previous level whose destination derives from DataWindow or DataStore
        /// produce links.
        /// </summary>
        private void GenerateLinksForSpecialFunctions(VEDependantLink link)
        {
            if (link.IsDWColumnLinkGenerated) return;
            link.IsDWColumnLinkGenerated = true;

            if (link.Previous == null) return;

            if (link.Name.Equals(GetItemString, StringComparison.OrdinalIgnoreCase) ||
                link.Name.Equals(GetItemNumber, StringComparison.OrdinalIgnoreCase) ||
                link.Name.Equals(SetItem, StringComparison.OrdinalIgnoreCase))
            {
                if (link.Previous.IsDataWindowOrDataStoreDerivableDestination(true))
                {
                    GenerateDWColumnLink(link);
                }
            }
            else if (link.Name.Equals(ShareData, StringComparison.OrdinalIgnoreCase))
            {
                if (link.Previous.IsDataWindowOrDataStoreDerivableDestination(true))
                {
                    GenerateSharedDataWindowLink(link);
                }
            }
        }

        /// <summary>
        /// Needs at least two parameters. The second is taken as the column name, so in
        /// dw.GetItemString(row, "name") the second argument is searched as a column of the
        /// previous level. On a match that parameter link itself becomes the column link.
        /// </summary>
        private void GenerateDWColumnLink(VEDependantLink link)
        {
            if (link.Parameters == null || link.Parameters.Count < 2) return;

            var columnName = link.Parameters[1];
            var columnItem = link.Previous.FindDataWindowColumn(columnName.Name, CurrentData);
            if (columnItem != null)
            {
                columnName.Destination = columnItem;
                columnName.Source = link.Source;
                AddItemLinkToLocalCache(columnName);
            }
        }

        /// <summary>
        /// Needs exactly one parameter, which must derive from a DataWindow or DataStore. Both
        /// sides need a static data object item carrying a DataObject attribute. Each attribute's
        /// value must resolve to a DataWindow component. The result is one PBSharedDWReference link
        /// from the sharing type to the shared type.
        /// </summary>
        private void GenerateSharedDataWindowLink(VEDependantLink link)
        {
            if (link.Parameters == null || link.Parameters.Count != 1) return;

            var shareToVariable = link.Parameters[0];
            if (!shareToVariable.IsDerivableFromDataWindowOrDataStore()) return;

            var currentDataWindowItem = link.Previous.FindStaticDataObjectItem(CurrentData);
            if (currentDataWindowItem == null) return;

            var shareToDataWindowitem = shareToVariable.FindStaticDataObjectItem(CurrentData);
            if (shareToDataWindowitem == null) return;

            var currentDataObject = currentDataWindowItem.Attributes
                .Where(a => a.AttributeType == VEAttributeType.DataObject).FirstOrDefault();

            var shareToDataObject = shareToDataWindowitem.Attributes
                .Where(a => a.AttributeType == VEAttributeType.DataObject).FirstOrDefault();

            if (currentDataObject == null || shareToDataObject == null) return;

            var currentDataObjectType = currentDataObject.Value
                .FindComponentByType(Data, PBTypeExtensions.DataWindowTypes, PBTypeExtensions.DataWindowBaseTypes);

            if (currentDataObjectType == null) return;

            var shareToDataObjectType = shareToDataObject.Value
                .FindComponentByType(Data, PBTypeExtensions.DataWindowTypes, PBTypeExtensions.DataWindowBaseTypes);

            if (shareToDataObjectType == null) return;

            var link2 = VEPowerBuilderLink.New(link);
            link2.TypeOfLink = VELinkType.PBSharedDWReference;
            link2.Source = currentDataObjectType;
            link2.Destination = shareToDataObjectType;
            AddItemLinkToLocalCache(link2);
        }

        /// <summary>
        /// When the previous level is the global token, only system functions are searched. A miss
        /// makes the rest of the chain virtual.
        /// </summary>
        private bool ResolveGlobalTokenFunctionReference(List<VEDependantLink> links, VEDependantLink link, int level)
        {
            if (link.Previous != null)
            {
                // The comparison ignores case, so "Global" with any casing takes this path.
                if (link.Previous.Name.Equals("global", StringComparison.OrdinalIgnoreCase))
                {
                    var item = FindInSystemFunctions(link);
                    if (item != null)
                    {
                        SetDependantLink(link, item);
                        SetDependantLinks(links, link, item, VELinkType.PBFunction, level);
                        return true;
                    }

                    CreateVirtualItems(links, link, level);
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Resolves every argument of each link, then the link itself.
        /// </summary>
        public void ResolveFunctionParameters(List<VEPowerBuilderLink> list)
        {
            foreach (var link in list)
            {
                if (link.Parameters != null && link.Parameters.Count > 0)
                {
                    foreach (var parameter in link.Parameters)
                    {
                        ResolveParameterLink(parameter);
                    }
                }

                ResolveParameterLink(link);
            }
        }

        /// <summary>
        /// Only dependant links are handled. One with no previous level and no parameters goes
        /// through the plain component-link path. Any other is resolved as a whole chain from its
        /// root, found by walking Previous.
        /// </summary>
        private void ResolveParameterLink(VEPowerBuilderLink link)
        {
            if (link.IsResolved) return;

            var dependantLink = link as VEDependantLink;
            if (dependantLink != null)
            {
                if (dependantLink.Previous == null && dependantLink.Parameters == null)
                {
                    var links = new List<VEPowerBuilderLink>() { link };
                    ResolveComponentLink(links);
                    return;
                }

                var root = dependantLink.Previous;
                if (root == null) root = dependantLink;
                while (root.Previous != null)
                {
                    root = root.Previous;
                }

                var list = new List<VEDependantLink>() { root };
                ResolveDependantLink(list, root);
            }
        }

        /// <summary>
        /// Order: exact global overload, the source's type and ancestors, system functions. The
        /// system type reported by the type search is returned last when nothing else matched.
        /// </summary>
        private VEPowerBuilderItem FindFunction(VEDependantLink link)
        {
            var function = FindInGlobalFunctions(link);
            if (function != null) return function;

            VEPowerBuilderItem foundSystemType;
            function = FindInTypeAndAncestorsFunctions(link, out foundSystemType);
            if (function != null) return function;

            function = FindInSystemFunctions(link);
            if (function != null) return function;
            else if (foundSystemType != null)
            {
                return foundSystemType;
            }

            return null;
        }

        private VEPowerBuilderItem FindInGlobalFunctions(VEDependantLink link)
        {
            if (Data.GlobalFunctions.TryGetValue(link.LinkID, out var foundFunction))
            {
                var function = foundFunction.ResolveFunctionOverloads(link, Finder);
                if (function != null)
                {
                    return function;
                }
            }

            return null;
        }

        private VEPowerBuilderItem FindInGlobalFunctionsApproximately(VEDependantLink link)
        {
            if (Data.GlobalFunctions.TryGetValue(link.LinkID, out var foundFunction))
            {
                var function = foundFunction.ResolveFunctionOverloadsApproximately(link, Finder);
                if (function != null)
                {
                    return function;
                }
            }

            return null;
        }

        /// <summary>
        /// Same two-level walk as ResolveFunctionInTypeAndAncestors. The foundSystemType the caller
        /// sees comes from the last search performed.
        /// </summary>
        private VEPowerBuilderItem FindInTypeAndAncestorsFunctions(VEDependantLink link,
            out VEPowerBuilderItem foundSystemType)
        {
            var item = link.Source as VEPowerBuilderItem;
            if (item.Parent == null)
            {
                return FindInFunctionsInAncestors(link, item, out foundSystemType);
            }

            item = item.Parent;
            var function = FindInFunctionsInAncestors(link, item, out foundSystemType);
            if (function != null) return function;

            item = item.Parent;
            if (item == null) return null;

            return FindInFunctionsInAncestors(link, item, out foundSystemType);
        }

        private VEPowerBuilderItem FindInFunctionsInAncestors(VEDependantLink link, VEPowerBuilderItem ancestor, out VEPowerBuilderItem foundSystemType)
        {
            return FindFunctionInTypeAndAncestors(link, ancestor, out foundSystemType);
        }

        /// <summary>
        /// System functions are keyed by LinkID here, unlike ResolveFunctionInSystemFunctions,
        /// which uses Name.
        /// </summary>
        private VEPowerBuilderItem FindInSystemFunctions(VEDependantLink link)
        {
            VEPowerBuilderSystemFunction system;
            VEPowerBuilderItem systemOverload = null;
            if (SystemFunctions.Functions.TryGetValue(link.LinkID, out system))
            {
                systemOverload = system.ResolveFunctionOverloads(link, Finder);
            }

            return systemOverload;
        }

        private VEPowerBuilderItem FindFunctionInTypeAndAncestors(VEDependantLink link, VEPowerBuilderItem ancestor)
        {
            return this.FindFunctionInTypeOrAncestors(ancestor, link.Name, link);
        }

        private VEPowerBuilderItem FindFunctionInTypeAndAncestors(VEDependantLink link, VEPowerBuilderItem ancestor,
            out VEPowerBuilderItem foundSystemType)
        {
            return this.FindFunctionInTypeOrAncestors(ancestor, link.Name, link, out foundSystemType);
        }

        /// <summary>
        /// Tries the "global" prefix at level 1, then the DataWindow Object and DataObject handlers
        /// and the menu shortcut attribute; those results are ignored. An Unknown previous type
        /// makes the rest of the chain virtual. Otherwise the destination is searched from the
        /// source scope when there is no previous level, or in the previous type's hierarchy. A hit
        /// binds the link and matching siblings at this level.
        /// </summary>
        private bool ResolveDependantReference(List<VEDependantLink> links, VEDependantLink link, int level)
        {
            if (level == 1 && ResolveGlobalTokenReference(links, link, level)) return true;

            // PBWorkSpace.Dw_1.Object.object.Name
            ResolveDataWindowObjectPropertyReference(links, link, VELinkType.PBReference, level);

            // PBWorkSpace.Dw_1.DataObject.Name
            ResolveDataWindowDataObjectPropertyReference(links, link, VELinkType.PBReference, level);

            ResolveShortcutDependantReference(link);

            var resolvedPrevious = ResolvePreviousLink(link.Previous);
            if (resolvedPrevious != null)
            {
                if (resolvedPrevious.Type == VEItemType.Unknown)
                {
                    CreateVirtualItems(links, link, level);
                    return false;
                }
            }

            VEParserItemBase destination;
            if (resolvedPrevious == null)
            {
                destination = FindReference(link);
            }
            else
            {
                destination = FindReferenceInAncestorHierarchy(link, resolvedPrevious);
            }

            if (destination == null)
            {
                CreateVirtualItems(links, link, level);
                return false;
            }

            SetDependantLink(link, destination);
            SetDependantLinks(links, link, destination, VELinkType.PBReference, level);
            return true;
        }

        /// <summary>
        /// After a global prefix only global variables are searched, by name, and a miss makes the
        /// rest of the chain virtual.
        /// </summary>
        private bool ResolveGlobalTokenReference(List<VEDependantLink> links, VEDependantLink link, int level)
        {
            if (link.Previous != null)
            {
                if (link.Previous.Name.Equals("global", StringComparison.OrdinalIgnoreCase))
                {
                    var item = FindReferenceInGlobalVariables(link);
                    if (item != null)
                    {
                        SetDependantLink(link, item);
                        SetDependantLinks(links, link, item, VELinkType.PBReference, level);
                        return true;
                    }

                    CreateVirtualItems(links, link, level);
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Handles the Object property after a DataWindow or DataStore level. The type is taken
        /// from the static data object item when there is one. That item is used directly if it is
        /// a component, and its DataObject attribute's type overrides it. Without a static item the
        /// previous destination's DynamicDataWindow is used, which ResolveDataWindowDataObject sets
        /// when a DataObject argument names a component. Otherwise the datawindow system type is
        /// used. Matching sibling chains at the same level get the same binding.
        /// </summary>
        private bool ResolveDataWindowObjectPropertyReference(List<VEDependantLink> list, VEDependantLink link,
            VELinkType type, int dependencyLevel)
        {
            if (link == null || string.IsNullOrEmpty(link.Name)) return false;

            if (link.Name.IsObject())
            {
                if (link.Previous.IsDataWindowOrDataStoreDerivableDestination(true))
                {
                    var dataWindow = link.Previous.FindStaticDataObjectItem(CurrentData);
                    VEParserItemBase dataObjectType = null;

                    if (dataWindow == null)
                    {
                        var dataWindowItem = link.Previous.Destination as VEPowerBuilderItem;            
                        
                        if (dataWindowItem != null && dataWindowItem.DynamicDataWindow != null)
                        {
                            dataObjectType = dataWindowItem.DynamicDataWindow;
                        }
                        else
                        {
                            VEPowerBuilderSystemType dataWindowTypeItem;
                            if (SystemTypes.TryGetValue("datawindow", out dataWindowTypeItem))
                                dataObjectType = dataWindowTypeItem;
                        }
                    }
                    else
                    {
                        if (dataWindow.Type == VEItemType.Component)
                            dataObjectType = dataWindow;

                        var dataObjectAttribute = dataWindow.GetAttribute(VEAttributeType.DataObject);
                        if (dataObjectAttribute != null)
                        {
                            dataObjectType = dataObjectAttribute.Value.FindComponentByType(Data,
                                PBTypeExtensions.DataWindowTypes, PBTypeExtensions.DataWindowBaseTypes);
                        }
                    }

                    if (dataObjectType == null)
                    {
                        VEPowerBuilderSystemType dataWindowTypeItem;
                        if (SystemTypes.TryGetValue("datawindow", out dataWindowTypeItem))
                            dataObjectType = dataWindowTypeItem;
                    }

                    // The link is bound only when a later level exists. A trailing Object is left
                    // for the sibling loop or the normal lookup.
                    if (link.Next != null)
                    {
                        var refLink = VEDependantLink.CreateDataObjectLink(dataObjectType as VEPowerBuilderItem);
                        link.Next.Previous = refLink;
                        refLink.Next = link.Next;
                        link.SetLink(dataObjectType);
                        AddItemLinkToLocalCache(link);
                    }

                    foreach (var siblingChain in list)
                    {
                        // Compares against other chains at the same depth, so only positions
                        // equivalent to this link are rebound.
                        var testLink = GetDependantLinkAtLevel(siblingChain, dependencyLevel);
                        if (testLink == null) continue;
                        if (testLink.IsResolved) continue;
                        if (!testLink.TypeOfLink.Equals(type)) continue;
                        if (!testLink.Name.Equals(link.Name, StringComparison.OrdinalIgnoreCase)) continue;
                        if (!IsSameDestination(testLink.Previous, link.Previous)) continue;

                        var refLink = VEDependantLink.CreateDataObjectLink(dataObjectType as VEPowerBuilderItem);
                        testLink.SetLink(dataObjectType);
                        AddItemLinkToLocalCache(testLink);

                        if (testLink.Next != null)
                        {
                            testLink.Next.Previous = refLink;
                            refLink.Next = testLink.Next;
                        }
                    }

                    return true;
                }
            }

            return false;
        }

        private bool ResolveDataWindowDataObjectPropertyReferenceBackup(List<VEDependantLink> links,
             VEDependantLink currentLink, VELinkType vELinkType, int level)
        {
            try
            {
                if (currentLink == null || string.IsNullOrEmpty(currentLink.Name)) return false;

                if (currentLink.Name.IsDataObject())
                {
                    ResolveDataWindowDataObject(currentLink);
                    foreach (var link in links)
                    {
                        if (link.IsResolved) continue;
                        if (!IsSameDestination(link.Previous, currentLink.Previous)) continue;

                        var parameterLink = link.GetParamterLink();
                        if (parameterLink == null) continue;

                        var item = link.Previous.Destination as VEPowerBuilderItem;
                        if (!item.IsDataWindowOrDataStoreDerivable(true))
                            continue;

                        var dataObjectType = parameterLink.FindComponentByType(Data, PBTypeExtensions.DataWindowTypes, PBTypeExtensions.DataWindowBaseTypes);

                        if (dataObjectType == null) continue;

                        parameterLink = VEPowerBuilderLink.CreateDataWindowDynamicReferenceLink(parameterLink, dataObjectType);
                        parameterLink.Source = link.Source;
                        AddItemLinkToLocalCache(parameterLink);
                        item.DynamicDataWindow = dataObjectType;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                LogException(ex, "Error in Resolve DataWindow DataObject Property Reference", GetComponentName());
            }

            return false;
        }

        /// <summary>
        /// Handles the DataObject property on this link and on every unresolved list entry whose
        /// previous destination matches. The return is true whenever the name is DataObject, even
        /// if nothing was bound.
        /// </summary>
        private bool ResolveDataWindowDataObjectPropertyReference(List<VEDependantLink> links, VEDependantLink currentLink, VELinkType vELinkType, int level)
        {
            try
            {
                if (currentLink == null || string.IsNullOrEmpty(currentLink.Name)) return false;

                if (currentLink.Name.IsDataObject())
                {
                    ResolveDataWindowDataObject(currentLink);
                    foreach (var link in links)
                    {
                        if (link.IsResolved) continue;
                        if (!IsSameDestination(link.Previous, currentLink.Previous)) continue;
                        ResolveDataWindowDataObject(link);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                LogException(ex, "Error in Resolve DataWindow DataObject Property Reference", GetComponentName());
            }

            return false;
        }

        /// <summary>
        /// Needs a previous level deriving from DataWindow or DataStore. An argument that names a
        /// DataWindow component yields a dynamic reference link and sets DynamicDataWindow on the
        /// previous destination. Parameters from index 1 onward only yield links.
        /// </summary>
        private void ResolveDataWindowDataObject(VEDependantLink link)
        {
            if (link.IsResolved) return;

            var index = 0;
            var parameterLink = link.GetParamterLink(out index);
            if (parameterLink == null && index < 2) return;

            var parameterLinkDestination = link.Previous.Destination as VEPowerBuilderItem;

            if (!parameterLinkDestination.IsDataWindowOrDataStoreDerivable(true))
                return;

            VEPowerBuilderObjectItem dataWindowType;
            if (parameterLink != null)
            {
                dataWindowType = parameterLink.FindComponentByType(Data, PBTypeExtensions.DataWindowTypes, PBTypeExtensions.DataWindowBaseTypes);
                if (dataWindowType != null)
                {
                    parameterLink = VEPowerBuilderLink.CreateDataWindowDynamicReferenceLink(parameterLink, dataWindowType);
                    parameterLink.Source = link.Source;
                    AddItemLinkToLocalCache(parameterLink);
                    parameterLinkDestination.DynamicDataWindow = dataWindowType;
                }
            }

            for (var i = 1; i < link.Parameters.Count; i++)
            {
                parameterLink = link.Parameters[i];
                if (parameterLink == null) continue;

                dataWindowType = parameterLink.FindComponentByType(Data, PBTypeExtensions.DataWindowTypes, PBTypeExtensions.DataWindowBaseTypes);

                if (dataWindowType != null)
                {
                    parameterLink = VEPowerBuilderLink.CreateDataWindowDynamicReferenceLink(parameterLink, dataWindowType);
                    parameterLink.Source = link.Source;
                    AddItemLinkToLocalCache(parameterLink);
                }
            }
        }

        /// <summary>
        /// Chained form of the menu shortcut rule: the previous level's destination must derive
        /// from a menu. There is no check for an existing "shortcut" shared item.
        /// </summary>
        private bool ResolveShortcutDependantReference(VEDependantLink link)
        {
            if (!link.Name.IsShortcut() && !link.Name.IsTextProperty()) return false;

            var parameterLink = link.GetParamterLink();
            if (parameterLink == null) return false;

            var parameterLinkDestination = link.Previous.Destination as VEPowerBuilderItem;
            if (!parameterLinkDestination.IsDerivableFromMenu()) return false;

            if (link.Name.IsShortcut())
            {
                var shortcutValue = parameterLink.Name.GetShortCutText();
                if (shortcutValue == null) return false;

                AddToDBAttributes(parameterLinkDestination, VEAttributeType.PB_MENU_TEXT, shortcutValue);
            }
            else
            {
                var shortcutValue = parameterLink.Name;
                AddToDBAttributes(parameterLinkDestination, VEAttributeType.PB_MENU_SHORTCUT, shortcutValue);
            }

            return true;
        }

        /// <summary>
        /// Order: event parameters, global variables, instance variables. Unlike ResolveReference,
        /// shared variables are not searched here.
        /// </summary>
        private VEParserItemBase FindReference(VEDependantLink link)
        {
            var reference = FindReferenceInAncestorScript(link);
            if (reference != null) return reference;

            reference = FindReferenceInGlobalVariables(link);
            if (reference != null) return reference;

            return FindReferenceInInstanceVariables(link);
        }

        /// <summary>
        /// Returns null for sources that are not events. Otherwise it searches the event's
        /// parameters by the id's last part, then the system type's event of the same name.
        /// </summary>
        private VEParserItemBase FindReferenceInAncestorScript(VEPowerBuilderLink link)
        {
            if (link.Source.Type != VEItemType.PBEvent) return null;

            var parent = (link.Source as VEPowerBuilderObjectItem).Parent;
            var eventId = GetLastPartInID(link.Source.ParserId);
            VEPowerBuilderItem foundSystemType;
            var item = parent.FindEventParameterInCurrentComponentOrAncestors(eventId, link.Name, CurrentData, out foundSystemType);

            if (item != null)
            {
                return item;
            }

            return foundSystemType.FindSystemTypeEventParameterInCurrentOrAncestors(link.Source.Name, link.Name, SystemTypes);
        }

        private VEParserItemBase FindReferenceInSystemTypeAncestorScript(VEPowerBuilderLink link, VEPowerBuilderSystemType ancestor)
        {
            VEPowerBuilderSystemEvent systemEvent;
            if (ancestor.Events.TryGetValue(link.Source.Name, out systemEvent))
            {
                VEParserItemBase item;
                if (systemEvent.Children.TryGetValue(link.Name, out item))
                {
                    if (item.Type == VEItemType.Argument)
                    {
                        return item;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Plain name lookup in global variables.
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
        /// Searches the parent, then the grandparent, through FindReferenceInAncestorHierarchy.
        /// </summary>
        private VEParserItemBase FindReferenceInInstanceVariables(VEPowerBuilderLink link)
        {
            var item = link.Source as VEPowerBuilderObjectItem;
            var parent = item.Parent;

            if (parent == null)
            {
                parent = item; // if object has no parent we need to process same object as ancestor.
                return FindReferenceInAncestorHierarchy(link, parent);
            }

            // Find variable in component
            var found = FindReferenceInAncestorHierarchy(link, parent);
            if (found != null) return found;

            // Find variable in ancestor of component
            parent = parent.Parent;
            if (parent == null) return null;

            found = FindReferenceInAncestorHierarchy(link, parent);
            if (found != null) return found;

            return null;
        }

        /// <summary>
        /// Declared variables come first, then items of the reported system type.
        /// </summary>
        private VEParserItemBase FindReferenceInAncestorHierarchy(VEPowerBuilderLink link,
            VEPowerBuilderItem ancestor)
        {
            VEPowerBuilderItem foundSystemType;
            var variable = ancestor.FindItemInCurrentComponentOrAncestors(link.Name, CurrentData, VEItemType.PBVariable, null, null, out foundSystemType);
            if (variable != null)
            {
                return variable;
            }

            return foundSystemType.FindSystemTypeItemInCurrentOrAncestors(link.Name, SystemTypes);
        }

        /// <summary>
        /// An Unknown previous type makes the rest of the chain virtual. With no previous level the
        /// event is searched from the source scope. With one, an extended event of the nested type
        /// is tried before the previous type's hierarchy.
        /// </summary>
        private bool ResolveDependantEvent(List<VEDependantLink> list, VEDependantLink link, int dependencyLevel)
        {
            var resolvedPrevious = ResolvePreviousLink(link.Previous);
            if (resolvedPrevious != null)
            {
                if (resolvedPrevious.Type == VEItemType.Unknown)
                {
                    CreateVirtualItems(list, link, dependencyLevel);
                    return false;
                }
            }

            VEPowerBuilderItem destination;
            if (resolvedPrevious == null)
            {
                destination = FindEvent(link);
            }
            else
            {
                destination = FindExtendedEvent(resolvedPrevious, link);
                if (destination == null)
                {
                    destination = FindEventInTypeAndAncestors(link, resolvedPrevious);
                }
            }

            if (destination == null)
            {
                CreateVirtualItems(list, link, dependencyLevel);
                return false;
            }

            SetDependantLink(link, destination);
            SetDependantLinks(list, link, destination, VELinkType.PBEvent, dependencyLevel);
            return true;
        }

        /// <summary>
        /// Searches the source itself when it has no parent, otherwise the parent and then the
        /// grandparent, returning the first hit or null.
        /// </summary>
        private VEPowerBuilderItem FindEvent(VEDependantLink link)
        {
            var item = link.Source as VEPowerBuilderItem;
            VEPowerBuilderItem destination = null;
            if (item.Parent == null)
            {
                destination = FindEventInTypeAndAncestors(link, item);
                if (destination != null) return destination;
            }
            else
            {
                item = item.Parent;
                destination = FindEventInTypeAndAncestors(link, item);
                if (destination != null) return destination;

                if (item.Parent != null)
                {
                    destination = FindEventInTypeAndAncestors(link, item.Parent);
                    if (destination != null) return destination;
                }
            }

            return null;
        }

        private VEPowerBuilderItem FindEventInTypeAndAncestors(VEDependantLink link, VEPowerBuilderItem ancestor)
        {
            return this.FindEventInTypeOrAncestors(ancestor, link.Name);
        }

        /// <summary>
        /// Takes the previous level's destination, or the link's own one at the chain head, and
        /// uses a variable's Ancestor as its type. A component from another source gives null. The
        /// component is chosen by the type's SourceCodeExtractedId. When that id is -1, the parent
        /// type's id is used, or its Ancestor's for a variable. When the type's name equals the
        /// component's, the event is found by plain name; a nested type uses an id built from the
        /// type name plus "&amp;type" and the event name.
        /// </summary>
        private VEPowerBuilderItem FindExtendedEvent(VEPowerBuilderItem parentType, VEDependantLink link)
        {
            var type = GetFirstDependantLinkTarget(link);

            if (IsVairable(type))
                type = type.Ancestor;

            if (IsComponent(type) && !IsSameSource(type, link)) return null;

            VEPowerBuilderObjectItem component;
            if (type.SourceCodeExtractedId != -1)
            {
                component = Components[type.SourceCodeExtractedId];
            }
            else
            {
                if (IsVairable(parentType))
                    type = parentType.Ancestor;
                else
                    type = parentType;
                component = Components[type.SourceCodeExtractedId];
            }

            if (component.Name.Equals(type.Name, StringComparison.OrdinalIgnoreCase))
            {
                return this.FindEventInType(component, link.Name);
            }

            var id = (type.Name + "&type").GenerateID(link.Name);
            return this.FindEventInType(component, id);
        }

        /// <summary>
        /// For the open family of calls. A chain head with a known destination whose first argument
        /// derives from a window yields a PBOpen link to that argument's type, sourced from the
        /// link's component. Then open and opensheet move to the second argument if present, and
        /// the withparm forms to the third. An Any-resolved argument deriving from string has its
        /// name searched as a window component.
        /// </summary>
        private void GenerateOpenHierarchyLinks(string key, List<VEDependantLink> links, bool ignoreSystemType)
        {
            switch (key.ToLower())
            {
                case "open":
                case "opensheet":
                case "opensheetwithparm":
                case "openwithparm":
                foreach (var link in links)
                {
                    if (link.TypeOfLink == VELinkType.StateReference) continue;
                    if (link.Parameters == null || link.Parameters.Count == 0) continue;

                    var innerlink = link.Parameters[0];
                    if (link.Previous == null && link.Destination.Type != VEItemType.Unknown)
                    {
                        if (!innerlink.IsDerivableFromWindow()) continue;
                        var parent = (innerlink.Destination as VEPowerBuilderObjectItem).Ancestor;
                        if (ignoreSystemType && parent.Type == VEItemType.PBSystemType) continue;

                        var source = Components[link.SourceCodeExtractedId];
                        var l = VEPowerBuilderLink.New(link, parent, source);
                        l.TypeOfLink = VELinkType.PBOpen;
                        AddItemLinkToLocalCache(l);
                    }
                        
                    // With too few arguments innerlink remains the first one, so the string check
                    // below re-examines the first argument.
                    switch (key.ToLower())
                    {
                        case "open":
                        case "opensheet":
                            if (link.Parameters.Count >= 2)
                                innerlink = link.Parameters[1];
                            break;
                        case "opensheetwithparm":
                        case "openwithparm":
                            if (link.Parameters.Count >= 3)
                                innerlink = link.Parameters[2];
                            break;
                    }

                    if (link.Previous == null && link.Destination.Type != VEItemType.Unknown)
                    {
                        if (innerlink.TypeOfLink == VELinkType.SystemTypeAnyResolution &&
                            (innerlink.Destination as VEPowerBuilderItem).Ancestor.IsDerivable("string"))
                        {
                            var dataWindowcomponent = innerlink.Name.FindComponentByType(Data, VEItemType.ObjectType, "window"); if (dataWindowcomponent == null) continue;
                            if (ignoreSystemType && dataWindowcomponent.Type == VEItemType.PBSystemType) continue;

                            var dataWindowSource = Components[innerlink.SourceCodeExtractedId];
                            var dataWindowLink2 = VEPowerBuilderLink.New(innerlink, dataWindowcomponent, dataWindowSource);
                            dataWindowLink2.TypeOfLink = VELinkType.PBOpen;
                            AddItemLinkToLocalCache(dataWindowLink2);
                        }
                    }
                }

                break;
            }
        }

        /// <summary>
        /// createinstance: when the caller derives from soapconnection, a PBWebService link points
        /// to the first argument's type. connecttonewobject: when the caller derives from oleobject
        /// and the first argument's name passes IsHttp, the link points to the caller type instead.
        /// </summary>
        private void GenerateWebServicesLinks(string key, List<VEDependantLink> links, bool ignoreSystemType)
        {
            switch (key.ToLower())
            {
                case "createinstance":
                    foreach (var link in links)
                    {
                        if (link.TypeOfLink != VELinkType.PBFunction) continue;
                        if (link.Parameters == null || link.Parameters.Count == 0) continue;
                        var innerlink = link.Parameters[0];
                        if (link.Previous != null)
                        {
                            if (!(link.Previous.Destination as VEPowerBuilderItem).Ancestor.IsDerivable(
                                "soapconnection")) continue;
                        }
                        else
                        {
                            if (!(link.Source as VEPowerBuilderItem).Parent.IsDerivable(
                                "soapconnection")) continue;
                        }

                        var parent = (innerlink.Destination as VEPowerBuilderObjectItem).Ancestor;
                        if (parent == null) continue;
                        if (ignoreSystemType && parent.Type == VEItemType.PBSystemType) continue;

                        var source = link.Source as VEPowerBuilderObjectItem;
                        var l = VEPowerBuilderLink.New(link, parent, source);
                        l.TypeOfLink = VELinkType.PBWebService;
                        AddItemLinkToLocalCache(l);
                    }

                    break;
                case "connecttonewobject":
                    foreach (var link in links)
                    {
                        if (link.TypeOfLink != VELinkType.PBFunction) continue;
                        if (link.Parameters == null || link.Parameters.Count == 0) continue;

                        var innerlink = link.Parameters[0];
                        VEPowerBuilderItem parent;
                        if (link.Previous != null)
                        {
                            parent = (link.Previous.Destination as VEPowerBuilderItem).Ancestor;
                            if (!parent.IsDerivable("oleobject")) continue;
                        }
                        else
                        {
                            parent = (link.Source as VEPowerBuilderItem).Parent;
                            if (!parent.IsDerivable("oleobject")) continue;
                        }

                        if(!innerlink.Name.IsHttp()) continue;

                        var cl = parent;
                        if (cl == null) continue;

                        var source = link.Source as VEPowerBuilderObjectItem;
                        var l = VEPowerBuilderLink.New(link, cl, source);
                        l.TypeOfLink = VELinkType.PBWebService;
                        AddItemLinkToLocalCache(l);
                    }

                    break;
            }
        }

        /// <summary>
        /// For postdata and sendrequest calls that pass IsValidHttpClientLink and whose caller
        /// derives from httpclient, adds a PBWebService link to the caller's type. The new link
        /// keeps the call's name.
        /// </summary>
        private void GenerateHTTPClientLinks(string key, List<VEDependantLink> links, bool ignoreSystemType)
        {
            switch (key.ToLower())
            {
                case "postdata":
                case "sendrequest":
                    foreach (var link in links)
                    {
                        if (!IsValidHttpClientLink(key.ToLower(), link)) continue;

                        VEPowerBuilderItem httpClientType;
                        if (link.Previous != null)
                        {
                            var previousType = link.Previous.Destination as VEPowerBuilderItem;
                            httpClientType = previousType.Ancestor;
                            if (!previousType.IsDerivable("httpclient")) continue;
                        }
                        else
                        {
                            var sourceType = link.Source as VEPowerBuilderItem;
                            httpClientType = sourceType.Parent;
                            if (!sourceType.Parent.IsDerivable("httpclient")) continue;
                        }

                        if (httpClientType == null) continue;
                        if (ignoreSystemType && httpClientType.Type == VEItemType.PBSystemType) continue;

                        var source = link.Source as VEPowerBuilderObjectItem;
                        var restApiLink = VEPowerBuilderLink.New(link, httpClientType, source);
                        restApiLink.Name = link.Name;
                        restApiLink.TypeOfLink = VELinkType.PBWebService;
                        AddItemLinkToLocalCache(restApiLink);
                    }

                    break;
            }
        }

        /// <summary>
        /// REST calls that pass IsValidRestClientLink on a restclient caller get a PBWebService
        /// link to the caller's type. Since "retrieve" is also a CRUD key, one retrieve list can
        /// produce both kinds of link.
        /// </summary>
        private void GenerateRestClientLinks(string key, List<VEDependantLink> links, bool ignoreSystemType)
        {
            switch (key.ToLower())
            {
                case "retrieve":
                case "retrieveone":
                case "senddeleterequest":
                case "sendgetrequest":
                case "sendpatchrequest":
                case "sendpostrequest":
                case "sendputrequest":
                case "submit":
                    foreach (var link in links)
                    {
                        if (!IsValidRestClientLink(key.ToLower(), link)) continue;

                        VEPowerBuilderItem restClientType;
                        if (link.Previous != null)
                        {
                            var previousType = link.Previous.Destination as VEPowerBuilderItem;
                            restClientType = previousType.Ancestor;
                            if (!previousType.IsDerivable("restclient")) continue;
                        }
                        else
                        {
                            var sourceType = link.Source as VEPowerBuilderItem;
                            restClientType = sourceType.Parent;
                            if (!sourceType.Parent.IsDerivable("restclient")) continue;
                        }

                        if (restClientType == null) continue;
                        if (ignoreSystemType && restClientType.Type == VEItemType.PBSystemType) continue;

                        var source = link.Source as VEPowerBuilderObjectItem;
                        var restApiLink = VEPowerBuilderLink.New(link, restClientType, source);
                        restApiLink.Name = link.Name;
                        restApiLink.TypeOfLink = VELinkType.PBWebService;
                        AddItemLinkToLocalCache(restApiLink);
                    }

                    break;
            }
        }

        /// <summary>
        /// INET calls are validated by IsValidINETLink. Here derivability is tested on the previous
        /// destination's Ancestor, whereas the HTTP and REST generators test the destination
        /// itself.
        /// </summary>
        private void GenerateINETLinks(string key, List<VEDependantLink> links, bool ignoreSystemType)
        {
            switch (key.ToLower())
            {
                case "geturl":
                case "posturl":
                case "hyperlinktourl":
                    foreach (var link in links)
                    {
                        if (!IsValidINETLink(key.ToLower(), link)) continue;

                        VEPowerBuilderItem iNetType;
                        if (link.Previous != null)
                        {
                            var previousType = link.Previous.Destination as VEPowerBuilderItem;
                            iNetType = previousType.Ancestor;
                            if (!previousType.Ancestor.IsDerivable("inet")) continue;
                        }
                        else
                        {
                            var sourceType = link.Source as VEPowerBuilderItem;
                            iNetType = sourceType.Parent;
                            if (!sourceType.Parent.IsDerivable("inet")) continue;
                        }

                        if (iNetType == null) continue;
                        if (ignoreSystemType && iNetType.Type == VEItemType.PBSystemType) continue;

                        var source = link.Source as VEPowerBuilderObjectItem;
                        var restApiLink = VEPowerBuilderLink.New(link, iNetType, source);
                        restApiLink.Name = link.Name;
                        restApiLink.TypeOfLink = VELinkType.PBWebService;
                        AddItemLinkToLocalCache(restApiLink);
                    }

                    break;
            }
        }

        /// <summary>
        /// postdata needs at least two arguments, the first deriving from string or blob.
        /// sendrequest needs at least two, both string. Any other key is rejected.
        /// </summary>
        private bool IsValidHttpClientLink(string key, VEDependantLink link)
        {
            switch (key)
            {
                case "postdata":
                    if (link.TypeOfLink != VELinkType.PBFunction || link.Parameters == null || link.Parameters.Count < 2) return false;
                    if (!(link.Parameters[0].Destination as VEPowerBuilderItem).IsDerivable("string") &&
                    !(link.Parameters[0].Destination as VEPowerBuilderItem).IsDerivable("blob")) return false;
                    break;
                case "sendrequest":
                    if (link.TypeOfLink != VELinkType.PBFunction || link.Parameters == null || link.Parameters.Count < 2) return false;
                    if (!(link.Parameters[0].Destination as VEPowerBuilderItem).IsDerivable("string")) return false;
                    if (!(link.Parameters[1].Destination as VEPowerBuilderItem).IsDerivable("string")) return false;
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// retrieve and retrieveone need only a function with at least two arguments. The send and
        /// submit calls also need the first argument to derive from string.
        /// </summary>
        private bool IsValidRestClientLink(string key, VEDependantLink link)
        {
            switch (key)
            {
                case "retrieve":
                case "retrieveone":
                    if (link.TypeOfLink != VELinkType.PBFunction || link.Parameters == null || link.Parameters.Count < 2) return false;
                    break;
                case "submit":
                case "senddeleterequest":
                case "sendgetrequest":
                case "sendpatchrequest":
                case "sendpostrequest":
                case "sendputrequest":
                    if (link.TypeOfLink != VELinkType.PBFunction || link.Parameters == null || link.Parameters.Count < 2) return false;
                    if (!(link.Parameters[0].Destination as VEPowerBuilderItem).IsDerivable("string")) return false;
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// geturl needs exactly two arguments, string then internetresult. posturl needs at least
        /// three, string, blob and string. hyperlinktourl needs exactly one string.
        /// </summary>
        private bool IsValidINETLink(string key, VEDependantLink link)
        {
            switch (key)
            {
                case "geturl":
                    if (link.TypeOfLink != VELinkType.PBFunction || link.Parameters == null || link.Parameters.Count != 2) return false;
                    if (!(link.Parameters[0].Destination as VEPowerBuilderItem).IsDerivable("string")) return false;
                    if (!(link.Parameters[1].Destination as VEPowerBuilderItem).IsDerivable("internetresult")) return false;
                    break;
                case "posturl":
                    if (link.TypeOfLink != VELinkType.PBFunction || link.Parameters == null || link.Parameters.Count < 3) return false;
                    if (!(link.Parameters[0].Destination as VEPowerBuilderItem).IsDerivable("string")) return false;
                    if (!(link.Parameters[1].Destination as VEPowerBuilderItem).IsDerivable("blob")) return false;
                    if (!(link.Parameters[2].Destination as VEPowerBuilderItem).IsDerivable("string")) return false;
                    break;
                case "hyperlinktourl":
                    if (link.TypeOfLink != VELinkType.PBFunction || link.Parameters == null || link.Parameters.Count != 1) return false;
                    if (!(link.Parameters[0].Destination as VEPowerBuilderItem).IsDerivable("string")) return false;
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Maps the call name to a CRUD link type: insertrow gives create, update gives update,
        /// deleterow gives delete, retrieve and reselectrow give read. Any other name adds nothing.
        /// </summary>
        private void GenerateDataWindowFunctionReferenceForCRUDMatrix(string key, List<VEDependantLink> links,
            bool ignoreSystemType)
        {
            VELinkType type;
            switch (key.ToLower())
            {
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

            foreach (var link in links)
            {
                GenerateDataWindowFunctionReferenceForCRUDMatrix(link, type);
            }
        }

        /// <summary>
        /// Only row functions count. The DataWindow comes from the chain head's context when there
        /// is no previous level, otherwise from the previous destination, which must derive from
        /// datawindow or datastore. A component data object is used directly; otherwise the type
        /// named in its DataObject attribute is used. One link of the given CRUD type is added to
        /// the cache.
        /// </summary>
        private void GenerateDataWindowFunctionReferenceForCRUDMatrix(VEDependantLink link, VELinkType linkType)
        {
            if (!link.IsDataWindowRowsFunction()) return;

            VEPowerBuilderItem dataWindowItem;
            if (link.Previous == null)
            {
                var source = link.Source as VEPowerBuilderItem;
                if (source == null || !link.IsDataWindowOrDataStoreChildLink(out dataWindowItem)) return;
            }
            else
            {
                dataWindowItem = link.Previous.Destination as VEPowerBuilderItem;
                if (!dataWindowItem.IsDerivable("datawindow") &&
                    !dataWindowItem.IsDerivable("datastore"))
                    return;
            }

            if (dataWindowItem == null) return;

            var dataObject = dataWindowItem.FindDataObjectItem(CurrentData);
            if (dataObject == null) return;

            VEParserItemBase dataObjectType = null;

            if (dataObject.Type == VEItemType.Component)
            {
                dataObjectType = dataObject;
            }
            else
            {
                var dataOBjectAttribute = dataObject.GetAttribute(VEAttributeType.DataObject);
                if (dataOBjectAttribute != null)
                {
                    var dataObjectName = dataOBjectAttribute.Value;
                    dataObjectType = dataObjectName.FindType(Data);
                }
            }


            if (dataObjectType == null) return;

            var tempLink = VEPowerBuilderLink.New(link, dataObjectType, linkType);
            AddItemLinkToLocalCache(tempLink);
        }

        /// <summary>
        /// Here a component is any item without a Parent.
        /// </summary>
        private bool IsComponent(VEPowerBuilderItem target)
        {
            return target.Parent == null;
        }

        /// <summary>
        /// Returns the previous level's destination, or the link's own at the chain head.
        /// </summary>
        private VEPowerBuilderItem GetFirstDependantLinkTarget(VEDependantLink link)
        {
            var dlink = link;
            if (dlink.Previous != null) dlink = dlink.Previous;
            return dlink.Destination as VEPowerBuilderItem;
        }

        /// <summary>
        /// Null means the link is a chain head, and callers then search from the source scope. A
        /// previous level without a destination is resolved first, then its destination is reduced
        /// to a type by GetDestinationType.
        /// </summary>
        private VEPowerBuilderItem ResolvePreviousLink(VEDependantLink link)
        {
            if (link == null) return null;
            if (link.Destination == null)
            {
                var links = new List<VEDependantLink>() { link };
                ResolveDependantLink(links, link);
            }

            return GetDestinationType(link.Destination as VEPowerBuilderItem);
        }

        /// <summary>
        /// Members map to their declared type: function objects, variables, arguments, enumerators
        /// and events return their Ancestor, so a variable's next level is searched in the
        /// variable's type. Functions, parameters and any other item type are returned unchanged.
        /// </summary>
        private VEPowerBuilderItem GetDestinationType(VEPowerBuilderItem destination)
        {
            switch (destination.Type)
            {
                case VEItemType.PBFunctionObject:
                case VEItemType.PBVariable:
                case VEItemType.Argument:
                case VEItemType.Enumerator:
                case VEItemType.PBEvent:
                case VEItemType.SystemEvent:
                    return destination.Ancestor;
                case VEItemType.Function:
                case VEItemType.PBParameter:
                    return destination;
            }

            return destination;
        }

        private void CreateVirtualItem(List<VEPowerBuilderLink> references, VEPowerBuilderLink link)
        {
            var linkSource = CreateVirtual(link);
            references.SetLinksBySource(link, linkSource);
        }

        private void CreateVirtualItem(VEPowerBuilderLink link)
        {
            var linkSource = CreateVirtual(link);
            link.SetLink(linkSource);
        }

        /// <summary>
        /// Gives this level and every later level its own virtual item. level rises with each step
        /// so SetDependantLinks matches siblings at the right depth.
        /// </summary>
        private void CreateVirtualItems(List<VEDependantLink> links, VEDependantLink link, int level)
        {
            var current = link;
            while (current != null)
            {
                var linkSource = CreateVirtual(current);
                SetDependantLink(current, linkSource);
                SetDependantLinks(links, current, linkSource, current.TypeOfLink, level);
                current = current.Next;
                level++;
            }
        }

        /// <summary>
        /// Same walk as CreateVirtualItems, but binds through SetDependantFunctionLinks with the
        /// Finder so sibling calls are matched as functions.
        /// </summary>
        private void CreateVirtualFunctionItems(List<VEDependantLink> links, VEDependantLink link, int level)
        {
            var current = link;
            while (current != null)
            {
                var linkSource = CreateVirtual(current);
                SetDependantLink(current, linkSource);
                SetDependantFunctionLinks(links, current, linkSource, level, Finder);
                current = current.Next;
                level++;
            }
        }

        /// <summary>
        /// Empty when no component is loaded or it has no name, so error messages never include a
        /// null name.
        /// </summary>
        private string GetComponentName()
        {
            if (CurrentData == null) return string.Empty;
            return CurrentData.ComponentName ?? string.Empty;
        }

        /// <summary>
        /// Wraps the error with the component name and logs it at Error level. Any exception thrown
        /// while logging is swallowed so the resolution loop keeps going.
        /// </summary>
        private void LogException(Exception ex, string title, string componentName)
        {
            try
            {
                string message = ex.Message;
                string innerStackTrace = "Component: " + componentName;
                string longMessage = "Error in Parsing PowerBuilder Code. File: " + innerStackTrace;

                Parser.LogException(title, message, longMessage, ex, TraceLevel.Error);
            }
            catch
            {

            }
        }
    }
}
