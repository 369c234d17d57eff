/*
 * Grammar-action helpers for a PL/SQL parser that turn parser rule results into VESqlServerItem
 * declarations for databases, roles, users, schemas, sequences, synonyms, triggers, routines,
 * types and tables, and that forward label and scope-ID handling to MyApplication.ScopeManager.
 * Most creators follow one path: resolve the parent, build a pipe-joined ParserId, attach the item
 * with AddToParent, register it with AddToDeclaration or AddToDeclarationSingleItem, and for
 * container kinds call OpenScope so that later items nest under it. Source positions come from the
 * Stop token of the name rule. Shared state lives on MyApplication, such as Declarations, the
 * grouped reference and unresolved-declaration maps, the current Server and Database, and the
 * scope stack.
 */
namespace Talmerex.VisualExpert.ParserV2.GrammarHelpers {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Grammars;
    using Talmerex.VisualExpert.ParserV2.Model;

    public partial class PlSqlItemsManager {

        public void OpenLabelScope(ParserRuleReturnScope<IToken> labelName) {
            this.MyApplication.ScopeManager.OpenLabelScope(labelName);
        }

        /// <summary>
        /// The caller passes whether its rule actually opened a label, so a rule that matched no
        /// label does not pop a scope that belongs to an enclosing block.
        /// </summary>
        public void CloseLabelScope(bool IsScopeOpen) {
            if (IsScopeOpen)
                this.MyApplication.ScopeManager.CloseLabelScope();
        }

        public void OpenScopeID(String name) {
            this.MyApplication.ScopeManager.OpenScopeID(name);
        }

        public void CloseScopeID() {
            this.MyApplication.ScopeManager.CloseScopeID();
        }

        public String GetScopeID() {
            return this.MyApplication.ScopeManager.GetScopeID();
        }

        public void ResetScopeID() {
            this.MyApplication.ScopeManager.ResetScopeID();
        }

        /// <summary>
        /// A VETable is created only to use its Name as a parsed qualified name, so its ServerName,
        /// ParentName and DatabaseName parts can be read back. The database item's parent is built
        /// from that name's parent path instead of the current server.
        /// </summary>
        public VESqlServerItem CreateDatabaseItem(ParserRuleReturnScope<IToken> databaseNameToken, VEItemType type) {
            VETable Name = new VETable();
            Name.Name.SqlObjectType = VESqlName.ObjectType.Database;
            VESqlServerItem item = new VESqlServerItem();

            Name.Name.FullName = ParserManagerV2.ParserExtensions.Text(databaseNameToken, input);
            int i = databaseNameToken.Start.TokenIndex;
            List<IToken> tokens = new List<IToken>();
            // The walk runs from the rule's Start token up to, but not including, its Stop token,
            // and compares tokens by reference. If Start and Stop are the same token, no links are
            // created.
            while (input.Get(i) != databaseNameToken.Stop) {
                IToken currentToken = input.Get(i);
                if (this.IsHidden(currentToken)) {
                    i++;
                    continue;
                }

                // Each non-hidden token whose text equals the server part of the name becomes a
                // server reference link from this item to a PL_Database destination.
                if (currentToken.Text.Equals(Name.Name.ServerName)) {
                    VEPlSqlServerLink link = new VEPlSqlServerLink();
                    link.SourceCodeExtractedId = this.SourceCodeId;
                    link.Name = Name.Name.ServerName;
                    // LinkID joins the application ParserId and the server name with a pipe, for
                    // example "App" and "SRV" give "App|SRV". Every reference to the same server
                    // in this application shares one group.
                    link.LinkID = this.MyApplication.Application.ParserId + "|" + Name.Name.ServerName;
                    link.Source = item;
                    link.DestinationType = VEItemType.PL_Database;
                    link.StartIndex = currentToken.StartIndex;
                    link.EndIndex = currentToken.StopIndex;
                    link.LineNumber = currentToken.Line;
                    link.CharPositionInLine = currentToken.CharPositionInLine;
                    List<VEPlSqlServerLink> groupedReferences = null;
                    // Appends to the existing group for this LinkID, or creates the list and
                    // registers it first, so the map never holds an empty group.
                    if (this.MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out groupedReferences)) {
                        groupedReferences.Add(link);
                    } else {
                        groupedReferences = new List<VEPlSqlServerLink>();
                        this.MyApplication.GroupedIntermediateReferences.Add(link.LinkID, groupedReferences);
                        groupedReferences.Add(link);
                    }
                    item.SourceLinks.Add(link);
                }
                i++;
            }

            // Blank name parts are filled with the current server name before ParentName is read,
            // so an unqualified database name ends up under the current server.
            Name.Name.SetDefaultValuesForBlanks(this.MyApplication.Server.Name, null, null);
            // The dots of the parent path become pipes to match the ParserId format, for example
            // ParentName "SRV" under application "App" gives "App|" followed by the validated form
            // of "SRV".
            item.ParentId = this.MyApplication.Application.ParserId + "|" + this.GetValidPLSQLNameForQualifiedName(this.MyApplication.Application, Name.Name.ParentName.Replace(".", "|"));
            item.Name = Name.Name.DatabaseName;
            item.SourceCodeExtractedId = this.SourceCodeId;
            item.Type = type;
            item.ParserId = item.ParentId + "|" + this.GetValidPLSQLNameForParserID(this.MyApplication.Application, Name.Name.DatabaseName);

            // A database on another server is not attached to a parent here; it is queued under
            // its ParentId among the unresolved declarations.
            if (this.IsDifferentServer(Name.Name.ServerName, this.MyApplication.Server.Name)) {
                List<VESqlServerItem> values;
                if (!this.MyApplication.GroupedIntermediateUnresolvedDeclarations.TryGetValue(item.ParentId, out values)) {
                    values = new List<VESqlServerItem>();
                    this.MyApplication.GroupedIntermediateUnresolvedDeclarations.Add(item.ParentId, values);
                }
                values.Add(item);
                // This second lookup finds the list that was filled just above, and the Contains
                // check keeps the item from being listed twice.
                List<VESqlServerItem> partialValues = null;
                if (!this.MyApplication.GroupedIntermediateUnresolvedDeclarations.TryGetValue(item.ParentId, out partialValues)) {
                    partialValues = new List<VESqlServerItem>();
                    this.MyApplication.GroupedIntermediateUnresolvedDeclarations.Add(item.ParentId, partialValues);
                }
                if (!partialValues.Contains(item)) partialValues.Add(item);
            } else {
                this.AddToParent(ref item, this.MyApplication.Server, null);
            }

            // AddToDeclaration may hand back a different instance, so the result replaces item,
            // and the positions are written onto the returned object.
            item = this.AddToDeclaration(item);
            // Positions come from the Stop token, which for a qualified name is its last part.
            item.StartIndex = databaseNameToken.Stop.StartIndex;
            item.EndIndex = databaseNameToken.Stop.StopIndex;
            item.LineNumber = databaseNameToken.Stop.Line;
            item.CharPositionInLine = databaseNameToken.Stop.CharPositionInLine;

            return item;
        }
        public VESqlServerItem CreateRoleItem(ParserRuleReturnScope<IToken> roleName, VEItemType type) {
            var item = new VESqlServerItem();
            item.Name = ParserManagerV2.ParserExtensions.Text(roleName, input);
            item.SourceCodeExtractedId = this.SourceCodeId;
            item.Type = type;
            item.StartIndex = roleName.Stop.StartIndex;
            item.EndIndex = roleName.Stop.StopIndex;
            item.LineNumber = roleName.Stop.Line;
            item.CharPositionInLine = roleName.Stop.CharPositionInLine;

            // Roles always belong to the current database; the ParserId is the database ParserId,
            // a pipe, and the validated role name.
            item.ParentId = this.MyApplication.Database.ParserId;
            item.ParserId = this.MyApplication.Database.ParserId + "|" + this.GetValidPLSQLNameForParserID(this.MyApplication.Database, item.Name);

            this.AddToParent(ref item, this.MyApplication.Database, null);
            item = this.AddToDeclaration(item);
            return item;
        }
        public VESqlServerItem CreateUserItem(ParserRuleReturnScope<IToken> userNameToken, VEItemType type) {
            var item = new VESqlServerItem();
            item.Name = ParserManagerV2.ParserExtensions.Text(userNameToken, input);
            item.SourceCodeExtractedId = this.SourceCodeId;
            item.Type = type;
            item.StartIndex = userNameToken.Stop.StartIndex;
            item.EndIndex = userNameToken.Stop.StopIndex;
            item.LineNumber = userNameToken.Stop.Line;
            item.CharPositionInLine = userNameToken.Stop.CharPositionInLine;

            item.ParentId = this.MyApplication.Database.ParserId;
            // The statement item's ParserId carries the PIPEUSER suffix, so it stays apart from
            // the plain user entry built below, which uses the same path without the suffix.
            item.ParserId = this.MyApplication.Database.ParserId + "|" + this.GetValidPLSQLNameForParserID(this.MyApplication.Database, item.Name) + PIPEUSER;


            // Create User alone
            VESqlServerItem itemUser = new VESqlServerItem();
            itemUser.ParentId = this.MyApplication.Database.ParserId;
            itemUser.ParserId = this.MyApplication.Database.ParserId + "|" + this.GetValidPLSQLNameForParserID(this.MyApplication.Database, item.Name);
            // The plain User entry is created only once per ParserId. Its SourceCodeExtractedId of
            // -1 keeps it from being tied to this source, and the value returned by its
            // AddToDeclaration call is not kept.
            if (!this.MyApplication.Declarations.ContainsKey(itemUser.ParserId)) {
                itemUser.Name = item.Name;
                itemUser.SourceCodeExtractedId = -1;
                itemUser.Type = VEItemType.User;
                itemUser.StartIndex = userNameToken.Stop.StartIndex;
                itemUser.EndIndex = userNameToken.Stop.StopIndex;
                itemUser.LineNumber = userNameToken.Stop.Line;
                itemUser.CharPositionInLine = userNameToken.Stop.CharPositionInLine;

                this.AddToParent(ref itemUser, this.MyApplication.Database, null);
                this.AddToDeclaration(itemUser);
            }

            this.AddToParent(ref item, this.MyApplication.Database, null);
            item = this.AddToDeclaration(item);
            return item;
        }

        /// <summary>
        /// Schemas are placed under the current database, and their scope is opened so that the
        /// following schema-level objects use it as parent.
        /// </summary>
        public VESqlServerItem CreateSchemaItem(ParserRuleReturnScope<IToken> schemaName, VEItemType type) {
            var item = new VESqlServerItem();
            item.Name = ParserManagerV2.ParserExtensions.Text(schemaName, input);
            item.SourceCodeExtractedId = this.SourceCodeId;
            item.Type = type;
            item.StartIndex = schemaName.Stop.StartIndex;
            item.EndIndex = schemaName.Stop.StopIndex;
            item.LineNumber = schemaName.Stop.Line;
            item.CharPositionInLine = schemaName.Stop.CharPositionInLine;

            item.ParentId = this.MyApplication.Database.ParserId;
            item.ParserId = this.MyApplication.Database.ParserId + "|" + this.GetValidPLSQLNameForParserID(this.MyApplication.Database, item.Name);

            this.AddToParent(ref item, this.MyApplication.Database, null);
            item = this.AddToDeclaration(item);
            this.OpenScope(item);
            return item;
        }

        public VESqlServerItem CreateSequenceItem(ParserRuleReturnScope<IToken> sequenceNameToken, VEItemType type) {
            var item = this.SchemaChildLevelItem(sequenceNameToken, type, null);
            // SchemaChildLevelItem leaves ParentId empty when it cannot place the item; such an
            // item is returned without being declared.
            if (!string.IsNullOrEmpty(item.ParentId)) item = this.AddToDeclaration(item);
            return item;
        }

        public VESqlServerItem CreateSynonymItem(ParserRuleReturnScope<IToken> synonymNameToken, ParserRuleReturnScope<IToken> synonmscope, ParserRuleReturnScope<IToken> sourcename, ParserRuleReturnScope<IToken> externalsource, VEItemType type) {
            VESqlServerItem item;
            // Without a scope token the synonym is a normal schema child. With one, it goes into
            // the public schema and is also registered as a public system type.
            if (synonmscope == null) {
                item = this.SchemaChildLevelItem(synonymNameToken, type, null);
                if (!string.IsNullOrEmpty(item.ParentId)) item = this.AddToDeclaration(item);
            } else {
                item = this.CreateItemToPublicSchema(synonymNameToken, type);
                var parserSystemType = VEPLSQLSystemType.Create(item);
                this.AddToPublicDeclaration(parserSystemType);
            }
            // The scope, source and external-source tokens are recorded as attributes on either
            // path, so callers may pass any of them.
            AddAttributeToItem(item, synonmscope, VEAttributeType.PL_SYNONM_SCOPE);
            AddAttributeToItem(item, sourcename, VEAttributeType.PL_SYNONM_SOURCE);
            AddAttributeToItem(item, externalsource, VEAttributeType.PL_SYNONM_EXTERNAL_SOURCE);
            return item;
        }

        public VESqlServerItem CreateCommentStatementItem(ParserRuleReturnScope<IToken> databaseObjectNameToken, ParserRuleReturnScope<IToken> commentString) {
            // The comment statement becomes a numbered virtual leaf under the current scope, and
            // the comment text is stored as an attribute.
            VESqlServerItem item = this.CreateFileLevelItem(databaseObjectNameToken, VEItemType.Statement, COMMENTSTATEMENT);
            AddAttributeToItem(item, commentString, VEAttributeType.Comment);
            return item;
        }

        public VESqlServerItem CreateFileLevelItem(ParserRuleReturnScope<IToken> databaseObjectNameToken, VEItemType type, string itemName) {
            // With no open scope, a file block item is created and used as parent, so file-level
            // statements always have one.
            VESqlServerItem parent = this.MyApplication.ScopeManager.GetCurrentScope();
            if (parent == null) {
                parent = this.CreateFileBlockItem();
            }

            // The counter is the number of existing child keys starting with the parent ParserId,
            // a pipe and itemName, plus one; with keys "P|X1" and "P|X2" the next name is "X3".
            // This is a prefix match, so "P|X10" also counts.
            int iteratorIdx = (parent.Children != null ? parent.Children.Where(x => x.Key.startsWith(parent.ParserId + "|" + itemName)).Count() : 0) + 1;
            VESqlServerItem item = this.GetVirtualLeafItem(itemName + iteratorIdx, parent.ParserId, databaseObjectNameToken, type);
            item.SourceCodeExtractedId = this.SourceCodeId;
            this.AddToParent(ref item, parent, null);

            item = this.AddToDeclaration(item);
            // After registration the name is set back to the plain itemName, so the numbered form
            // is only what GetVirtualLeafItem received.
            item.Name = itemName;

            return item;
        }

        public VESqlServerItem CreateTriggerItem(ParserRuleReturnScope<IToken> triggerNameToken, VEItemType type) {
            var item = this.SchemaChildLevelItem(triggerNameToken, type, null);
            // The trigger scope is opened only when the trigger was placed and declared; otherwise
            // nothing is pushed.
            if (!string.IsNullOrEmpty(item.ParentId)) {
                item = this.AddToDeclaration(item);
                this.OpenScope(item);
            }
            return item;
        }

        public VESqlServerItem CreateFunctionAndParametersItem(ParserRuleReturnScope<IToken> functionNameToken, List<VESqlServerItem> parameters, VEItemType type) {
            var item = this.SchemaChildLevelItem(functionNameToken, type, parameters);
            if (!string.IsNullOrEmpty(item.ParentId)) {
                // Parameters are attached before AddToDeclarationSingleItem so the declared
                // routine already carries them, and its scope is opened so that body items nest
                // under it.
                this.AddParamtersToItem(parameters, item);

                item = this.AddToDeclarationSingleItem(item);
                this.OpenScope(item);
            }
            return item;
        }

        public VESqlServerItem CreateProcedureAndParametersItem(ParserRuleReturnScope<IToken> procedureNameToken, List<VESqlServerItem> parameters, VEItemType type) {
            var item = this.SchemaChildLevelItem(procedureNameToken, type, parameters);
            if (!string.IsNullOrEmpty(item.ParentId)) {
                this.AddParamtersToItem(parameters, item);

                item = this.AddToDeclarationSingleItem(item);
                this.OpenScope(item);
            }
            return item;
        }

        public VESqlServerItem CreateParameterItem(ParserRuleReturnScope<IToken> parameterNameToken, ParserRuleReturnScope<IToken> parameterTypeToken, ParserRuleReturnScope<IToken> parameterDataTypeToken, ParserRuleReturnScope<IToken> parameterDefaultValueToken, VEItemType type) {
            // The parameter is only built and annotated here; it is neither attached to a parent
            // nor declared.
            var item = this.GetItemFromParserRule(parameterNameToken, VEItemType.PL_Parameter);
            AddAttributeToItem(item, parameterNameToken, VEAttributeType.Name);
            AddAttributeToItem(item, parameterTypeToken, VEAttributeType.PL_ParameterType);
            AddAttributeToItem(item, parameterDataTypeToken, VEAttributeType.PL_ParameterDataType);
            AddAttributeToItem(item, parameterDefaultValueToken, VEAttributeType.PL_ParameterDefaultValue);
            // A default value marks the parameter as defaulted, either by creating ItemInfo with
            // the flag set or by setting the flag on an existing ItemInfo.
            if (parameterDefaultValueToken != null) {
                if (item.ItemInfo == null)
                    item.ItemInfo = new VESqlServerItemInfo(true);
                else
                    item.ItemInfo.IsDefaultParameter = true;
            }
            return item;
        }

        /// <summary>
        /// Packages open a scope, but only once declared, so their members get the package as
        /// parent.
        /// </summary>
        public VESqlServerItem CreatePackageItem(ParserRuleReturnScope<IToken> packageNameToken, VEItemType type) {
            var item = this.SchemaChildLevelItem(packageNameToken, type, null);
            if (!string.IsNullOrEmpty(item.ParentId)) {
                item = this.AddToDeclaration(item);
                this.OpenScope(item);
            }
            return item;
        }

        /// <summary>
        /// Types open their scope so that members, constructors, varray and nested-table parts
        /// built next attach to this type.
        /// </summary>
        public VESqlServerItem CreateTypeItem(ParserRuleReturnScope<IToken> typeNameToken, VEItemType type) {
            var item = this.SchemaChildLevelItem(typeNameToken, type, null);
            if (!string.IsNullOrEmpty(item.ParentId)) {
                item = this.AddToDeclaration(item);
                this.OpenScope(item);
            }
            return item;
        }

        public VESqlServerItem CreateObjectMemberItem(ParserRuleReturnScope<IToken> nameToken, ParserRuleReturnScope<IToken> dataTypeToken,
            ParserRuleReturnScope<IToken> sqlObjectTypeAttribute, VEItemType type) {

            var item = this.SchemaChildLevelItem(nameToken, type, null);
            if (!string.IsNullOrEmpty(item.ParentId)) item = this.AddToDeclaration(item);

            // The data type attribute is added whether or not the member was declared.
            AddAttributeToItem(item, dataTypeToken, VEAttributeType.PL_DATA_TYPE);

            return item;
        }

        public VESqlServerItem CreateVarrayTypeItem(ParserRuleReturnScope<IToken> dataTypeToken, ParserRuleReturnScope<IToken> exp, ParserRuleReturnScope<IToken> notKeyToken, ParserRuleReturnScope<IToken> nullKeyToken, VEItemType type) {
            // No new item is made: the type whose scope is open is marked through a new ItemInfo,
            // which replaces any ItemInfo it already had. The result is null when no scope is
            // open.
            var item = this.MyApplication.ScopeManager.GetCurrentScope();
            if (item != null) {
                item.ItemInfo = new VESqlServerItemInfo(false, true);
            }
            return item;
        }

        public void CreateNestedTableTypeItem(ParserRuleReturnScope<IToken> dataTypeToken, ParserRuleReturnScope<IToken> notKeyToken, ParserRuleReturnScope<IToken> nullKeyToken, VEItemType type) {
            var currentType = this.MyApplication.ScopeManager.GetCurrentScope();
            if (currentType != null) {

                // The nested table becomes a virtual child named TABLE plus a counter of existing
                // children with that prefix, plus one; with no children collection it is TABLE1.
                int iteratorIdx = currentType.Children != null ? currentType.Children.Where(x => x.Key.startsWith(currentType.ParserId + "|" + TABLE)).Count() + 1 : 1;
                VESqlServerItem item = this.GetVirtualLeafItem(TABLE + iteratorIdx, type, currentType.ParserId);
                this.AddToParent(ref item, currentType, null);
                item = this.AddToDeclaration(item);
                AddAttributeToItem(item, dataTypeToken, VEAttributeType.PL_DATA_TYPE);
            }
        }

        public VESqlServerItem CreateConstructorItem(ParserRuleReturnScope<IToken> nameToken, List<VESqlServerItem> parameters, ParserRuleReturnScope<IToken> finalKey, ParserRuleReturnScope<IToken> instantiableKey, ParserRuleReturnScope<IToken> callSpec, VEItemType type) {
            var item = this.SchemaChildLevelItem(nameToken, type, parameters);
            // Unlike the other routine creators, this returns null when no parent was found. A
            // scope is opened only for PL_Constructor, not for other kinds passed in type.
            if (!string.IsNullOrEmpty(item.ParentId)) {
                this.AddParamtersToItem(parameters, item);

                item = this.AddToDeclarationSingleItem(item);
                if (type == VEItemType.PL_Constructor) this.OpenScope(item);
                return item;
            } else return null;
        }

        public VESqlServerItem CreateTableAndColumnsItem(ParserRuleReturnScope<IToken> tableNameToken, QueryOutput queryOutput, ParserRuleReturnScope<IToken> isGlobalTable, ParserRuleReturnScope<IToken> isTempTable, bool IsXMLTypeTable, bool IsObjectTypeTable, VEItemType type) {

            List<VESqlServerItem> Columns = new List<VESqlServerItem>();
            // XML type tables take no columns from the query output; they keep the empty list.
            if (!IsXMLTypeTable) {
                Columns = this.GetColumnsFromQueryOutput(queryOutput, VEItemType.PL_Column, IsObjectTypeTable);
            }

            var item = this.SchemaChildLevelItem(tableNameToken, type, null);

            //set global and temporary tables
            if (isGlobalTable != null && isTempTable != null) {
                // A combined rule result spans from the first token of the global keyword to the
                // last token of the temporary keyword, so one table-type attribute covers both
                // words.
                ParserRuleReturnScope<IToken> isGlobalandTempTable = new ParserRuleReturnScope<IToken>();
                isGlobalandTempTable.Start = isGlobalTable.Start;
                isGlobalandTempTable.Stop = isTempTable.Stop;
                AddAttributeToItem(item, isGlobalandTempTable, VEAttributeType.PL_TABLE_TYPE);
            }
            //set xmltype table
            if (IsXMLTypeTable) AddAttributeToItem(item, "xmltype", VEAttributeType.PL_TABLE_TYPE);

            // The source-object attribute and the ancestor links from the select are stored before
            // the ParentId check, so they are already set when the exception is thrown.
            AddSourceObjectAttribute(item, Columns);
            this.StoreAncestorLinkForSelectStatement(queryOutput.AncestorLinks, item);

            VESqlServerItem tempColumn = null;
            List<VESqlServerItem> fromColumns = Columns;

            // For each output column with data-type entries, the ancestor link goes to the whole
            // table when the table is XML type or the column is "*". Otherwise it goes to the
            // first built column with the same name, and names with no match are skipped.
            foreach (var column in queryOutput.Columns) {

                if (column.DataType != null && column.DataType.Count > 0) {

                    tempColumn = null;

                    if (IsXMLTypeTable) tempColumn = item;
                    else {
                        if (column.Name.equals("*")) tempColumn = item;
                        else tempColumn = fromColumns.Where(x => x.Name.equals(column.Name)).FirstOrDefault();
                    }

                    if (tempColumn != null) StoreAncestorLink(column.DataType, tempColumn);
                }
            }

            // Columns and constraints are added only for a placed table, then it is declared and
            // its scope opened. A table without a parent is treated as an error.
            if (!string.IsNullOrEmpty(item.ParentId)) {
                this.AddColumnsToItem(Columns, item);
                this.AddConstraintsToItem(item, Columns, queryOutput);

                item = this.AddToDeclarationSingleItem(item);
                this.OpenScope(item);

            } else {
                throw new Exception("Table.ParentId is null");
            }

            return item;
        }
        /// <summary>
        /// Works like the token-based overload, but the table comes from the last link of a
        /// qualified name through GetSchemaChildItemForXMLTable, and there is no global or
        /// temporary table handling.
        /// </summary>
        public VESqlServerItem CreateTableAndColumnsItem(VEPlSqlServerLink lastLink, QueryOutput queryOutput, bool IsXMLTypeTable, bool IsObjectTypeTable, VEItemType type) {

            List<VESqlServerItem> Columns = new List<VESqlServerItem>();
            if (!IsXMLTypeTable) {
                Columns = this.GetColumnsFromQueryOutput(queryOutput, VEItemType.PL_Column, IsObjectTypeTable);
            }

            var item = this.GetSchemaChildItemForXMLTable(lastLink, type, null);


            //set xmltype table
            if (IsXMLTypeTable) AddAttributeToItem(item, "xmltype", VEAttributeType.PL_TABLE_TYPE);

            AddSourceObjectAttribute(item, Columns);
            this.StoreAncestorLinkForSelectStatement(queryOutput.AncestorLinks, item);

            VESqlServerItem tempColumn = null;
            List<VESqlServerItem> fromColumns = Columns;

            // The same column-to-target rules as the other overload apply: the whole table for XML
            // type or "*", otherwise the first built column with a matching name.
            foreach (var column in queryOutput.Columns) {

                if (column.DataType != null && column.DataType.Count > 0) {

                    tempColumn = null;

                    if (IsXMLTypeTable) tempColumn = item;
                    else {
                        if (column.Name.equals("*")) tempColumn = item;
                        else tempColumn = fromColumns.Where(x => x.Name.equals(column.Name)).FirstOrDefault();
                    }

                    if (tempColumn != null) StoreAncestorLink(column.DataType, tempColumn);
                }
            }

            // As in the other overload, a table with an empty ParentId throws after its attributes
            // and ancestor links were already stored.
            if (!string.IsNullOrEmpty(item.ParentId)) {
                this.AddColumnsToItem(Columns, item);
                this.AddConstraintsToItem(item, Columns, queryOutput);

                item = this.AddToDeclarationSingleItem(item);
                this.OpenScope(item);

            } else {
                throw new Exception("Table.ParentId is null");
            }

            return item;
        }
    }
}
