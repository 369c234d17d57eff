/*
 * Holds the parse state of one SQL Server source file: the catalog items it sits under
 * (application, server, database and schema), its declarations, and groups of links and column
 * links keyed by the id they point to. Parsing fills the intermediate groups.
 * ResolveReferencesWithinFile then shifts positions into the enclosing text when Link is set. It
 * attaches each group to a matching declaration or to the server, database or schema, and moves
 * any group it cannot match into the unresolved dictionaries. GetLinkType separately derives a
 * link type code from the types of two items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class TSqlServerMainApplication
    {
        /// <summary>
        /// Id of an application in a catalog
        /// </summary>
        public VEParserItemBase Application { get; set; }

        /// <summary>
        /// Server, Database and Schema are compared by ParserId with the reference keys in
        /// ResolveReferencesWithinFile, so they must be set before that call whenever
        /// GroupedIntermediateReferences is not empty.
        /// </summary>
        public VEParserItemBase Server { get; set; }

        public VEParserItemBase Database { get; set; }

        public VEParserItemBase Schema { get; set; }

        public VESqlName DefaultQualifiedName { get; set; }

        public VEParserItemBase DefaultSourceItem { get; set; }

        /// <summary>
        /// When set and not a datasource, its StartIndex, LineNumber and CharPositionInLine are the
        /// offsets added to declaration and link positions during resolution.
        /// </summary>
        public VELink Link { get; set; } 

        /// <summary>
        /// Key : a declaration name
        /// Value : The declaration (variable...)
        /// </summary>
        public Dictionary<string, VESqlServerItem> Declarations { get; set; }

        /// <summary>
        /// Key : Link Id (a pointer id)
        /// Value : A link (for exemple a <link type>outer join</link> on the foo table)
        /// </summary>
        public Dictionary<string, List<VETSqlServerLink>> GroupedUnresolvedReferences { get; set; }

        /// <summary>
        /// Key : Link Id (a pointer id)
        /// Value : A link (for exemple a <link type>outer join</link> on the foo table)
        /// </summary>
        public Dictionary<string, List<VETSqlServerLink>> GroupedIntermediateReferences { get; set; }

        /// <summary>
        /// Key : Link Id (a pointer id)
        /// Value : A link (for exemple a <link type>outer join</link> on the foo table)
        /// </summary>
        public Dictionary<string, List<VETSqlServerLink>> GroupedIntermediateDependantReferences { get; set; }

        public Dictionary<string, List<VETSqlServerLink>> GroupedIntermediateAncestors { get; set; }

        /// <summary>
        /// Key : Link Id (a pointer id)
        /// Value : A declaration (for exemple a <link type>outer join</link> on the foo table)
        /// </summary>
        public Dictionary<string, List<VESqlServerItem>> GroupedUnresolvedDeclarations { get; set; }

        /// <summary>
        /// Key : Link Id (a pointer id)
        /// Value : A declaration (for exemple a <link type>outer join</link> on the foo table)
        /// </summary>
        public Dictionary<string, List<VESqlServerItem>> GroupedIntermediateUnresolvedDeclarations { get; set; }

        /// <summary>
        /// Key : Link Id (a pointer id)
        /// Value : A column link
        /// </summary>
        public Dictionary<string, List<VETSqlServerColumnLink>> GroupedIntermediateColumnReferences { get; set; }

        /// <summary>
        /// Receives, whole, each column link group that still has an unresolved entry and whose key
        /// matches no declaration.
        /// </summary>
        public Dictionary<string, List<VETSqlServerColumnLink>> GroupedUnResolvedColumnReferences { get; set; }

        public List<VETSqlServerLink> LocalSystemTypeLinks { get; set; }

        public ScopeManager ScopeManager { get; set; }

        public TSqlServerMainApplication()
        {
            // Every dictionary uses case-insensitive keys, so a reference key finds its
            // declaration or group whatever the letter case of the identifier.
            Declarations = new Dictionary<string, VESqlServerItem>(StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateReferences = new Dictionary<string, List<VETSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateDependantReferences = new Dictionary<string, List<VETSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateAncestors = new Dictionary<string, List<VETSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateColumnReferences = new Dictionary<string, List<VETSqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);

            GroupedUnresolvedReferences = new Dictionary<string, List<VETSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            GroupedUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            GroupedUnResolvedColumnReferences = new Dictionary<string, List<VETSqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);
            LocalSystemTypeLinks = new List<VETSqlServerLink>();

            ScopeManager = new ScopeManager();
        }
#region methods
        /// <summary>
        /// Try to resolve any reference found with the document.
        /// </summary>
        public void ResolveReferencesWithinFile()
        {
            // The position shift runs only for a non-datasource Link. Column links are guarded by
            // IsPositionSet, so each one is shifted at most once even if it appears again.
            if (Link != null && !Link.IsDatasource())
            {
           
                foreach (var declaration in Declarations)
                {
                    var item = declaration.Value;
                    UpdateItemPosition(item);
                }

                foreach (var li in GroupedIntermediateReferences)
                {
                    li.Value.ForEach(l => UpdateLinkPosition(l));
                }
           
                foreach (var li in GroupedIntermediateColumnReferences)
                {
                    li.Value.ForEach(l => { if (!l.IsPositionSet) { l.IsPositionSet = true; UpdateLinkPosition(l.Link); } });
                }

            }
           
            // A group of intermediate declarations becomes children of the declaration whose name
            // equals the key, each child added under its own ParserId. With no such declaration,
            // the whole group moves to GroupedUnresolvedDeclarations, where Add throws if the key
            // is already present.
            VESqlServerItem foundItem = null;
            foreach (var kv in GroupedIntermediateUnresolvedDeclarations)
            {
                if (Declarations.TryGetValue(kv.Key, out foundItem))
                {
                    foreach (var declaration in kv.Value)
                    {
                        foundItem.Children.Add(declaration.ParserId, declaration);
                    }
                }
                else
                {
                    GroupedUnresolvedDeclarations.Add(kv.Key, kv.Value);
                }
            }

            // Each reference key is tried against the Server, Database and Schema ParserIds in
            // that order, then against Declarations. The first match becomes the Destination of
            // every link in the group and gets those links in its own Links list.
            foreach (var kv in GroupedIntermediateReferences)
            {
                bool isFound = false;
                VEParserItemBase foundImteme = null;
                if (this.Server.ParserId.Equals(kv.Key, StringComparison.OrdinalIgnoreCase))
                {
                    isFound = true;
                    foundImteme = Server;
                }
                else if (Database.ParserId.Equals(kv.Key, StringComparison.OrdinalIgnoreCase))
                {
                    isFound = true;
                    foundImteme = Database;
                }
                else if (Schema.ParserId.Equals(kv.Key, StringComparison.OrdinalIgnoreCase))
                {
                    isFound = true;
                    foundImteme = Schema;
                }
                else
                {
                    VESqlServerItem foundItem1 = null;
                    if (Declarations.TryGetValue(kv.Key, out foundItem1))
                    {
                        isFound = true;
                        foundImteme = foundItem1;

                    }
                }

                if (isFound)
                {
                    foreach (var link in kv.Value)
                    {
                        link.Destination = foundImteme;
                        foundImteme.Links.Add(link);
                    }

                }
                else
                {
                    GroupedUnresolvedReferences.Add(kv.Key, kv.Value);
                }
                // ReferencingID and ParentName are cleared on every link of the group, whether or
                // not it was matched.
                foreach (var link in kv.Value)
                {
                    link.ReferencingID = null;
                    link.ParentName = null;
                }

            }

            

            foreach (var kv in GroupedIntermediateColumnReferences)
            {

                // Only column links not yet marked IsResolved count. A group with none is left as
                // is. A group matching a declaration has those links marked resolved and attached
                // to it. An unmatched group is moved whole, with any links already resolved.
                var unresolvedReferences = kv.Value.Where(l => !l.IsResolved).ToList();
                if (unresolvedReferences.Count == 0)
                {
                        
                }
                else if (Declarations.TryGetValue(kv.Key, out foundItem))
                {
                    unresolvedReferences.ForEach(ur =>
                        {
                            ur.IsResolved = true;
                            VETSqlServerLink l = ur.Link;
                            l.Destination = foundItem;
                            foundItem.Links.Add(l);
                        });
                }
                else
                {
                    GroupedUnResolvedColumnReferences.Add(kv.Key, kv.Value);
                }
            }
        }

        private void UpdateItemPosition(VESqlServerItem item)
        {
            item.StartIndex += Link.StartIndex;
            item.EndIndex += Link.StartIndex;
            if (item.LineNumber == 1)
                item.CharPositionInLine += Link.CharPositionInLine;
            item.LineNumber += Link.LineNumber - 1;
        }

        /// <summary>
        /// Applies the same shift as UpdateItemPosition, but to a link.
        /// </summary>
        private void UpdateLinkPosition(VESqlServerLink item)
        {
            item.StartIndex += Link.StartIndex;
            item.EndIndex += Link.StartIndex;
            if (item.LineNumber == 1)
                item.CharPositionInLine += Link.CharPositionInLine;
            item.LineNumber += Link.LineNumber - 1;
        }

        /// <summary>
        /// Builds a code by placing the destination type's number after the source's, scaling the
        /// source by 10, 100 or 1000 when the destination is below 10, below 100, or larger. For
        /// example, source 3 with destination 7 gives 37, with 25 gives 325, and with 150 gives
        /// 3150.
        /// </summary>
        public static VELinkType GetLinkType(VEParserItemBase Source, VEParserItemBase Destination)
        {
            if ((int)Destination.Type < 10)
                return (VELinkType)((int)Source.Type * 10 + (int)Destination.Type);
            else if ((int)Destination.Type < 100)
                return (VELinkType)((int)Source.Type * 100 + (int)Destination.Type);
            else
                return (VELinkType)((int)Source.Type * 1000 + (int)Destination.Type);
        }
        #endregion
    }
    
    }
