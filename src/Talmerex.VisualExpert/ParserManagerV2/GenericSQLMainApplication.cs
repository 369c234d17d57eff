/*
 * Collects what one embedded SQL fragment declares and references, then binds those references to
 * the fragment's server, database, schema or its own declarations and sets the rest aside as
 * unresolved. ResolveReferencesWithinFile first shifts fragment-relative positions by the host
 * Link when that link is not a datasource. It then fills the Grouped*Unresolved* dictionaries from
 * the Grouped*Intermediate* ones. MapParameters points script-variable links at built-in SQL
 * system types, using parameter information that CreateParameterLinks must load first. Per-item
 * statement counters hand out ids by item type.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using static Talmerex.VisualExpert.ParserManagerV2.PBGrammarMainApplication;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Most name-keyed dictionaries here compare keys case-insensitively, so "Orders" and "ORDERS"
    /// resolve to the same entry.
    /// </summary>
    public class GenericSQLMainApplication
    {
        public VEParserItemBase Application { get; set; }

        public VEParserItemBase Server { get; set; }

        public VEParserItemBase Database { get; set; }

        public VEParserItemBase Schema { get; set; }

        /// <summary>
        /// Set by callers; no method shown here reads it.
        /// </summary>
        public VESqlName DefaultQualifiedName { get; set; }

        /// <summary>
        /// Its ParserId is the key MapParameters uses to look up entries in ParameterLinks.
        /// </summary>
        public VEParserItemBase DefaultSourceItem { get; set; }

        /// <summary>
        /// Host link of the fragment; its StartIndex, LineNumber and CharPositionInLine are the
        /// offsets added to fragment positions, and when it is null or a datasource no shifting
        /// happens.
        /// </summary>
        public VELink Link { get; set; }


        /// <summary>
        /// Declarations of this fragment keyed by name; both reference groups and orphan
        /// declarations are matched against these keys.
        /// </summary>
        public Dictionary<string, VESqlServerItem> Declarations { get; set; }

        /// <summary>
        /// Receives, by reference, each intermediate reference group whose key matched nothing.
        /// </summary>
        public Dictionary<string, List<VESqlServerLink>> GroupedUnresolvedReferences { get; set; }

        /// <summary>
        /// Links grouped by the name they refer to; ResolveReferencesWithinFile binds or moves
        /// every group.
        /// </summary>
        public Dictionary<string, List<VESqlServerLink>> GroupedIntermediateReferences { get; set; }

        public Dictionary<string, List<VESqlServerItem>> GroupedUnresolvedDeclarations { get; set; }

        /// <summary>
        /// Declarations grouped by the name of a parent that may be declared in this fragment;
        /// matched ones become children of that parent.
        /// </summary>
        public Dictionary<string, List<VESqlServerItem>> GroupedIntermediateUnresolvedDeclarations { get; set; }

        /// <summary>
        /// Column links grouped by table name; each carries IsResolved and IsPositionSet flags that
        /// persist between calls.
        /// </summary>
        public Dictionary<string, List<VESqlServerColumnLink>> GroupedIntermediateColumnReferences { get; set; }

        public Dictionary<string, List<VESqlServerColumnLink>> GroupedUnResolvedColumnReferences { get; set; }

        /// <summary>
        /// Null until CreateParameterLinks runs, and MapParameters does nothing while it is null or
        /// empty.
        /// </summary>
        public Dictionary<string, List<VEParameterLinkInfo>> ParameterLinks { get; set; }

        public Dictionary<string, VEGSQLSystemType> SystemTypes { get; set; }

        /// <summary>
        /// Fallback type returned for a null type name; null when SystemTypes has no "object"
        /// entry.
        /// </summary>
        public VEGSQLSystemType GSQLObject { get; set; }

        public SQLStatementCounterManager SqlStatementCounterManager { get; set; }

        /// <summary>
        /// Counters keyed by item ParserId with the default case-sensitive comparer, unlike the
        /// other dictionaries.
        /// </summary>
        public Dictionary<string, SQLStatementCounterManager> SqlStatementItemsCounter { get; set; }


        /// <summary>
        /// Server, Database, Schema, Link and ParameterLinks stay unset here; callers must assign
        /// the first three before resolving references.
        /// </summary>
        public GenericSQLMainApplication(Dictionary<string, VEGSQLSystemType> systemTypes)
        {
            Declarations = new Dictionary<string, VESqlServerItem>(StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateReferences = new Dictionary<string, List<VESqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateColumnReferences = new Dictionary<string, List<VESqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);

            GroupedUnresolvedReferences = new Dictionary<string, List<VESqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            GroupedUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
            GroupedUnResolvedColumnReferences = new Dictionary<string, List<VESqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);

            SystemTypes = systemTypes;

            SqlStatementItemsCounter = new Dictionary<string, SQLStatementCounterManager>();

            // Must follow the SystemTypes assignment, since the lookup reads that property.
            GSQLObject = FindGSQLObject();
        }

        private VEGSQLSystemType FindGSQLObject()
        {
            if (SystemTypes == null) return null;

            VEGSQLSystemType gSQLObject = null;

            SystemTypes.TryGetValue("object", out gSQLObject);

            return gSQLObject;
        }
        /// <summary>
        /// Intended to run once per fragment: a second call would shift positions of declarations
        /// and links again, and the Add calls would throw for keys already moved. Server, Database
        /// and Schema are dereferenced whenever an intermediate reference group exists.
        /// </summary>
        public void ResolveReferencesWithinFile()
        {
            if (this.Link != null &&
            !this.Link.IsDatasource())
            {
                foreach (KeyValuePair<string, VESqlServerItem> declaration in this.Declarations)
                {
                    VESqlServerItem lowerScopeDeclaration = declaration.Value;
                    this.UpdateItemPosition(lowerScopeDeclaration);
                }

                foreach (KeyValuePair<string, List<VESqlServerLink>> reference in this.GroupedIntermediateReferences)
                {
                    reference.Value.ForEach(l => this.UpdateLinkPosition(l));
                }

                foreach (KeyValuePair<string, List<VESqlServerColumnLink>> colRef in this.GroupedIntermediateColumnReferences)
                {
                    colRef.Value.ForEach(l =>
                    {

                        // Because the flag persists on the column link, its Link is shifted at
                        // most once even if this method runs again.
                        if (!l.IsPositionSet)
                        {
                            l.IsPositionSet = true;
                            this.UpdateLinkPosition(l.Link);
                        }
                    });
                }
            }

            // Shared out-variable reused by the declaration, reference and column loops below.
            VESqlServerItem foundItem = null;
            foreach (KeyValuePair<string, List<VESqlServerItem>> unresolvedDeclaration in this.GroupedIntermediateUnresolvedDeclarations)
            {
                // An orphan group attaches to a declaration of the same name; otherwise the whole
                // group becomes unresolved.
                if (this.Declarations.TryGetValue(unresolvedDeclaration.Key, out foundItem))
                {
                    foreach (VESqlServerItem item in unresolvedDeclaration.Value)
                    {
                        foundItem.Children.Add(item.ParserId, item);
                    }
                }
                else
                {
                    this.GroupedUnresolvedDeclarations.Add(unresolvedDeclaration.Key, unresolvedDeclaration.Value);
                }
            }

            // Matching order is Server, Database, Schema, then declarations, and the first hit
            // wins; a key equal to Database.ParserId binds there even if a declaration has the
            // same name.
            foreach (KeyValuePair<string, List<VESqlServerLink>> reference in this.GroupedIntermediateReferences)
            {
                bool found = false;
                VEParserItemBase destination = null;
                if (this.Server.ParserId.Equals(reference.Key, StringComparison.OrdinalIgnoreCase))
                {
                    found = true;
                    destination = this.Server;

                }
                else if (this.Database.ParserId.Equals(reference.Key, StringComparison.OrdinalIgnoreCase))
                {
                    found = true;
                    destination = this.Database;
                }
                else if (this.Schema.ParserId.Equals(reference.Key, StringComparison.OrdinalIgnoreCase))
                {
                    found = true;
                    destination = this.Schema;
                }
                else if (this.Declarations.TryGetValue(reference.Key, out foundItem))
                {
                    found = true;
                    destination = foundItem;
                }

                if (found)
                {
                    foreach (VESqlServerLink link in reference.Value)
                    {
                        link.Destination = destination;
                        link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                        destination.Links.Add(link);
                    }
                }
                else
                {
                    // The same list instance moves over, so later changes to these links show in
                    // both dictionaries.
                    this.GroupedUnresolvedReferences.Add(reference.Key, reference.Value);
                }
                // Identity fields are cleared for every link in the group, whether it was bound or
                // left unresolved.
                foreach (var link in reference.Value)
                {
                    link.LinkID = null;
                    link.ReferencingID = null;
                    link.ParentName = null;
                }
            }

            foreach (KeyValuePair<string, List<VESqlServerColumnLink>> colRef in this.GroupedIntermediateColumnReferences)
            {
                // Groups whose links are all already resolved are skipped entirely, including the
                // clearing step below.
                List<VESqlServerColumnLink> unresolved = colRef.Value.Where(l => !l.IsResolved).ToList();
                if (unresolved.Count == 0) continue;

                if (this.Declarations.TryGetValue(colRef.Key, out foundItem))
                {
                    unresolved.ForEach(
                        ur =>
                        {
                            ur.IsResolved = true;
                            VESqlServerLink link = ur.Link;
                            link.Destination = foundItem;
                            link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                            foundItem.Links.Add(link);
                        }
                    );
                }
                else
                {
                    // The whole group is stored, including any links resolved earlier.
                    this.GroupedUnResolvedColumnReferences.Add(colRef.Key, colRef.Value);
                }
                foreach (var uselink in colRef.Value)
                {
                    uselink.Link.LinkID = null;
                    uselink.Link.ReferencingID = null;
                    uselink.Link.ParentName = null;
                }
            }
        }

        private void UpdateItemPosition(VESqlServerItem item)
        {
            item.StartIndex = item.StartIndex + this.Link.StartIndex;
            item.EndIndex = item.EndIndex + this.Link.StartIndex;

            // Only the first fragment line starts mid-line in the host, so only its columns need
            // the host column added.
            if (item.LineNumber == 1)
                item.CharPositionInLine = item.CharPositionInLine + this.Link.CharPositionInLine;

            item.LineNumber = item.LineNumber + (this.Link.LineNumber - 1);
        }

        /// <summary>
        /// Applies the same shift rules as UpdateItemPosition to a link.
        /// </summary>
        private void UpdateLinkPosition(VESqlServerLink item)
        {
            item.StartIndex = item.StartIndex + this.Link.StartIndex;
            item.EndIndex = item.EndIndex + this.Link.StartIndex;
            if (item.LineNumber == 1)
                item.CharPositionInLine = item.CharPositionInLine + this.Link.CharPositionInLine;

            item.LineNumber = item.LineNumber + (this.Link.LineNumber - 1);
        }

        /// <summary>
        /// The result depends only on Destination.Type; Source is not read, and a null Destination
        /// throws. Example: a CTE or a table variable yields Server_Reference, and any type not
        /// listed yields DatabaseObject_Reference.
        /// </summary>
        public static VELinkType GetLinkType(VEParserItemBase Source, VEParserItemBase Destination)
        {
            switch (Destination.Type)
            {
                case VEItemType.Database:
                    return VELinkType.Database_Reference;
                case VEItemType.DB_Type:
                    return VELinkType.DatabaseObject_Reference;
                case VEItemType.DB_Function:
                    return VELinkType.StoredProcedure_Reference;
                case VEItemType.DB_Sequence:
                    return VELinkType.DatabaseObject_Reference;
                case VEItemType.DB_View:
                case VEItemType.View:
                case VEItemType.ViewVariable:
                    return VELinkType.View_Reference;
                case VEItemType.DB_Table:
                case VEItemType.CTE:
                case VEItemType.SQLVariableWithType_TableVariable:
                    return VELinkType.Server_Reference;
                case VEItemType.DB_Schema:
                case VEItemType.Schema:
                case VEItemType.SchemaVariable:
                    return VELinkType.Schema_Reference;
                case VEItemType.DB_Column:
                case VEItemType.Column:
                case VEItemType.TS_Column_Calculated:
                    return VELinkType.Column_Reference;
                case VEItemType.DB_Procedure:
                case VEItemType.ProcedureVariable:
                    return VELinkType.StoredProcedure_Reference;
                case VEItemType.DBExternalProcedure:
                case VEItemType.ExternalProcedure:
                    return VELinkType.StoredProcedure_Reference;
                case VEItemType.DB_Trigger:
                case VEItemType.Trigger:
                case VEItemType.TriggerVariable:
                    return VELinkType.DatabaseObject_Reference;
                case VEItemType.Package:
                case VEItemType.DB_Package:
                    return VELinkType.DatabaseObject_Reference;

                default:
                    return VELinkType.DatabaseObject_Reference;
            }
        }

        /// <summary>
        /// Only links whose DestinationType is PeopleSoftScriptVariable are touched, and setup is
        /// not read. Parameter info is looked up by DefaultSourceItem.ParserId. If that lookup
        /// fails, the id trimmed by IsDuplicateScriptSource is tried instead.
        /// </summary>
        internal void MapParameters(AnalyzeSetup setup)
        {
            if (this.ParameterLinks == null || this.ParameterLinks.Count == 0) return;

            if (this.SystemTypes == null) return;

            // The trimmed fallback id is computed at most once and shared by both loops below.
            string do_newId = null;
            bool do_getNewID = false;

            // Process Datasource refs'
            foreach (KeyValuePair<string, List<VESqlServerLink>> reference in this.GroupedIntermediateReferences)
            {
                List<VESqlServerLink> links = reference.Value.Where(x => x.DestinationType == VEItemType.PeopleSoftScriptVariable).ToList();

                if (links == null || links.Count == 0) continue;

                foreach (VESqlServerLink link in links)
                {
                    List<VEParameterLinkInfo> paraInfos = null;

                    this.ParameterLinks.TryGetValue(this.DefaultSourceItem.ParserId, out paraInfos);//declaration name

                    if (paraInfos == null)
                    {
                        if (!do_getNewID)
                        {
                            this.IsDuplicateScriptSource(this.DefaultSourceItem.ParserId, out do_newId);
                            do_getNewID = true;
                        }

                            if (!string.IsNullOrEmpty(do_newId))
                            this.ParameterLinks.TryGetValue(do_newId, out paraInfos);
                    }

                    if (paraInfos != null)
                    {
                        // The first entry matching source id, named parameter and variable name
                        // wins.
                        VEParameterLinkInfo info = paraInfos.Where(x => this.IsScriptVariable(x, link)).FirstOrDefault();

                        if (info != null)
                        {
                            // Becomes null when the mapped type name is not in SystemTypes.
                            link.Destination = this.MapSqlType(info.DestinationItemId);
                            link.HasResolved = true;
                            link.NamedParameter = info.NamedParameter;
                        }
                    }
                }
            }

            // Repeats the reference pass for column links, working on each one's inner Link and
            // leaving IsResolved untouched.
            foreach (KeyValuePair<string, List<VESqlServerColumnLink>> colRef in this.GroupedIntermediateColumnReferences)
            {
                List<VESqlServerColumnLink> links = colRef.Value.Where(x => x.Link.DestinationType == VEItemType.PeopleSoftScriptVariable).ToList();

                if (links == null || links.Count == 0) continue;

                foreach (VESqlServerColumnLink link in links)
                {
                    List<VEParameterLinkInfo> paraInfos = null;

                    this.ParameterLinks.TryGetValue(this.DefaultSourceItem.ParserId, out paraInfos);//declaration name

                    if (paraInfos == null)
                    {
                        if (!do_getNewID)
                        {
                            this.IsDuplicateScriptSource(this.DefaultSourceItem.ParserId, out do_newId);
                            do_getNewID = true;
                        }

                        if (!string.IsNullOrEmpty(do_newId))
                            this.ParameterLinks.TryGetValue(do_newId, out paraInfos);
                    }

                    if (paraInfos != null)
                    {
                        VEParameterLinkInfo info = paraInfos.Where(x => this.IsScriptVariable(x, link.Link)).FirstOrDefault();

                        if (info != null)
                        {
                            link.Link.Destination = this.MapSqlType(info.DestinationItemId);
                            link.Link.HasResolved = true;
                            link.Link.NamedParameter = info.NamedParameter;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans from the end and returns the prefix before the last '#', unless a '|' comes first.
        /// Example: "a|b#2" gives "a|b", while "a#1|b" gives null. The caller uses only newId.
        /// </summary>
        private bool IsDuplicateScriptSource(string parserId, out string newId)
        {
            if (string.IsNullOrEmpty(parserId))
            {
                newId = null;
                return false;
            }
            // 2 Match the last matching position

            for (int i = parserId.Length - 1; i >= 0; i--)
            {
                char c = parserId[i];
                if (c == '#')
                {
                    newId = parserId.Substring(0, i);
                    return true;
                }
                if (c == '|') break;
            }
            newId = null;
            return false;
        }
        /// <summary>
        /// All three conditions must hold: same extracted source id, same named parameter, and
        /// matching variable name.
        /// </summary>
        private bool IsScriptVariable(VEParameterLinkInfo paraInfo, VESqlServerLink link)
        {
            return link.SourceCodeExtractedId == paraInfo.SourceCodeExtractedId &&
                this.IsSameNamedParameter(paraInfo.NamedParameter, link.NamedParameter) &&
                    this.IsScriptVariable(paraInfo.Name, link.Name);
        }

        /// <summary>
        /// Two nulls are equal, null against a non-null is unequal, and otherwise the comparison is
        /// case-insensitive.
        /// </summary>
        private bool IsSameNamedParameter(string para1, string para2)
        {
            if (para1 == null)
            {
                if (para2 == null) return true;
                else return string.Equals(para1, para2, StringComparison.OrdinalIgnoreCase);
            }
            if (para2 == null) return false;

            return para1.Equals(para2, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Also accepts a script name that carries a leading ':' the SQL name lacks. Example:
        /// ":ls_name" matches "LS_NAME", but "ls_name" does not match ":ls_name".
        /// </summary>
        private bool IsScriptVariable(string pbVariable, string sqlVariable)
        {
            if (string.Equals(pbVariable, sqlVariable, StringComparison.OrdinalIgnoreCase)) return true;
            sqlVariable = ":" + sqlVariable;
            return string.Equals(pbVariable, sqlVariable, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// GSQLTypeMapper turns the item id into a type name; an unmapped (null) name falls back to
        /// GSQLObject.
        /// </summary>
        private VEParserItemBase MapSqlType(string powerBuilderItemParserID)
        {
            string gsqlTypeName = GSQLTypeMapper.FindMappingType(powerBuilderItemParserID);

            return FindInBuiltInGSQLDataType(gsqlTypeName);
        }

        /// <summary>
        /// Returns null without SystemTypes or for an unknown name, and GSQLObject for a null name.
        /// </summary>
        internal VEGSQLSystemType FindInBuiltInGSQLDataType(string typeName)
        {
            if (this.SystemTypes == null) return null;

            if (typeName == null) return GSQLObject;

            VEGSQLSystemType type = null;

            this.SystemTypes.TryGetValue(typeName, out type);

            return type;
        }

        public void CreateParameterLinks(AnalyzeSetup setup)
        {
            this.ParameterLinks = GenericSQLMainApplication.CreateParameterLink(setup);
        }

        /// <summary>
        /// Returns null when the setup has no PowerBuilder analysis result or when that result is
        /// not PowerBuilderParserGlobalData.
        /// </summary>
        public static Dictionary<string, List<VEParameterLinkInfo>> CreateParameterLink(AnalyzeSetup setup)
        {
            if (setup.PowerBuilderInfo == null || setup.PowerBuilderInfo.AnalyzeResult == null) return null;
            PowerBuilderParserGlobalData pbdata = setup.PowerBuilderInfo.AnalyzeResult as PowerBuilderParserGlobalData;

            if (pbdata == null) return null;

            return pbdata.ParameterLinks;
        }


        /// <summary>
        /// A null literalLink parses a null id. The synced manager becomes current and replaces any
        /// counter already stored for defaultItemParserId.
        /// </summary>
        internal void SetSqlStatementsCounterManager(VELink literalLink, string defaultItemParserId)
        {
            string id = literalLink == null? null : literalLink.SQLItemsID;
            this.SqlStatementCounterManager = SQLStatementCounterManager.Parse(id);
            this.SqlStatementCounterManager.Sync();

            this.SqlStatementItemsCounter[defaultItemParserId] = this.SqlStatementCounterManager;
        }

        /// <summary>
        /// Creates an empty counter on first use of a parserId; a null parserId throws from the
        /// dictionary.
        /// </summary>
        internal int GetSqlItemIdByItem(string parserId, VEItemType type)
        {
            SQLStatementCounterManager target;

            if (!this.SqlStatementItemsCounter.TryGetValue(parserId, out target))
            {
                target = new SQLStatementCounterManager();
                this.SqlStatementItemsCounter.Add(parserId, target);
            }

            return target.GetId(type);
        }
    }
}
