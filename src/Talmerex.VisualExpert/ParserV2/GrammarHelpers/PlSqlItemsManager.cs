/*
 * Builds parser items for PL/SQL and SQL objects from grammar tokens. Each item gets a
 * pipe-separated ParserId built from its parent's id, is stored in its parent's Children map, and
 * is registered in the application-wide Declarations map. ParseItemFromToken and
 * GetItemFromParserRule turn a qualified name into an item, filling missing server, database and
 * schema parts from the application's current ones. AddToParent then picks a parent (the current
 * scope, or a default chosen by type), adds type suffixes to the id and merges the item into any
 * existing child with the same id. Parameters and columns follow the same path under their owner,
 * AddToParent first and AddToDeclaration second. State is shared through MyApplication.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.GrammarHelpers
{
    /// <summary>
    /// Manager class for managing item creation of PL SQL/SQL
    /// </summary>
    public partial class PlSqlItemsManager
    {
        /// <summary>
        /// Main parser
        /// </summary>
        private PLSQLALLV1Parser parser;

        /// <summary>
        /// Separates the segments of a ParserId, so a child's id is its parent's ParserId, this
        /// pipe, then the child's processed name.
        /// </summary>
        public const string PIPE = "|";
        public const string PIPEINTERFACE = "#I";
        /// <summary>
        /// Suffix added to Package and PL_Type ids. The trigger, db-link and index suffixes below
        /// are added the same way, and each is added only when the id does not already contain it.
        /// </summary>
        public const string PIPEBODY = "#B";
        public const string PIPETRIGGER = "#T";
        public const string PIPEDBLINK = "#DL";
        public const string PIPEUSER = "#USER";
        public const string PIPEINDEX = "#INDEX";

        private const string VARRAY = "VARRAY";
        private const string TABLE = "TABLE";
        private const string BLOCK = "BLOCK";
        private const string COMMENTSTATEMENT = "COMMENTSTATEMENT";
        private const string FILEBLOCK = "FILEBLOCK";

        /// <summary>
        /// Holds every shared structure used here: the scope manager, Declarations, PublicSynonyms,
        /// GroupedIntermediateReferences and the current Application, Server, Database and Schema
        /// items.
        /// </summary>
        PLSqlServerMainApplication MyApplication { get; set; }
        /// <summary>
        /// Source code id
        /// </summary>
        int SourceCodeId { get; set; }
        /// <summary>
        /// Input
        /// </summary>
        ITokenStream input { get; set; }

        /// <summary>
        /// Built once in the constructor from the application's SystemTypes.
        /// </summary>
        public PLSQLFunctionFinder FunctionFinder { get; set; }

        /// <summary>
        /// Stays null when SystemTypes is null or has no "plsql_reserved_words" entry;
        /// SQLReservedWords behaves the same way for its own key.
        /// </summary>
        public VEPLSQLSystemType PLSQLReservedWords { get; set; }

        public VEPLSQLSystemType SQLReservedWords { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="g">PLSQL Grammar</param>
        public PlSqlItemsManager(PLSQLALLV1Parser g)
        {
            // Everything is copied from the parser at construction, so the parser's SourceCodeId,
            // input and MyApplication must already be set when this manager is created.
            parser = g;
            SourceCodeId = g.SourceCodeId;
            input = g.input;
            MyApplication = g.MyApplication;
            FunctionFinder = new PLSQLFunctionFinder(MyApplication.SystemTypes);
            // Both lookups check SystemTypes for null first, so a missing dictionary leaves both
            // reserved-word sets unset instead of throwing.
            if (MyApplication.SystemTypes != null && MyApplication.SystemTypes.TryGetValue("plsql_reserved_words", out var plsqlReservedWords))
            {
                PLSQLReservedWords = plsqlReservedWords;
            }
            if (MyApplication.SystemTypes != null && MyApplication.SystemTypes.TryGetValue("sql_reserved_words", out var sqlReservedWords))
            {
                SQLReservedWords = sqlReservedWords;
            }
        }


        #region Token Tracking
        /// <summary>
        /// Return true if the current token is a hidden token
        /// </summary>
        /// <param name="t">Token</param>
        /// <returns>True is hidden token</returns>
        private bool IsHidden(IToken t)
        {
            // A null token counts as not hidden.
            return t == null ? false : t.Channel == TokenChannels.Hidden;
        }
        #endregion

        #region Validation functions
        /// <summary>
        /// Return false if two strings (server id) are identique, without case sensitive
        /// </summary>
        /// <returns></returns>
        private bool IsDifferentServer(string s1, string s2)
        {
            // Ordinal, case-insensitive comparison: "SRV" and "srv" count as the same server. Two
            // nulls are equal, but null and "" are not.
            return !string.Equals(s1, s2, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Return false if strings (database id) are identique, without case sensitive
        /// </summary>
        /// <returns></returns>
        private bool IsDifferentDatabase(string s1, string s2, string d1, string d2)
        {
            // Returns true when either the server pair or the database pair differs, ignoring
            // case.
            return !string.Equals(s1, s2, StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(d1, d2, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Return false if strings (schema ids) are identique, without case sensitive
        /// </summary>
        /// <returns></returns>
        private bool IsDifferentSchema(string s1, string s2, string d1, string d2, string sc1, string sc2)
        {
            // Returns false only when all three pairs match ignoring case. For example, the same
            // server and database with schemas "HR" and "hr" give false, while schemas "HR" and
            // "SALES" give true.
            return !(string.Equals(s1, s2, StringComparison.OrdinalIgnoreCase) && string.Equals(d1, d2, StringComparison.OrdinalIgnoreCase)) ||
                !string.Equals(sc1, sc2, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region Declarations management
        /// <summary>
        /// Default parent name in qualified name
        /// </summary>
        private const string defaultParent = "..";

        /// <summary>
        /// The current scope wins. Only when there is no open scope does the parent fall back to a
        /// default chosen from the item's type.
        /// </summary>
        private VEParserItemBase GetItemParent(VESqlServerItem objItem)
        {
            VESqlServerItem objParent = MyApplication.ScopeManager.GetCurrentScope();

            if (objParent != null) return objParent;
            else return GetDefaultItemByType(objItem);
        }

        /// <summary>
        /// Maps an item to its place in the fixed hierarchy: a server goes under the application, a
        /// database under the server, a schema under the database, and the listed object kinds
        /// under the schema. Any other type gives null, and AddToParent then drops the item.
        /// </summary>
        private VEParserItemBase GetDefaultItemByType(VESqlServerItem objItem)
        {
            switch (objItem.Type)
            {
                case VEItemType.TS_Server:
                    return MyApplication.Application;
                case VEItemType.TS_Database:
                    return MyApplication.Server;
                case VEItemType.TS_Schema:
                    return MyApplication.Database;
                case VEItemType.TS_Table:
                case VEItemType.DB_Procedure:
                case VEItemType.TS_Synonym:
                case VEItemType.Package:
                case VEItemType.Function:
                case VEItemType.TS_User:
                case VEItemType.PL_Type:
                case VEItemType.Trigger:
                case VEItemType.TS_View:
                case VEItemType.TS_Sequence:
                case VEItemType.PLSQLUNIT:
                case VEItemType.PL_Function:
                case VEItemType.PL_Variable:
                case VEItemType.PL_Table:
                case VEItemType.PL_Record_Variable:
                case VEItemType.PL_Constant:
                    return MyApplication.Schema;
                default:
                    return null;
            }
        }


        /// <summary>
        /// Add an item to declaration
        /// </summary>
        /// <param name="item">Item to add</param>
        /// <returns>Parameter item</returns>
        private VESqlServerItem AddToDeclarationSingleItem(VESqlServerItem item)
        {
            VESqlServerItem existingItem = null;
            // Like AddToDeclaration, but on a match it merges only the item itself and not its
            // children.
            if (MyApplication.Declarations.TryGetValue(item.ParserId, out existingItem))
            {
                // A hit in the dictionary is checked again with CompareItemParserID. Only when
                // that agrees is the new item merged into the stored one.
                if (PLSQLItemsMerger.CompareItemParserID(existingItem.ParserId, item.ParserId))
                {
                    //If it is the same object don't do anything
                    if (object.ReferenceEquals(item, existingItem)) return item;

                    MergeItem(item, existingItem);
                    // The stored instance is returned, so callers keep working with the single
                    // instance held in Declarations.
                    item = existingItem;
                }
                else
                {
                    MyApplication.Declarations.Add(item.ParserId, item);
                }
            }
            else
            {
                MyApplication.Declarations.Add(item.ParserId, item);
            }

            return item;
        }
        /// <summary>
        /// Add an item to declaration
        /// </summary>
        /// <param name="item">Item to add</param>
        /// <returns>Parameter item</returns>
        private VESqlServerItem AddToDeclaration(VESqlServerItem item)
        {
            VESqlServerItem existingItem = null;
            // The lookup is keyed by ParserId, so the item's id must be final (parent path plus
            // any suffix) before this call.
            if (MyApplication.Declarations.TryGetValue(item.ParserId, out existingItem))
            {
                if (PLSQLItemsMerger.CompareItemParserID(existingItem.ParserId, item.ParserId))
                {
                    //If it is the same object don't do anything
                    if (object.ReferenceEquals(item, existingItem)) return item;

                    MergeItem(item, existingItem);
                    // Unlike AddToDeclarationSingleItem, children of the new item are merged into
                    // the stored item at every depth.
                    MergeChildrenToAllLevels(item, existingItem);

                    item = existingItem;
                }
                else
                {
                    MyApplication.Declarations.Add(item.ParserId, item);
                }
            }
            else
            {
                MyApplication.Declarations.Add(item.ParserId, item);
            }
            return item;
        }

        /// <summary>
        /// Add an item to declaration
        /// </summary>
        /// <param name="item">Item to add</param>
        /// <returns>Parameter item</returns>
        private VESqlServerItem AddToPublicDeclaration(VESqlServerItem item)
        {
            VESqlServerItem existingItem = null;
            // Public synonyms are keyed by bare Name rather than ParserId. A later synonym with
            // the same name replaces the earlier one, and the argument itself is returned.
            if (MyApplication.PublicSynonyms.TryGetValue(item.Name, out existingItem))
            {
                MyApplication.PublicSynonyms[item.Name] = item;
            }
            else
            {
                MyApplication.PublicSynonyms.Add(item.Name, item);
            }

            return item;
        }
        #endregion

        #region Parent item management

        /// <summary>
        /// Set the item as child of its parent
        /// </summary>
        /// <param name="objItem">Item</param>
        /// <param name="parameterItems">Parameter list</param>
        private void AddToParent(ref VESqlServerItem objItem, List<VESqlServerItem> parameterItems = null)
        {
            // objItem is passed by ref because the two-argument overload may swap it for an
            // existing child.
            VEParserItemBase parent = GetItemParent(objItem);

            //If there is no parent stop processing because it is impossible to deal with item and the parser has failed
            if (parent == null) return;

            // Set the item as child
            objItem.ParentId = parent.ParserId;
            // The id is rebuilt from the parent here, so any ParserId the item had before is
            // overwritten.
            objItem.ParserId = parent.ParserId + PIPE + GetValidPLSQLNameForParserID(parent, objItem.Name);

            // Suffixes and type changes apply only when the chosen parent is a schema; items
            // nested in packages or other scopes keep their plain id and type.
            if (parent.Type == VEItemType.TS_Schema)
            {
                //If type is schema level and the is a type that is true schema level
                switch (objItem.Type)
                {
                    case VEItemType.Package:
                    case VEItemType.PL_Type:
                        objItem.ParserId = (objItem.ParserId.Contains(PIPEBODY) ? objItem.ParserId : objItem.ParserId + PIPEBODY);
                        break;
                    case VEItemType.DB_Procedure:
                        // A procedure declared at schema level becomes PLSQLUNIT, and a
                        // schema-level Function below becomes PL_Function.
                        objItem.Type = VEItemType.PLSQLUNIT;
                        break;
                    case VEItemType.Function:
                        objItem.Type = VEItemType.PL_Function;
                        break;
                    case VEItemType.Trigger:
                        objItem.ParserId = (objItem.ParserId.Contains(PIPETRIGGER) ? objItem.ParserId : objItem.ParserId + PIPETRIGGER);
                        break;

                    case VEItemType.TS_Server:
                        // A server found directly under a schema gets the db-link suffix, which
                        // keeps its id apart from a server item of the same name.
                        objItem.ParserId = (objItem.ParserId.Contains(PIPEDBLINK) ? objItem.ParserId : objItem.ParserId + PIPEDBLINK);
                        break;

                    case VEItemType.TS_Index:
                        objItem.ParserId = (objItem.ParserId.Contains(PIPEINDEX) ? objItem.ParserId : objItem.ParserId + PIPEINDEX);
                        break;

                    case VEItemType.TS_Synonym:
                    case VEItemType.TS_User:
                        break;

                    default:
                        break;
                }
            }
            //Add it to parent
            AddToParent(ref objItem, parent, parameterItems);
        }

        /// <summary>
        /// Set the item as child of a parent
        /// </summary>
        /// <param name="item">Item</param>
        /// <param name="parent">Parent</param>
        /// <param name="parameterItems">Parameters list</param>
        private void AddToParent(ref VESqlServerItem item, VEParserItemBase parent, List<VESqlServerItem> parameterItems = null)
        {
            VEParserItemBase childItem = null;

            // The `as` cast gives a null Parent when the parent is not a VESqlServerItem.
            item.Parent = parent as VESqlServerItem;
            // The name is normalised after the caller has already built ParserId from the raw
            // name, so the id and the stored Name can differ.
            item.Name = GetValidPLSQLName(item.Parent, item.Name);
            VESqlServerItem originalItem = item;
            // A collision on ParserId in the parent's Children decides whether to merge, overload
            // or treat the item as a duplicate.
            if (parent.Children.TryGetValue(item.ParserId, out childItem))
            {
                // With a quoted name, an exact CompareItemParserID match goes the overload route.
                // Otherwise the item goes to MergeOrAddtoDuplicate.
                if (PLSQLItemsMerger.IsQuotedName(item.ParserId))
                {
                    if (PLSQLItemsMerger.CompareItemParserID(childItem.ParserId, item.ParserId)) MergeOrAddtoOverLoad(ref childItem, ref item, ref parent, parameterItems, false);
                    else MergeOrAddtoDuplicate(ref childItem, ref item, ref parent, parameterItems);
                }
                else
                {
                    // Unquoted types that allow overloading, as decided by IsOverlodSupported,
                    // always go through MergeOrAddtoOverLoad.
                    if (PLSQLItemsMerger.IsOverlodSupported(item))
                    {
                        MergeOrAddtoOverLoad(ref childItem, ref item, ref parent, parameterItems, false);
                    }
                    else
                    {
                        // Every other type is folded into the existing child with all its
                        // descendants, and the existing child becomes the item seen by the caller.
                        MergeItem(item, childItem);
                        MergeChildrenToAllLevels(item, childItem);

                        item = childItem as VESqlServerItem;
                    }
                }
                //Update the token of previous source links with the new source
                if (!object.ReferenceEquals(item, originalItem))
                {
                    // C# lambdas cannot capture a ref parameter, so the kept item is copied to a
                    // local first.
                    var sourceItem = item;
                    originalItem.SourceLinks.ForEach(a => a.Source = sourceItem);
                    originalItem.SourceLinks.Clear();
                }
            }
            else
            {
                // No collision: the item is added under its final ParserId.
                parent.Children.Add(item.ParserId, item);
            }
        }

        /// <summary>
        /// Add parameters to function
        /// </summary>
        /// <param name="parameters">Parameter list</param>
        /// <param name="currentFunction">Current function</param>
        private void AddParamtersToItem(List<VESqlServerItem> parameters, VESqlServerItem currentFunction)
        {
            // A null or empty list is a no-op.
            if (parameters != null && parameters.Count > 0)
            {
                foreach (VESqlServerItem parameter in parameters)
                    AddParamterToItem(parameter, currentFunction);
            }
        }
        /// <summary>
        /// Add parameter to function
        /// </summary>
        /// <param name="parameter">Paraneter to add</param>
        /// <param name="parent">Function or reference</param>
        private void AddParamterToItem(VESqlServerItem parameter, VEParserItemBase parent)
        {
            if (parameter != null && parent != null)
            {
                //Set the item as child
                parameter.ParentId = parent.ParserId;
                // Parameters skip the scope lookup and suffix rules. Their id is simply the
                // owner's id, a pipe and the processed name, and then the explicit-parent overload
                // places them.
                parameter.ParserId = parameter.ParentId + PIPE + GetValidPLSQLNameForParserID(parent, parameter.Name);

                AddToParent(ref parameter, parent);
                // Registration runs after placement, so a merge inside AddToParent decides which
                // instance is registered.
                parameter = AddToDeclaration(parameter);
            }
        }

        /// <summary>
        /// Add columns from all select statement to current table
        /// </summary>
        /// <param name="columns">Columns list</param>
        /// <param name="currentTable">Table</param>
        private void AddColumnsToItem(List<VESqlServerItem> columns, VESqlServerItem currentTable)
        {
            // Null entries in the list are skipped, and a null list or table adds nothing.
            if (columns != null && columns.Count > 0)
                foreach (VESqlServerItem column in columns)
                {
                    if (column != null)
                        AddColumnToItem(column, currentTable);
                }
        }
        /// <summary>
        /// Add column to table 
        /// </summary>
        /// <param name="column">Column</param>
        /// <param name="parent">Table</param>
        private void AddColumnToItem(VESqlServerItem column, VEParserItemBase parent)
        {
            if (column != null && parent != null)
            {
                //Set the item as child
                column.ParentId = parent.ParserId;
                // Columns get the same id scheme as parameters: the table's ParserId, a pipe and
                // the processed column name.
                column.ParserId = column.ParentId + PIPE + GetValidPLSQLNameForParserID(parent, column.Name);

                AddToParent(ref column, parent);
                column = AddToDeclaration(column);
            }
        }
        #endregion

        #region Item (Package,Procedure, Function, etc.) management

        /// <summary>
        /// Get the item from PLSQL parser rule
        /// </summary>
        /// <param name="itemNameToken">Item name (package name, user name etc.)</param>
        /// <param name="type">Type of the item.</param>
        /// <returns>Item</returns>
        private VESqlServerItem GetItemFromParserRule(ParserRuleReturnScope<IToken> itemNameToken, VEItemType type)
        {
            //Before any thing validate the item name for syntax errors
            VESyntaxErrorsRulesManager.ValidateToken(itemNameToken, SourceCodeId, VELanguage.Pl_Sql);

            VETable objTable = new VETable();
            VESqlServerItem item = new VESqlServerItem();

            //Init qualified name
            objTable.Name.FullName = ParserManagerV2.ParserExtensions.Text(itemNameToken, input);

            int lookAheadIndex = itemNameToken.Start.TokenIndex;

            if (itemNameToken.Start.TokenIndex <= itemNameToken.Stop.TokenIndex)
            {
                IToken token = input.Find(lookAheadIndex);
                // The scan stops when it reaches the Stop token, so the last token (the object
                // name itself) never creates a link; only qualifier tokens can.
                while (token != null && token != itemNameToken.Stop)
                {
                    IToken current = input.Get(lookAheadIndex);
                    //Check if it is a server name 
                    if (current.Text.Equals(objTable.Name.ServerName))
                    {
                        VEPlSqlServerLink link = new VEPlSqlServerLink();
                        link.SourceCodeExtractedId = SourceCodeId;
                        link.Name = objTable.Name.ServerName;
                        // A server link id is the application id, a pipe and the server name.
                        link.LinkID = MyApplication.Application.ParserId + PIPE + objTable.Name.ServerName;
                        link.Source = item;
                        link.DestinationType = VEItemType.TS_Server;
                        link.StartIndex = current.StartIndex;
                        link.EndIndex = current.StopIndex;
                        link.LineNumber = current.Line;
                        link.CharPositionInLine = current.CharPositionInLine;

                        //Getting the opposite id link and add 
                        List<VEPlSqlServerLink> values = null;

                        // Links are grouped by LinkID, so every reference to the same target
                        // shares one list; the first reference creates the list.
                        if (MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out values))
                        {
                            values.Add(link);
                        }
                        else
                        {
                            values = new List<VEPlSqlServerLink>();

                            MyApplication.GroupedIntermediateReferences.Add(link.LinkID, values);

                            values.Add(link);
                        }

                        // The link is also kept on the item, which lets AddToParent move it to
                        // another instance after a merge.
                        item.SourceLinks.Add(link);
                    }
                    else if (current.Text.Equals(objTable.Name.DatabaseName))
                    {
                        //Check if it is a database name

                        VEPlSqlServerLink link = new VEPlSqlServerLink();
                        link.SourceCodeExtractedId = SourceCodeId;
                        link.Name = objTable.Name.DatabaseName;
                        // When no server was written, the database link id uses the application's
                        // current server. For example, "DB1.HR.EMP" gives application id|current
                        // server|DB1.
                        link.LinkID = MyApplication.Application.ParserId + PIPE + (string.IsNullOrEmpty(objTable.Name.ServerName) ? MyApplication.Server.Name : objTable.Name.ServerName) + PIPE + objTable.Name.DatabaseName;
                        link.Source = item;
                        link.DestinationType = VEItemType.TS_Database;
                        link.StartIndex = current.StartIndex;
                        link.EndIndex = current.StopIndex;
                        link.LineNumber = current.Line;
                        link.CharPositionInLine = current.CharPositionInLine;

                        //Getting the opposite id link and add 
                        List<VEPlSqlServerLink> values = null;

                        if (MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out values))
                        {
                            values.Add(link);
                        }
                        else
                        {
                            values = new List<VEPlSqlServerLink>();

                            MyApplication.GroupedIntermediateReferences.Add(link.LinkID, values);

                            values.Add(link);
                        }

                        item.SourceLinks.Add(link);
                    }
                    else if (current.Text.Equals(objTable.Name.SchemaName))
                    {
                        //Check if it is a schema name

                        VEPlSqlServerLink link = new VEPlSqlServerLink();
                        link.SourceCodeExtractedId = SourceCodeId;
                        link.Name = objTable.Name.SchemaName;
                        // The schema link id falls back in the same way, using the current server
                        // and database for any part not written in the name.
                        link.LinkID = MyApplication.Application.ParserId + PIPE + (string.IsNullOrEmpty(objTable.Name.ServerName) ? MyApplication.Server.Name : objTable.Name.ServerName) +
                            PIPE + (string.IsNullOrEmpty(objTable.Name.DatabaseName) ? MyApplication.Database.Name : objTable.Name.DatabaseName) + PIPE + objTable.Name.SchemaName;
                        link.Source = item;
                        link.DestinationType = VEItemType.TS_Schema;
                        link.StartIndex = current.StartIndex;
                        link.EndIndex = current.StopIndex;
                        link.LineNumber = current.Line;
                        link.CharPositionInLine = current.CharPositionInLine;

                        //Getting the opposite id link and add 
                        List<VEPlSqlServerLink> values = null;

                        if (MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out values))
                        {
                            values.Add(link);
                        }
                        else
                        {
                            values = new List<VEPlSqlServerLink>();

                            MyApplication.GroupedIntermediateReferences.Add(link.LinkID, values);

                            values.Add(link);
                        }
                        item.SourceLinks.Add(link);
                    }
                    // Advances one token at a time; the loop also ends if Find returns null.
                    lookAheadIndex++;
                    token = input.Find(lookAheadIndex);
                }

            }

            //Set default missing values
            objTable.Name.SetDefaultValuesForBlanks(MyApplication.Server.Name, MyApplication.Database.Name, MyApplication.Schema.Name);

            // The position comes from the Stop token, which is the object name, not the start of
            // the qualified name.
            item.StartIndex = itemNameToken.Stop.StartIndex;
            item.EndIndex = itemNameToken.Stop.StopIndex;
            item.LineNumber = itemNameToken.Stop.Line;
            item.CharPositionInLine = itemNameToken.Stop.CharPositionInLine;
            item.Name = objTable.Name.ObjectName;
            item.SourceCodeExtractedId = SourceCodeId;
            item.Type = type;

            return item;
        }

        /// <summary>
        /// Create an item from token
        /// </summary>
        /// <param name="token">Token which contains item name</param>
        /// <param name="type">Type of the item</param>
        /// <param name="parameterItems">Parameters list, optional</param>
        /// <returns>An item</returns>
        public VESqlServerItem ParseItemFromToken(ParserRuleReturnScope<IToken> token, VEItemType type, List<VESqlServerItem> parameterItems = null)

        {
            // Builds an item with its ParserId but does not add it to a parent or to Declarations;
            // the caller must do that.
            VESqlServerItem item = new VESqlServerItem();
            VETable objTable = new VETable();

            //Init qualified name
            objTable.Name.FullName = ParserManagerV2.ParserExtensions.Text(token, input);

            // Checked on the name as written, before the blank parts are filled with the current
            // server, database and schema.
            bool isDefaultParent = objTable.Name.ParentName.equals(defaultParent);
            //Set default missing values
            objTable.Name.SetDefaultValuesForBlanks(MyApplication.Server.Name, MyApplication.Database.Name, MyApplication.Schema.Name);

            item.StartIndex = token.Stop.StartIndex;
            item.EndIndex = token.Stop.StopIndex;
            item.LineNumber = token.Stop.Line;
            item.CharPositionInLine = token.Stop.CharPositionInLine;
            item.Name = objTable.Name.ObjectName;
            item.SourceCodeExtractedId = SourceCodeId;
            item.Type = type;
            //Current item expected to be the current scope
            VESqlServerItem parent = MyApplication.ScopeManager.GetCurrentScope();
            // The parent fallback chain is the current scope, then the default for the type, then
            // the application schema.
            if (parent == null)
            {
                parent = GetDefaultItemByType(item) as VESqlServerItem;

                if (parent == null) parent = MyApplication.Schema as VESqlServerItem;
            }
            // If even the schema is null, the item is returned with no ParentId or ParserId.
            if (parent != null)
            {
                //Set parent id if it is not default parent
                if (isDefaultParent)
                    item.ParentId = parent.ParserId;
                else item.ParentId = MyApplication.Application.ParserId + PIPE + GetValidPLSQLNameForQualifiedName(parent, objTable.Name.ParentID);

                //Set the item as child of its parent item (for example a column is a child of a table)
                item.ParserId = item.ParentId + PIPE + GetValidPLSQLNameForParserID(parent, objTable.Name.ObjectName);

                // These suffixes are added for any parent, unlike AddToParent where they apply
                // only under a schema. Db-link suffixes and type changes are not made here.
                switch (item.Type)
                {
                    case VEItemType.Trigger:
                        item.ParserId = (item.ParserId.Contains(PIPETRIGGER) ? item.ParserId : item.ParserId + PIPETRIGGER);
                        break;
                    case VEItemType.TS_Index:
                        item.ParserId = (item.ParserId.Contains(PIPEINDEX) ? item.ParserId : item.ParserId + PIPEINDEX);
                        break;
                    case VEItemType.Package:
                    case VEItemType.PL_Type:
                        item.ParserId = (item.ParserId.Contains(PIPEBODY) ? item.ParserId : item.ParserId + PIPEBODY);
                        break;
                    default:
                        break;
                }

                // The name is normalised only when the qualifier points outside the current
                // server, database or schema, as judged by IsDifferentSchema.
                if (IsDifferentSchema(objTable.Name.ServerName, MyApplication.Server.Name, objTable.Name.DatabaseName, MyApplication.Database.Name,
                    objTable.Name.SchemaName, MyApplication.Schema.Name))
                {
                    item.Name = GetValidPLSQLName(parent, item.Name);
                }
            }

            return item;
        }
        #endregion

    }
}
