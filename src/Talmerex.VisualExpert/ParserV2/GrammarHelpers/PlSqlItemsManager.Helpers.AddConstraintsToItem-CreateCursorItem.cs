/*
 * Builds the parser's model items for PL/SQL declarations and attaches them to the item tree. It
 * covers constraints on tables, views and columns, foreign-key association links, views, database
 * links, SQL statements, variables, subtypes and cursors, along with attributes taken from grammar
 * fragments. Most builders read positions from ANTLR token rules, form a ParserId from the
 * parent's ParserId, a pipe and a name, and then call AddToParent and AddToDeclaration; items that
 * own a body also call OpenScope. Some attribute helpers write to whichever item ScopeManager
 * reports as the current scope, so they must run while the right scope is open. Foreign-key
 * reference links on column constraints are replaced by association links that go to
 * StoreIntermediateAssociationReferences.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.GrammarHelpers
{
    public partial class PlSqlItemsManager
    {
        /// <summary>
        /// Puts table-level constraints on the table or view, then sends each column constraint to
        /// its target. A column constraint whose normalized raw ParserID is a suffix of the table's
        /// ParserId goes on the table itself. Otherwise the first column whose ParserId ends with
        /// it is used, and that constraint's foreign-key links are converted for the column. If no
        /// target is found, columnItem stays null and AddConstraintToItem ignores the constraint.
        /// </summary>
        private void AddConstraintsToItem(VESqlServerItem currentTableOrView, List<VESqlServerItem> columns, QueryOutput queryOutput)
        {
            // TableConstraints may be null and is then skipped; queryOutput.Columns below is
            // enumerated without a null check.
            if (queryOutput.TableConstraints != null)
            {
                foreach (var item in queryOutput.TableConstraints)
                {
                    AddConstraintToItem(item, currentTableOrView);
                }
            }

            foreach (var item in queryOutput.Columns)
            {
                var constraints = item.Constraints;
                if (constraints == null || constraints.Count == 0)
                    continue;
                VESqlServerItem columnItem = null;
                // columnItem is reassigned for every constraint, so one constraint's target never
                // carries over to the next.
                foreach (var constraint in constraints)
                {
                    /// for foreign column constraint inner or outer join changes the extension of names
                    var constraintRawParserID = GetQuickValidParserID(string.Join("|", VESqlName.SplitByDot(constraint.RawItem.ParserID)));
                    // The dotted raw ID was rewritten into the pipe form that ParserIds use, so
                    // "S.T.C" becomes "S|T|C" before GetQuickValidParserID. A suffix match lets a
                    // partly qualified reference find a fully qualified item.
                    if (currentTableOrView.ParserId.EndsWith(constraintRawParserID))
                        columnItem = currentTableOrView;
                    else
                    {
                        // Only the first column whose ParserId ends with the reference is taken;
                        // any later columns with the same suffix are not considered.
                        columnItem = columns.Where(x => x.ParserId.EndsWith(constraintRawParserID)).FirstOrDefault();
                        if (columnItem != null)
                            CreateForeignKeyColumnsAssociationLinks(columnItem, constraint);
                    }

                    // This runs for both branches; when no target was found, columnItem is null
                    // and the call does nothing.
                    AddConstraintToItem(constraint, columnItem);
                }

            }
        }

        /// <summary>
        /// Places a constraint under its parent and registers it. The ParserId is the parent's
        /// ParserId, a pipe, and the name returned by GetValidPLSQLNameForParserID. If the parent
        /// already has children of the same Type, "#n" is appended, where n is that count plus one:
        /// with two existing PL_Foreign_Key children, a third gets "#3", while the first of a type
        /// gets no suffix. A null constraint or parent leaves everything unchanged.
        /// </summary>
        private void AddConstraintToItem(VESqlServerItem constraint, VEParserItemBase parent)
        {
            if (constraint != null && parent != null)
            {
                constraint.ParentId = parent.ParserId;
                constraint.ParserId = constraint.ParentId + "|" + GetValidPLSQLNameForParserID(parent, constraint.Name);

                int count = 0;
                // The count is by Type, not by name, so differently named constraints of one kind
                // are still numbered. It is taken before AddToParent, so the new constraint does
                // not count itself.
                count = parent.Children.Where(x => x.Value.Type == constraint.Type).Count();
                if (count > 0)
                {
                    count++;
                    constraint.ParserId = constraint.ParserId + "#" + count;
                }
                AddToParent(ref constraint, parent);
                constraint = AddToDeclaration(constraint);
            }
        }

        /// <summary>
        /// For a foreign-key constraint, replaces every PL_Foreign_Key_Reference link with an
        /// association. A new link pointing at the column becomes the source, and the existing
        /// reference link becomes the destination. Each converted link is removed from
        /// constraint.Links, and links of other types stay. Constraints of other types, or with
        /// null Links, are left untouched.
        /// </summary>
        private void CreateForeignKeyColumnsAssociationLinks(VESqlServerItem column, VESqlServerItem constraint)
        {
            if (constraint.Type != VEItemType.PL_Foreign_Key)
                return;
            if (constraint.Links == null)
                return;
            // The loop walks a copy made by ToList, so the Remove call below does not change the
            // sequence being enumerated.
            foreach (var link in constraint.Links.ToList())
            {
                if (link.TypeOfLink == VELinkType.PL_Foreign_Key_Reference)
                {
                    var foreignKeyColumnLink = VEPlSqlServerLink.New(column.SourceCodeExtractedId, column.Name, column);
                    //its not real link to declaration so change default corresponding fields
                    foreignKeyColumnLink.DestinationType = VEItemType.PL_Column;
                    foreignKeyColumnLink.TypeOfLink = VELinkType.PL_Foreign_Key_Reference;
                    // The link is keyed by the column's name and marked resolved, with the column
                    // already set as its destination.
                    foreignKeyColumnLink.LinkID = column.Name;
                    foreignKeyColumnLink.IsSqlLink = true;
                    foreignKeyColumnLink.Destination = column;
                    foreignKeyColumnLink.IsResolved = true;
                    CreateSingleForeignKeyAssociationLink(foreignKeyColumnLink, link as VEPlSqlServerLink);

                    constraint.Links.Remove(link);
                }

            }
        }

        /// <summary>
        /// All input and output parameters are resolved. only set association type links
        /// </summary>
        public void CreateForeignKeyColumnsAssociationLinks(List<VEPlSqlServerLink> sourceLinks, List<VEPlSqlServerLink> destinationLinks)
        {
            // Pairs source links with destination links by count. With no destinations, nothing
            // happens. A single source gets one single-column association to the first
            // destination, even when there are more destinations. When the counts differ, every
            // source goes to the first destination. Equal counts pair by index. Example: 2 sources
            // and 3 destinations both map to destinations[0] with the combined type; 3 and 3 give
            // s0-d0, s1-d1 and s2-d2.
            if (destinationLinks.Count == 0)
                return;
            // The single-source test comes before the count comparison, so a 1-to-1 pair gets the
            // plain association type, not the combined one. Zero sources with some destinations
            // falls into the differing-count branch and creates nothing.
            if (sourceLinks.Count == 1)
            {
                var destination = destinationLinks.First();
                var link = sourceLinks.First();
                CreateSingleForeignKeyAssociationLink(link, destination);
            }
            else
                if (sourceLinks.Count != destinationLinks.Count)
            {
                // Every source shares this one destination, and each gets its own combined
                // association.
                var oneDestination = destinationLinks.First();
                foreach (var link in sourceLinks)
                {
                    VEPlSqlServerAssociationLink foreignKeyAssociationLink = new VEPlSqlServerAssociationLink
                    {
                        Destination = oneDestination,
                        Source = link,
                        Type = VELinkType.PL_Foreign_Key_Columns_Combined_Association_Reference

                    };

                    StoreIntermediateAssociationReferences(foreignKeyAssociationLink);
                }
            }
            else
            {
                // The counts are equal here, so index i is valid in both lists.
                for (int i = 0; i < sourceLinks.Count; i++)
                {
                    var destination = destinationLinks[i];
                    var link = sourceLinks[i];
                    VEPlSqlServerAssociationLink foreignKeyAssociationLink = new VEPlSqlServerAssociationLink
                    {
                        Destination = destination,
                        Source = link,
                        Type = VELinkType.PL_Foreign_Key_Columns_Combined_Association_Reference

                    };

                    StoreIntermediateAssociationReferences(foreignKeyAssociationLink);
                }
            }
        }

        /// <summary>
        /// Wraps one source and destination pair as a PL_Foreign_Key_Columns_Association_Reference
        /// and stores it. The per-constraint conversion above and the single-source case of the
        /// public overload both use it.
        /// </summary>
        private void CreateSingleForeignKeyAssociationLink(VEPlSqlServerLink link, VEPlSqlServerLink destination)
        {
            VEPlSqlServerAssociationLink foreignKeyAssociationLink = new VEPlSqlServerAssociationLink
            {
                Destination = destination,
                Source = link,
                Type = VELinkType.PL_Foreign_Key_Columns_Association_Reference

            };

            StoreIntermediateAssociationReferences(foreignKeyAssociationLink);
        }

        /// <summary>
        /// Builds a column item from the name rule with GetItemFromParserRule and records the
        /// data-type rule as its Type attribute.
        /// </summary>
        public VESqlServerItem CreateColumnsItem(ParserRuleReturnScope<IToken> columnNameToken,
            ParserRuleReturnScope<IToken> dataTypeToken, VEItemType type)
        {
            VESqlServerItem item = GetItemFromParserRule(columnNameToken, type);

            AddAttributeToItem(item, dataTypeToken, VEAttributeType.Type);
            return item;
        }

        /// <summary>
        /// Returns a new list of column items in the order GetAllColumns yields them, with the flag
        /// passed through. A null queryOutput or an empty column set gives an empty list, never
        /// null. Columns without ColumnParts are built as virtual leaf items from the name alone;
        /// the rest are built from their parsed parts.
        /// </summary>
        public List<VESqlServerItem> GetColumnsFromQueryOutput(QueryOutput queryOutput, VEItemType type
            , bool IsXMLOrObjectTypeTable = false)
        {
            List<VESqlServerItem> Columns = new List<VESqlServerItem>();
            if (queryOutput != null)
            {
                var queryColumns = queryOutput.GetAllColumns(IsXMLOrObjectTypeTable);
                if (queryColumns != null && queryColumns.Count > 0)
                {
                    foreach (var item in queryColumns)
                    {
                        VESqlServerItem columnItem = null;
                        if (item.ColumnParts == null)
                            columnItem = GetVirtualLeafItem(item.Name, type, null);
                        else
                            columnItem = GetLeafItemFromParserRule(item.ColumnParts, type, null);
                        if (item.Attributes != null)
                        {
                            // Copies each attribute's value and attribute type onto the column
                            // item.
                            foreach (var attribute in item.Attributes)
                                AddAttributeToItem(columnItem, attribute.Value, attribute.AttributeType);
                        }
                        Columns.Add(columnItem);
                    }
                }
            }
            return Columns;
        }

        public VESqlServerItem CreateViewItem(ParserRuleReturnScope<IToken> viewNameToken,
            ParserRuleReturnScope<IToken> viewScope, VEItemType type)
        {
            // Takes the item from CreateViewItemOnly; when that item has a ParentId, it also goes
            // through AddToDeclaration and OpenScope here.
            VESqlServerItem item = CreateViewItemOnly(viewNameToken, viewScope, type);
            if (!string.IsNullOrEmpty(item.ParentId))
            {
                item = AddToDeclaration(item);
                OpenScope(item);
            }
            return item;
        }

        /// <summary>
        /// Places the view under a schema with SchemaChildLevelItem. It is declared and its scope
        /// opened only when that gives it a ParentId. The view-scope attribute is added in either
        /// case, after any reassignment, so it lands on the object that AddToDeclaration returned.
        /// </summary>
        public VESqlServerItem CreateViewItemOnly(ParserRuleReturnScope<IToken> viewNameToken,
           ParserRuleReturnScope<IToken> viewScope, VEItemType type)
        {
            VESqlServerItem item = SchemaChildLevelItem(viewNameToken, type);
            if (!string.IsNullOrEmpty(item.ParentId))
            {
                item = AddToDeclaration(item);
                OpenScope(item);
            }
            AddAttributeToItem(item, viewScope, VEAttributeType.PL_VIEW_SCOPE);
            return item;
        }

        /// <summary>
        /// Columns are built first and attached to the view. Constraints are then matched against
        /// those columns by ParserId suffix, and last the source-object attribute is derived from
        /// the same column list.
        /// </summary>
        public void CreateViewColumnsItem(VESqlServerItem viewItem, QueryOutput queryOutput, VEItemType type)
        {
            List<VESqlServerItem> columns = new List<VESqlServerItem>();
            columns = GetColumnsFromQueryOutput(queryOutput, type);
            //do not add to declration but set in its simple collection
            AddColumnsToItem(columns, viewItem);
            AddConstraintsToItem(viewItem, columns, queryOutput);
            AddSourceObjectAttribute(viewItem, columns);            
        }

        /// <summary>
        /// Creates a database-link item named by GetValidDBLinkName from the name token text.
        /// StartIndex comes from the rule's first token, while EndIndex, line and column come from
        /// its last token. With a scope fragment, the item is wrapped and put in the public schema;
        /// without one, it goes under MyApplication.Schema. Either way its scope is opened.
        /// </summary>
        public VESqlServerItem CreateDatabaseLinkItem(ParserRuleReturnScope<IToken> dbLinkNameToken, ParserRuleReturnScope<IToken> sharedKey, ParserRuleReturnScope<IToken> databaseLinkScope,
            VEItemType type)
        {
            VESqlServerItem item = new VESqlServerItem();
            item.Name = GetValidDBLinkName(ParserManagerV2.ParserExtensions.Text(dbLinkNameToken, input));
            item.Type = type;
            item.StartIndex = dbLinkNameToken.Start.StartIndex;
            item.EndIndex = dbLinkNameToken.Stop.StopIndex;
            item.LineNumber = dbLinkNameToken.Stop.Line;
            item.CharPositionInLine = dbLinkNameToken.Stop.CharPositionInLine;
            item.SourceCodeExtractedId = this.SourceCodeId;

            if (databaseLinkScope != null)
            {
                // The returned object is the VEPLSQLSystemType wrapper created from item, not item
                // itself.
                VEPLSQLSystemType pLSQLSystemType = VEPLSQLSystemType.Create(item);
                VESqlServerItem databaseLinkItem = pLSQLSystemType;
                AddItemToPublicSchema(ref databaseLinkItem);
                AddAttributeToItem(databaseLinkItem, databaseLinkScope,
                    VEAttributeType.PL_DATABASELINK_SCOPE);
                OpenScope(databaseLinkItem);
                return databaseLinkItem;
            }
            else
            {
                // If MyApplication.Schema is null, no ParentId or ParserId is set, AddToParent
                // still runs, and AddToDeclaration is skipped.
                VEParserItemBase parent = MyApplication.Schema;
                if (parent != null)
                {
                    item.ParentId = parent.ParserId;
                    item.ParserId = item.ParentId + "|" + GetValidPLSQLNameForParserID(parent, item.Name);
                }
                AddToParent(ref item);

                if (!string.IsNullOrEmpty(item.ParentId))
                    item = AddToDeclaration(item);
                AddAttributeToItem(item, databaseLinkScope,
                    VEAttributeType.PL_DATABASELINK_SCOPE);
                OpenScope(item);
                return item;
            }
        }

        /// <summary>
        /// Create SQL Statement Item to be shown at workspace
        /// </summary>
        /// <param name="statement"></param>
        /// <param name="statementType"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public VESqlServerItem CreateSQLStatementItem(ParserRuleReturnScope<IToken> statement,
            string statementType, VEItemType type)
        {
            // Gets the statement item from CreatePLSQLStatmentItem; when it has a ParentId, it
            // also goes through AddToDeclaration and OpenScope here.
            var item = CreatePLSQLStatmentItem(statement, statementType, type);
            if (!string.IsNullOrEmpty(item.ParentId))
            {
                item = AddToDeclaration(item);
                OpenScope(item);
            }
            return item;
        }

        /// <summary>
        /// Builds a statement item whose Type is PL_SQL. The type argument selects the name
        /// ("Select", "Insert", "Update", "Delete" or "SQL"), the icon and the sequence number. The
        /// parent is the one passed in, or else GetItemParent's result, and the method returns null
        /// when neither gives a parent.
        /// </summary>
        public VESqlServerItem CreatePLSQLStatmentItem(ParserRuleReturnScope<IToken> statement,string statementType, VEItemType type,VEParserItemBase parentItem=null)
        {
            VESqlServerItem item = new VESqlServerItem();
            item.Type = VEItemType.PL_SQL;
            item.StartIndex = statement.Start.StartIndex;
            item.EndIndex = statement.Stop.StopIndex;
            item.LineNumber = statement.Start.Line;
            item.CharPositionInLine = statement.Start.CharPositionInLine;
            item.SourceCodeExtractedId = this.SourceCodeId;
            VEParserItemBase parent;
            if(parentItem!=null) parent= parentItem;
            else parent = GetItemParent(item);
            if (parent != null)
            {
                // Statements whose parent would be the schema are hung under DefaultSourceItem
                // instead.
                if(parent==MyApplication.Schema)
                    parent= MyApplication.DefaultSourceItem;
                // The id from GetSqlItemIdByItem for this parent and type follows '#'. With parent
                // ParserId "P" and itemId 3, a select gets "P|Select#3".
                int itemId = MyApplication.GetSqlItemIdByItem(parent.ParserId, type);
                item.Name = GetPLSQLStatementName(type);
                // The description is the statement's source text limited by GetTextByLength(100).
                item.Description = GetPLSQLStatementDescription(ParserManagerV2.ParserExtensions.Text(statement, input));
                item.ParentId = parent.ParserId;
                item.ParserId = item.ParentId + "|" + item.Name + "#" + itemId;
                AddAttributeToItem(item, statementType,
                    VEAttributeType.PL_SQL_TYPE);
                VEDisplayIconType DisplayIconType = GetDisplayIconType(type);
                // The icon is stored as the enum's integer value in string form.
                AddAttributeToItem(item, ((int)DisplayIconType).ToString(),
                    VEAttributeType.DisplayIcon);
                AddToParent(ref item, parent);
                item = AddToDeclaration(item);
                // Name and FullName are set on the object that AddToDeclaration returned. FullName
                // is the parent name, a dot and the statement name, for example "PKG.Select".
                item.Name = GetPLSQLStatementName(type);
                item.FullName = parent.Name + "." + item.Name;
                return item;
            }

            return null;
        }

        /// <summary>
        /// Maps the four DML item types to matching icons; every other type gets the generic PL_SQL
        /// icon.
        /// </summary>
        private VEDisplayIconType GetDisplayIconType(VEItemType type)
        {
            switch (type)
            {
                case VEItemType.PL_SQL_Select:
                    return VEDisplayIconType.PL_SQL_Select;                
                case VEItemType.PL_SQL_Insert:
                    return VEDisplayIconType.PL_SQL_Insert;                
                case VEItemType.PL_SQL_Update:
                    return VEDisplayIconType.PL_SQL_Update;                
                case VEItemType.PL_SQL_Delete:
                    return VEDisplayIconType.PL_SQL_Delete;                
                default:
                    return VEDisplayIconType.PL_SQL;
            }
        }

        /// <summary>
        /// Gives the same four-way mapping as names, with "SQL" as the fallback; the result also
        /// becomes the ParserId segment before '#'.
        /// </summary>
        private string GetPLSQLStatementName(VEItemType type)
        {
            switch (type)
            {
                case VEItemType.PL_SQL_Select:
                    return "Select";               
                case VEItemType.PL_SQL_Insert:
                    return "Insert";                
                case VEItemType.PL_SQL_Update:
                    return "Update";                
                case VEItemType.PL_SQL_Delete:
                    return "Delete";               
                default:
                    return "SQL";
            }
        }

        /// <summary>
        /// Used above for statement descriptions; the text is cut by GetTextByLength with a limit
        /// of 100.
        /// </summary>
        public string GetPLSQLStatementDescription(string text)
        {
            return text.GetTextByLength(100);            
        }

        /// <summary>
        /// Records the global-user fragment on the given user item.
        /// </summary>
        public void AddUserIsGlobalAttribute(VESqlServerItem userItem, ParserRuleReturnScope<IToken> globalKey)
        {
            AddAttributeToItem(userItem, globalKey,
               VEAttributeType.PL_USER_IS_GLOBAL);
        }

        /// <summary>
        /// Records the default tablespace name on the user item.
        /// </summary>
        public void AddUserDefaultTableSpaceAttribute(VESqlServerItem userItem, ParserRuleReturnScope<IToken> tspaceName)
        {
            AddAttributeToItem(userItem, tspaceName,
               VEAttributeType.PL_USER_DEFAULT_TABLESPACE);
        }

        /// <summary>
        /// Records the temporary tablespace name on the user item.
        /// </summary>
        public void AddUserTempTableSpaceAttribute(VESqlServerItem userItem, ParserRuleReturnScope<IToken> tspaceName)
        {
            AddAttributeToItem(userItem, tspaceName,
                VEAttributeType.PL_USER_TEMP_TABLESPACE);
        }

        /// <summary>
        /// Records the call spec, the external library reference and the scope string on the
        /// function item, each under its own attribute type.
        /// </summary>
        public void AddFunctionAttributes(VESqlServerItem functionItem, ParserRuleReturnScope<IToken> returnType, ParserRuleReturnScope<IToken> callSpec,
           ParserRuleReturnScope<IToken> externalLibraryRef, string scope)
        {
            AddAttributeToItem(functionItem, callSpec,
                VEAttributeType.PL_FUNCTION_CALL_SPEC);
            AddAttributeToItem(functionItem, externalLibraryRef,
                VEAttributeType.PL_FUNCTION_EXTERNAL_REFERENCE);
            AddAttributeToItem(functionItem, scope,
                VEAttributeType.Scope);
        }
        /// <summary>
        /// Procedure counterpart, using the procedure-specific attribute types for the call spec
        /// and external reference.
        /// </summary>
        public void AddProcedureAttributes(VESqlServerItem procedureItem, ParserRuleReturnScope<IToken> callSpec,
           ParserRuleReturnScope<IToken> externalLibraryRef, string scope)
        {
            AddAttributeToItem(procedureItem, callSpec,
                VEAttributeType.PL_PROCEDURE_CALL_SPEC);
            AddAttributeToItem(procedureItem, externalLibraryRef,
                VEAttributeType.PL_PROCEDURE_EXTERNAL_REFERENCE);
            AddAttributeToItem(procedureItem, scope,
                VEAttributeType.Scope);
        }

        /// <summary>
        /// Stores the OID token on the type item.
        /// </summary>
        public void AddOIDAttributeToType(VESqlServerItem typeItem, IToken oidName)
        {
            AddAttributeToItem(typeItem, oidName,
                VEAttributeType.PL_TYPE_OID);
        }

        /// <summary>
        /// Stores the trigger's order, state and condition fragments as three separate attributes.
        /// </summary>
        public void AddTriggerAttributes(VESqlServerItem triggerItem, ParserRuleReturnScope<IToken> triggerOrder, ParserRuleReturnScope<IToken> triggerState,
           ParserRuleReturnScope<IToken> triggerCondition)
        {
            AddAttributeToItem(triggerItem, triggerOrder,
                VEAttributeType.PL_TRIGGER_ORDER);
            AddAttributeToItem(triggerItem, triggerState,
                VEAttributeType.PL_TRIGGER_STATE);
            AddAttributeToItem(triggerItem, triggerCondition,
                VEAttributeType.PL_TRIGGER_CONDITION);
        }

        /// <summary>
        /// Later flags override earlier ones, giving the precedence INSTEAD OF DML, then NONDML,
        /// then COMPOUND, then Simple. With isCompund and isNonDML both true, the result is
        /// "NONDML"; with none set, it is "Simple".
        /// </summary>
        public void AddTriggerDMLTypeAttribute(VESqlServerItem triggerItem, bool isSmiple
            , bool isCompund, bool isNonDML,bool isInsteadOf)
        {
            string dMLType = "Simple";
            dMLType = isCompund ? "COMPOUND" : dMLType;
            dMLType = isNonDML ? "NONDML" : dMLType;
            dMLType = isInsteadOf ? "INSTEAD OF DML" : dMLType;
            AddAttributeToItem(triggerItem, dMLType,
                VEAttributeType.PL_TRIGGER_DML_TYPE);
        }

        /// <summary>
        /// Stores the DML clause as the trigger's event attribute.
        /// </summary>
        public void AddTriggerEventAttribute(VESqlServerItem triggerItem, ParserRuleReturnScope<IToken> dmlClause)
        {           
            AddAttributeToItem(triggerItem, dmlClause,
                VEAttributeType.PL_TRIGGER_EVENT);
        }

        /// <summary>
        /// Stores the trigger-type fragment on the trigger item.
        /// </summary>
        public void AddTriggerTypeAttribute(VESqlServerItem triggerItem, ParserRuleReturnScope<IToken> triggerType)
        {
            AddAttributeToItem(triggerItem, triggerType,
                VEAttributeType.PL_TRIGGER_TYPE);
        }

        /// <summary>
        /// Writes to the current scope item, so it must be called while the type's scope is open;
        /// with no current scope, nothing is recorded.
        /// </summary>
        public void AddTypeDefinationAttributes(ParserRuleReturnScope<IToken> invokeRights,
            ParserRuleReturnScope<IToken> objectUnder, List<ParserRuleReturnScope<IToken>> modifierClauses)
        {
            VESqlServerItem type = MyApplication.ScopeManager.GetCurrentScope();
            if (type != null)
            {
                AddAttributeToItem(type, invokeRights,
                    VEAttributeType.PL_AUTHID);
                AddAttributeToItem(type, objectUnder,
                    VEAttributeType.PL_ANCESTOR_TYPE);                
                
                if (modifierClauses.Count > 0)
                {
                    // The modifier clauses' texts are joined with commas, so "FINAL" and "NOT
                    // INSTANTIABLE" become "FINAL,NOT INSTANTIABLE". An empty list adds no
                    // attribute.
                    var Modifiers = string.Join(",",  modifierClauses.Select(x => ParserManagerV2.ParserExtensions.Text(x, input)));
                    AddAttributeToItem(type, Modifiers,
                        VEAttributeType.PL_MODIFIER_CLAUSE);
                }
            }
        }

        /// <summary>
        /// Like the type-definition helper, writes the external name, language and using fragments
        /// to the current scope item and does nothing when no scope is open.
        /// </summary>
        public void AddSQLJObjectTypeAttributes(ParserRuleReturnScope<IToken> externalName,
            ParserRuleReturnScope<IToken> java, ParserRuleReturnScope<IToken> usingKey)
        {
            VESqlServerItem type = MyApplication.ScopeManager.GetCurrentScope();
            if (type != null)
            {
                AddAttributeToItem(type, externalName,
                VEAttributeType.PL_EXTERNAL_REFERENCE);
                AddAttributeToItem(type, java,
                    VEAttributeType.PL_EXTERNAL_LANGUAGE);
                AddAttributeToItem(type, usingKey,
                    VEAttributeType.PL_USING_REFERENCE);
            }
        }

        /// <summary>
        /// Builds a variable from its name rule, with the position and the source text as name. The
        /// ParserId is the parent's ParserId, a pipe and the raw name, with no
        /// GetValidPLSQLNameForParserID call and no "#n" numbering. The data type and default value
        /// are stored as attributes before the item is added to the parent and declared.
        /// </summary>
        public VESqlServerItem CreateVariableItem(ParserRuleReturnScope<IToken> name
            , ParserRuleReturnScope<IToken> dataType, ParserRuleReturnScope<IToken> notKey,
            ParserRuleReturnScope<IToken> nullKey,
            ParserRuleReturnScope<IToken> defaultValue,
            VEItemType type)
        {
            VESqlServerItem item = new VESqlServerItem();
            item.Type = type;
            item.StartIndex = name.Start.StartIndex;
            item.EndIndex = name.Stop.StopIndex;
            item.LineNumber = name.Stop.Line;
            item.CharPositionInLine = name.Stop.CharPositionInLine;
            item.SourceCodeExtractedId = this.SourceCodeId;
            item.Name = ParserManagerV2.ParserExtensions.Text(name, input);

            VEParserItemBase parent = GetItemParent(item);

            // When GetItemParent finds no parent, the item is returned without ParentId or
            // ParserId and is not registered.
            if (parent != null)
            {
                item.ParentId = parent.ParserId;
                item.ParserId = item.ParentId + "|" + item.Name;

                AddAttributeToItem(item, dataType,
                    VEAttributeType.DataType);

                AddAttributeToItem(item, defaultValue,
                    VEAttributeType.PL_DEFAULT_VALUE);

                AddToParent(ref item, parent);

                item = AddToDeclaration(item);
            }

            return item;
        }



        /// <summary>
        /// Follows the same steps as CreateVariableItem but records only the data-type attribute;
        /// with no parent, the item is returned unregistered.
        /// </summary>
        public VESqlServerItem CreateSubtypeItem(ParserRuleReturnScope<IToken> name
            , ParserRuleReturnScope<IToken> dataType, ParserRuleReturnScope<IToken> subtypeTail,           
            VEItemType type)
        {
            VESqlServerItem item = new VESqlServerItem();
            item.Type = type;
            item.StartIndex = name.Start.StartIndex;
            item.EndIndex = name.Stop.StopIndex;
            item.LineNumber = name.Stop.Line;
            item.CharPositionInLine = name.Stop.CharPositionInLine;
            item.SourceCodeExtractedId = this.SourceCodeId;
            item.Name = ParserManagerV2.ParserExtensions.Text(name, input);

            VEParserItemBase parent = GetItemParent(item);

            if (parent != null)
            {
                item.ParentId = parent.ParserId;
                item.ParserId = item.ParentId + "|" + item.Name;

                AddAttributeToItem(item, dataType,
                    VEAttributeType.DataType);

                AddToParent(ref item, parent);

                item = AddToDeclaration(item);
            }

            return item;
        }
        public VESqlServerItem CreateCursorItem(ParserRuleReturnScope<IToken> name
            , List<VESqlServerItem> parameters, ParserRuleReturnScope<IToken> returnType
            , VEItemType type)
        {
            // The cursor is built by CreateCursorItemOnly with VEItemType.PL_Cursor. It is
            // declared and its scope opened only when that gives it a ParentId.
            VESqlServerItem item = CreateCursorItemOnly(name, parameters, returnType, VEItemType.PL_Cursor);
            if (!string.IsNullOrEmpty(item.ParentId))
            {
                item = AddToDeclaration(item);
                OpenScope(item);
            }
            return item;
        }
    }
}
