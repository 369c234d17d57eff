/*
 * Gathers one SQL Server source's parse results: declarations keyed by name, plus links, column
 * links and declarations grouped under the key of the item they point to.
 * ResolveReferencesWithinFile works in two stages. First, when Link is set and is not a
 * datasource, it moves every collected position by Link's offsets. Then it attaches each group
 * whose key matches Server, Database, Schema or a declaration in this file, and moves every other
 * group into the Grouped*Unresolved dictionaries. The Set*SourceIfNull methods copy a link's
 * Source onto chained links and parameters that have none. SQL statement item ids come from one
 * counter per parser id.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2;
using static Talmerex.VisualExpert.ParserManagerV2.PBGrammarMainApplication;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Server, Database and Schema must be assigned before ResolveReferencesWithinFile, because it
    /// reads their ParserId without a null check. SystemTypes must be assigned before
    /// SetPublicSchema, because the constructor leaves it null.
    /// </summary>
    public class PLSqlServerMainApplication
    {
        public VEParserItemBase Application { get; set; }
        public VEParserItemBase Server { get; set; }
        public VEParserItemBase Database { get; set; }
        public VEParserItemBase Schema { get; set; }
        public VESqlName DefaultQualifiedName { get; set; }
        public VEParserItemBase DefaultSourceItem { get; set; }
        public VELink Link { get; set; }
        /// <summary>
        /// Items declared in this file. Their keys are matched against group keys, after Server,
        /// Database and Schema, to resolve groups locally.
        /// </summary>
        public Dictionary<string, VESqlServerItem> Declarations { get; set; }
        public Dictionary<string, VESqlServerItem> PublicSynonyms { get; set; }
        public VEParserItemBase PublicSchema { get; set; }
        /// <summary>
        /// Reference groups that found no target in this file. The resolving pass fills them from
        /// the matching Intermediate groups, keeping the same key.
        /// </summary>
        public Dictionary<string, List<VEPlSqlServerLink>> GroupedUnresolvedReferences { get; set; }
        public Dictionary<string, List<VEPlSqlServerLink>> GroupedIntermediateReferences { get; set; }
        public Dictionary<string, List<VESqlServerItem>> GroupedUnresolvedDeclarations { get; set; }
        public Dictionary<string, List<VESqlServerItem>> GroupedIntermediateUnresolvedDeclarations { get; set; }
        public Dictionary<string, List<VEPlSqlServerColumnLink>> GroupedIntermediateColumnReferences { get; set; }
        public Dictionary<string, List<VEPlSqlServerColumnLink>> GroupedUnResolvedColumnReferences { get; set; }
        public ScopeManager ScopeManager { get; set; }
        public LinkScopeManager LinkScopeManager { get; set; }
        public Dictionary<string, List<VEPlSqlServerLink>> GroupedIntermediateDependantReferences { get; set; }
        public Dictionary<string, List<VEPlSqlServerLink>> GroupedIntermediateAncestors { get; set; }
        public List<VEPlSqlTableLinksForAsterisk> TableLinksForAsterisk { get; set; }
        public Dictionary<string, VEPLSQLSystemType> SystemTypes { get; set; }
        public List<VEPlSqlServerLink> LocalSystemTypeLinks { get; set; }
        public List<VEPlSqlServerAssociationLink> GroupedIntermediateAssociationReferences { get; set; }
        public SQLStatementCounterManager SqlStatementCounterManager { get; set; }
        public Dictionary<string, SQLStatementCounterManager> SqlStatementItemsCounter { get; set; }

        public PLSqlServerMainApplication()
        {
            // Every grouped dictionary compares keys ignoring case, so "dbo.T" and "DBO.t" fall
            // into one group.
            Declarations = new Dictionary<string, VESqlServerItem>(System.StringComparer.OrdinalIgnoreCase);
            PublicSynonyms = new Dictionary<string, VESqlServerItem>(System.StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateReferences = new Dictionary<string, List<VEPlSqlServerLink>>(System.StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(System.StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateColumnReferences = new Dictionary<string, List<VEPlSqlServerColumnLink>>(System.StringComparer.OrdinalIgnoreCase);
            GroupedUnresolvedReferences = new Dictionary<string, List<VEPlSqlServerLink>>(System.StringComparer.OrdinalIgnoreCase);
            GroupedUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(System.StringComparer.OrdinalIgnoreCase);
            GroupedUnResolvedColumnReferences = new Dictionary<string, List<VEPlSqlServerColumnLink>>(System.StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateDependantReferences = new Dictionary<string, List<VEPlSqlServerLink>>(System.StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateAncestors = new Dictionary<string, List<VEPlSqlServerLink>>(System.StringComparer.OrdinalIgnoreCase);

            ScopeManager = new ScopeManager();
            LinkScopeManager = new LinkScopeManager();

            TableLinksForAsterisk = new List<VEPlSqlTableLinksForAsterisk>();
            LocalSystemTypeLinks = new List<VEPlSqlServerLink>();
            GroupedIntermediateAssociationReferences = new List<VEPlSqlServerAssociationLink>();
            // This dictionary uses the default comparer, so parser ids here are matched
            // case-sensitively.
            SqlStatementItemsCounter = new Dictionary<string, SQLStatementCounterManager>();
        }

        public void ResolveReferencesWithinFile()
        {
            // Without a non-datasource Link, positions stay as the parser produced them, and only
            // the resolving passes below run.
            if (Link != null && !Link.IsDatasource())
            {
                foreach (var item in Declarations)
                {
                    var declaration = item.Value;
                    UpdateItemPosition(declaration);
                }

                foreach (var item in GroupedIntermediateReferences)
                {
                    item.Value.ForEach(l => UpdateLinkPosition(l));
                }

                foreach (var item in GroupedIntermediateColumnReferences)
                {
                    item.Value.ForEach(l =>
                    {
                        // The flag stops a column link that is reached again, in another group or
                        // on a later call, from being shifted a second time.
                        if (!l.IsPositionSet)
                        {
                            l.IsPositionSet = true;
                            UpdateLinkPosition(l.Link);
                        }
                    });
                }

                foreach (var item in GroupedIntermediateDependantReferences)
                {
                    item.Value.ForEach(l => UpdateLinkPosition(l));
                }

                foreach (var item in GroupedUnresolvedDeclarations)
                {
                    item.Value.ForEach(i => UpdateItemPosition(i));
                }

                // Those also in Declarations were shifted above and are not shifted twice.
                foreach (var item in GroupedIntermediateUnresolvedDeclarations)
                {
                    item.Value.ForEach(i => { if (!Declarations.ContainsValue(i)) UpdateItemPosition(i); });
                }

                foreach (var item in GroupedIntermediateAncestors)
                {
                    item.Value.ForEach(l => UpdateLinkPosition(l));
                }

                foreach (VEPlSqlServerAssociationLink assoLink in GroupedIntermediateAssociationReferences)
                {
                    UpdateLinkPosition(assoLink.Source);
                    UpdateLinkPosition(assoLink.Destination);
                }
            }

            // A group is local when its key equals the ParserId of Server, Database or Schema,
            // checked in that order, or names a declaration in this file. Each item of a local
            // group becomes a child of that parent.
            foreach (var item in GroupedIntermediateUnresolvedDeclarations)
            {
                bool isLocalDecl = false;
                VEParserItemBase parentItem = null;

                if (Server.ParserId.Equals(item.Key, System.StringComparison.OrdinalIgnoreCase))
                {
                    isLocalDecl = true;
                    parentItem = Server;
                }
                else if (Database.ParserId.Equals(item.Key, System.StringComparison.OrdinalIgnoreCase))
                {
                    isLocalDecl = true;
                    parentItem = Database;
                }
                else if (Schema.ParserId.Equals(item.Key, System.StringComparison.OrdinalIgnoreCase))
                {
                    isLocalDecl = true;
                    parentItem = Schema;
                }
                else
                {
                    if (Declarations.TryGetValue(item.Key, out VESqlServerItem newItem))
                    {
                        isLocalDecl = true;
                        parentItem = newItem;
                    }
                }

                if (isLocalDecl)
                {
                    foreach (var decl in item.Value)
                    {
                        // A child already registered under the same ParserId is kept, and the
                        // newer declaration is neither added nor given a parent.
                        if (!parentItem.Children.ContainsKey(decl.ParserId))
                        {
                            parentItem.Children.Add(decl.ParserId, decl);
                            // Parent becomes null when parentItem is not a VESqlServerItem.
                            decl.Parent = parentItem as VESqlServerItem;
                        }
                    }
                }
                else
                {
                    // Dictionary.Add throws if GroupedUnresolvedDeclarations already holds this
                    // key.
                    GroupedUnresolvedDeclarations.Add(item.Key, item.Value);
                }
            }

            // References use the same key match as declarations. For a local group, each link gets
            // the target as Destination and is appended to the target's Links.
            foreach (var item in GroupedIntermediateReferences)
            {
                bool isLocalRef = false;
                VEParserItemBase referencedItem = null;

                if (Server.ParserId.Equals(item.Key, System.StringComparison.OrdinalIgnoreCase))
                {
                    isLocalRef = true;
                    referencedItem = Server;
                }
                else if (Database.ParserId.Equals(item.Key, System.StringComparison.OrdinalIgnoreCase))
                {
                    isLocalRef = true;
                    referencedItem = Database;
                }
                else if (Schema.ParserId.Equals(item.Key, System.StringComparison.OrdinalIgnoreCase))
                {
                    isLocalRef = true;
                    referencedItem = Schema;
                }
                else
                {
                    if (Declarations.TryGetValue(item.Key, out VESqlServerItem newItem))
                    {
                        isLocalRef = true;
                        referencedItem = newItem;
                    }
                }

                if (isLocalRef)
                {
                    foreach (var reference in item.Value)
                    {
                        reference.Destination = referencedItem;
                        referencedItem.Links.Add(reference);
                    }
                }
                else
                {
                    GroupedUnresolvedReferences.Add(item.Key, item.Value);
                }

                // ReferencingID and ParentName are cleared on every link of the group, whether or
                // not it was resolved.
                foreach (var reference in item.Value)
                {
                    reference.ReferencingID = null;
                    reference.ParentName = null;
                }
            }

            foreach (var item in GroupedIntermediateColumnReferences)
            {
                // Column links already marked resolved are skipped. A group whose links are all
                // resolved is passed over entirely, including the clearing step below.
                var unResolvedRefs = item.Value.Where(l => !l.IsResolved).ToList();

                if (unResolvedRefs.Count == 0)
                    continue;

                // Column links are matched only against Declarations, never against Server,
                // Database or Schema.
                if (Declarations.TryGetValue(item.Key, out VESqlServerItem foundItem))
                {
                    unResolvedRefs.ForEach(ur =>
                    {
                        ur.IsResolved = true;
                        VEPlSqlServerLink link = ur.Link;
                        link.Destination = foundItem;
                        foundItem.Links.Add(link);
                    });
                }
                else
                {
                    // The whole group moves, including links that were already resolved earlier.
                    GroupedUnResolvedColumnReferences.Add(item.Key, item.Value);
                }

                foreach (var reference in item.Value)
                {
                    // Unlike plain references, column links also lose their LinkID here.
                    reference.Link.LinkID = null;
                    reference.Link.ReferencingID = null;
                    reference.Link.ParentName = null;
                }

            }

        }

        private void UpdateItemPosition(VESqlServerItem item)
        {
            if (item == null)
                return;
            item.StartIndex += Link.StartIndex;
            item.EndIndex += Link.StartIndex;
            if (item.LineNumber == 1)
                item.CharPositionInLine += Link.CharPositionInLine;
            item.LineNumber += Link.LineNumber - 1;
        }

        /// <summary>
        /// Same arithmetic as UpdateItemPosition, applied to a link's span, line and column.
        /// </summary>
        private void UpdateLinkPosition(VESqlServerLink link)
        {
            if (link == null)
                return;
            link.StartIndex += Link.StartIndex;
            link.EndIndex += Link.StartIndex;
            if (link.LineNumber == 1)
                link.CharPositionInLine += Link.CharPositionInLine;
            link.LineNumber += Link.LineNumber - 1;
        }

        /// <summary>
        /// Looks up the system type stored under the key "PUBLIC", matched with SystemTypes' own
        /// comparer, and throws when it is absent.
        /// </summary>
        internal void SetPublicSchema()
        {
            VEPLSQLSystemType pubSystemType_;
            if (!SystemTypes.TryGetValue("PUBLIC", out pubSystemType_))
                throw new System.Exception("PUBLIC SCHEMA item not found in system types.");

            PublicSchema = pubSystemType_;
        }

        /// <summary>
        /// Builds the counter from the link's SQLItemsID, which is null when literalLink is null.
        /// It syncs the counter and stores it under the default item's id, replacing any earlier
        /// counter for that id.
        /// </summary>
        internal void SetSqlStatementsCounterManager(VELink literalLink, string defaultItemParserId)
        {
            var counterHexValue = literalLink?.SQLItemsID;

            SqlStatementCounterManager = SQLStatementCounterManager.Parse(counterHexValue);
            SqlStatementCounterManager.Sync();
            SqlStatementItemsCounter[defaultItemParserId] = SqlStatementCounterManager;
        }

        /// <summary>
        /// A parser id seen for the first time gets a fresh counter. Ids are therefore numbered
        /// separately for each parser id and item type.
        /// </summary>
        internal int GetSqlItemIdByItem(string parserId, VEItemType type)
        {
            if (!SqlStatementItemsCounter.TryGetValue(parserId, out SQLStatementCounterManager counterManager))
            {
                counterManager = new SQLStatementCounterManager();
                SqlStatementItemsCounter.Add(parserId, counterManager);
            }

            return counterManager.GetId(type);
        }

        /// <summary>
        /// Runs SetDependentLinkSourceIfNull on every dependant link in every group.
        /// </summary>
        public void SetDependentReferencesSourceIfNull()
        {
            if (GroupedIntermediateDependantReferences == null)
                return;

            foreach (var item in GroupedIntermediateDependantReferences)
            {
                foreach (var link in item.Value)
                {
                    SetDependentLinkSourceIfNull(link);
                }
            }
        }

        public void SetFunctionParametersSourceIfNull()
        {
            if (GroupedIntermediateDependantReferences == null)
                return;

            foreach (var item in GroupedIntermediateDependantReferences)
            {
                foreach (var link in item.Value)
                {
                    SetFunctionParametersSourceIfNull(link);
                }
            }
        }

        /// <summary>
        /// Starting from a link that has a Source, walks both ways along its chain, filling empty
        /// Sources. It then hands each visited link to the two-argument overload to fill its
        /// parameters. A link without a Source is skipped, though another member of the same chain
        /// can still fill it.
        /// </summary>
        private void SetFunctionParametersSourceIfNull(VEPlSqlServerLink link)
        {
            if (link.Source == null)
                return;

            SetFunctionParametersSourceIfNull(link, link);

            for (VEPlSqlServerLink next = link.Next; next != null; next = next.Next)
            {
                if (next.Source == null)
                    next.Source = link.Source;

                SetFunctionParametersSourceIfNull(next, next);
            }

            for (VEPlSqlServerLink previous = link.Previous; previous != null; previous = previous.Previous)
            {
                if (previous.Source == null)
                    previous.Source = link.Source;

                SetFunctionParametersSourceIfNull(previous, previous);
            }
        }

        /// <summary>
        /// Both arguments are the same link in every call here. Each parameter lacking a Source
        /// takes that link's Source, and then recurses through the one-argument overload, which
        /// reaches the parameter's own chain and nested parameters.
        /// </summary>
        private void SetFunctionParametersSourceIfNull(VEPlSqlServerLink sourceLink, VEPlSqlServerLink currentLink)
        {
            if (currentLink == null || currentLink.Parameters.IsNullOrZeroSize())
                return;

            foreach (var item in currentLink.Parameters)
            {
                if (item.Source == null)
                    item.Source = sourceLink.Source;

                SetFunctionParametersSourceIfNull(item);
            }
        }

        /// <summary>
        /// Spreads only forward, and always the starting link's Source. For A(S) → B(null) → C(T) →
        /// D(null), B and D both get S, and C keeps T.
        /// </summary>
        private void SetDependentLinkSourceIfNull(VEPlSqlServerLink link)
        {
            if (link.Source == null)
                return;

            for (VEPlSqlServerLink next = link.Next; next != null; next = next.Next)
            {
                if (next.Source == null)
                    next.Source = link.Source;
            }
        }
    }
}
