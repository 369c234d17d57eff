/*
 * Turns parser rule results and tokens into VEPlSqlServerLink references, plus a few declared
 * items, for the PL/SQL items manager. Dotted names are split into tokens. When a database link
 * symbol appears, the tokens are reshaped by GetTokensWithDBLink, and each piece gets a link type
 * from its position and is chained through Previous and Next. Column, cursor, model and
 * bind-variable builders then retype or trim that chain. A link counts as resolved once it has a
 * Destination, IsResolved is set and the destination's Links holds it back.
 */
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;



namespace Talmerex.VisualExpert.ParserV2.GrammarHelpers
{
    public partial class PlSqlItemsManager
    {
        /// <summary>
        /// Builds one link over the whole rule span, with no source item, so a multi-part name
        /// stays a single PLSql_Link instead of being split into a chain.
        /// </summary>
        public VEPlSqlServerLink CreateDependentLink(ParserRuleReturnScope<IToken> parserResult, VELinkType linkType)
        {
            var itemLink = GetVEPlSqlServerLinkFromParserRule(parserResult, null, SourceCodeId, VEItemType.PLSql_Link);
            itemLink.TypeOfLink = linkType;
            return itemLink;
        }

        /// <summary>
        /// Only the new link's Previous is set here; PreviousLink.Next is left untouched, so the
        /// chain is linked in one direction only.
        /// </summary>
        public VEPlSqlServerLink CreateLink(ParserRuleReturnScope<IToken> parserRuleResult, VEPlSqlServerLink PreviousLink)
        {
            var newLink = CreateLink(parserRuleResult);
            newLink.Previous = PreviousLink;
            return newLink;
        }

        /// <summary>
        /// Returns one PLSql_ChildLink per token, doubly linked in source order. An empty token
        /// list gives an empty list.
        /// </summary>
        public List<VEPlSqlServerLink> CreateLinks(ParserRuleReturnScope<IToken> parserResult)
        {
            var tokens = new List<IToken>();
            var tokensTemp = new List<IToken>();
            AddTokensRange(tokensTemp, parserResult.Start, parserResult.Stop);
            var text = ParserManagerV2.ParserExtensions.Text(parserResult, input);
            bool containsDBLink = text.Contains(PLSQLSymbols.DB_LINK_SYMBOL);

            // With a database link present, the token list handed to the loop is whatever
            // GetTokensWithDBLink returns, not the raw tokens.
            if (containsDBLink)
            {
                tokens = GetTokensWithDBLink(tokensTemp);

            }
            else
            {
                tokens = tokensTemp;
            }
            var links = new List<VEPlSqlServerLink>();
            VEPlSqlServerLink itemLink = null;
            VEPlSqlServerLink nextLink = null;

            // nextLink holds the link built in the previous pass, so each new link is joined to
            // its predecessor in both directions before being added.
            for (int i = 0; i < tokens.Count; i++)
            {
                itemLink = GetVEPlSqlServerLinkFromIToken(tokens[i], null, SourceCodeId, VEItemType.PLSql_ChildLink);
              

                // Only the first link is tagged as a database link reference, and only when the
                // text contains the symbol; every other link is a plain object reference.
                if (i == 0 & containsDBLink)
                    itemLink.TypeOfLink = VELinkType.PL_DatabaseLink_Reference;
                else
                    itemLink.TypeOfLink = VELinkType.PL_SQL_Object_Reference;

                if (nextLink != null)
                {
                    // Setting Next/previous link.
                    itemLink.Previous = nextLink;
                    nextLink.Next = itemLink;
                }

                AddToList(links, itemLink);
                nextLink = itemLink;
            }
            return links;
        }

      public VEPlSqlServerLink CreatePLSQLAttributeLink(ParserRuleReturnScope<IToken> plSQLAttribute)
        {
            var itemLink = GetVEPlSqlServerLinkFromParserRule(plSQLAttribute, null, SourceCodeId, VEItemType.PLSql_Link);
            itemLink.TypeOfLink = VELinkType.PL_SQL_Attribute_Reference;

            ResolvePLSQLAttributeLink(itemLink);
            return itemLink;
        }

        /// <summary>
        /// Gives a type to cursor attributes only. %FOUND, %ISOPEN and %NOTFOUND map to BOOLEAN,
        /// and %ROWCOUNT maps to NUMBER. The other listed attributes, and any unknown name, leave
        /// the link unresolved.
        /// </summary>
        private void ResolvePLSQLAttributeLink(VEPlSqlServerLink link)
        {
            var dataTypeName = link.Name.ToString();
            var dataTypeBegin = string.Empty;

            // The switch compares in upper case, so for example "%notfound" matches and yields
            // BOOLEAN.
            switch (dataTypeName.ToUpper())
            {
                case "%FOUND":
                case "%ISOPEN":
                case "%NOTFOUND":
                    dataTypeBegin = "BOOLEAN";
                    break;
                case "%ROWCOUNT":
                    dataTypeBegin = "NUMBER";
                    break;
                case "%ROWTYPE":
                    break;
                case "%TYPE":
                    break;
                case "%BULK_EXCEPTIONS":
                    break;
                case "%BULK_ROWCOUNT":
                    break;
            }

            if (string.IsNullOrEmpty(dataTypeBegin))
                return;

            VEPLSQLSystemType systemType;
            // If the type name is missing from MyApplication.SystemTypes, the link stays
            // unresolved and nothing else changes.
            if (MyApplication.SystemTypes.TryGetValue(dataTypeBegin, out systemType))
            {
                link.Destination = systemType;
                // The destination keeps a back-reference to every link that resolves to it.
                link.Destination.Links.Add(link);
                link.IsResolved = true;
            }
        }



        /// <summary>
        /// Creates the table or view links.
        /// </summary>
        /// <param name="tableViewName">Name of the table view.</param>
        public List<VEPlSqlServerLink> CreateTableOrViewLinks(ParserRuleReturnScope<IToken> tableViewName)
        {
            var links = new List<VEPlSqlServerLink>();
            var tokensTemp = new List<IToken>();
            var tokens = new List<IToken>();
            AddTokensRange(tokensTemp, tableViewName.Start, tableViewName.Stop);
            var text = ParserManagerV2.ParserExtensions.Text(tableViewName, input);
            bool containsDBLink = text.Contains(PLSQLSymbols.DB_LINK_SYMBOL);
            if (!containsDBLink)
                tokens = tokensTemp;
            else
                tokens = GetTokensWithDBLink(tokensTemp);

            VEPlSqlServerLink ancestorLink = null;
            VEPlSqlServerLink childLink = null;
            IToken token = null;
            VEParserItemBase currentItem = null;
          
            var ls = this.MyApplication.LinkScopeManager.GetCurrentScope();

            // Each child's LinkID is prefixed with its ancestors' IDs through CreateID, so the
            // same table name under different schemas or links gets distinct IDs.
            switch (tokens.Count)
            {
                case 0:
                    break;
                case 1:
                    token = tokens[0];
                    ancestorLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PLSql_Link);
                    ancestorLink.TypeOfLink = VELinkType.PL_TableOrView_Reference;
                    AddToList(links, ancestorLink);
                    break;
                case 2:
                    int ind = 1;
                    if (containsDBLink)
                    {
                        token = tokens[0];
                        ancestorLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PL_DatabaseLink);
                        ancestorLink.TypeOfLink = VELinkType.PL_DatabaseLink_Reference;
                        AddToList(links, ancestorLink);
                    }
                    else
                    {
                        token = tokens[0];
                        ancestorLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PL_Schema);
                        ancestorLink.TypeOfLink = VELinkType.PL_Schema_Reference;
                        AddToList(links, ancestorLink);
                    }

                    token = tokens[ind];
                    childLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PLSql_Link);
                    childLink.TypeOfLink = VELinkType.PL_TableOrView_Reference;

                    //Scope Resolution
                    if (containsDBLink)
                        childLink.LinkID = Grammars.ParserExtensions.CreateID(Grammars.ParserExtensions.CreateID(ancestorLink.LinkID , this.MyApplication.Schema.Name), childLink.LinkID);
                    else
                        childLink.LinkID = Grammars.ParserExtensions.CreateID( ancestorLink.LinkID,childLink.LinkID ) ;

                    // Must follow the LinkID assignment above and precede AddToList, so the child
                    // is chained to its ancestor before it is stored.
                    SetNextPreviousLink(ref ancestorLink, ref childLink);
                    AddToList(links, childLink);
                    break;
                case 3:
                    //DB link 
                    //schema.linkname@abc.table.view

                    token = tokens[0];
                    ancestorLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PL_DatabaseLink);
                    ancestorLink.TypeOfLink = VELinkType.PL_DatabaseLink_Reference;
                    AddToList(links, ancestorLink);

                    token = tokens[1];
                    childLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PL_Schema);
                    childLink.TypeOfLink = VELinkType.PL_Schema_Reference;
                    childLink.LinkID = Grammars.ParserExtensions.CreateID(ancestorLink.LinkID  , childLink.LinkID);

                    // SetNextPreviousLink takes both links by reference, so it may change which
                    // link the following steps treat as ancestor.
                    SetNextPreviousLink(ref ancestorLink, ref childLink);
                    AddToList(links, childLink);

                    token = tokens[2];
                    childLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PLSql_Link);
                    childLink.TypeOfLink = VELinkType.PL_TableOrView_Reference;
                     //Scope Resolution
                    SetNextPreviousLink(ref ancestorLink, ref childLink);
                    // Reads childLink.Previous, so this must come after SetNextPreviousLink. The
                    // table ID is built on whatever link was set as its predecessor.
                    childLink.LinkID = Grammars.ParserExtensions.CreateID( childLink.Previous.LinkID , childLink.LinkID);
                   
                    AddToList(links, childLink);
                    break;
            }
            return links;

        }

        /// <summary>
        /// Same token-count layout as CreateTableOrViewLinks, but built only from the rule's start
        /// token. That token always goes through GetTokensWithDBLink, and a two-part result is
        /// always read as schema plus table, never as a database link.
        /// </summary>
        public List<VEPlSqlServerLink> CreateXMLTableLinks(ParserRuleReturnScope<IToken> tableViewName)
        {
            var links = new List<VEPlSqlServerLink>();
            var tokensTemp = new List<IToken>();
            var tokens = new List<IToken>();
            tokensTemp.Add(tableViewName.Start);
            var xmlOption = tableViewName.Start.Text;


            tokens = GetTokensWithDBLink(tokensTemp);

            VEPlSqlServerLink ancestorLink = null;
            VEPlSqlServerLink childLink = null;
            IToken token = null;
            VEParserItemBase currentItem = null;
            
            var ls = this.MyApplication.LinkScopeManager.GetCurrentScope();

            switch (tokens.Count)
            {
                case 0:
                    break;
                case 1:
                    token = tokens[0];
                    ancestorLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PLSql_Link);
                    ancestorLink.TypeOfLink = VELinkType.PL_TableOrView_Reference;
                    AddToList(links, ancestorLink);
                    break;
                case 2:
                    int ind = 1;
                    token = tokens[0];
                    ancestorLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PL_Schema);
                    ancestorLink.TypeOfLink = VELinkType.PL_Schema_Reference;
                    AddToList(links, ancestorLink);

                    token = tokens[ind];
                    childLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PLSql_Link);
                    childLink.TypeOfLink = VELinkType.PL_TableOrView_Reference;
                   
                    //Scope Resolution
                    childLink.LinkID = Grammars.ParserExtensions.CreateID(ancestorLink.LinkID , childLink.LinkID);
                    SetNextPreviousLink(ref ancestorLink, ref childLink);
                    AddToList(links, childLink);
                    break;
                case 3:
                    //DB link 
                    //schema.linkname@abc.table.view
                    token = tokens[0];
                    ancestorLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PL_DatabaseLink);
                    ancestorLink.TypeOfLink = VELinkType.PL_DatabaseLink_Reference;
                    AddToList(links, ancestorLink);

                    token = tokens[1];
                    childLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PL_Schema);
                    childLink.TypeOfLink = VELinkType.PL_Schema_Reference;
                    childLink.LinkID = Grammars.ParserExtensions.CreateID(ancestorLink.LinkID, childLink.LinkID);
                    SetNextPreviousLink(ref ancestorLink, ref childLink);

                    AddToList(links, childLink);

                    token = tokens[2];
                    childLink = GetVEPlSqlServerLinkFromIToken(token, currentItem, SourceCodeId, VEItemType.PLSql_Link);
                    childLink.TypeOfLink = VELinkType.PL_TableOrView_Reference;
                    //Scope Resolution
                    SetNextPreviousLink(ref ancestorLink, ref childLink);
                    // As in the table/view case, Previous is read here, so SetNextPreviousLink
                    // must already have run.
                    childLink.LinkID = Grammars.ParserExtensions.CreateID(childLink.Previous.LinkID, childLink.LinkID);
                    AddToList(links, childLink);
                    break;
            }
            return links;

        }

        /// <summary>
        /// Only the tail of the chain built by CreateLinks becomes a column reference. For a
        /// three-link chain, the third link is retyped and the first two keep their object or
        /// database link types. An empty result is returned unchanged.
        /// </summary>
        public List<VEPlSqlServerLink> CreateColumnLinks(ParserRuleReturnScope<IToken> linkToken)
        {
            var links = CreateLinks(linkToken);
            VEPlSqlServerLink lastLink = links.LastOrDefault();
            if (lastLink != null)
            {
                if (lastLink.Next == null)
                {
                    lastLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
            }
           
                return links;
        }

        public VEPlSqlServerLink CreateStarColumnLink(IToken token)
        {
            var link = GetVEPlSqlServerLinkFromIToken(token, null, SourceCodeId, VEItemType.PL_Column);
            link.TypeOfLink = VELinkType.PL_Column_Reference;
            return link;
        }

        /// <summary>
        /// The last link is retyped through GetLastLinkFromDependantLink, so the cursor type lands
        /// on the link that helper returns, not necessarily on the list's last entry.
        /// </summary>
        public List<VEPlSqlServerLink> CreateCursorLink(ParserRuleReturnScope<IToken> cursorName)
        {
            var links = CreateLinks(cursorName);
            this.SetLastLinkType(links, VELinkType.PL_Cursor_Reference);

            return links;
        }

        /// <summary>
        /// Removes every colon from Name and LinkID. StartIndex moves one character forward whether
        /// or not a colon was removed; for example, ":v_id" at 10 becomes "v_id" at 11.
        /// </summary>
        public VEPlSqlServerLink CreateBindVariableLink(ParserRuleReturnScope<IToken> bindVariablePart, VEPlSqlServerLink PreviousLink)
        {
            var link = (CreateLink(bindVariablePart, PreviousLink));
            if (link != null)
            {
                link.Name = link.Name.Replace(SyntaxSymbols.COLON, "");
                link.LinkID = link.LinkID.Replace(SyntaxSymbols.COLON, "");
                link.StartIndex += 1;
            }
            return link;
        }

        /// <summary>
        /// Only the first link of the chain is stripped of colons and shifted; later parts of a
        /// dotted bind variable are left as CreateLinks made them.
        /// </summary>
        public List<VEPlSqlServerLink> CreateBindVariableLinks(ParserRuleReturnScope<IToken> bindVariablePart)
        {
            var links = CreateLinks(bindVariablePart);
            var linkBase = links.FirstOrDefault();
            if (linkBase != null)
            {
                linkBase.Name = linkBase.Name.Replace(SyntaxSymbols.COLON, "");
                linkBase.LinkID = linkBase.LinkID.Replace(SyntaxSymbols.COLON, "");
                linkBase.StartIndex += 1;
            }
            return links;
        }

        public void SetLastLinkType(List<VEPlSqlServerLink> links, VELinkType typeOfLink)
        {
            // An empty list passes null to the helper; if it returns null, no link is retyped.
            var link = GetLastLinkFromDependantLink(links.LastOrDefault());
            if (link != null)
                link.TypeOfLink = typeOfLink;
        }

        /// <summary>
        /// Creates the model name links.
        /// </summary>
        /// <param name="modelName">Name of the model.</param>
        public List<VEPlSqlServerLink> CreateModelNameLinks(ParserRuleReturnScope<IToken> modelName)
        {
            var links = CreateLinks(modelName);

            // One link is a model and two links are schema then model. Any other count keeps the
            // types CreateLinks assigned.
            switch (links.Count)
            {
                case 1:
                    links[0].TypeOfLink = VELinkType.PL_Model_Reference;
                    break;
                case 2:
                    links[0].TypeOfLink = VELinkType.PL_Schema_Reference;
                    links[1].TypeOfLink = VELinkType.PL_Model_Reference;
                    break;
            }

            return links;
        }


        /// <summary>
        /// Update the PlSqlAsterisksColumn items and links
        /// </summary>
        public void ProcessPlSqlTableLinksForAsterisk()
        {
            // Copies the base link's current Source to every extra link before storing it, so each
            // base link needs its Source set before this runs. A Source that is not a
            // VESqlServerItem makes the cast throw.
            foreach (VEPlSqlTableLinksForAsterisk TableLinksForAsterisk in this.MyApplication.TableLinksForAsterisk)
            {
                foreach (VEPlSqlServerLink extraLink in TableLinksForAsterisk.ExtraLinks)
                {
                    //recover Source item of the base link of table
                    var sourceItem = (VESqlServerItem)TableLinksForAsterisk.BaseLink.Source;
                    SetSourceToLink(extraLink, sourceItem);

                    StorePlSqlLink(extraLink);
                }
            }
        }


        public VESqlServerItem CreateDerivedTableItem(ParserRuleReturnScope<IToken> tableNameToken, VEItemType type)
        {
            VESqlServerItem item = CreateDerivedTableItemOnly(tableNameToken, type);

            // With a parent, the item returned by AddToDeclaration replaces the one built here and
            // a scope is opened on it. Without a parent, no scope is opened.
            if (!string.IsNullOrEmpty(item.ParentId))
            {
                item = AddToDeclaration(item);
                OpenScope(item);
            }
            return item;
        }

        public VESqlServerItem CreateDerivedTableItemOnly(ParserRuleReturnScope<IToken> tableNameToken, VEItemType type)
        {
            VESqlServerItem item = SchemaChildLevelItem(tableNameToken, type, null);
            if (!string.IsNullOrEmpty(item.ParentId))
                item = AddToDeclaration(item);
            // Every derived table gets the DerivedTable attribute, parent or not.
            AddAttributeToItem(item, "DerivedTable", VEAttributeType.PL_DERIVED_TABLE);
            return item;
        }

        /// <summary>
        /// Columns taken from the query output are attached to the table item, and the same list is
        /// used to record the table's source-object attribute.
        /// </summary>
        public void CreateDerivedTableColumnsItem(VESqlServerItem tableItem, QueryOutput queryOutput, VEItemType type)
        {
            var derivedColumns = new List<VESqlServerItem>();
            derivedColumns = GetColumnsFromQueryOutput(queryOutput, type, false);
            AddColumnsToItem(derivedColumns, tableItem);
            AddSourceObjectAttribute(tableItem, derivedColumns);
        }

        public VESqlServerItem CreateSQLPseudoRecordItemForTrigger(string itemName, VESqlServerItem triggerItem, VEPlSqlServerLink ancestorTableLink)
        {
            // The pseudo record shares the trigger's ParserId and is declared under the trigger.
            var item = GetVirtualLeafItem(itemName, VEItemType.PL_PseudoRecord, triggerItem.ParserId);
            AddToParent(ref item, triggerItem, null);
            item = AddToDeclaration(item);

            return item;
        }

        /// <summary>
        /// Creates the SQL pseudo record item.
        /// </summary>
        /// <param name="itemName">Name of the item.</param>
        /// <param name="parentItem">The parent item.</param>
        public VESqlServerItem CreateSQLPseudoRecordItem(string itemName, VESqlServerItem parentItem)
        {
            var item = GetVirtualLeafItem(itemName, VEItemType.PL_PseudoRecord, parentItem.ParserId);
            AddToParent(ref item, parentItem, null);
            item.Parent = parentItem;// added so that it can be added to Declarations
            item = AddToDeclaration(item);
            return item;
        }

        /// <summary>
        /// RawItem carries only the given scope id, tying the constraint to that scope.
        /// </summary>
        public VESqlServerItem CreateConstriantItem(ParserRuleReturnScope<IToken> constraintName, string scopeID)
        {
            var item = GetItemFromParserRule(constraintName, VEItemType.PL_Constraint);
            item.RawItem = VERawItem.Create(scopeID);
            return item;
        }

        public VESqlServerItem CreateCheckConstraintItem(ParserRuleReturnScope<IToken> checkKey, string scopeID)
        {
            var item = GetItemFromParserRule(checkKey, VEItemType.PL_Check);
            item.RawItem = VERawItem.Create(scopeID);
            return item;
        }

        public VESqlServerItem CreateConstraintItem(ParserRuleReturnScope<IToken> key, ParserRuleReturnScope<IToken> stop, string scopeID, VEItemType type)
        {
            var item = GetItemFromParserRule(key, type);
            item.RawItem = VERawItem.Create(scopeID);
            // Without a stop rule, the item keeps the key's own name and end. With one, the name
            // becomes the full source text from the key's start to the stop rule's end, and
            // EndIndex moves to that end.
            if (stop != null)
            {
                var constraint = new ParserRuleReturnScope<IToken> { Start = key.Start, Stop = stop.Stop };
                item.Name = ParserManagerV2.ParserExtensions.Text(constraint, input);
                item.EndIndex = constraint.Stop.StopIndex;
            }
            return item;
        }

 /// <summary>
 /// Links called as functions are never matched against reserved words and return null.
 /// </summary>
 public VEPLSQLSystemType FindInSQLReservedWords(VEPlSqlServerLink link)
        {
            if (link.IsFunctionLink())
                return null;
            else
                return FindInSQLReservedWords(link.Name);
        }

        public VEPLSQLSystemType FindInSQLReservedWords(string reservedWord)
        {
            // Returns null when no reserved-word table is loaded or the name is not in it, because
            // TryGetValue leaves the out value null on a miss.
            if(SQLReservedWords==null)
                 return null;
            VEPLSQLSystemType systemType;
            SQLReservedWords.SystemAttributes.TryGetValue(reservedWord, out systemType);
            return systemType;
        }

        public VEPLSQLSystemType FindInPLSQLReservedWords(VEPlSqlServerLink link)
        {
            if (link.IsFunctionLink())
                return null;
            else
                return FindInPLSQLReservedWords(link.Name);
        }
        public VEPLSQLSystemType FindInPLSQLReservedWords(string reservedWord)
        {
            if(PLSQLReservedWords==null)
                return null;
            VEPLSQLSystemType systemType;
            PLSQLReservedWords.SystemAttributes.TryGetValue(reservedWord, out systemType);
            return systemType;
        }

        /// <summary>
        /// Marks the link resolved, points it at the item and records the link in the item's Links,
        /// so every call adds one more back-reference.
        /// </summary>
        public void SetLinkDestination(VEParserItemBase item, VEPlSqlServerLink link)
        {
            link.IsResolved = true;
            link.Destination = item;
            item.Links.Add(link);
        }
    }
}
