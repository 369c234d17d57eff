/*
 * Grammar actions call these helpers to turn matched token ranges into model items, scopes and
 * links, and most methods forward to ItemsManager or to the scope managers on MyApplication.
 * Statement helpers first narrow or widen a token range. They then take its text, optionally hash
 * it, generate links from the parsed statement, and finish the DML item by setting its end index
 * and description and closing its scope. Scope and link-scope helpers act on the current scope
 * held by the shared managers, so opens and closes need to pair up. The default-schema pair opens
 * only when no scope is current and closes only when the schema is current. Expression merging
 * folds partial expression details into one accumulator in parse order.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Collections;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.GrammarHelpers;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
 public partial class PLSQLALLV1Parser : BaseParser 
{

#region Store Grammar symbol 

       /// <summary>
       /// Narrows the token range of an UPDATE or INSERT to where its keyword starts. Every other
       /// item type gets the range back unchanged. Any exception raised while scanning is
       /// swallowed, and the range is returned as far as it had been adjusted.
       /// </summary>
       private ParserRuleReturnScope<IToken> GetStatementByItemType(IToken start, IToken stop, VEItemType type)
        {
            ParserRuleReturnScope<IToken> statementRule = new ParserRuleReturnScope<IToken>();
            try
            {
                // A missing stop token makes the range a single token, so the loops below do not
                // run.
                IToken statementStop = (stop != null) ? stop : start;
                statementRule.Start = start;
                statementRule.Stop = statementStop;

                if (type == VEItemType.PL_SQL_Update)
                {
                    // The scan excludes the stop token itself. Each UPDATE token moves Start, and
                    // every other token moves Stop, so Stop ends one token before the original
                    // stop. Example: start index 10, stop index 15, UPDATE at 12. Start becomes
                    // token 12 and Stop becomes token 14.
                    for (int index = statementRule.Start.TokenIndex; index < statementStop.TokenIndex; index ++)
                    {
                        IToken token = input.Get(index);
                        // Scanning halts at the first DELETE, so Stop stays at the token just
                        // before it. With DELETE at 13 in the example above, Stop is token 12 or
                        // the last non-UPDATE token seen.
                        if (token.Type == SQL92_RESERVED_DELETE)
                        {
                            break;
                        }
                        if (token.Type == SQL92_RESERVED_UPDATE)
                        {
                            statementRule.Start = token;
                        }
                        else
                        {
                            statementRule.Stop = token;
                        }
                    }
                }
                else if (type == VEItemType.PL_SQL_Insert)
                {
                    // start index = INSERT 
                    for (int index = statementRule.Start.TokenIndex; index < statementStop.TokenIndex; index ++)
                    {
                        // Only Start moves, to the first INSERT found before the stop token. Stop
                        // keeps its original value.
                        IToken token = input.Get(index);
                        if (token.Type == SQL92_RESERVED_INSERT)
                        {
                            statementRule.Start = token;
                            break;
                        }
                    }
                }
            }
            catch { }
            return statementRule;
        }
        
        /// <summary>
        /// Final step shared by every overload. Links come from the parsed statement, or the list
        /// stays empty when there is none. The DML item, when given, gets its end index and a
        /// description built from the statement text, and then has its scope closed, in that order.
        /// </summary>
        private List<VEPlSqlServerLink> ProcessSQLStatement(string text, PlSqlStatementLinksReturnValue statement, VESqlServerItem dmlStatement)
        {
            List<VEPlSqlServerLink> links = new List<VEPlSqlServerLink>();
            
            if(statement != null)
                links = GenerateLinksFromStatement(statement.Statement);
            
            if(dmlStatement != null) 
            {
                UpdateItemEndIndex(dmlStatement);
                dmlStatement.Description = this.ItemsManager.GetPLSQLStatementDescription(text);
                CloseScope(dmlStatement);
            }
             
            return links; 
        }

        private List<VEPlSqlServerLink> ProcessSQLStatement(ParserRuleReturnScope<IToken> statementRule, PlSqlStatementLinksReturnValue statement, VESqlServerItem dmlStatement)
        {
            // Text() returns the source text covered by the rule's start and stop tokens,
            // including both ends.
            return ProcessSQLStatement(statementRule.Text(input),
                                        statement,
                                        dmlStatement);
        }

        /// <summary>
        /// Takes the text from the first rule's start token to the second rule's last token. The
        /// hash is computed over the same token span before links are generated.
        /// </summary>
        private List<VEPlSqlServerLink> ProcessSQLStatement(ParserRuleReturnScope<IToken> start, ParserRuleReturnScope<IToken> stop, 
                                                            PlSqlStatementLinksReturnValue statement, 
                                                            VESqlServerItem dmlStatement, bool generateHash = false)
        {
            // A rule that matched without a stop token is treated as ending at its start token.
            IToken statementStop = (stop.Stop != null) ? stop.Stop : stop.Start;
            string text = input.ToString(start.Start, statementStop);
            if (generateHash)
                CreateItemHash(dmlStatement, start.Start, statementStop);
            return ProcessSQLStatement(text, statement, dmlStatement); 
        }
        
        private List<VEPlSqlServerLink> ProcessSQLStatement(IToken start, IToken stop, 
                                                            PlSqlStatementLinksReturnValue statement, 
                                                            VESqlServerItem dmlStatement, bool generateHash = false)
        {
            // Same as the overload above but takes raw tokens. A null stop makes the statement
            // span exactly the start token.
            IToken statementStop = (stop != null) ? stop : start;
            string text = input.ToString(start, statementStop);
            if (generateHash)
                CreateItemHash(dmlStatement, start, statementStop);
            return ProcessSQLStatement(text, statement, dmlStatement); 
        }
        
        /// <summary>
        /// Gives the select statement the same container as the subquery statement. Nothing happens
        /// unless both return values and both Statement objects are present.
        /// </summary>
        private void SetContainer(PlSqlStatementLinksReturnValue selectStatement, PlSqlStatementLinksReturnValue subqueryStatement)
        {
            if(selectStatement != null && selectStatement.Statement != null && subqueryStatement != null && subqueryStatement.Statement != null)
                selectStatement.Statement.Container = subqueryStatement.Statement.Container;

        }

        /// <summary>
        /// Assigns the container only when both arguments are non-null. A null container leaves any
        /// existing container in place.
        /// </summary>
        private void SetContainer(PlSqlStatementLinksReturnValue queryOutput, VESqlServerItem container)
        {
            if(container == null || queryOutput == null)
                return;

            queryOutput.Statement.Container = container;
        }

        /// <summary>
        /// Moves the character start offset and line of the statement's container item to the given
        /// token. It does nothing when there is no container or no token.
        /// </summary>
        private void SetStatementStartIndex(PlSqlStatementLinksReturnValue statement, IToken start)
        {
            VEParserItemBase statementItem = GetStatementContainer(statement);
            if(statementItem == null || start==null)
                return;

            statementItem.StartIndex = start.StartIndex;
            statementItem.LineNumber = start.Line;
        }

        private void SetStatementStopIndex(PlSqlStatementLinksReturnValue statement, IToken stop)
        {
            VEParserItemBase statementItem = GetStatementContainer(statement);
            if(statementItem == null || stop==null)
                return;

            // StopIndex is the character offset of the token's last character, so EndIndex is
            // inclusive.
            statementItem.EndIndex = stop.StopIndex;
        }
        
        /// <summary>
        /// Widens a subquery's container item to the full clause span. Only the start moves for a
        /// factoring clause, only the end moves for a FOR UPDATE or ORDER clause, and the hash is
        /// rebuilt over start..stop whenever either one applied. With both flags false the item is
        /// left untouched.
        /// </summary>
        private void UpdateSubqueryStatementContainerPositionAndHash(PlSqlStatementLinksReturnValue subQueryStatement, IToken start, IToken stop, 
                                                                      bool isSubQueryFactoringClause, 
                                                                      bool isForUpdateOrderClause)
        {
            if(isSubQueryFactoringClause)
                SetStatementStartIndex(subQueryStatement, start);
            
            if(isForUpdateOrderClause)
                SetStatementStopIndex(subQueryStatement, stop);
                
            if(isSubQueryFactoringClause || isForUpdateOrderClause)
                CreateItemHash(subQueryStatement, start, stop);
        }
        
#endregion
       


#region Store Items

        private VESqlServerItem CreateVariableItem(ParserRuleReturnScope<IToken> name, 
                                                    ParserRuleReturnScope<IToken> constantKey, ParserRuleReturnScope<IToken> dataType, 
                                                    ParserRuleReturnScope<IToken> notKey, ParserRuleReturnScope<IToken> nullKey, 
                                                    ParserRuleReturnScope<IToken> defaultValue)
        {
            // The presence of the constant keyword alone decides whether the item is typed as a
            // constant or a variable.
            return ItemsManager.CreateVariableItem(name, dataType, notKey, nullKey, defaultValue, constantKey == null ? VEItemType.PL_Variable : VEItemType.PL_Constant);
        }
        
        private VESqlServerItem CreateSubtypeItem(ParserRuleReturnScope<IToken> name, 
                                                    ParserRuleReturnScope<IToken> dataType, ParserRuleReturnScope<IToken> subtypeTail)
        {
            return ItemsManager.CreateSubtypeItem(name, dataType, subtypeTail, VEItemType.PL_Subtype);
        }

        private VESqlServerItem CreateCursorItem(ParserRuleReturnScope<IToken> name, List<VESqlServerItem> parameters, 
                                                  ParserRuleReturnScope<IToken> returnType)
        {
            return ItemsManager.CreateCursorItem(name, parameters, returnType, VEItemType.PL_Cursor);
        }

        private VESqlServerItem CreateExceptionItem(ParserRuleReturnScope<IToken> name)
        {
            return ItemsManager.CreateExceptionItem(name, VEItemType.PL_Exception_Variable);
        }

        private VESqlServerItem CreateRecordTypeItem(ParserRuleReturnScope<IToken> name, 
                                                      List<VESqlServerItem> fields, ParserRuleReturnScope<IToken> returnType)
        {
            return ItemsManager.CreateRecordTypeItem(name, fields, returnType, VEItemType.PL_RecordType);
        }
        private VESqlServerItem CreateRecordTypeColumnItem(ParserRuleReturnScope<IToken> name, 
                                                            ParserRuleReturnScope<IToken> dataType, 
                                                            ParserRuleReturnScope<IToken> notKey, ParserRuleReturnScope<IToken> nullKey, 
                                                            ParserRuleReturnScope<IToken> defaultValue)
        {
            return ItemsManager.CreateRecordTypeColumnItem(name, dataType, notKey, nullKey, defaultValue, VEItemType.PL_RecordType);
        }

        private VESqlServerItem CreateRecordVariableItem(ParserRuleReturnScope<IToken> name, 
                                                          ParserRuleReturnScope<IToken> dataType, 
                                                          ParserRuleReturnScope<IToken> rowTypeKey, ParserRuleReturnScope<IToken> percentTypeKey)
        {
            // A row-type keyword yields a row-type variable. In every other case the item is typed
            // as a percent-type variable.
            return ItemsManager.CreateRecordVariableItem(name, dataType, rowTypeKey != null? VEItemType.PL_Variable : VEItemType.PL_Variable);
        }

        /// <summary>
        /// The out flag is always set to true, the form that CloseScope(bool) later accepts.
        /// </summary>
        private VESqlServerItem CreateTableTypeItem(ParserRuleReturnScope<IToken> name, out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            return ItemsManager.CreateTableTypeItem(name, VEItemType.PL_TableType);
        }
        
        private void AddTableTypeAttributes(ParserRuleReturnScope<IToken> dataType, 
                                            ParserRuleReturnScope<IToken> notKey, ParserRuleReturnScope<IToken> nullKey, 
                                            ParserRuleReturnScope<IToken> idxByPart)
        {
            ItemsManager.AddTableTypeAttributes(dataType, notKey, nullKey, idxByPart);
        }
        
        private VESqlServerItem CreateTableVariableItem(ParserRuleReturnScope<IToken> name, ParserRuleReturnScope<IToken> dataType)
        {
            return ItemsManager.CreateTableVariableItem(name, dataType, VEItemType.PL_TableType);
        }
        
        private ParserRuleReturnScope<IToken> GetPragmaRestricReferenceValue(List<ParserRuleReturnScope<IToken>> pragmaValues)
        {
            if(pragmaValues != null && pragmaValues.Count > 0)
                return new ParserRuleReturnScope<IToken>() { Start = pragmaValues.FirstOrDefault().Start, Stop = pragmaValues.LastOrDefault().Stop };
            else
                return null;
        }
        
        private void CreatePragmaItem(ParserRuleReturnScope<IToken> pragmaType, 
                                        ParserRuleReturnScope<IToken> pragmaReferences, ParserRuleReturnScope<IToken> pragmaValue)
        {
            ItemsManager.CreatePragmaItem(pragmaType, pragmaReferences, pragmaValue);
        }
        
        /// <summary>
        /// Creates the "new" and "old" pseudo-records of a trigger against the same table link.
        /// Both share a one-element ancestor list. A resolved link is stored through the
        /// default-item path, and an unresolved one through the ordinary ancestor path.
        /// </summary>
        private void CreateSQLPseudoRecordItemForTrigger(VESqlServerItem triggerItem, VEPlSqlServerLink ancestorTableLink)
        {
            List<VEPlSqlServerLink> ancestorTableLinks = new List<VEPlSqlServerLink>();
            ancestorTableLinks.Add(ancestorTableLink);
            
            VESqlServerItem newItem = ItemsManager.CreateSQLPseudoRecordItemForTrigger("new", triggerItem, ancestorTableLink);
            VESqlServerItem oldItem = ItemsManager.CreateSQLPseudoRecordItemForTrigger("old", triggerItem, ancestorTableLink);
            if(ancestorTableLink.IsResolved)
            {
                StoreAncestorLinkForDefaultItem(ancestorTableLinks, newItem);
                StoreAncestorLinkForDefaultItem(ancestorTableLinks, oldItem);
            }
            else
            {
                StoreAncestorLink(ancestorTableLinks, newItem);
                StoreAncestorLink(ancestorTableLinks, oldItem);
            }
        }
        
        private void CreateSQLPseudoRecordItemForTrigger(VESqlServerItem triggerItem, List<VEPlSqlServerLink> ancestorTableLinks)
        {
            // A single link is used as is. With two or more links, the second entry is used, so a
            // list of three uses index 1. Its last dependent link then becomes the table link for
            // the pseudo-records.
            VEPlSqlServerLink lastAncestorTableLink = ItemsManager.GetLastLinkFromDependantLink( ancestorTableLinks.Count == 1 ? ancestorTableLinks[0] : ancestorTableLinks[1]);
            CreateSQLPseudoRecordItemForTrigger(triggerItem, lastAncestorTableLink);
        }
        
        private VESqlServerItem CreateIndexVariableItem(ParserRuleReturnScope<IToken> indexName)
        {
            return ItemsManager.CreateIndexVariableItem(indexName, VEItemType.PL_Variable);
        }

        /// <summary>
        /// indexType 0 adds the unique attribute and 1 adds the bitmap attribute. Any other value
        /// adds neither. The out flag is always true, as with table types.
        /// </summary>
        private VESqlServerItem CreateIndexItem(ParserRuleReturnScope<IToken> indexName, int indexType, out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            VESqlServerItem indexItem = ItemsManager.CreateIndexItem(indexName, VEItemType.PL_Index);
            if(indexType == 0)
            {
                this.ItemsManager.AddAttributeWithEmptyValueToItem(indexItem, VEAttributeType.PL_UNIQUE_INDEX);
            }
            else if(indexType == 1)
            {
                this.ItemsManager.AddAttributeWithEmptyValueToItem(indexItem, VEAttributeType.PL_BITMAP_INDEX);
            }
            
            return indexItem;
        }

        private void CreateClusterIndexAttribute(VESqlServerItem indexItem)
        {
            // The cluster attribute is added with an empty value. Only its presence on the item
            // carries meaning.
            this.ItemsManager.AddAttributeWithEmptyValueToItem(indexItem, VEAttributeType.PL_CLUSTERED_INDEX);
        }
        
        private void AddFunctionAttributes(VESqlServerItem functionItem, ParserRuleReturnScope<IToken> returnType, 
                                           ParserRuleReturnScope<IToken> callSpec, ParserRuleReturnScope<IToken> externalLibraryRef, string scope)
        {
            ItemsManager.AddFunctionAttributes(functionItem, returnType, callSpec, externalLibraryRef, scope);
        }

        private void AddProcedureAttributes(VESqlServerItem procedureItem, ParserRuleReturnScope<IToken> callSpec, 
                                            ParserRuleReturnScope<IToken> externalLibraryRef, string scope)
        {
            ItemsManager.AddProcedureAttributes(procedureItem, callSpec, externalLibraryRef, scope);
        }

        private void AddTriggerAttributes(VESqlServerItem triggerItem, ParserRuleReturnScope<IToken> triggerOrder, 
                                          ParserRuleReturnScope<IToken> triggerState, ParserRuleReturnScope<IToken> triggerCondition)
        {
            ItemsManager.AddTriggerAttributes(triggerItem, triggerOrder, triggerState, triggerCondition);
        }
        
        private void AddOIDAttributeToType(VESqlServerItem typeItem, IToken oidName)
        {
            ItemsManager.AddOIDAttributeToType(typeItem, oidName);
        }
        
        private void AddUserIsGlobalAttribute(VESqlServerItem userItem, ParserRuleReturnScope<IToken> globalKey)
        {
            ItemsManager.AddUserIsGlobalAttribute(userItem, globalKey);
        }
        
        private void AddUserDefaultTableSpaceAttribute(VESqlServerItem userItem, ParserRuleReturnScope<IToken> tspaceName)
        {
            ItemsManager.AddUserDefaultTableSpaceAttribute(userItem, tspaceName);
        }
        
        private void AddUserTempTableSpaceAttribute(VESqlServerItem userItem, ParserRuleReturnScope<IToken> tspaceName)
        {
            ItemsManager.AddUserTempTableSpaceAttribute(userItem, tspaceName);
        }

        private void AddTriggerDMLTypeAttribute(VESqlServerItem triggerItem, bool isSmiple, bool isCompund, bool isNonDML, bool isInsteadOf)
        {
            ItemsManager.AddTriggerDMLTypeAttribute(triggerItem, isSmiple, isCompund, isNonDML, isInsteadOf);
        }
        
        private void AddTriggerEventAttribute(VESqlServerItem triggerItem, ParserRuleReturnScope<IToken> dmlClause)
        {
            ItemsManager.AddTriggerEventAttribute(triggerItem, dmlClause);
        }
        
        private void AddTriggerTypeAttribute(VESqlServerItem triggerItem, ParserRuleReturnScope<IToken> triggerType)
        {
            ItemsManager.AddTriggerTypeAttribute(triggerItem, triggerType);
        }
        
        private void AddTypeDefinationAttributes(ParserRuleReturnScope<IToken> invokeRights, 
                                                 ParserRuleReturnScope<IToken> objectUnder, List<ParserRuleReturnScope<IToken>> modifierClauses)
        {
            ItemsManager.AddTypeDefinationAttributes(invokeRights, objectUnder, modifierClauses);
        }
        
        private void AddSQLJObjectTypeAttributes(ParserRuleReturnScope<IToken> externalName, 
                                                 ParserRuleReturnScope<IToken> java, ParserRuleReturnScope<IToken> usingKey)
        {
            ItemsManager.AddSQLJObjectTypeAttributes(externalName, java, usingKey);
        }

#endregion

#region Store Scopes 
        private void CloseScope(VESqlServerItem item)
        {
            ItemsManager.CloseScope(item);
        }

        /// <summary>
        /// Passes the flag returned by the matching open call, such as the out value of
        /// CreateTableTypeItem or CreateIndexItem.
        /// </summary>
        private void CloseScope(bool IsScopeOpen)
        {
            ItemsManager.CloseScope(IsScopeOpen);
        }
        
        private void OpenScopeForDefaultSchema()
        {
            // Makes the application's default schema item the current scope.
            ItemsManager.OpenScope(MyApplication.Schema as VESqlServerItem);
        }

           private void CloseScopeForDefaultSchema()
           {
               // Closes the current scope unconditionally. Callers use the guarded variant below
               // so that only the schema scope is closed.
               ItemsManager.CloseScope(true);

           }

           /// <summary>
           /// Opens the schema scope only when no scope is active, so statements outside any
           /// container still get a parent scope.
           /// </summary>
           private void OpenScopeForDefaultSchemaIfCurrentScopeIsNull()
           {
               VESqlServerItem currentScope = MyApplication.ScopeManager.GetCurrentScope();
               if (currentScope == null)
               {
                   OpenScopeForDefaultSchema();

               }
           }

           private void CloseScopeIfCurrentScopeIfDefaultSchema()
           {
               VESqlServerItem currentScope = MyApplication.ScopeManager.GetCurrentScope();
               // Reference comparison with the schema object. A scope opened for any other item is
               // left open.
               if (currentScope == MyApplication.Schema)
               {
                   CloseScopeForDefaultSchema();

               }
           }

        private void OpenLabelScope(ParserRuleReturnScope<IToken> labelName)
        {
            ItemsManager.OpenLabelScope(labelName);
        }

        /// <summary>
        /// Receives the same kind of open flag as CloseScope(bool), here for a label scope.
        /// </summary>
        private void CloseLabelScope(bool IsScopeOpen)
        {
            ItemsManager.CloseLabelScope(IsScopeOpen);
        }
        
        /// <summary>
        /// The four scope-ID methods below forward directly to ItemsManager. They are public,
        /// unlike the other scope helpers.
        /// </summary>
        public void OpenScopeID(string name)
        {
            ItemsManager.OpenScopeID(name);
        }
        
        public void CloseScopeID()
        {
            ItemsManager.CloseScopeID();
        }
        
        public string GetScopeID()
        {
            return ItemsManager.GetScopeID();
        }
        
        public void ResetScopeID()
        {
            ItemsManager.ResetScopeID(); 
        }

#endregion

#region Manage Link Scopes

        /// <summary>
        /// A null or empty list is ignored, so the link-scope manager is called only when there is
        /// something to add.
        /// </summary>
        private void AddLinksToCurrentScope(List<VEPlSqlServerLink> links)
        {
            if(links != null && links.Count >0)
                MyApplication.LinkScopeManager.AddLinksToCurrentScope(links);
        }
        
        private void AddLinkToCurrentScope(VEPlSqlServerLink link)
        {
            if(link != null)
                MyApplication.LinkScopeManager.AddLinkToCurrentScope(link);
        }

        /// <summary>
        /// Pushes a fresh, empty LinkScope. Later additions go to it until it is closed.
        /// </summary>
        public void OpenLinkScope()
        {
            MyApplication.LinkScopeManager.OpenLinkScope(new LinkScope());
        }

        /// <summary>
        /// Closes the link scope of the statement's container. Nothing happens when the statement,
        /// its Statement, or its container is missing.
        /// </summary>
        public void CloseLinkScope(PlSqlStatementLinksReturnValue statement)
        {
            if(statement != null && statement.Statement != null && statement.Statement.Container != null)
                ItemsManager.CloseLinkScope(statement.Statement.Container as VESqlServerItem);
        }
        
        public void CloseLinkScope(VESqlServerItem scopeItem)
        {
            if(scopeItem != null)
                ItemsManager.CloseLinkScope(scopeItem);
        }
        
        /// <summary>
        /// Makes the given item the owner of the current link scope. A null item is ignored.
        /// </summary>
        public void SetLinkScope(VESqlServerItem scopeItem)
        {
            if(scopeItem != null)
                ItemsManager.SetLinkScope(scopeItem);
        }

        public void SetLinkScope(PlSqlStatementLinksReturnValue statement)
        {
            // Same as the item overload, but the item is taken from the statement's container.
            if(statement != null && statement.Statement != null && statement.Statement.Container != null)
                ItemsManager.SetLinkScope(statement.Statement.Container as VESqlServerItem);
        }
        
        /// <summary>
        /// Unlike CloseLinkScope, no null check is made here before forwarding.
        /// </summary>
        public void CloseDMLStatementLinkScope(VESqlServerItem scopeItem)
        {
            ItemsManager.CloseDMLStatementLinkScope(scopeItem);
        }
        
        public void OpenSqlLinkScope()
        {
            MyApplication.LinkScopeManager.OpenSqlLinkScope();
        }
        public void CloseSqlLinkScope()
        {
            MyApplication.LinkScopeManager.CloseSqlLinkScope();
        }

        public bool IsSqlStatmentScope()
        {
            return ItemsManager.IsSqlStatmentScope();
        }
        /// <summary>
        /// A null link is ignored.
        /// </summary>
        public void RemoveLinkFromCurrentScope(VEPlSqlServerLink link)
        {
            if(link != null)
                MyApplication.LinkScopeManager.RemoveLinkFromCurrentScope(link);
        }
#endregion

#region Manage Links

        private void AddLinkToList(List<VEPlSqlServerLink> elementLinks, VEPlSqlServerLink plSqlLink)
        {
            ItemsManager.AddToList(elementLinks, plSqlLink);
        }
        
        private VEPlSqlServerLink CreateLink(ParserRuleReturnScope<IToken> linkToken)
        {
            return ItemsManager.CreateLink(linkToken);
        }

        private VEPlSqlServerLink CreateLink(ParserRuleReturnScope<IToken> parserRuleResult, VEPlSqlServerLink PreviousLink)
        {
            VEPlSqlServerLink NextLink = ItemsManager.CreateLink(parserRuleResult, PreviousLink);
            return NextLink;
        }

        private List<VEPlSqlServerLink> CreateLinks(ParserRuleReturnScope<IToken> linkToken)
        {
            return ItemsManager.CreateLinks(linkToken);
        }

        /// <summary>
        /// Both links are passed by reference, so ItemsManager can replace either variable the
        /// caller holds.
        /// </summary>
        private void SetNextPreviousLink(ref VEPlSqlServerLink PreviousLink, ref VEPlSqlServerLink NextLink)
        {
            ItemsManager.SetNextPreviousLink(ref PreviousLink, ref NextLink);
        }
        
        /// <summary>
        /// A positive indicesCount turns the link into a PL/SQL-to-function link, tries built-in
        /// function resolution, and replaces its LinkInfo with one recording the count. Example:
        /// indicesCount 2 gives a function link with IndicesInfo.Count = 2. Zero or less leaves the
        /// link unchanged.
        /// </summary>
        private void SetLastElementToFunctionLink(VEPlSqlServerLink NextLink, int indicesCount)
        {
            if(NextLink != null && indicesCount>0)
            {
                NextLink.TypeOfLink = VELinkType.PL_Function_Reference;
                
                ResolveBuiltInFunction(NextLink);
            }
            if(NextLink != null && indicesCount>0)
            {
                LinkInfo info  = new LinkInfo();
                info.IndicesInfo = new Indices();
                info.IndicesInfo.Count = indicesCount;
                NextLink.LinkInfo = info;
            }
        }
#endregion
        
        /// <summary>
        /// Folds one expression part into the accumulator. Loose links already held are first
        /// wrapped into their own statement and cleared, so they stay ahead of the new part in
        /// Statements. Example: accumulator links [a, b] plus a non-statement part with links [c]
        /// gives Statements [stmt{a, b}, stmt{part}] and empty Links. A part with null Links, or
        /// with no links and no statements, leaves the accumulator unchanged.
        /// </summary>
        private void MergePlSqlExpressionDetails(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails expLinksPart)
        {
            if(expLinksPart.Links != null && (expLinksPart.Links.Count > 0 || expLinksPart.Statements.Count > 0))
            {
                if(expLinks.Links.Count > 0) 
                {
                    PlSqlExpressionDetails details = new PlSqlExpressionDetails();
                    details.Links.AddRange(expLinks.Links);
                    VEPlSqlStatement plsqlStmt = new VEPlSqlStatement(IsSqlStatmentScope());
                    plsqlStmt.ColumnLinks.Add(details);
                    expLinks.Statements.Add(plsqlStmt);
                    expLinks.Links.Clear();
                }
                // A part that is itself a statement contributes its statements directly. Otherwise
                // the whole part is wrapped as one statement's column links.
                if(expLinksPart.IsStatement)
                {
                    expLinks.Statements.AddRange(expLinksPart.Statements);
                }
                else
                {
                    VEPlSqlStatement plsqlStmt = new VEPlSqlStatement(IsSqlStatmentScope());
                    plsqlStmt.ColumnLinks.Add(expLinksPart);
                    expLinks.Statements.Add(plsqlStmt);
                }
            }
        }
        
        /// <summary>
        /// Same merge as above, with two differences. Links is not checked for null first, and a
        /// non-null ExpressionTypeLink on the part replaces the accumulator's. After several tail
        /// parts, the last part carrying a type link decides the expression type.
        /// </summary>
        private void MergePlSqlExpressionDetails_Tail_Expression(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails expLinksPart)
        {
            if(expLinksPart.Links.Count > 0 || expLinksPart.Statements.Count > 0)
            {
                if(expLinks.Links.Count > 0) 
                {
                    PlSqlExpressionDetails details = new PlSqlExpressionDetails();
                    details.Links.AddRange(expLinks.Links);
                    VEPlSqlStatement plsqlStmt = new VEPlSqlStatement(IsSqlStatmentScope());
                    plsqlStmt.ColumnLinks.Add(details);
                    expLinks.Statements.Add(plsqlStmt);
                    expLinks.Links.Clear();
                }
                if(expLinksPart.IsStatement)
                {
                    expLinks.Statements.AddRange(expLinksPart.Statements);
                }
                else
                {
                    VEPlSqlStatement plsqlStmt = new VEPlSqlStatement(IsSqlStatmentScope());
                    plsqlStmt.ColumnLinks.Add(expLinksPart);
                    expLinks.Statements.Add(plsqlStmt);
                }
                // The type link is copied only after the part's links or statements have been
                // merged. An empty part never changes the type link.
                if(expLinksPart.ExpressionTypeLink != null)
                {
                    expLinks.ExpressionTypeLink = expLinksPart.ExpressionTypeLink;
                }
            }
        }

}

}
