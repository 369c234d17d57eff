/*
 * Builds and updates the items of the parse tree while T-SQL grammar rules are recognised. Each
 * Create method takes the current scope from GetCurrentScope, makes a VESqlServerItem, and builds
 * its ParserId as the parent's ParserId plus "|" plus its own key. It adds the item to the
 * parent's Children and to MyApplication.Declarations, reusing an earlier declaration with the
 * same ParserId, and most of them make the item the current scope through OpenItemScope. The
 * Update and hash methods run after a rule has consumed its tokens: they read the last consumed
 * token with input.LT(-1) to close the item's span and hash its text. The description methods read
 * the children and attributes of the current scope to build readable text, so they must run while
 * the described item is the current scope.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common.Model;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class TransactSQLParser : BaseParser
    {
        #region DMLStatements

        /// <summary>
        /// Creates an item for a DML statement under the current scope and opens it as the new
        /// scope; the name and id come from the display icon type and the running count of such
        /// statements.
        /// </summary>
        private VEParserItemBase CreateDMLStatementItem(ParserRuleReturnScope<IToken> dmlStatement, VEItemType statementType, VEItemType displayIconType)
        {
            #region Variable Declaration

            VEParserItemBase parentItem = GetCurrentScope();
            int itemCounter = GetLastItemCount(parentItem, statementType, displayIconType);
            // The field is set before the object initializer runs, so the name and id helpers
            // called there see the new value; if the parent already holds 2 such statements,
            // counter becomes 3.
            counter = itemCounter+1;
            string[] statementPart = statementType.ToString().Split('_');

            VESqlServerItem resultItem = new VESqlServerItem
            {
                Name = GetDMLStatementName(displayIconType),
                ParserId = GetUniqueParserString(parentItem, displayIconType),
                SourceCodeExtractedId = SourceCodeId,
                Type = statementType
            };

            // The icon type is stored as its integer enum value in string form, not as the enum
            // name.
            resultItem.SetAttribute(VEAttributeType.DisplayIcon, ((int)displayIconType).ToString());
            

            //-- Set parent and children
            if (parentItem is VESqlServerItem)
            {
                resultItem.Parent = parentItem as VESqlServerItem;
            }

            resultItem.ParentId = parentItem.ParserId;
            // ParserId turns into a path: a parent "P" and a local id "S3" give "P|S3", and this
            // full path is the key in both dictionaries below.
            resultItem.ParserId = parentItem.ParserId + "|" + resultItem.ParserId;

            // Dictionary.Add throws on a duplicate key, so the check lets a statement that is
            // parsed again reuse the existing entry.
            if (!parentItem.Children.ContainsKey(resultItem.ParserId))
            {
                parentItem.Children.Add(resultItem.ParserId, resultItem);
            }

            VESqlServerItem alreadyExistingResultItem = null;
            // If the path is already declared, the earlier object is kept and the position fields
            // below overwrite it, so every parse of the same statement updates one shared object.
            if (!MyApplication.Declarations.TryGetValue(resultItem.ParserId, out alreadyExistingResultItem))
            {
                MyApplication.Declarations.Add(resultItem.ParserId, resultItem);
            }
            else
            {
                resultItem = alreadyExistingResultItem;
            }

            //-- Set Position.
            resultItem.StartIndex = dmlStatement.Start.StartIndex;
            resultItem.EndIndex = dmlStatement.Stop.StopIndex;
            resultItem.LineNumber = dmlStatement.Start.Line;
            resultItem.CharPositionInLine = dmlStatement.Start.CharPositionInLine;
            // Only the parent's short Name is used, not its FullName, so FullName holds just two
            // levels.
            resultItem.FullName = parentItem.Name + "." + resultItem.Name;
            // From here on, GetCurrentScope returns this statement, so items created inside it
            // become its children.
            OpenItemScope(resultItem);


            return resultItem;
            #endregion
        }

        /// <summary>
        /// Walks an expression tree and sets every link's Source to the given item, going down
        /// through the column links and table links of each nested statement; the recursion is as
        /// deep as the nesting and stops at a null expression.
        /// </summary>
        private void SetSourceOnStatements(VETSqlExpressionDetails expression, VESqlServerItem currentChild)
        {
            if (expression == null) return;
            
            foreach (var link in expression.Links)
            {
                link.Source = currentChild;
            }

            foreach (var statement in expression.Statements)
            {
                foreach (var item in statement.ColumnLinks)
                {
                    SetSourceOnStatements(item, currentChild);
                }
                foreach (var item in statement.TableLinks)
                {
                    SetSourceOnStatements(item, currentChild);
                }
            }
        }

        #endregion

        #region Create Child
        /// <summary>
        /// Creates a named child of the current scope and opens it as the new scope; the key is the
        /// child's text, so two children with the same name under one parent share one ParserId and
        /// one declaration.
        /// </summary>
        private VEParserItemBase CreateChildItem(ParserRuleReturnScope<IToken> childName, VEItemType type)
        {
            VEParserItemBase parentItem = GetCurrentScope();

            VESqlServerItem resultItem = new VESqlServerItem
            {
                Name = childName.Text(input),
                SourceCodeExtractedId = SourceCodeId,
                Type = type,
            };
            SetDisplayIcon(resultItem);

            //-- Set parent and children
            if (parentItem is VESqlServerItem)
            {
                resultItem.Parent = parentItem as VESqlServerItem;
            }
            resultItem.ParentId = parentItem.ParserId;
            resultItem.ParserId = parentItem.ParserId + "|" + resultItem.Name;
            if (!parentItem.Children.ContainsKey(resultItem.ParserId))
                parentItem.Children.Add(resultItem.ParserId, resultItem);

            VESqlServerItem alreadyDeclaredItem = null;
            if (!MyApplication.Declarations.TryGetValue(resultItem.ParserId, out alreadyDeclaredItem))
                MyApplication.Declarations.Add(resultItem.ParserId, resultItem);
            else
                resultItem = alreadyDeclaredItem;

            //-- Set Position.
            resultItem.StartIndex = childName.Stop.StartIndex;
            resultItem.EndIndex = childName.Stop.StopIndex;
            resultItem.LineNumber = childName.Stop.Line;
            resultItem.CharPositionInLine = childName.Stop.CharPositionInLine;
            CreateItemHash(resultItem, childName.Start, childName.Stop);

            OpenItemScope(resultItem);
            return resultItem;
        }
        #endregion

        #region Sql Server Items


        /// <summary>
        /// Create a SqlServer Item and put it in the parser.
        /// </summary>
        /// <param name="itemName">The name of the Item.</param>
        /// <param name="type"></param>
        /// <returns>The Created SqlServer Item</returns>
        private VEParserItemBase CreateSqlServerItem(ParserRuleReturnScope<IToken> itemName, VEItemType type)
        {
            // Routes to the creator for the item's level: server, database or schema object. Any
            // type not listed returns null, so callers must handle a null item.
            switch (type)
            {
                case VEItemType.TS_Server: return CreateServerObectItem(itemName, type);
                case VEItemType.TS_Database:
                case VEItemType.TS_Function:
                case VEItemType.TSQL_DatabaseObject_StoreProcedure: return CreateDatabaseObectItem(itemName, type);
                case VEItemType.TS_Table:
                case VEItemType.TS_View:
                case VEItemType.TSQL_SchemaObject_ScalarFunction:
                case VEItemType.TSQL_SchemaObject_TableValuedFunction:
                case VEItemType.TS_Procedure:
                case VEItemType.TSQL_SchemaObject_FunctionAsTable:
                case VEItemType.TS_Trigger:
                case VEItemType.TSQL_SchemaObject_Trigger_DML:
                case VEItemType.TS_Synonym:
                case VEItemType.TS_Index:
                    return CreateSchemaObectItem(itemName, type);
                default: return null;
            }
        }



        #endregion

        #region Additional Methods

        /// <summary>
        /// Update the start and end index of the current scope.
        /// </summary>
        /// <param name="startToken">The start token.</param>
        public void UpdateStartAndEndIndex(IToken startToken)
        {
            // Must be called after the rule's tokens are consumed, because input.LT(-1) is the
            // last consumed token and marks the end of the current scope.
            VEParserItemBase parentItem = GetCurrentScope();
            IToken stopToken = input.LT(-1);

            // Set start and stop index:
            parentItem.StartIndex = startToken.StartIndex;
            parentItem.EndIndex = stopToken.StopIndex;

            // The hash is computed over the source text from the start token to the last consumed
            // token.
            CreateItemHash(parentItem, startToken, stopToken);

            SetTotalLinesAttributes(parentItem, startToken, stopToken);
        }

        /// <summary>
        /// Update the end index of the current scope.
        /// </summary>
        public void UpdateEndIndex()
        {
            // Moves only the end of the current scope to the last consumed token; the start index
            // and hash stay as they are.
            VEParserItemBase parentItem = GetCurrentScope();
            IToken stopToken = input.LT(-1);

            // Set stop index:
            parentItem.EndIndex = stopToken.StopIndex;
        }
        public void UpdateSelect_StartAndEndIndex(IToken startToken, List<VETSqlExpressionDetails> list)
        {
            VEParserItemBase parentItem = GetCurrentScope();
            // Finds the child statement by its start offset, which matches the StartIndex that
            // CreateDMLStatementItem took from the same statement's first token.
            VESqlServerItem itemToBeUpdated = parentItem.Children.Values.FirstOrDefault(x => x.StartIndex == startToken.StartIndex) as VESqlServerItem;
            // Runs before the null check, so when no child matches, the links of every expression
            // get a null Source.
            list.ForEach(x=>SetSourceOnStatements(x,itemToBeUpdated));

            if(itemToBeUpdated != null)
            {
                // Set start and stop index:
                IToken stopToken = input.LT(-1);

                itemToBeUpdated.StartIndex = startToken.StartIndex;
                itemToBeUpdated.EndIndex = stopToken.StopIndex;

                //--Set hash attribute
                CreateItemHash(itemToBeUpdated, startToken, stopToken);
            }
            
        }

        /// <summary>
        /// Hashes the current scope over the text from startToken to the last consumed token
        /// without changing its indices.
        /// </summary>
        public void CreateColumnHash(IToken startToken)
        {
            VEParserItemBase parentItem = GetCurrentScope();
            IToken stopToken = input.LT(-1);

            CreateItemHash(parentItem, startToken, stopToken);
        }

        private void CreateItemHash(VEParserItemBase item, string text)
        {
            // A null text leaves any earlier hash in place.
            if (text == null) return;
            item.Hash = VEHashManager.Instance.Compute(text);
        }
        
        /// <summary>
        /// Hashes the source text between two tokens; when either token is null no text exists and
        /// the hash is left unchanged.
        /// </summary>
        private void CreateItemHash(VEParserItemBase item, IToken start, IToken stop)
        {
            string itemText = GetItemText(start, stop);
            if (itemText == null)
                return;

            item.Hash = VEHashManager.Instance.Compute(itemText);
        }

        private string GetItemText(IToken start, IToken stop)
        {
            if (start == null || stop == null)
                return null;

            // ITokenStream.ToString(start, stop) returns the text of all tokens from start to stop
            // inclusive, hidden-channel tokens such as whitespace included.
            return input.ToString(start, stop);
        }

        /// <summary>
        /// Set the description of an Variable.
        /// </summary>
        private void SetVariableDescription(VEParserItemBase variableItem, List<VETSqlServerLink> links)
        {
            // The last link's name is taken as the data type; with no links, the description and
            // data type attribute are left unset.
            if (links.Count > 0)
            {
                var dataType = links.LastOrDefault().Name;
                variableItem.Description = dataType;
                SetDataTypeAttribute(variableItem, dataType);
            }
        }

        /// <summary>
        /// Builds the signature text of the procedure that is the current scope from its parameter
        /// children; this local counter is separate from the field set in CreateDMLStatementItem.
        /// </summary>
        private void SetProcedureDescription()
        {
            VEParserItemBase procedureBody = GetCurrentScope();
            int counter = 1;
            int nbparameter = 0;
            var stroeProcedures = procedureBody.Children.Where(x => x.Value.Type == VEItemType.TS_Parameter).Select(x => x.Value as VESqlServerItem);
            nbparameter = stroeProcedures.Count();
            // Example: parameters @a int and @b varchar give "Procedure body P ( @a int, @b
            // varchar )", with no parameters "Procedure body P ()".
            string description = string.Empty;
            if(nbparameter == 0)
            {
                description = "Procedure body " + procedureBody.Name + " ()";
            }
            else
            {
                description = "Procedure body " + procedureBody.Name + " ( ";
                foreach(var element in stroeProcedures)
                {
                    VEParserAttributeBase value = element.Attributes.Where(x => x.AttributeType == VEAttributeType.TS_DATA_TYPE).FirstOrDefault();
                    // A comma follows every parameter except the one at position nbparameter; a
                    // parameter that has no data type attribute is written with its name only.
                    if(value != null && nbparameter != counter)
                    {
                        description += element.Name + " " + value.Value + ", ";
                    }
                    else
                    {
                        description += element.Name + (value != null ? " " + value.Value : string.Empty);
                    }
                    counter++;
                }
                description += " )";
            }
            
            procedureBody.Description = description;
        }

        /// <summary>
        /// Takes the last link's name as the return type, matching how SetVariableDescription picks
        /// a data type.
        /// </summary>
        private string GetReturnType(List<VETSqlServerLink> list)
        {
            return list.LastOrDefault().Name;
        }

        /// <summary>
        /// Same signature scheme as SetProcedureDescription with the return type appended; with no
        /// parameters and return type int it gives "Function body F () return int".
        /// </summary>
        private void SetFunctionDescription(string returntype)
        {
            VEParserItemBase functionBody = GetCurrentScope();
            int counter = 1;
            int nbparameter = 0;
            var stroeProcedures = functionBody.Children.Where(x => x.Value.Type == VEItemType.TS_Parameter).Select(x => x.Value as VESqlServerItem);
            nbparameter = stroeProcedures.Count();
            string description = string.Empty;
            if (nbparameter == 0)
            {
                description = "Function body " + functionBody.Name + " () return " + returntype;
            }
            else
            {
                description = "Function body " + functionBody.Name + " ( ";
                foreach (var element in stroeProcedures)
                {
                    VEParserAttributeBase value = element.Attributes.Where(x => x.AttributeType == VEAttributeType.TS_DATA_TYPE).FirstOrDefault();
                    // The last parameter takes the else branch and reads value.Value when present;
                    // before the last one, a parameter whose data type attribute is null also goes there.
                    if (value != null && nbparameter != counter)
                        {
                        description += element.Name + " " + value.Value + ", ";
                        }
                        else
                        {
                        description += element.Name + (value != null ? " " + value.Value : string.Empty);
                        }
                    counter++;
                }
                description += " ) return " + returntype;
            }

            functionBody.Description = description;
        }

        private void SetViewDescription()
        {
            VEParserItemBase viewData = GetCurrentScope();
            viewData.Description = "View";
        }

        /// <summary>
        /// Only DML triggers get a description; the text joins the InsteadOf and On attribute
        /// values, so values X and Orders give: Simple Trigger of X "Orders".
        /// </summary>
        private void SetTriggerDescription()
        {
            VEParserItemBase triggerBody = GetCurrentScope();
            if (triggerBody.Type != VEItemType.TSQL_SchemaObject_Trigger_DML) return;

            VEParserAttributeBase table = triggerBody.Attributes.Where(x => x.AttributeType == VEAttributeType.TSQL_Trigger_On).FirstOrDefault();
            VEParserAttributeBase instead = triggerBody.Attributes.Where(x => x.AttributeType == VEAttributeType.TS_TRIGGER_TYPE).FirstOrDefault();

            string description = "Simple Trigger of " + instead.Value + " \"" + table.Value + "\"";

            triggerBody.Description = description;
        }

        /// <summary>
        /// Each flag is handled on its own, so one call can set several index attributes; false
        /// flags leave earlier values untouched.
        /// </summary>
        public void SetIndexAttributes(VEParserItemBase item, bool isUnique, bool isClustered, bool isNonclustered)
        {
            if (isUnique)
            {
                SetAttributes(item, VEAttributeType.TS_UNIQUE_INDEX, VEItemType.TS_UNIQUE_INDEX);
            }
            if (isClustered)
            {
                SetAttributes(item, VEAttributeType.TS_CLUSTERED_INDEX, VEItemType.TS_CLUSTERED_INDEX);
            }
            if (isNonclustered)
            {
                SetAttributes(item, VEAttributeType.TS_NONCLUSTERED_INDEX, VEItemType.TS_NONCLUSTERED_INDEX);
            }
        }

        /// <summary>
        /// Upserts an attribute: when one of the type exists only its value changes, otherwise a
        /// new one is added, so repeated calls do not pile up entries.
        /// </summary>
        private static void SetAttributes(VEParserItemBase item, VEAttributeType attributeType, VEItemType value)
        {
            VEParserAttributeBase priveliegeAttribute = item.Attributes.Where(x => x.AttributeType == attributeType).FirstOrDefault(); 
            if (priveliegeAttribute != null)
            {
                // The value stored is the integer of the item type enum, in string form.
                priveliegeAttribute.Value = ((int)value).ToString();
            }
            else
            {
                item.SetAttribute(attributeType, ((int)value).ToString());
            }
        }
        /// <summary>
        /// String overload of the same upsert, used for values copied from another item's
        /// attributes.
        /// </summary>
        private static void SetAttributes(VEParserItemBase item, VEAttributeType attributeType, string value)
        {
            VEParserAttributeBase priveliegeAttribute = item.Attributes.Where(x => x.AttributeType == attributeType).FirstOrDefault();
            if (priveliegeAttribute != null)
            {
                priveliegeAttribute.Value = value;
            }
            else
            {
                item.SetAttribute(attributeType, value);
            }
        }

        /// <summary>
        /// Token text is used as written, so seed 1 and increment 1 give "IDENTITY(1,1)"; an
        /// existing identity attribute is overwritten.
        /// </summary>
        public void SetColumnIdentityAttributes(VEParserItemBase item, IToken seed, IToken increment)
        {
            VEParserAttributeBase identity = item.Attributes.Where(x => x.AttributeType == VEAttributeType.TS_IDENTITY_COLUMN).FirstOrDefault();
            string value = string.Concat(new[] { "IDENTITY", "(", seed.Text, ",", increment.Text, ")" });
            if(identity != null)
            {
                identity.Value = value;
            }
            else
            {
                item.SetAttribute(VEAttributeType.TS_IDENTITY_COLUMN, value);
            }
        }

        /// <summary>
        /// Creates a table or view item through CreateSqlServerItem, then sets description,
        /// delimiters and icon; any exception, including one from a null item, gives null.
        /// </summary>
        private VEParserItemBase CreateTableOrView(ParserRuleReturnScope<IToken> tableOrViewName, VEItemType type)
        {
            try
            {
                VEParserItemBase resultItem = CreateSqlServerItem(tableOrViewName, type);
                if(type == VEItemType.TS_Table)
                {
                    resultItem.Description = "Table";
                    // When a default source item exists, its merge source link and alias
                    // attributes are copied onto a new table.
                    VEParserItemBase MergeItem = GetDefaultSourceItem();
                    if(MergeItem != null)
                    {
                        var sourceItem = MergeItem.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.TSQL_MergeSourceLink);
                        if(sourceItem != null)
                        {
                            SetAttributes(resultItem, VEAttributeType.TSQL_MergeSourceLink ,sourceItem.Value);
                        }
                        var sourceAlias = MergeItem.Attributes.FirstOrDefault( x => x.AttributeType == VEAttributeType.TSQL_MergeSourceAlias);
                        if(sourceAlias !=null)
                        {
                            SetAttributes(resultItem, VEAttributeType.TSQL_MergeSourceAlias , sourceAlias.Value);
                        }
                    }
                }
                // Runs before the icon is set so the icon helpers see the name without delimiters.
                RemoveBracketsFromTheName(resultItem);
                if(type == VEItemType.TS_View)
                SetDisplayIcon(resultItem as VESqlServerItem);
                else
                    SetTableDisplayIcon(resultItem as VESqlServerItem);
                return resultItem;
            }
            catch (Exception exception)
            {
                exception.ToString();
                return null;
            }
        }
        /// <summary>
        /// Unlike UpdateStartAndEndIndex, reads the scope from MyApplication.ScopeManager, sets no
        /// line count attributes, and only works when the scope is a VESqlServerItem.
        /// </summary>
        private void CreateTableHash(IToken startToken)
        {
            VESqlServerItem parentItem = MyApplication.ScopeManager.GetCurrentScope() as VESqlServerItem;
            IToken stopToken = input.LT(-1);

            // Set start and stop index:
            parentItem.StartIndex = startToken.StartIndex;
            parentItem.EndIndex = stopToken.StopIndex;
            CreateItemHash(parentItem, startToken, stopToken);
            
        }
        /// <summary>
        /// Strips [ ] or " from a name that starts with them and narrows the span by one character
        /// at each end; "[Order Details]" at 10..24 becomes "Order Details" at 11..23.
        /// </summary>
        private static void RemoveBracketsFromTheName(VEParserItemBase resultItem)
        {
            if (resultItem.Name.StartsWith("["))
            {
                string name = resultItem.Name.Replace("[", string.Empty);
                name = name.Replace("]", string.Empty);
                resultItem.Name = name;
                resultItem.StartIndex = resultItem.StartIndex + 1;
                resultItem.EndIndex = resultItem.EndIndex - 1;
                // The Replace removes brackets across the whole ParserId path, including those in
                // the parent's part.
                resultItem.ParserId = resultItem.ParserId.Replace("[", string.Empty);
                resultItem.ParserId = resultItem.ParserId.Replace("]", string.Empty);
            }
            if (resultItem.Name.StartsWith("\""))
            {
                string name = resultItem.Name.Replace("\"", string.Empty);
                name = name.Replace("\"", string.Empty);
                resultItem.Name = name;
                resultItem.StartIndex = resultItem.StartIndex + 1;
                resultItem.EndIndex = resultItem.EndIndex - 1;
                resultItem.ParserId = resultItem.ParserId.Replace("\"", string.Empty);
                resultItem.ParserId = resultItem.ParserId.Replace("\"", string.Empty);
            }
        }

        /// <summary>
        /// Creates a column under the current scope; the name is stripped of [ ] and " before the
        /// ParserId is built, so the same column written with or without delimiters maps to one
        /// declaration.
        /// </summary>
        private VEParserItemBase CreateTableOrViewColumn(ParserRuleReturnScope<IToken> columnName, VEItemType type, bool openScope)
        {
            try
            {
                VEParserItemBase parentItem = GetCurrentScope();
                VESqlServerItem resultItem = new VESqlServerItem
                {
                    Name = columnName.Text(input).Replace("[", string.Empty).Replace("]", string.Empty).Replace("\"", string.Empty).Replace("\"", string.Empty),
                    SourceCodeExtractedId = SourceCodeId,
                    Type = VEItemType.TS_Column,
                };
                SetDisplayIcon(resultItem);

                //-- Set parent and children
                if (parentItem is VESqlServerItem)
                {
                    resultItem.Parent = parentItem as VESqlServerItem;
                }
                resultItem.ParentId = parentItem.ParserId;
                resultItem.ParserId = parentItem.ParserId + "|" + resultItem.Name;
                // The description is set on the new object before the declaration lookup, so when
                // an existing declaration is reused, its own description is kept.
                resultItem.Description = "Column";
                if (!parentItem.Children.ContainsKey(resultItem.ParserId))
                    parentItem.Children.Add(resultItem.ParserId, resultItem);

                VESqlServerItem alreadyDeclaredItem = null;
                if (!MyApplication.Declarations.TryGetValue(resultItem.ParserId, out alreadyDeclaredItem))
                    MyApplication.Declarations.Add(resultItem.ParserId, resultItem);
                else
                    resultItem = alreadyDeclaredItem;

                //-- Set Position.
                if (columnName.Stop.Text.Contains("*"))
                {
                    resultItem.StartIndex = columnName.Start.StartIndex;
                    resultItem.EndIndex = columnName.Stop.StopIndex;
                    resultItem.LineNumber = columnName.Start.Line;
                    resultItem.CharPositionInLine = columnName.Start.CharPositionInLine;
                }
                else
                {
                    resultItem.StartIndex = columnName.Stop.StartIndex;
                    resultItem.EndIndex = columnName.Stop.StopIndex;
                    resultItem.LineNumber = columnName.Stop.Line;
                    resultItem.CharPositionInLine = columnName.Stop.CharPositionInLine;
                }
                RemoveBracketsFromTheName(resultItem);
                
                // Callers pass false when columns should stay siblings under the current scope
                // rather than become the scope for what follows.
                if (openScope)
                    OpenItemScope(resultItem);

                return resultItem;
            }
            catch (Exception exception)
            {
                // Any failure gives null instead of passing the exception to the grammar rule.
                string exception1 = exception.ToString();
                return null;
            }
        }

        private TSQLColumn CreateTSQLColumn(IToken token)
        {
            return new TSQLColumn(token);
        }
        /// <summary>
        /// Builds a column descriptor flagged as a star column from the token range that
        /// GetColumnToken returns.
        /// </summary>
        private TSQLColumn CreateTSQLStarColumn(ParserRuleReturnScope<IToken> columnName)
        {
            ParserRuleReturnScope<IToken> tempToken = GetColumnToken(columnName);
            return new TSQLColumn(tempToken , true);
        }

        /// <summary>
        /// Same as the star variant but flagged as a named column.
        /// </summary>
        private TSQLColumn CreateTSQLColumn(ParserRuleReturnScope<IToken> columnName)
        {
            ParserRuleReturnScope<IToken> tempToken = GetColumnToken(columnName);
            return new TSQLColumn(tempToken, false);
        }

        /// <summary>
        /// Adds one column item under the current scope for each non-null output column of the
        /// subquery, without opening scopes, so all of them stay children of the same item.
        /// </summary>
        public void CreateViewColumnsBySubquery(TSqlStatementReturnValue subQueryResult)
        {
            try
            {
                List<VESqlServerItem> columnlist = new List<VESqlServerItem>();
                foreach (var column in subQueryResult.QueryOutput.Columns)
                {
                    // Output columns can be null, and those are skipped so the rest are still
                    // created.
                    if (column == null)
                    {
                        continue;
                    }
                    // An exception thrown here is swallowed by the outer catch and ends the loop,
                    // so the columns after it are not created.
                    VEParserItemBase columnpart = CreateTableOrViewColumn(column.ColumnParts, VEItemType.TS_Column, false);

                }
            }
            catch (Exception ex)
            {
                string exceprion = ex.ToString();
            }
        }
        #endregion
    }
}
