/*
 * Turns a set of compiled .NET assemblies into items of the analysis tree, links them across
 * assemblies, records them, and then removes them from the shared trees. Parse reads file paths
 * from the source locations. ParseAll then runs a fixed order: generate items per assembly,
 * resolve cross-assembly references, process overridden methods, record, and clean up.
 * ParserResults and ParsedAssemblies carry each assembly's unresolved links and public items from
 * generation to resolution, so Initialize must run before either is used. Member links of an
 * assembly none of whose references were parsed are attached to placeholder items under the
 * setup's virtual root, and these are recorded after all assemblies.
 */
using Mono.Cecil;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2.CSharp.Helpers;
using Talmerex.VisualExpert.ParserManagerV2.CSharp.Recorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2.CSharp.Extensions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler {
    /// <summary>
    /// Works on the trees held in Setup.CSharpSetupInfo. Assembly items are hung under
    /// ApplicationRootBase and placeholders under VirtualItemRootNode, and CleanUp removes both
    /// kinds again at the end of ParseAll. Progress goes to the setup's secondary reporter.
    /// </summary>
    public class AssemblyParser : CSharpParserBase {
        /// <summary>
        /// Static, so the lock in RecordItemAttributeAndLinks serialises link recording across
        /// every AssemblyParser instance, not just this one.
        /// </summary>
        private static readonly object RecordAttributesAndLinksLocker = new();
        /// <summary>
        /// Source locations whose PhysicalFullPath attribute supplies the file paths that Parse
        /// hands to ParseAll.
        /// </summary>
        private List<VESourceCodeParserLocation> SourceCodesLocations;
        private AnalyzeSetup Setup;
        private CSharpParser CSharpParser;
        /// <summary>
        /// Assemblies added so far, keyed by AssemblyFilePath. Entries go in with Dictionary.Add,
        /// so a path that is already a key makes the add throw.
        /// </summary>
        public Dictionary<string, VEAssemblyDefinition> ParsedAssemblies { get; set; }
        /// <summary>
        /// Per-assembly output of item generation: unresolved links, unresolved base types and
        /// public items. ResolveExternalReferences walks it and looks up a referenced assembly's
        /// output by its definition.
        /// </summary>
        private Dictionary<VEAssemblyDefinition, VEAssemblyParserOutput> ParserResults { get; set; }

        /// <summary>
        /// Only stores its arguments; both dictionaries stay null until Initialize runs from
        /// ParseAll.
        /// </summary>
        public AssemblyParser(AnalyzeSetup setup, IVEProvider Engine, CSharpParser cSharpParser, List<VESourceCodeParserLocation> sourceCodes) : base(Engine) {
            this.Setup = setup;
            this.Engine = Engine;
            this.CSharpParser = cSharpParser;
            this.SourceCodesLocations = sourceCodes;
        }

        /// <summary>
        /// Creates each dictionary only when it is null and keeps an existing one. A
        /// ParsedAssemblies set from outside therefore survives, and its entries still take part in
        /// lookups and in duplicate-key checks.
        /// </summary>
        private void Initialize() {
            if (ParserResults == null)
                ParserResults = [];

            if (ParsedAssemblies == null)
                ParsedAssemblies = [];
        }

        /// <summary>
        /// Returns the stored definition for the path, or null for a null or empty path or one not
        /// added yet. It needs ParsedAssemblies to exist, which Initialize ensures.
        /// </summary>
        private VEAssemblyDefinition IsAssemblyAlreadyParsed(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return null;

            VEAssemblyDefinition extractedAssembly = null;
            ParsedAssemblies.TryGetValue(fileName, out extractedAssembly);
            return extractedAssembly;
        }

        /// <summary>
        /// Resets the secondary progress bar to 0 of totalCount under a new caption; each
        /// ReportProgress call then moves it one step.
        /// </summary>
        private void SetReportTitle(string message, int totalCount) {
            Setup.ProgressReporter.Secondary.SetProgress(0, totalCount, message);
        }

        private void ReportProgress() {
            Setup.ProgressReporter.Secondary.SetIncrease();
        }

        internal void Parse() {
            // Each location supplies its PhysicalFullPath attribute as a string. The two GAC flags
            // come from the C# setup and are passed on to reading and to item generation.
            List<string> sourceCodeList = SourceCodesLocations.Select(x => x.GetValue<string>(VEAttributeType.PhysicalFullPath)).ToList();
            ParseAll(sourceCodeList, Setup.CSharpSetupInfo.ParseNetGAC, Setup.CSharpSetupInfo.ResolveNetGAC);
        }

        private void ParseAll(List<string> fileNames, bool parseNetGAC, bool resolveNetGAC) {
            // With no paths, ParseAll returns before Initialize, so nothing is created, recorded
            // or cleaned up.
            if (fileNames == null || fileNames.Count == 0)
                return;

            // The order below matters. Resolution needs every assembly's output already in
            // ParserResults, and override processing and recording run on the resolved links.
            // CleanUp must come last because it detaches the very assembly items that were
            // recorded.
            Initialize();
            ParseAllAssembliesParallel(fileNames, parseNetGAC, resolveNetGAC);

            ResolveExternalReferences();

            // Only direct children that are assembly items are collected; other children of the
            // root take no part in post-processing or recording.
            List<VEParserItemBase> assemblies = Setup.CSharpSetupInfo.ApplicationRootBase.Children.Values.Where(v => v is VEAssemblyItem).ToList();
            PostProcessing(assemblies);

            RecordResults(assemblies);

            CleanUp();
        }

        private void PostProcessing(List<VEParserItemBase> assemblies)
        {
            ProcessOverridenMethods(assemblies);
        }

        private void ProcessOverridenMethods(List<VEParserItemBase> assemblies)
        {
            // One helper instance serves all assemblies. Each item is cast with as, which would
            // give null for a non-assembly child, though ParseAll already filtered the list to
            // assembly items.
            if (assemblies.Count == 0)
                return;

            VECSharpOverridenHelper helper = new();
            foreach (var assembly in assemblies)
            {
                helper.ProcessMethods(assembly as VEAssemblyItem);
            }
        }

        /// <summary>
        /// Cleans the up.
        /// </summary>
        private void CleanUp() {
            // Application root first, then virtual root; neither step depends on the other.
            CleanUpApplicationRootBase();
            CleanUpVirtualItemRootNode();
        }

        /// <summary>
        /// Rebuilds the root's children without assembly items. Survivors are copied out first
        /// because the dictionary cannot change while it is enumerated, then re-added keyed by
        /// their ParserId.
        /// </summary>
        private void CleanUpApplicationRootBase() {
            List<VEParserItemBase> applicationItems = [];
            foreach (VEParserItemBase child in Setup.CSharpSetupInfo.ApplicationRootBase.Children.Values) {
                if (!(child is VEAssemblyItem)) {
                    applicationItems.Add(child);
                }
            }

            Setup.CSharpSetupInfo.ApplicationRootBase.Children.Clear();
            foreach (VEParserItemBase child in applicationItems) {
                Setup.CSharpSetupInfo.ApplicationRootBase.Children.Add(child.ParserId, child);
            }
        }

        /// <summary>
        /// Same rebuild for the virtual root, dropping every VECSharpItem child; the placeholders
        /// made by CreateVirtualItem are of that type, so they leave once recorded.
        /// </summary>
        private void CleanUpVirtualItemRootNode() {
            List<VEParserItemBase> virtualItems = [];
            foreach (VEParserItemBase child in Setup.CSharpSetupInfo.VirtualItemRootNode.Children.Values) {
                if (!(child is VECSharpItem)) {
                    virtualItems.Add(child);
                }
            }

            Setup.CSharpSetupInfo.VirtualItemRootNode.Children.Clear();
            foreach (VEParserItemBase child in virtualItems) {
                Setup.CSharpSetupInfo.VirtualItemRootNode.Children.Add(child.ParserId, child);
            }
        }

        /// <summary>
        /// Single-pass form of ParseAllAssembliesParallel. Each assembly is attached, stored and
        /// counted as soon as its items are generated, with no duplicate filtering, no hierarchy
        /// IDs and no link recording. A failing assembly is logged and the loop goes on; a failure
        /// while reading the list ends the method.
        /// </summary>
        private void ParseAllAssemblies(List<string> fileNames, bool parseNetGAC = false, bool resolveNetGAC = false) {
            try {
                AssemblyReader assemblyReader = new();
                List<VEAssemblyDefinition> extractedAssemblies = assemblyReader.GetAssemblyListInDependencyOrder(fileNames, parseNetGAC);

                WriteLog("Extracted Assemblies", GetAssembliesName(extractedAssemblies), System.Diagnostics.TraceLevel.Info, null);

                // Progress here counts assemblies, with one step per assembly that completes.
                SetReportTitle("Parsing C# Assemblies", extractedAssemblies.Count);

                for (var i = 0; i < extractedAssemblies.Count; i++) {
                    VEAssemblyDefinition extractedAssembly = extractedAssemblies[i];
                    try {
                        VEAssemblyItem assembly = null;
                        VECSharpItemsGenerator itemsGenerator = new(extractedAssembly, Engine, Setup);
                        assembly = itemsGenerator.ParseAssemblyDefinitionToItem(Setup.CSharpSetupInfo.ApplicationRootBase.ParserId, parseNetGAC, resolveNetGAC);
                        AddAssemblyItem(assembly, itemsGenerator);
                        AddToParserResult(extractedAssembly, itemsGenerator);
                        AddToParsedAssemblies(extractedAssembly);
                        ReportProgress();
                    }
                    catch (Exception ex) {
                        string msg = "";
                        msg = string.Format("Assembly File: {0}", extractedAssembly.AssemblyFilePath);
                        Engine.WriteLog("Items generation failed", msg, TraceLevel.Warning, ex);
                    }
                }
            }
            catch (Exception ex) {
                Engine.WriteLog("ParseAllAssemblies Failed", "", TraceLevel.Warning, ex);
            }
        }

        /// <summary>
        /// Runs two passes over the assemblies in the order the reader returns them. The first pass
        /// builds each item tree, gives it hierarchy and parser IDs, and records its links. The
        /// second pass adds the results to the root and to both dictionaries. Both loops handle one
        /// assembly at a time on the calling thread.
        /// </summary>
        private void ParseAllAssembliesParallel(List<string> fileNames, bool parseNetGAC = false, bool resolveNetGAC = false) {
            try {
                AssemblyReader assemblyReader = new();
                List<VEAssemblyDefinition> extractedAssemblies = assemblyReader.GetAssemblyListInDependencyOrder(fileNames, parseNetGAC);

                WriteLog("Extracted Assemblies", GetAssembliesName(extractedAssemblies), System.Diagnostics.TraceLevel.Info, null);

                // Removes duplicate file paths, ignoring case, so each file is generated once.
                // This also keeps ParsedAssemblies.Add and ParserResults.Add from meeting the same
                // key twice. Entries with no file path or no assembly (a module without a manifest)
                // are dropped.
                List<VEAssemblyDefinition> uniqueAssemblies = [];
                // Only the keys matter; values are stored as null. Example: with C:/Lib/X.dll
                // followed by c:/lib/x.dll, only the first entry is kept.
                Dictionary<string, string> existingAssemblies = new(StringComparer.OrdinalIgnoreCase);
                foreach (VEAssemblyDefinition item in extractedAssemblies)
                {
                    if (string.IsNullOrEmpty(item.AssemblyFilePath) || item.AssemblyDef == null)
                        continue;

                    string existingFile = null;
                    if (!existingAssemblies.TryGetValue(item.AssemblyFilePath, out existingFile))
                    {
                        existingAssemblies.Add(item.AssemblyFilePath, null);
                        uniqueAssemblies.Add(item);
                    }
                }

                // Indexed like uniqueAssemblies. A slot stays null when generation throws for that
                // assembly, and the second pass skips it.
                Tuple<VECSharpItemsGenerator, VEAssemblyItem, VEAssemblyDefinition>[] result = new Tuple<VECSharpItemsGenerator, VEAssemblyItem, VEAssemblyDefinition>[uniqueAssemblies.Count];
                // The progress total counts types and resources rather than assemblies.
                int totalObjectsCount = GetTotalAssembliesObjects(uniqueAssemblies);
                SetReportTitle("Parsing C# Assemblies", totalObjectsCount);
                // The number of root children present before this run, added to the loop index so
                // new assembly numbers continue after them. Example: with 2 children already
                // there, uniqueAssemblies[0] gets number 2 and uniqueAssemblies[3] gets 5, even if
                // an assembly between them failed.
                int assembliesFolderCount = Setup.CSharpSetupInfo.ApplicationRootBase.Children.Count();

                for (var i = 0; i < uniqueAssemblies.Count; i++) {
                    VEAssemblyDefinition extractedAssembly = uniqueAssemblies[i];
                    try {
                        VEAssemblyItem assembly = null;
                        VECSharpItemsGenerator itemsGenerator = new(extractedAssembly, Engine, Setup);
                        assembly = itemsGenerator.ParseAssemblyDefinitionToItem(Setup.CSharpSetupInfo.ApplicationRootBase.ParserId, parseNetGAC, resolveNetGAC);

                        // A null result skips ID creation and link recording, but it is still
                        // stored in the tuple for the second pass.
                        if (assembly != null) {
                            CreateItemsHierarchyIdAndParserID(assembly, assembliesFolderCount + i);
                            // Links are written out and stripped here, before any cross-assembly
                            // resolution; the generator's unresolved-link maps are read only
                            // later, in the second pass.
                            RecordItemAttributeAndLinks(assembly);
                        }

                        result[i] = new Tuple<VECSharpItemsGenerator, VEAssemblyItem, VEAssemblyDefinition>(itemsGenerator, assembly, extractedAssembly);
                    }
                    catch (Exception ex) {
                        string msg = "";
                        msg = string.Format("Assembly File: {0}", extractedAssembly.AssemblyFilePath);
                        Engine.WriteLog("Items generation Failed", msg, TraceLevel.Warning, ex);
                    }
                };

                // Holds the path being added, so the log entry can name the assembly that failed.
                string lastFile = string.Empty;
                try
                {
                    // One try spans the whole loop. An exception stops it, and later assemblies
                    // are then added neither to the root nor to either dictionary.
                    for (var i = 0; i < result.Length; i++)
                    {
                        Tuple<VECSharpItemsGenerator, VEAssemblyItem, VEAssemblyDefinition> tuple = result[i];
                        if (tuple == null)
                            continue;
                        VECSharpItemsGenerator itemsGenerator = tuple.Item1;
                        VEAssemblyItem assembly = tuple.Item2;
                        VEAssemblyDefinition extractedAssembly = tuple.Item3;

                        lastFile = extractedAssembly.AssemblyFilePath;
                        // The three adds run in this order for each entry. If ParserResults.Add
                        // throws, the item is already attached to the root but its path is not in
                        // ParsedAssemblies.
                        AddAssemblyItem(assembly, itemsGenerator);
                        AddToParserResult(extractedAssembly, itemsGenerator);
                        AddToParsedAssemblies(extractedAssembly);
                    }
                }
                catch (Exception ex)
                {
                    string msg = "";
                    msg = string.Format("Assembly File: {0}", lastFile);
                    Engine.WriteLog("Add To Parser Result Failed", msg, TraceLevel.Warning, ex);
                }
            }
            catch (Exception ex) {
                Engine.WriteLog("ParseAllAssemblies Failed", "", TraceLevel.Warning, ex);
            }
        }

        /// <summary>
        /// Sums, for each assembly, its main module's type count plus its resource count. Example:
        /// one module with 40 types and 3 resources and another with 12 types and no resources give
        /// 55. Only the main module is read, and AssemblyDef must be non-null, which the filtering
        /// in the caller ensures.
        /// </summary>
        private int GetTotalAssembliesObjects(List<VEAssemblyDefinition> uniqueAssemblies)
        {
            int totalObjectsCount = 0;
            foreach (VEAssemblyDefinition assemblyDef in uniqueAssemblies)
            {
                var module = assemblyDef.AssemblyDef.MainModule;
                totalObjectsCount += module.Types.Count;
                if (module.HasResources)
                    totalObjectsCount += module.Resources.Count;
            }

            return totalObjectsCount;
        }

        /// <summary>
        /// Builds the log text as a count line followed by one "full name|path" line per assembly;
        /// a null AssemblyDef leaves the name part empty. Null or empty input gives an empty
        /// string.
        /// </summary>
        private static string GetAssembliesName(List<VEAssemblyDefinition> extractedAssemblies) {
            if (extractedAssemblies == null || extractedAssemblies.Count == 0)
                return string.Empty;

            return $"Assemblies Count:{extractedAssemblies.Count}{Environment.NewLine}{string.Join(Environment.NewLine, extractedAssemblies.Select(x => x.AssemblyDef?.FullName + "|" + x.AssemblyFilePath).ToList())}";
        }

        /// <summary>
        /// Expects ApplicationRootBase to be a VECSharpItem; with any other type the as cast yields
        /// null and AddChild throws.
        /// </summary>
        private void AddAssemblyItem(VEAssemblyItem assembly, VECSharpItemsGenerator itemsGenerator) {
            var v = Setup.CSharpSetupInfo.ApplicationRootBase as VECSharpItem;
            v.AddChild(assembly);
        }

        /// <summary>
        /// Numbers the assembly beneath the application root, then all its descendants. Parent is
        /// set before the IDs are built from the root's HierarchyId. OnlyName is saved first and
        /// written back afterwards, so whatever the ID creation leaves in it is replaced by the
        /// original. A null item, or a root that is not a VECSharpItem, leaves everything
        /// unchanged.
        /// </summary>
        private void CreateItemsHierarchyIdAndParserID(VEAssemblyItem assembly, int assemblyNo) {
            if (assembly == null)
                return;

            VECSharpItem applicationVECsharpItemRoot = Setup.CSharpSetupInfo.ApplicationRootBase as VECSharpItem;
            if (applicationVECsharpItemRoot == null)
                return;

            string assemblyOnlyName = assembly.OnlyName;
            assembly.Parent = applicationVECsharpItemRoot;
            assembly.CreateItemsHierarchyIdAndParserId(applicationVECsharpItemRoot.HierarchyId, assemblyNo);
            assembly.CreateAllChildrenHierarchyIdAndParserId();
            assembly.OnlyName = assemblyOnlyName;
        }

        private void AddToParsedAssemblies(VEAssemblyDefinition extractedAssembly) {
            ParsedAssemblies.Add(extractedAssembly.AssemblyFilePath, extractedAssembly);
        }

        /// <summary>
        /// Stores the generator's maps under the assembly's definition, the key
        /// ResolveExternalReferences later uses to find this output as a reference target.
        /// </summary>
        private void AddToParserResult(VEAssemblyDefinition extractedAssembly, VECSharpItemsGenerator itemsGenerator) {
            VEAssemblyParserOutput output = ProcessItemsGenerator(itemsGenerator);
            ParserResults.Add(extractedAssembly, output);
        }

        /// <summary>
        /// Copies entries into a new output object; the lists and items are shared by reference,
        /// not cloned. localPublicItems becomes ExternalItems, the map that other assemblies search
        /// by full name when resolving their links.
        /// </summary>
        private VEAssemblyParserOutput ProcessItemsGenerator(VECSharpItemsGenerator itemsGenerator) {
            VEAssemblyParserOutput output = new();
            foreach (KeyValuePair<object, List<VECSharpLink>> pair in itemsGenerator.UnresolvedLinksByReference)
                output.UnresolvedLinksByReference.Add(pair.Key, pair.Value);

            foreach (KeyValuePair<string, VECSharpItem> pair in itemsGenerator.localPublicItems)
                output.ExternalItems.Add(pair.Key, pair.Value);

            foreach (KeyValuePair<TypeReference, List<VECSharpItem>> pair in itemsGenerator.UnresolvedBaseTypeLinks)
                output.UnresolvedBaseTypeLinks.Add(pair.Key, pair.Value);

            foreach (KeyValuePair<object, VECSharpLink> pair in itemsGenerator.UnresolvedAssemblyReferenceLinks)
                output.UnresolvedAssemblyReferenceLinks.Add(pair.Key, pair.Value);

            return output;
        }

        /// <summary>
        /// Handles each parsed assembly in turn. Assembly-reference links are resolved first,
        /// against the application root. Remaining member and base-type links are then matched
        /// against the outputs of those of its references that were parsed in this run. If none of
        /// its references were parsed, its member links go to virtual items and its base-type links
        /// stay unresolved.
        /// </summary>
        private void ResolveExternalReferences() {

            Stopwatch stopWatch = Stopwatch.StartNew();
            TimeSpan ts = stopWatch.Elapsed;

            // The total is the number of outputs, but ReportProgress is reached only by assemblies
            // that get as far as target resolution, so the bar can stop below its total.
            SetReportTitle("Resolving C# References", ParserResults.Count);

            foreach (KeyValuePair<VEAssemblyDefinition, VEAssemblyParserOutput> kvp in ParserResults) {
                try {
                    if (kvp.Key == null || kvp.Value == null) {
                        continue;
                    }

                    VEAssemblyDefinition fromAssemblyDef = kvp.Key;
                    VEAssemblyParserOutput fromOutput = kvp.Value;

                    ResolveAssemblyReferenceLinks(fromOutput);

                    // Nothing is left after the assembly references, so the entry is skipped
                    // without a progress step.
                    if (fromOutput.UnresolvedLinksByReference.Count == 0 && fromOutput.UnresolvedBaseTypeLinks.Count == 0)
                    {
                        continue;
                    }

                    List<VEAssemblyParserOutput> targets = [];
                    // A reference counts as a target only if its definition is itself a key in
                    // ParserResults, meaning it was parsed and added in this run.
                    if (fromAssemblyDef.References != null)
                    {
                        foreach (VEAssemblyDefinition reference in fromAssemblyDef.References)
                        {
                            VEAssemblyParserOutput referenceOutput;
                            if (ParserResults.TryGetValue(reference, out referenceOutput))
                                targets.Add(referenceOutput);
                        }
                    }

                    if (targets.Count == 0)
                    {
                        ResolveLinksToVirtualItem(fromOutput.UnresolvedLinksByReference);
                        continue;
                    }

                    ResolveLinksByTarget(fromOutput.UnresolvedLinksByReference, targets);
                    ResolveBaseTypeLinksByTarget(fromOutput.UnresolvedBaseTypeLinks, targets);
                    ReportProgress();
                }
                catch (Exception ex) {
                    string msg = "";
                    if (kvp.Key != null)
                        msg = string.Format("Assembly File: {0}", kvp.Key.AssemblyFilePath);
                    Engine.WriteLog("ResolveExternalReferences Failed", msg, TraceLevel.Warning, ex);
                }
            }

            stopWatch.Stop();
            TimeSpan ts2 = stopWatch.Elapsed;
            Engine.WriteLog("ResolvingLinks", "Total Time:" + ts2.ToString(), System.Diagnostics.TraceLevel.Info, null);
        }

        private void ResolveBaseTypeLinksByTarget(Dictionary<TypeReference, List<VECSharpItem>> unResolvedBaseTypeLinks, List<VEAssemblyParserOutput> targets)
        {
            if (unResolvedBaseTypeLinks == null || unResolvedBaseTypeLinks.Count == 0)
                return;

            if (targets == null || targets.Count == 0)
                return;

            foreach (KeyValuePair<TypeReference, List<VECSharpItem>> kvp in unResolvedBaseTypeLinks)
            {
                // Base types are matched by full name within the targets; a base type with no
                // match is skipped, and its deriving items get no ancestor link.
                VECSharpItem ancestorItem = FindAncestorItem(kvp.Key, targets);
                if (ancestorItem == null)
                    continue;

                CreateAncestorLinkForAllBaseItems(kvp.Key, kvp.Value, ancestorItem);
            }
        }

        private VECSharpItem FindAncestorItem(TypeReference typeReference, List<VEAssemblyParserOutput> targets)
        {
            if (typeReference == null)
                return null;

            VECSharpItem item = null;

            // A generic instance such as List<int> has a FullName that carries its type arguments.
            // It is therefore resolved to its definition and looked up by that name; when Resolve
            // gives null, no item is found.
            if (typeReference is GenericInstanceType)
            {
                GenericInstanceType genericType = typeReference as GenericInstanceType;
                if (genericType != null)
                {
                    TypeDefinition typeDef = genericType.Resolve();
                    if (typeDef != null)
                        item = FindItemForLink(typeDef.FullName, targets);
                }
            }
            else
            {
                item = FindItemForLink(typeReference.FullName, targets);;
            }

            return item;
        }

        /// <summary>
        /// Each item deriving from the same base type gets its own ancestor link to the one shared
        /// ancestor item.
        /// </summary>
        private void CreateAncestorLinkForAllBaseItems(TypeReference typeReference, List<VECSharpItem> typeItems, VECSharpItem ancestorItem)
        {
            if (typeReference == null || typeItems == null || typeItems.Count == 0 || ancestorItem == null)
                return;

            foreach (VECSharpItem typeItem in typeItems)
            {
                CreateAncestorLink(typeItem, ancestorItem, typeReference);
            }
        }

        private void ResolveLinksByTarget(Dictionary<object, List<VECSharpLink>> unResolvedLinks, List<VEAssemblyParserOutput> targets)
        {
            if (unResolvedLinks == null || unResolvedLinks.Count == 0)
                return;

            if (targets == null || targets.Count == 0)
                return;

            // Each key groups links that share one reference, so the first link stands for the
            // group: there is one lookup per key, and every link in the group gets the same
            // destination.
            foreach (KeyValuePair<object, List<VECSharpLink>> kvp in unResolvedLinks)
            {
                List<VECSharpLink> links = kvp.Value;
                VECSharpLink link = links.FirstOrDefault();
                if (link == null)
                    continue;

                VECSharpItem item = null;

                // A generic method instance is resolved to its definition and looked up by the
                // definition's full name, since the instance's name includes its type arguments;
                // one that cannot be resolved is skipped.
                if (link.Reference.Reference is GenericInstanceMethod)
                {
                    GenericInstanceMethod genericMethod = link.Reference.Reference as GenericInstanceMethod;
                    if (genericMethod != null)
                    {
                        var methodDef = genericMethod.Resolve();
                        if (methodDef == null)
                            continue;

                        item = FindItemForLink(methodDef.FullName, targets);
                    }
                    else
                        continue;
                }
                else
                {
                    item = FindItemForLink(link, targets);
                }

                // Links without a match stay unresolved here; unlike the no-target case, they are
                // not sent to virtual items.
                if (item != null)
                    ResolveAllLinks(links, item);
                else
                    continue;
            }
        }

        /// <summary>
        /// Acts only on keys that are an AssemblyNameReference. The link's Name is looked up among
        /// the application root's direct children. A hit sets the link type from the item's type,
        /// sets the destination, and registers the link on the item.
        /// </summary>
        private void ResolveAssemblyReferenceLinks(VEAssemblyParserOutput output)
        {
            if (output == null || output.UnresolvedAssemblyReferenceLinks == null || output.UnresolvedAssemblyReferenceLinks.Count == 0)
                return;

            foreach(KeyValuePair<object, VECSharpLink> kvp in output.UnresolvedAssemblyReferenceLinks)
            {
                var key = kvp.Key;
                var value = kvp.Value;
                if (key == null || value == null)
                    continue;
                VECSharpItem item = null;

                if (key is AssemblyNameReference)
                   item = FindItemForAssemblyReferenceLink(value.Name);

                if(item != null)
                {
                    value.SetLinkType(VECSharpLinkHelper.GetTypeOfLinkFromItemType(item.Type));
                    value.Destination = item;
                    item.AddLink(value);
                }
            }
        }

        /// <summary>
        /// Returns null for an empty name, a root with no children, a missing key, or a child that
        /// is not a VECSharpItem.
        /// </summary>
        private VECSharpItem FindItemForAssemblyReferenceLink(string fullName)
        {
            if (string.IsNullOrEmpty(fullName))
                return null;

            if (Setup.CSharpSetupInfo.ApplicationRootBase.Children == null || Setup.CSharpSetupInfo.ApplicationRootBase.Children.Count == 0)
                return null;

            VEParserItemBase item = null;
            Setup.CSharpSetupInfo.ApplicationRootBase.Children.TryGetValue(fullName, out item);
            return item as VECSharpItem;
        }

        /// <summary>
        /// Builds one ancestor link from the deriving type to its base. The link is named by the
        /// reference's full name and carries the source type's SourceCodeExtractedId. It is
        /// registered on both ends and then passed to SetAncestor.
        /// </summary>
        private void CreateAncestorLink(VECSharpItem typeItem, VECSharpItem ancestorItem, TypeReference linkReference)
        {
            if (typeItem == null || ancestorItem == null || linkReference == null)
                return;

            VECSharpLink link = new();
            link.Name = linkReference.FullName;
            link.Destination = ancestorItem;
            link.Source = typeItem;
            link.SourceCodeExtractedId = typeItem.SourceCodeExtractedId;
            link.TypeOfLink = VELinkType.GenericSQL_Ancestor_Object_Reference;
            ancestorItem.AddLink(link);
            typeItem.AddSourceLink(link);
            VECSharpItemsGenerator.SetAncestor(link, ancestorItem);
        }

        private void ResolveLinksToVirtualItem(Dictionary<object, List<VECSharpLink>> unResolvedLinks) {
            if (unResolvedLinks == null || unResolvedLinks.Count == 0)
                return;

            // The first link of each key names the virtual item. FindVirtualItem returns an
            // existing one or creates it, so links to the same name from different assemblies
            // share one placeholder.
            foreach (KeyValuePair<object, List<VECSharpLink>> kvp in unResolvedLinks) {
                List<VECSharpLink> links = kvp.Value;
                VECSharpLink link = links.FirstOrDefault();
                if (link == null)
                    continue;
                VECSharpItem item = FindVirtualItem(link);
                if (item != null)
                    ResolveAllLinks(links, item);
            }
        }

        /// <summary>
        /// Points each link at the destination, registers it there and gives it the destination's
        /// LinkType. A null or empty list, or a null destination, changes nothing.
        /// </summary>
        private void ResolveAllLinks(List<VECSharpLink> links, VECSharpItem destinationItem) {
            if (links == null || links.Count == 0 || destinationItem == null)
                return;

            foreach (VECSharpLink link in links) {
                link.Destination = destinationItem;
                destinationItem.AddLink(link);
                link.SetLinkType(destinationItem.LinkType);
            }
        }

        /// <summary>
        /// Unlike ResolveAllLinks, this adds straight to Links and leaves the link type as it is.
        /// </summary>
        private void ResolveLink(VECSharpLink link) {
            if (link == null)
                return;
            VECSharpItem item = FindVirtualItem(link);
            if (item != null) {
                link.Destination = item;
                item.Links.Add(link);
            }
        }

        /// <summary>
        /// Looks the name up among the virtual root's children and creates and attaches a new item
        /// when it is absent. It expects VirtualItemRootNode to be a VECSharpItem and link to be
        /// non-null.
        /// </summary>
        private VECSharpItem FindVirtualItem(VECSharpLink link) {
            VECSharpItem item = null;
            VEParserItemBase virtualItem = null;
            VECSharpItem virtualItemRoot = Setup.CSharpSetupInfo.VirtualItemRootNode as VECSharpItem;
            string newname = GetCleanItemOnlyName(link.Name);
            if (virtualItemRoot.Children.TryGetValue(newname, out virtualItem)) {
                item = virtualItem as VECSharpItem;
            }
            else {
                item = CreateVirtualItem(link);
                if (item != null)
                    virtualItemRoot.AddChild(item);
            }
            return item;
        }

        /// <summary>
        /// Makes a placeholder with SourceCodeExtractedId -1 and the TmpMethodImplementation type,
        /// set both as the item type and, in numeric form, as the ItemOriginalType attribute.
        /// </summary>
        private VECSharpItem CreateVirtualItem(VECSharpLink link) {
            if (link == null)
                return null;

            string newname = GetCleanItemOnlyName(link.Name);
            VECSharpItem item = new VECSharpItem() {
                Name = link.Name,
                FullName = link.Name,
                SourceCodeExtractedId = -1
            };
            item.SetAttribute(VEAttributeType.ItemOriginalType, ((int)VEItemType.TmpMethodImplementation).ToString());
            item.SetOnlyName(newname);
            item.SetItemType(VEItemType.TmpMethodImplementation);
            return item;
        }

        /// <summary>
        /// Returns the name unchanged, so virtual items are keyed by the link name as it stands.
        /// </summary>
        private string GetCleanItemOnlyName(string name)
        {
            string st = name;

            return st;
        }

        /// <summary>
        /// Numbers the virtual root's VECSharpItem children by their position in Children.Values;
        /// children of other types still take up an index. RecordResults calls this only after all
        /// assemblies are recorded, by which point resolution has added every placeholder.
        /// </summary>
        private void CreateVirtualItemHierarchyIdAndParserID() {
            List<VEParserItemBase> childs = Setup.CSharpSetupInfo.VirtualItemRootNode.Children.Values.ToList();
            if (childs != null) {
                for (var i = 0; i < childs.Count; i++) {
                    if (childs[i] is VECSharpItem item) {
                        item.CreateItemsHierarchyIdAndParserId(Setup.CSharpSetupInfo.VirtualItemRootNode.HierarchyId, i);
                        item.CreateAllChildrenHierarchyIdAndParserId();
                    }
                }
            }
        }

        /// <summary>
        /// Searches the targets in list order and returns the first match. When two referenced
        /// assemblies expose the same full name, the earlier reference wins; TryGetValue leaves
        /// item null when none match.
        /// </summary>
        private VECSharpItem FindItemForLink(string fullName, List<VEAssemblyParserOutput> items) {
            VECSharpItem item = null;
            foreach (VEAssemblyParserOutput v in items) {
                if (v.ExternalItems.TryGetValue(fullName, out item))
                    return item;
            }

            return item;
        }

        private VECSharpItem FindItemForLink(VECSharpLink link, List<VEAssemblyParserOutput> items) {
            return FindItemForLink(link.Name, items);
        }

        /// <summary>
        /// Compares against FullName when it is set and against Name otherwise, using
        /// case-sensitive ordinal string equality.
        /// </summary>
        private bool IsNameMatched(VECSharpItem item, string name) {
            if (!string.IsNullOrEmpty(item.FullName))
                return item.FullName.Equals(name);
            return item.Name.Equals(name);
        }

        /// <summary>
        /// Same rule, with the link's Name as the value to match.
        /// </summary>
        private bool IsNameMatched(VECSharpItem item, VECSharpLink link) {
            if (!string.IsNullOrEmpty(item.FullName))
                return item.FullName.Equals(link.Name);
            return item.Name.Equals(link.Name);
        }

        /// <summary>
        /// Records each assembly item, then strips attributes and links from it and its
        /// descendants. A failure is logged per assembly and the rest carry on. Virtual items are
        /// numbered and recorded last, after every assembly.
        /// </summary>
        private void RecordResults(List<VEParserItemBase> assemblies) {
            if (assemblies.Count == 0)
                return;

            try {
                VECSharpDataRecoder dataRecoder = new VECSharpDataRecoder(Setup, Engine);

                SetReportTitle("Recording C# Assemblies", assemblies.Count);

                foreach(VEParserItemBase assemblyItem in assemblies)
                {
                    try {
                        dataRecoder.Record(assemblyItem as VEAssemblyItem);
                        // Stripping must stay after Record, because recording reads the attributes
                        // and links being removed.
                        ClearItemAttributesAndLinks(assemblyItem as VEAssemblyItem);
                        ReportProgress();
                    }
                    catch (Exception ex) {
                        string msg = "";
                        if (assemblyItem != null)
                            msg = string.Format("Assembly Item: {0}", assemblyItem.Name);
                        Engine.WriteLog("Result Recording Failed", msg, TraceLevel.Warning, ex);
                    }
                };

                CreateVirtualItemHierarchyIdAndParserID();
                dataRecoder.RecordVirtualItem(Setup.CSharpSetupInfo.VirtualItemRootNode);
            }
            catch (Exception ex) {
                Engine.WriteLog("RecordResults Failed", "", TraceLevel.Warning, ex);
            }
        }

        private void ClearItemAttributesAndLinks(VEAssemblyItem assemblyItem)
        {
            if (assemblyItem == null)
                return;

            assemblyItem.RemoveAttributesAndLinks();
            assemblyItem.RemoveAllChildrenAttributesAndLinks();
        }

        /// <summary>
        /// Writes the item's links and then removes links from it and from all its descendants, all
        /// under the static lock; a failure is logged rather than thrown.
        /// </summary>
        private void RecordItemAttributeAndLinks(VEAssemblyItem assemblyItem) {
            if (assemblyItem == null)
                return;

            try {
                lock (RecordAttributesAndLinksLocker) {
                    VECSharpDataRecoder dataRecoder = new VECSharpDataRecoder(Setup, Engine);

                    dataRecoder.RecordItemLinks(assemblyItem);
                    assemblyItem.RemoveLinks();
                    assemblyItem.RemoveAllChildrenLinks();
                }
            }
            catch (Exception ex) {
                Engine.WriteLog("RecordResults Failed", "", TraceLevel.Warning, ex);
            }
        }

        /// <summary>
        /// Writes a single warning with one line per link, giving the link text and its source
        /// joined by "|||". Nothing is logged for a null or empty list.
        /// </summary>
        private void RecordSourceNullLinks(List<VEParserLinkBase> sourceNullLinks)
        {
            if (sourceNullLinks != null && sourceNullLinks.Count > 0) {
                StringBuilder builder = new StringBuilder(10);
                foreach (VEParserLinkBase link in sourceNullLinks) {
                    builder.AppendLine(link.ToString() + "|||" + link.Source.ToString());
                }
                Engine.WriteLog("Link Source Null", builder.ToString(), TraceLevel.Warning, null);
            }
        }
    }
}
