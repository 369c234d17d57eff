/*
 * Merges the item trees and unresolved-reference tables of several SQL parser results into one
 * SqlServerParserGlobalData, then binds every link whose destination is still null to a declared
 * item or to a newly made virtual item. After merging, Resolve attaches pending child declarations
 * and runs one resolution stage per destination kind in a fixed chain: servers, databases,
 * schemas, tables and views, other links, column references, parameters, then procedures and
 * functions. Each stage finds, through GlobalDeclarations, the items that earlier stages
 * registered. Items are keyed by parser IDs whose segments are joined with '|', and missing
 * ancestors along such an ID are built on demand as virtual placeholders. Function calls are
 * grouped by key plus argument signature through a per-pass SqlMethodInfo cache, so calls with
 * different argument types become separate overloads.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.ParserManagerV2.Resolvers
{
    /// <summary>
    /// Methods take the SqlServerParserGlobalData they work on as an argument and keep no per-call
    /// state in fields, so one resolver can serve several merge and resolve calls.
    /// </summary>
    public class SqlServerResolver
    {
        /// <summary>
        /// Separator between segments of a parser ID; GetParentId, the overload signature key and
        /// CreateVirtualItemForNonDefaults all split or join on it.
        /// </summary>
        private const char SplitChar = '|';
        private static char[] SplitChars = new char[] { SplitChar };
        /// <summary>
        /// Cache for one ResolveMethods pass: maps a call's signature key to the single virtual
        /// function item that every matching call links to, and creates that item with parameter
        /// children the first time a signature is seen.
        /// </summary>
        public class SqlMethodInfo
        {
            /// <summary>
            /// Keyed by the string from GroupByParametersCountAndType and compared ignoring case,
            /// so calls that differ only in letter case share one item.
            /// </summary>
            public Dictionary<string, VESqlServerItem> MethodsList { get; set; }

            /// <summary>
            /// Every item FindMethod created, in creation order; a hit in MethodsList adds nothing
            /// here.
            /// </summary>
            public List<VESqlServerItem> VirtualItems { get; set; }

            /// <summary>
            /// Read only to look up an existing declaration with the same ParserId, which turns a
            /// new item into an overload of it.
            /// </summary>
            public SqlServerParserGlobalData GlobalData { get; set; }

            public SqlMethodInfo(SqlServerParserGlobalData data)
            {
                MethodsList = new Dictionary<string, VESqlServerItem>(StringComparer.OrdinalIgnoreCase);
                VirtualItems = new List<VESqlServerItem>();
                GlobalData = data;
            }

            /// <summary>
            /// Returns the cached item for fullKey, or creates, caches and records a new one.
            /// virtualItem is assigned only on creation and left untouched on a hit, so a caller
            /// that passes null learns from a non-null value that the item is new and still has to
            /// be placed in the model.
            /// </summary>
            public VESqlServerItem FindMethod(string fullKey, VESqlServerLink method, string key, ref VESqlServerItem virtualItem)
            {
                VESqlServerItem matchingMethod;
                if (!MethodsList.TryGetValue(fullKey, out matchingMethod))
                {

                    matchingMethod = CreateVirtualFunctionItemWithParameters(method, key);
                    MethodsList.Add(fullKey, matchingMethod);
                    VirtualItems.Add(matchingMethod);
                    virtualItem = matchingMethod;
                }

                return matchingMethod;
            }

            /// <summary>
            /// Builds a virtual function item from the call link and gives it one GenericParameter
            /// child per argument link. Example: a call with a named argument x and an unnamed
            /// second argument gets children named x and p2, since the counter advances for every
            /// argument, named or not.
            /// </summary>
            private VESqlServerItem CreateVirtualFunctionItemWithParameters(VESqlServerLink methodLink, String parserID)
            {
                VESqlServerItem tempItem = VESqlServerItem.CreateVirtualItem(methodLink, parserID, methodLink.Name);
                VESqlServerItem globalItem;
                // If a declaration already owns this ParserId, the new item is listed as its
                // overload and renamed before the parameter IDs are generated, so the children's
                // IDs derive from the renamed ID.
                if (GlobalData.GlobalDeclarations.TryGetValue(tempItem.ParserId, out globalItem))
                {
                    AddToOverloads(globalItem, tempItem);
                }

                if (methodLink.ParameterLinks != null)
                {
                    int i = 1;
                    foreach (var para in methodLink.ParameterLinks)
                    {
                        String name = GetName(para, i);
                        String paraID = tempItem.ParserId.GenerateID(name);
                        VESqlServerItem paraItem = VESqlServerItem.CreateVirtualItem(para, paraID, name);
                        // The parameter takes as Ancestor whatever the argument link resolved to;
                        // GetParameterType later reads this Ancestor's name to build signatures.
                        // It is null when the destination is not a VESqlServerItem.
                        paraItem.Ancestor = para.Destination as VESqlServerItem;
                        paraItem.Type = VEItemType.GenericParameter;
                        // Children are keyed by ParserId; an argument yielding an ID already
                        // present is dropped while i still advances.
                        if (!tempItem.Children.ContainsKey(paraItem.ParserId)) tempItem.Children.Add(paraItem.ParserId, paraItem);
                        i++;
                    }
                }
                return tempItem;
            }

            /// <summary>
            /// Appends methodItem to the Overloads of the existing item tempItem and suffixes
            /// methodItem's ParserId with "##" and its 1-based position there. Example: with two
            /// overloads already listed the new one gets "##3"; the first one ever gets "##1". The
            /// Overloads list is created on first use.
            /// </summary>
            private void AddToOverloads(VESqlServerItem tempItem, VESqlServerItem methodItem)
            {
                if (tempItem.Overloads == null) tempItem.Overloads = new List<VEParserItemBase>();
                int i = tempItem.Overloads.Count + 1;
                methodItem.ParserId = methodItem.ParserId + "##" + i.ToString();
                tempItem.Overloads.Add(methodItem);
            }

            private string GetName(VESqlServerLink parameterLink, int count)
            {
                return !string.IsNullOrEmpty(parameterLink.NamedParameter) ? parameterLink.NamedParameter : "p" + count;
            }

            /// <summary>
            /// Empties both collections and drops the GlobalData reference; the items themselves
            /// stay wherever ResolveMethod linked or placed them.
            /// </summary>
            public void ClearData()
            {
                MethodsList.Clear();
                VirtualItems.Clear();
                GlobalData = null;
            }
        }

        public AnalyzeSetup AnalyzeInfo { get; set; }

        public SqlServerResolver(AnalyzeSetup analyzeInfo)
        {
            AnalyzeInfo = analyzeInfo;
        }

        /// <summary>
        /// Folds each parser result into GlobalData: merges the root application item and its child
        /// tree, then unions the declaration and unresolved tables. A null array returns at once
        /// and null entries are skipped. Results are processed in array order, which matters
        /// because on a declaration key clash the entry already in GlobalData wins.
        /// </summary>
        public void AccumulateResult(SqlServerParserGlobalData[] results, SqlServerParserGlobalData GlobalData)
        {
            if (results == null) return;
            // One merger is built for the target GlobalData and reused for every PL/SQL result in
            // the loop.
            GenericSQLItemsMerger merger = new GenericSQLItemsMerger(GlobalData);
            foreach (var result in results)
            {
                if (result == null)
                {
                    continue;
                }

                // When a PL/SQL result is folded into Generic SQL data, the root is merged here
                // but its children go through GenericSQLItemsMerger; every other pairing uses the
                // recursive child merge below.
                if (IsPLSQLAndGeneric(result, GlobalData))
                {
                    MergeItemToGeneric(result.GlobalApplication, GlobalData.GlobalApplication);
                    merger.MergeGenericSQLWithPLSQL(result.GlobalApplication, GlobalData.GlobalApplication);
                }
                else
                {
                    MergeItemToGeneric(result.GlobalApplication, GlobalData.GlobalApplication);
                    MergeChildrenToGenericToAllLevels(result.GlobalApplication, GlobalData.GlobalApplication);
                }

                // An existing declaration is kept and the incoming item with the same key is
                // ignored; its children are not merged at this point.
                foreach (var decl in result.GlobalDeclarations)
                {
                    VESqlServerItem item = null;
                    if (GlobalData.GlobalDeclarations.TryGetValue(decl.Key, out item))
                    {
                        //Item Already exists - children need to be resolved.
                    }
                    else
                        GlobalData.GlobalDeclarations.Add(decl.Key, decl.Value);
                }

                List<VESqlServerItem> list = null;
                // For a new key the result's own list object is stored; a later result with the
                // same key appends to that very list. Entries are not deduplicated, so repeats
                // stay.
                foreach (var link in result.GlobalUnresolvedDeclarations)
                {
                    if (!GlobalData.GlobalUnresolvedDeclarations.TryGetValue(link.Key, out list))
                        GlobalData.GlobalUnresolvedDeclarations.Add(link.Key, link.Value);
                    else
                        list.AddRange(link.Value);
                }

                List<VESqlServerLink> links = null;
                // These lists are what Resolve later buckets by destination type and hands to its
                // stages.
                foreach (var link in result.GlobalUnresolvedReferences)
                {
                    if (!GlobalData.GlobalUnresolvedReferences.TryGetValue(link.Key, out links))
                        GlobalData.GlobalUnresolvedReferences.Add(link.Key, link.Value);
                    else
                        links.AddRange(link.Value);
                }

                List<VESqlServerColumnLink> vlist = null;
                // Column references are kept apart because ResolveColumnLinks consumes them in its
                // own two-pass stage.
                foreach (var columnLink in result.GlobalUnresolvedColumnReferences)
                {

                    if (!GlobalData.GlobalUnresolvedColumnReferences.TryGetValue(columnLink.Key, out vlist))
                        GlobalData.GlobalUnresolvedColumnReferences.Add(columnLink.Key, columnLink.Value);
                    else

                        vlist.AddRange(columnLink.Value);
                }
            }
        }

        /// <summary>
        /// True only when the target data is Generic SQL and the incoming result is PL/SQL; the
        /// reverse pairing returns false.
        /// </summary>
        private bool IsPLSQLAndGeneric(SqlServerParserGlobalData result, SqlServerParserGlobalData GlobalData)
        {
            return GlobalData.Language == VELanguage.GenericSQL && result.Language == VELanguage.Pl_Sql;
        }

        /// <summary>
        /// Adds to the global item a link built by VESqlServerLink.New from l, with its Destination
        /// pointed at the global item, so references that reached the source item now reach the
        /// merged one.
        /// </summary>
        private void MergeLinks(VEParserItemBase globalItem, VEParserLinkBase l)
        {
            VESqlServerLink item = VESqlServerLink.New(l as VESqlServerLink);
            item.Destination = globalItem;
            globalItem.Links.Add(item);
        }

        /// <summary>
        /// Counterpart for outgoing links: the new link's Source becomes the global item and it
        /// joins SourceLinks.
        /// </summary>
        private void MergeSourceLinks(VESqlServerItem globalItem, VEParserLinkBase l)
        {
            VESqlServerLink item = VESqlServerLink.New(l as VESqlServerLink);
            item.Source = globalItem;
            globalItem.SourceLinks.Add(item);
        }

        /// <summary>
        /// First value wins: an attribute type the global item already has is not overwritten, and
        /// the three types listed in SkipAttribute are never carried over. A null Attributes list
        /// on the global item counts as having none.
        /// </summary>
        private void MergeAttribute(VEParserItemBase globalItem, VEParserAttributeBase attribute)
        {
            if (globalItem.Attributes != null && globalItem.Attributes.Exists(a => a.AttributeType == attribute.AttributeType)) return;
            if (SkipAttribute(attribute.AttributeType)) return;
            globalItem.SetAttribute(attribute.AttributeType, attribute.Value);
        }

        /// <summary>
        /// Attribute types that merging drops rather than copying to the global item.
        /// </summary>
        private bool SkipAttribute(VEAttributeType type)
        {
            switch (type)
            {
                case VEAttributeType.SQLServerRecordType:
                case VEAttributeType.SQLServerIsSystem:
                case VEAttributeType.SQLServerCLRType:
                    return true;
            }
            return false;
        }

        private void MergeItem(VEParserItemBase item, VEParserItemBase globalItem)
        {
            var castedItem = item as VESqlServerItem;
            castedItem.Links.ForEach(l => MergeLinks(globalItem, l));
            castedItem.SourceLinks.ForEach(l => MergeSourceLinks(globalItem as VESqlServerItem, l));
            if (castedItem.Attributes != null)
            {
                castedItem.Attributes.ForEach(a => MergeAttribute(globalItem, a));
                castedItem.Attributes.Clear();
            }
        }

        private void MergeChildrenToAllLevels(VEParserItemBase sourceItem, VEParserItemBase globalItem)
        {
            foreach (var child in sourceItem.Children)
            {
                VEParserItemBase globalChild = null;
                if (globalItem.Children.TryGetValue(child.Key, out globalChild))
                {
                    if (child.Value.Equals(globalChild))
                    {
                        continue;
                    }
                    var castedChild = child.Value as VESqlServerItem;
                    castedChild.Links.ForEach(l => MergeLinks(globalChild, l));
                    castedChild.SourceLinks.ForEach(l => MergeSourceLinks(globalChild as VESqlServerItem, l));
                    if (castedChild.Attributes != null)
                    {
                        castedChild.Attributes.ForEach(a => MergeAttribute(globalChild, a));
                        castedChild.Attributes.Clear();
                    }
                    MergeChildrenToAllLevels(castedChild, globalChild);
                }
                else
                {
                    globalItem.Children.Add(child.Key, child.Value);
                }
            }
        }

        /// <summary>
        /// Merges one item into its global counterpart: links and source links are added to the
        /// global item, attributes are copied through MergeAttribute and then cleared on the
        /// source, and the global type may change to a Generic SQL type.
        /// </summary>
        private void MergeItemToGeneric(VEParserItemBase item, VEParserItemBase globalItem)
        {
            var castedItem = item as VESqlServerItem;
            castedItem.Links.ForEach(l => MergeLinks(globalItem, l));
            castedItem.SourceLinks.ForEach(l => MergeSourceLinks(globalItem as VESqlServerItem, l));
            if (castedItem.Attributes != null)
            {
                castedItem.Attributes.ForEach(a => MergeAttribute(globalItem, a));
                castedItem.Attributes.Clear();
            }

            //Generic Specific. 
            SetGenericTypeIfApplicable(item, globalItem);
        }

        /// <summary>
        /// When the two types differ and form one of the listed pairs, the global item's type
        /// becomes the merged type for that pair. Example: item TS_Table merged into a global
        /// AppPLSQLPackageVariable gives GenericSQL_Global; item TS_Column into a global
        /// TS_Variable gives GenericSQL_Const. Equal types return at once, and any pairing not
        /// listed leaves the global type as it is.
        /// </summary>
        private void SetGenericTypeIfApplicable(VEParserItemBase item, VEParserItemBase globalItem)
        {
            if (item.Type == globalItem.Type) return;

            switch (item.Type)
            {
                case VEItemType.TS_Database:
                    {
                        if (globalItem.Type == VEItemType.AppPLSQLPackage || globalItem.Type == VEItemType.DB_Package)
                            globalItem.Type = VEItemType.DB_Package;
                        break;
                    }
                case VEItemType.AppPLSQLPackage:
                    {
                        if (globalItem.Type == VEItemType.TS_Database || globalItem.Type == VEItemType.DB_Package)
                            globalItem.Type = VEItemType.DB_Package;
                        break;
                    }
                case VEItemType.TS_Server:
                    {
                        if (globalItem.Type == VEItemType.AppPLSQLPackageFunction || globalItem.Type == VEItemType.DB_Function)
                            globalItem.Type = VEItemType.DB_Function;
                        break;
                    }
                case VEItemType.AppPLSQLPackageFunction:
                    {
                        if (globalItem.Type == VEItemType.TS_Server || globalItem.Type == VEItemType.DB_Package)
                            globalItem.Type = VEItemType.DB_Package;
                        break;
                    }
                case VEItemType.TS_Schema:
                    {
                        if (globalItem.Type == VEItemType.AppPLSQLPackageDataType || globalItem.Type == VEItemType.DB_Type)
                            globalItem.Type = VEItemType.DB_Type;
                        break;
                    }
                case VEItemType.AppPLSQLPackageDataType:
                    {
                        if (globalItem.Type == VEItemType.TS_Schema || globalItem.Type == VEItemType.DB_Type)
                            globalItem.Type = VEItemType.DB_Type;
                        break;
                    }
                case VEItemType.TS_Table:
                    {
                        if (globalItem.Type == VEItemType.AppPLSQLPackageVariable || globalItem.Type == VEItemType.GenericSQL_Global)
                            globalItem.Type = VEItemType.GenericSQL_Global;
                        break;
                    }
                case VEItemType.AppPLSQLPackageVariable:
                    {
                        if (globalItem.Type == VEItemType.TS_Table || globalItem.Type == VEItemType.GenericSQL_Global)
                            globalItem.Type = VEItemType.GenericSQL_Global;
                        break;
                    }
                case VEItemType.TS_Column:
                    {
                        if (globalItem.Type == VEItemType.TS_Variable || globalItem.Type == VEItemType.GenericSQL_Const)
                            globalItem.Type = VEItemType.GenericSQL_Const;
                        break;
                    }
                case VEItemType.TS_Variable:
                    {
                        if (globalItem.Type == VEItemType.TS_Column || globalItem.Type == VEItemType.GenericSQL_Const)
                            globalItem.Type = VEItemType.GenericSQL_Const;
                        break;
                    }
                // Procedures are listed but leave the global type unchanged.
                case VEItemType.AppPLSQLPackageProcedure:
                    {
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Walks the source tree depth-first. A child whose key is new is attached as is, with its
        /// whole subtree; a child whose key exists is merged into the global child the way
        /// MergeItemToGeneric merges an item, then recursed into. GenericParameter children are
        /// skipped entirely, so parameter items never move into or merge with the global tree.
        /// </summary>
        private void MergeChildrenToGenericToAllLevels(VEParserItemBase sourceItem, VEParserItemBase globalItem)
        {
            foreach (var child in sourceItem.Children)
            {
                if (child.Value.Type == VEItemType.GenericParameter)
                {
                    continue;
                }

                VEParserItemBase globalChild = null;
                if (globalItem.Children.TryGetValue(child.Key, out globalChild))
                {
                    // The source child equals the one already in the global tree; merging it into
                    // itself would add links to the very Links list being walked.
                    if (child.Value.Equals(globalChild))
                    {
                        continue;
                    }
                    var castedChild = child.Value as VESqlServerItem;
                    castedChild.Links.ForEach(l => MergeLinks(globalChild, l));
                    castedChild.SourceLinks.ForEach(l => MergeSourceLinks(globalChild as VESqlServerItem, l));
                    if (castedChild.Attributes != null)
                    {
                        castedChild.Attributes.ForEach(a => MergeAttribute(globalChild, a));
                        castedChild.Attributes.Clear();
                    }

                    //Generic Specific. 
                    SetGenericTypeIfApplicable(castedChild, globalChild);

                    MergeChildrenToGenericToAllLevels(castedChild, globalChild);
                }
                else
                {
                    globalItem.Children.Add(child.Key, child.Value);
                }
            }
        }

        /// <summary>
        /// Binds all pending references in GlobalData. Pending child declarations are attached
        /// first, then unresolved references are bucketed by kind and resolved stage by stage on a
        /// background task while the caller blocks.
        /// </summary>
        public void Resolve(SqlServerParserGlobalData GlobalData)
        {
            List<KeyValuePair<string, List<VESqlServerLink>>> servers = new List<KeyValuePair<string, List<VESqlServerLink>>>();
            List<KeyValuePair<string, List<VESqlServerLink>>> databases = new List<KeyValuePair<string, List<VESqlServerLink>>>();
            List<KeyValuePair<string, List<VESqlServerLink>>> schemas = new List<KeyValuePair<string, List<VESqlServerLink>>>();
            List<KeyValuePair<string, List<VESqlServerLink>>> tables = new List<KeyValuePair<string, List<VESqlServerLink>>>();
            List<KeyValuePair<string, List<VESqlServerLink>>> links = new List<KeyValuePair<string, List<VESqlServerLink>>>();
            List<KeyValuePair<string, List<VESqlServerLink>>> parameters = new List<KeyValuePair<string, List<VESqlServerLink>>>();
            List<KeyValuePair<string, List<VESqlServerLink>>> methods = new List<KeyValuePair<string, List<VESqlServerLink>>>();
            VESqlServerItem FoundItemFromDestinationType = null;

            // Each key is the parent ID under which the listed items were declared. A missing
            // parent is built, together with any missing ancestors, from the ID; a child already
            // present under the same ParserId is not replaced.
            foreach (var item in GlobalData.GlobalUnresolvedDeclarations)
            {
                if (!GlobalData.GlobalDeclarations.TryGetValue(item.Key, out FoundItemFromDestinationType))
                {
                    //item is not found. The item is perhaps one of the default item database, server, schema
                    //Or it can be of !IMP. Default Types whose parents are missing-WE have to break the ID and verify it for each level.
                    //Search for item and move. 
                    FoundItemFromDestinationType = CreateVirtualItemForNonDefaults(item.Key, GlobalData);
                }

                foreach (var val in item.Value)
                {
                    if (!FoundItemFromDestinationType.Children.ContainsKey(val.ParserId))
                        FoundItemFromDestinationType.Children.Add(val.ParserId, val);
                }
            }

            // Each reference list is bucketed by the DestinationType of its first link, so a whole
            // list goes to one stage even if later links name another kind. Tables and views share
            // one stage, as do procedures and functions; kinds not listed go to the general links
            // stage.
            foreach (var item in GlobalData.GlobalUnresolvedReferences.GroupBy(q => q.Value.First().DestinationType))
            {
                switch (item.Key)
                {
                    case VEItemType.TS_Server:
                        {
                            // GroupBy yields one group per type, so plain assignment here loses
                            // nothing.
                            servers = item.ToList();
                            break;
                        }
                    case VEItemType.TS_Database:
                        {
                            databases = item.ToList();
                            break;
                        }
                    case VEItemType.TS_Schema:
                        {
                            schemas = item.ToList();
                            break;
                        }
                    case VEItemType.TS_View:
                    case VEItemType.TS_Table:
                        {
                            tables.AddRange(item.ToList());
                            break;
                        }
                    case VEItemType.TS_Procedure:
                    case VEItemType.TS_Function:
                        {
                            methods.AddRange(item.ToList());
                            break;
                        }
                    case VEItemType.TS_Parameter:
                        {
                            parameters.AddRange(item.ToList());
                            break;
                        }
                    default:
                        links.AddRange(item.ToList());
                        break;
                }
            }

            // The continuations run one after another, which fixes the stage order: each stage
            // looks up items earlier stages registered in GlobalDeclarations, and ResolveMethods,
            // running last, builds signatures from argument destinations earlier stages may have
            // set. ContinueWith without options runs even when the previous stage throws, and
            // WaitAll waits only on the last continuation, so an exception from an earlier stage
            // does not surface here.
            var task = Task.Factory.StartNew(() =>
              {
                  ResolveServers(GlobalData, servers);
              }).ContinueWith(t =>
              {
                  ResolveDatabases(GlobalData, databases);
              }).ContinueWith(t =>
              {
                  ResolveSchemas(GlobalData, schemas);
              }).ContinueWith(t =>
              {
                  ResolveTables(GlobalData, tables);
              }).ContinueWith(t =>
              {
                  ResolveLinks(GlobalData, links);
              }).ContinueWith(t =>
              {
                  ResolveColumnLinks(GlobalData);
              }).ContinueWith(t =>
              {
                  ResolveParameters(GlobalData, parameters);
              }).ContinueWith(t =>
              {
                  ResolveMethods(GlobalData, methods);
              });

            Task.WaitAll(task);
        }

        /// <summary>
        /// One SqlMethodInfo spans all method keys of this pass, so the same key with the same
        /// argument types shares one virtual item across all calls. Links already given a
        /// destination are left alone, and the cache is cleared at the end.
        /// </summary>
        private void ResolveMethods(SqlServerParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> methods)
        {
            SqlMethodInfo sqlMethodsInfo = new SqlMethodInfo(GlobalData);
            for (int i = 0; i < methods.Count; i++)
            {
                var method = methods[i];
                var methodLinks = method.Value.Where(l => l.Destination == null).ToList();

                ResolveParameterMethod(GlobalData, methodLinks, method.Key, sqlMethodsInfo);
            }
            sqlMethodsInfo.ClearData();
        }

        void ResolveParameterMethod(SqlServerParserGlobalData GlobalData, List<VESqlServerLink> methodLinks, string key, SqlMethodInfo sqlMethodsInfo)
        {
            foreach (var link in methodLinks)
            {
                ResolveParameterMethod(GlobalData, link, key, sqlMethodsInfo);
            }
        }

        /// <summary>
        /// Argument links that are themselves unresolved function calls are resolved first,
        /// depth-first, so nested calls are bound to their own virtual items before the outer call
        /// is resolved.
        /// </summary>
        void ResolveParameterMethod(SqlServerParserGlobalData GlobalData, VESqlServerLink method, string key, SqlMethodInfo sqlMethodsInfo)
        {
            if (method.ParameterLinks != null)
            {
                foreach (var parameterlink in method.ParameterLinks)
                {
                    if (IsUnresolvedMethodParameter(parameterlink))
                    {
                        string paraKey = GetParameterKey(parameterlink);
                        // A nested call with no preceding qualifier link is keyed under the global
                        // schema's ID plus its name.
                        if (paraKey == null) paraKey = GlobalData.GlobalSchema.ParserId.GenerateID(parameterlink.Name);
                        ResolveParameterMethod(GlobalData, parameterlink, paraKey, sqlMethodsInfo);
                    }
                }
            }
            ResolveMethod(GlobalData, method, key, sqlMethodsInfo);
        }

        /// <summary>
        /// Keys a qualified call under whatever the link before it resolved to, plus the call's
        /// name; returns null when there is no previous link.
        /// </summary>
        String GetParameterKey(VESqlServerLink para)
        {
            if (para.PreviousLink == null) return null;
            return para.PreviousLink.Destination.ParserId.GenerateID(para.Name);
        }

        /// <summary>
        /// The link itself is bound, not a copy, and its link type is recomputed from its source
        /// and the virtual item. A freshly created item is then placed in the model together with
        /// its parameter children; a cached item was placed when first created.
        /// </summary>
        private void ResolveMethod(SqlServerParserGlobalData GlobalData, VESqlServerLink method, string key, SqlMethodInfo sqlMethodsInfo)
        {
            string fullKey = GroupByParametersCountAndType(method, key);
            VESqlServerItem virtualItemForColumnLink = null;
            var foundVirtualItem = sqlMethodsInfo.FindMethod(fullKey, method, key, ref virtualItemForColumnLink);

            var link = method;
            link.Destination = foundVirtualItem;
            link.TypeOfLink = GetLinkType(link.Source, link.Destination);
            foundVirtualItem.Links.Add(link);

            if (virtualItemForColumnLink != null) CreateAndAddVirtualItem(GlobalData, virtualItemForColumnLink);
        }

        private bool IsUnresolvedMethodParameter(VESqlServerLink para)
        {
            return para.DestinationType == VEItemType.TS_Function && para.Destination == null;
        }

        /// <summary>
        /// Signature key: the call key, then one type name per argument, each followed by '|'.
        /// Example: key K with one argument of system type int and one unresolved gives
        /// "K|int|object|"; no arguments, or a null list, gives "K|". Calls differing in argument
        /// count or types thus get different virtual items.
        /// </summary>
        string GroupByParametersCountAndType(VESqlServerLink methodLink, string key)
        {
            StringBuilder sb = new StringBuilder(64);
            sb.Append(key); sb.Append(SplitChar);
            methodLink.ParameterLinks?.ForEach(l => sb.Append(GetParameterType(l.Destination) + SplitChar));
            return sb.ToString();
        }

        /// <summary>
        /// A system type contributes its own name; any other VESqlServerItem contributes its
        /// Ancestor's name; null, an item that is not a VESqlServerItem, or one without an Ancestor
        /// gives "object".
        /// </summary>
        string GetParameterType(VEParserItemBase item)
        {
            var NotFound = "object";
            var castedItem = item as VESqlServerItem;
            if (castedItem == null) return NotFound;
            if (castedItem is VEGSQLSystemType) return castedItem.Name;
            return castedItem.Ancestor != null ? castedItem.Ancestor.Name : NotFound;
        }

        /// <summary>
        /// Resolves keys that still have at least one destination-less link, binding those links to
        /// the declaration with that key or to one new virtual item per key. Each parallel
        /// iteration writes only its own slot of virtualItems, and new items are attached and
        /// registered afterwards in a sequential loop, so GlobalDeclarations is only read inside
        /// Parallel.For.
        /// </summary>
        private void ResolveParameters(SqlServerParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> parameters)
        {
            List<KeyValuePair<string, List<VESqlServerLink>>> unresolvedParameters = parameters.Where(p => p.Value.Any(v => v.Destination == null)).ToList();

            int noOfVIRTULikeVariable = unresolvedParameters.Count;
            var virtualItems = new VESqlServerItem[noOfVIRTULikeVariable];
            Parallel.For(0, unresolvedParameters.Count, index =>
            {
                var item = unresolvedParameters[index];

                VESqlServerItem foundVirtualItem = null;
                var links = item.Value.Where(v => v.Destination == null).ToList();

                if (links.Count > 0)
                {
                    if (!GlobalData.GlobalDeclarations.TryGetValue(item.Key, out foundVirtualItem))
                    {
                        // The first unresolved link supplies the new item's details, with the key
                        // passed as its parser ID.
                        foundVirtualItem = CreateVirtualItem(links.First(), item.Key);
                        virtualItems[index] = foundVirtualItem;
                    }

                    foreach (var link in links)
                    {
                        link.Destination = foundVirtualItem;
                        link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                        foundVirtualItem.Links.Add(link);
                    }
                }
            });

            // Items without a parent ID hang directly under the application; others go through
            // AddItemToStore, which builds missing ancestors. The schema, database, table and link
            // stages place their new items the same way.
            foreach (var item in virtualItems)
            {
                if (item == null) { continue; }

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, GlobalData);
                }
                else
                {
                    AddItemToStore(GlobalData, item);
                }
            }
        }

        /// <summary>
        /// Binds column references in two passes. The first binds only those whose key is already
        /// declared; the second creates a virtual item for each remaining key and sets each link's
        /// LinkID to the key. Entries already marked IsResolved, or whose link already has a
        /// destination, are skipped in both passes, and every entry handled is marked so it is not
        /// bound twice.
        /// </summary>
        private void ResolveColumnLinks(SqlServerParserGlobalData GlobalData)
        {
            var dict = GlobalData.GlobalUnresolvedColumnReferences;
            if (dict.Count == 0) return;

            VESqlServerItem foundVirtualItem = null;
            foreach (var item in dict)
            {
                if (GlobalData.GlobalDeclarations.TryGetValue(item.Key, out foundVirtualItem))
                {
                    foreach (var val in item.Value)
                    {
                        if (val.IsResolved || val.Link.Destination != null) continue;
                        val.IsResolved = true;
                        var link = val.Link;
                        link.Destination = foundVirtualItem;
                        link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                        foundVirtualItem.Links.Add(link);
                    }
                }
            }

            foreach (var item in dict)
            {
                foreach (var val in item.Value)
                {
                    if (val.IsResolved || val.Link.Destination != null) continue;
                    val.IsResolved = true;
                    val.Link.LinkID = item.Key;
                    // The first remaining entry for a key creates the item, and placing it
                    // registers it under its ParserId, so later entries of that key normally find
                    // it here instead of making another.
                    if (!GlobalData.GlobalDeclarations.TryGetValue(item.Key, out foundVirtualItem))
                    {
                        foundVirtualItem = CreateVirtualItem(val.Link, item.Key);
                        //add to application indirectly

                        if (foundVirtualItem.ParentId == null)
                        {
                            AddToApplicationChildren(foundVirtualItem, GlobalData);
                        }
                        //Items should not be added as we are overcrowding the model with items. 
                        //items should go to a data store so that we can do incremental analysis. 
                        else
                        {
                            AddItemToStore(GlobalData, foundVirtualItem);
                        }
                    }

                    var link = val.Link;
                    link.Destination = foundVirtualItem;
                    link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                    foundVirtualItem.Links.Add(link);
                }
            }
        }

        /// <summary>
        /// General stage for destination kinds without a stage of their own; same find-or-create
        /// scheme as ResolveParameters, except that a new item is built from the key's first link
        /// even if that link was already bound.
        /// </summary>
        private void ResolveLinks(SqlServerParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> linksList)
        {
            int noOfVirtualLikeLinks = linksList.Count;
            var virtualItems = new VESqlServerItem[noOfVirtualLikeLinks];
            Parallel.For(0, linksList.Count, index =>
            {
                var item = linksList[index];

                VESqlServerItem foundVirtualItem = null;
                var links = item.Value.Where(l => l.Destination == null).ToList();

                if (links.Count > 0)
                {
                    if (!GlobalData.GlobalDeclarations.TryGetValue(item.Key, out foundVirtualItem))
                    {
                        foundVirtualItem = CreateVirtualItem(item.Value.First(), item.Key);
                        virtualItems[index] = foundVirtualItem;
                    }

                    foreach (var link in links)
                    {
                        link.Destination = foundVirtualItem;
                        link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                        foundVirtualItem.Links.Add(link);
                    }
                }
            });

            foreach (var item in virtualItems)
            {
                if (item == null) { continue; }

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, GlobalData);
                }
                else
                {
                    AddItemToStore(GlobalData, item);
                }
            }
        }

        /// <summary>
        /// Handles tables and views. When an item must be created, GetLink picks a FROM-clause link
        /// if there is one, which makes CreateVirtualItem tag the item with the table object type.
        /// </summary>
        private void ResolveTables(SqlServerParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> tables)
        {
            int noOfVirtualLikeTables = tables.Count;
            var virtualItems = new VESqlServerItem[noOfVirtualLikeTables];
            Parallel.For(0, tables.Count, index =>
            {
                var item = tables[index];

                VESqlServerItem foundVirtualItem = null;
                var links = item.Value.Where(l => l.Destination == null).ToList();

                if (links.Count > 0)
                {
                    if (!GlobalData.GlobalDeclarations.TryGetValue(item.Key, out foundVirtualItem))
                    {
                        var link = GetLink(item.Value);
                        foundVirtualItem = CreateVirtualItem(link, item.Key);
                        virtualItems[index] = foundVirtualItem;
                    }

                    foreach (var link in links)
                    {
                        link.Destination = foundVirtualItem;
                        link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                        foundVirtualItem.Links.Add(link);
                    }
                }
            });

            foreach (var item in virtualItems)
            {
                if (item == null) { continue; }

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, GlobalData);
                }
                else
                {
                    AddItemToStore(GlobalData, item);
                }
            }
        }

        /// <summary>
        /// Returns the first SQL_From link, else the first link of the list; an empty list makes
        /// First throw.
        /// </summary>
        private VESqlServerLink GetLink(List<VESqlServerLink> links)
        {
            //preference for table preferences
            var link = links.FirstOrDefault(l => l.LinkLocationType == VELinkLocationType.SQL_From); //Use will always be a table
            if (link == null)
                link = links.First();
            return link;
        }

        /// <summary>
        /// A key equal, ignoring case, to the default global schema's ID binds to that schema
        /// without a declaration lookup; other keys follow the usual find-or-create path.
        /// </summary>
        private void ResolveSchemas(SqlServerParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> schemas)
        {
            int noOfVirtualLikeScheams = schemas.Count;
            var virtualItems = new VESqlServerItem[noOfVirtualLikeScheams];
            Parallel.For(0, schemas.Count, index =>
             {
                 var item = schemas[index];

                 VESqlServerItem foundVirtualItem = null;
                 var links = item.Value.Where(l => l.Destination == null).ToList();

                 if (links.Count > 0)
                 {
                     if (GlobalData.GlobalSchema.ParserId.Equals(item.Key, StringComparison.OrdinalIgnoreCase))
                     {
                         foundVirtualItem = GlobalData.GlobalSchema;
                     }
                     else
                     {
                         if (!GlobalData.GlobalDeclarations.TryGetValue(item.Key, out foundVirtualItem))
                         {
                             foundVirtualItem = CreateVirtualItem(item.Value.First(), item.Key);
                             virtualItems[index] = foundVirtualItem;
                         }
                     }
                     foreach (var link in links)
                     {
                         link.Destination = foundVirtualItem;
                         link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                         foundVirtualItem.Links.Add(link);
                     }
                 }
             });

            foreach (var item in virtualItems)
            {
                if (item == null) { continue; }

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, GlobalData);
                }
                else
                {
                    AddItemToStore(GlobalData, item);
                }
            }
        }

        /// <summary>
        /// Same as the schema stage, but a key matching the default global database's ID binds to
        /// that database.
        /// </summary>
        private void ResolveDatabases(SqlServerParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> databases)
        {
            int noOfVirutalLikeDatabases = databases.Count;

            var virtualItems = new VESqlServerItem[noOfVirutalLikeDatabases];
            Parallel.For(0, databases.Count, index =>
            {
                KeyValuePair<string, List<VESqlServerLink>> item = databases[index];

                var links = item.Value.Where(l => l.Destination == null).ToList();

                if (links.Count > 0)
                {
                    VESqlServerItem foundVirtualItem = null;
                    if (GlobalData.GlobalDatabase.ParserId.Equals(item.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        foundVirtualItem = GlobalData.GlobalDatabase;
                    }
                    else
                    {
                        if (!GlobalData.GlobalDeclarations.TryGetValue(item.Key, out foundVirtualItem))
                        {
                            foundVirtualItem = CreateVirtualItem(item.Value.First(), item.Key);
                            virtualItems[index] = foundVirtualItem;
                        }
                    }
                    foreach (var link in links)
                    {
                        link.Destination = foundVirtualItem;
                        link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                        foundVirtualItem.Links.Add(link);
                    }
                }
            });
            foreach (var item in virtualItems)
            {
                if (item == null) { continue; }

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, GlobalData);
                }
                else
                {
                    AddItemToStore(GlobalData, item);
                }
            }
        }

        /// <summary>
        /// Matches the default global server first. New server items are added straight under the
        /// application and into GlobalDeclarations, without the ParentId check the other stages
        /// make.
        /// </summary>
        private void ResolveServers(SqlServerParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> servers)
        {

            int noOfVirtualLikeServers = servers.Count;
            var virtualItems = new VESqlServerItem[noOfVirtualLikeServers];
            Parallel.For(0, servers.Count, index =>
            {
                var item = servers[index];

                var links = item.Value.Where(l => l.Destination == null).ToList();
                if (links.Count > 0)
                {
                    VESqlServerItem foundVirtualItem = null;
                    if (GlobalData.GlobalServer.ParserId.Equals(item.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        foundVirtualItem = GlobalData.GlobalServer;
                    }
                    else
                    {
                        if (!GlobalData.GlobalDeclarations.TryGetValue(item.Key, out foundVirtualItem))
                        {
                            foundVirtualItem = CreateVirtualItem(item.Value.First(), item.Key);
                            virtualItems[index] = foundVirtualItem;
                        }
                    }
                    foreach (var link in links)
                    {
                        link.Destination = foundVirtualItem;
                        link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                        foundVirtualItem.Links.Add(link);
                    }
                }
            });

            foreach (var item in virtualItems)
            {
                if (item == null) { continue; }
                GlobalData.GlobalApplication.Children.Add(item.ParserId, item);
                GlobalData.GlobalDeclarations.Add(item.ParserId, item);
            }
        }

        /// <summary>
        /// Builds a placeholder for an ID by its number of '|' segments, empty ones dropped: 2
        /// gives a server under the application, 3 a database, 4 a schema, 5 a table, each named by
        /// its last segment. For 3 to 5 the parent ID is looked up and, if absent, built by
        /// recursion first. Example: "a|b|c|d|e" with only "a|b" declared creates "a|b|c", then
        /// "a|b|c|d", then the table. Other counts return null. Each new item joins its parent's
        /// children, GlobalDeclarations and the data's virtual items.
        /// </summary>
        private VESqlServerItem CreateVirtualItemForNonDefaults(string parentId, SqlServerParserGlobalData globalData)
        {
            //Server|DB|schema|table
            //we have no way to creat this item as we need a global link. And further we do not know if the coulmn is a type or variable or somethig out of table. 
            //columnname itself may be an issue.
            //we will generate a CreateVirtual item till table and then re-iterate to look for the element so that we can add it tot he children. 
            //how are we gone to avoid generating a tabel without columns. 
            string[] tags = parentId.Split(SplitChars, StringSplitOptions.RemoveEmptyEntries);
            VESqlServerItem vitem = null;
            switch (tags.Length)
            {
                case 2: //that is server - directly below the application.
                    {
                        var serverItem = VESqlServerItem.CreateVirtualItem(tags[1], parentId, VEItemType.TS_Server);
                        vitem = globalData.GlobalApplication;
                        vitem.Children.Add(serverItem.ParserId, serverItem);
                        globalData.GlobalDeclarations.Add(serverItem.ParserId, serverItem);
                        globalData.AddToVirtualItems(serverItem);
                        return serverItem;
                    }
                case 3:
                    {
                        var parId = GetParentId(parentId);
                        if (!globalData.GlobalDeclarations.TryGetValue(parId, out vitem))
                            vitem = CreateVirtualItemForNonDefaults(parId, globalData);
                        var dbItem = VESqlServerItem.CreateVirtualItem(tags[2], parentId, VEItemType.TS_Database);
                        vitem.Children.Add(dbItem.ParserId, dbItem);
                        globalData.GlobalDeclarations.Add(dbItem.ParserId, dbItem);
                        globalData.AddToVirtualItems(dbItem);
                        return dbItem;
                    }
                case 4:
                    {
                        var parId = GetParentId(parentId);
                        if (!globalData.GlobalDeclarations.TryGetValue(parId, out vitem))
                            vitem = CreateVirtualItemForNonDefaults(parId, globalData);
                        var schemaItem = VESqlServerItem.CreateVirtualItem(tags[3], parentId, VEItemType.TS_Schema);
                        vitem.Children.Add(schemaItem.ParserId, schemaItem);
                        globalData.GlobalDeclarations.Add(schemaItem.ParserId, schemaItem);
                        globalData.AddToVirtualItems(schemaItem);
                        return schemaItem;
                    }
                case 5:
                    {
                        var parId = GetParentId(parentId);
                        if (!globalData.GlobalDeclarations.TryGetValue(parId, out vitem))
                            vitem = CreateVirtualItemForNonDefaults(parId, globalData);
                        var tableItem = VESqlServerItem.CreateVirtualItem(tags[4], parentId, VEItemType.TS_Table);
                        vitem.Children.Add(tableItem.ParserId, tableItem);
                        globalData.GlobalDeclarations.Add(tableItem.ParserId, tableItem);
                        globalData.AddToVirtualItems(tableItem);
                        return tableItem;
                    }
                default: return null;
            }
        }

        /// <summary>
        /// Cuts the ID at its last '|': "a|b|c" gives "a|b". An ID without '|' makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public string GetParentId(string itemId)
        {
            return itemId.Substring(0, itemId.LastIndexOf(SplitChar));
        }

        void SetDestination(List<VESqlServerColumnLink> list, VESqlServerItem foundVirtualItem)
        {
            foreach (var val in list)
            {
                var link = VESqlServerLink.Clone(val.Link);
                link.Destination = foundVirtualItem;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                foundVirtualItem.Links.Add(link);
            }
        }

        void SetDestination(List<VESqlServerLink> list, VESqlServerItem foundVirtualItem)
        {
            foreach (var val in list)
            {
                var link = VESqlServerLink.Clone(val);
                link.Destination = foundVirtualItem;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                foundVirtualItem.Links.Add(link);
            }
        }

        void CreateAndAddVirtualItems(SqlServerParserGlobalData GlobalData, List<VESqlServerItem> items)
        {

            foreach (var item in items)
            {
                CreateAndAddVirtualItem(GlobalData, item);
            }
        }

        /// <summary>
        /// Places a new item, then its direct children, each by the ParentId rule: no parent ID
        /// puts it under the application, otherwise AddItemToStore handles it. A null item is
        /// ignored, children that are not VESqlServerItem are skipped, and grandchildren are not
        /// visited.
        /// </summary>
        void CreateAndAddVirtualItem(SqlServerParserGlobalData GlobalData, VESqlServerItem item)
        {
            if (item == null) return;
            if (item.ParentId == null)
            {
                AddToApplicationChildren(item, GlobalData);
            }
            //Items should not be added as we are overcrowding the model with items. 
            //items should go to a data store so that we can do incremental analysis. 
            else
            {
                AddItemToStore(GlobalData, item);
            }

            //move children as well.
            foreach (var child in item.Children.Values)
            {
                var childItem = child as VESqlServerItem;
                if (childItem == null) continue;
                if (childItem.ParentId == null)
                {
                    AddToApplicationChildren(childItem, GlobalData);
                }
                //Items should not be added as we are overcrowding the model with items. 
                //items should go to a data store so that we can do incremental analysis. 
                else
                {
                    AddItemToStore(GlobalData, childItem);
                }
            }
        }

        /// <summary>
        /// Attaches an item under its parent ID and registers it. The parent comes from
        /// GlobalDeclarations or is built with its ancestors by CreateVirtualItemForNonDefaults.
        /// Child and declaration entries are added only when absent, so repeating the call for the
        /// same item changes nothing.
        /// </summary>
        private void AddItemToStore(SqlServerParserGlobalData data, VESqlServerItem virtualItemForColumnLink)
        {
            VESqlServerItem parentItem;
            VESqlServerItem existingItem;
            // The item may already stand as the placeholder parent of one of its columns resolved
            // before it (a column key met before its table key): its links go to that item.
            if (data.GlobalDeclarations.TryGetValue(virtualItemForColumnLink.ParserId, out existingItem) && existingItem != virtualItemForColumnLink)
            {
                // Each link of the new item is repointed at the existing item and added to its
                // Links; the new item itself is not attached anywhere.
                foreach (VESqlServerLink link in virtualItemForColumnLink.Links)
                {
                    link.Destination = existingItem;
                    link.TypeOfLink = GetLinkType(link.Source, existingItem);
                    existingItem.Links.Add(link);
                }
                return;
            }
            if (!data.GlobalDeclarations.TryGetValue(virtualItemForColumnLink.ParentId, out parentItem))
            {
                parentItem = CreateVirtualItemForNonDefaults(virtualItemForColumnLink.ParentId, data);
            }


            if (!parentItem.Children.ContainsKey(virtualItemForColumnLink.ParserId))
            {
                parentItem.Children.Add(virtualItemForColumnLink.ParserId, virtualItemForColumnLink);
            }

            if (!data.GlobalDeclarations.ContainsKey(virtualItemForColumnLink.ParserId))
            {
                data.GlobalDeclarations.Add(virtualItemForColumnLink.ParserId, virtualItemForColumnLink);
            }


        }

        /// <summary>
        /// Adds the item under the application root and registers it, both by ParserId, with no
        /// check for an existing entry.
        /// </summary>
        private void AddToApplicationChildren(VESqlServerItem item, SqlServerParserGlobalData GlobalData)
        {
            GlobalData.GlobalApplication.Children.Add(item.ParserId, item);
            GlobalData.GlobalDeclarations.Add(item.ParserId, item);
        }

        /// <summary>
        /// Names the item from its parser ID through PBTypeExtensions.GetNameFromParserId. A link
        /// from a FROM clause also sets DB_Object_Type to the table value of VESqlName.ObjectType,
        /// written as its integer in string form.
        /// </summary>
        private VESqlServerItem CreateVirtualItem(VESqlServerLink sqlServerLink, string parserId)
        {
            string itemName = PBTypeExtensions.GetNameFromParserId(parserId);
            VESqlServerItem temp = VESqlServerItem.CreateVirtualItem(sqlServerLink, parserId, itemName);
            if (sqlServerLink.LinkLocationType == VELinkLocationType.SQL_From)
            {
                int useType = (int)VESqlName.ObjectType.Table;
                temp.SetAttribute(VEAttributeType.DB_Object_Type, useType.ToString());
            }
            return temp;
        }

        /// <summary>
        /// Delegates to GenericSQLMainApplication.GetLinkType; every resolve stage recomputes a
        /// link's type through it after setting the Destination.
        /// </summary>
        public VELinkType GetLinkType(VEParserItemBase Source, VEParserItemBase Destination)
        {
            return GenericSQLMainApplication.GetLinkType(Source, Destination);
        }

        string GetTableNameAndColumnNameFromId(string id)
        {
            string[] tags = id.Split(SplitChar);
            int index = tags.Length - 1;
            return tags[index - 1] + SplitChar + tags[index];
        }

        /// <summary>
        /// A single entry is returned unchanged, as whichever of the two data types it is. With
        /// more entries the first becomes the merge target and the rest are folded into it in list
        /// order, cross-app entries first converted by FillSqlServerParserData; entries of any
        /// other type become null and AccumulateResult skips them. An empty list throws at list[0].
        /// </summary>
        public IParserData MergeResults(List<object> list)
        {
            if (list.Count == 1)
            {
                var data = list[0];
                if (data is SqlServerCrossAppParserGlobalData) return data as SqlServerCrossAppParserGlobalData;
                return data as SqlServerParserGlobalData;
            }
            SqlServerParserGlobalData globalData = list[0] as SqlServerParserGlobalData;
            // One slot per entry after the first: for three entries, slots 0 and 1 hold list[1]
            // and list[2].
            var results = new SqlServerParserGlobalData[list.Count - 1];
            for (int i = 1; i < list.Count; i++)
            {
                var data = list[i];
                if (data is SqlServerCrossAppParserGlobalData)
                    results[i - 1] = (list[i] as SqlServerCrossAppParserGlobalData).FillSqlServerParserData();
                else
                    results[i - 1] = list[i] as SqlServerParserGlobalData;
            }
            AccumulateResult(results, globalData);
            return globalData;
        }
    }
}
