/*
 * Turns ANTLR rule results for PL/SQL declarations into parser items, and records the references
 * that the parser sees as links. Each item-building method takes its name and position from the
 * rule's tokens and asks GetItemParent for a parent. Only when a parent is found does it build a
 * ParserId of the form "parent|name", attach the item and register it as a declaration. Block,
 * table type and index items are also opened as scopes, which later calls such as
 * AddTableTypeAttributes, CreatePragmaItem and nested block creation read back through
 * MyApplication.ScopeManager. Links are grouped by LinkID into the shared MyApplication
 * dictionaries, and when a link scope closes each pending link gets its source item before it is
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.GrammarHelpers
{
    public partial class PlSqlItemsManager
    {
        #region Types
        /// <summary>
        /// StartIndex comes from the name's first token, while EndIndex, line and column come from
        /// its last token. ParserId is the parent's ParserId plus "|" plus the name, so a parent
        /// "S|PKG" and a name "C1" give "S|PKG|C1". Without a parent, the item is returned with no
        /// ParserId and no parameters or return type, and it is never registered. The value
        /// returned by AddToDeclarationSingleItem replaces the local item, and AddToParent takes it
        /// by ref, so callers must use the returned object.
        /// </summary>
        public VESqlServerItem CreateCursorItemOnly(ParserRuleReturnScope<IToken> name, List<VESqlServerItem> parameters,
                                                ParserRuleReturnScope<IToken> returnType, VEItemType type)
        {
            VESqlServerItem item = new VESqlServerItem();
            item.Type = type;
            item.StartIndex = name.Start.StartIndex;
            item.EndIndex = name.Stop.StopIndex;
            item.LineNumber = name.Stop.Line;
            item.CharPositionInLine = name.Stop.CharPositionInLine;
            item.SourceCodeExtractedId = SourceCodeId;
            item.Name = ParserManagerV2.ParserExtensions.Text(name, input);

            // GetItemParent is handed the item only after its name and position are set.
            VEParserItemBase itemParent = GetItemParent(item);
            if (itemParent != null)
            {
                item.ParentId = itemParent.ParserId;
                item.ParserId = item.ParentId + "|" + item.Name;
                AddParamtersToItem(parameters, item);
                AddAttributeToItem(item, returnType, VEAttributeType.PL_FUNCTION_RETURN_TYPE);
                AddToParent(ref item, itemParent);
                item = this.AddToDeclarationSingleItem(item);
            }
            return item;
        }

        /// <summary>
        /// Follows the same pattern as the cursor item but adds no attributes, and it registers
        /// through AddToDeclaration rather than AddToDeclarationSingleItem.
        /// </summary>
        public VESqlServerItem CreateExceptionItem(ParserRuleReturnScope<IToken> name, VEItemType type)
        {
            VESqlServerItem item = new VESqlServerItem();
            item.Type = type;           
            item.StartIndex = name.Start.StartIndex;
            item.EndIndex = name.Stop.StopIndex;
            item.LineNumber = name.Stop.Line;
            item.CharPositionInLine = name.Stop.CharPositionInLine;
            item.SourceCodeExtractedId = SourceCodeId;
            item.Name = ParserManagerV2.ParserExtensions.Text(name, input);
            VEParserItemBase itemParent = GetItemParent(item);
            if (itemParent != null)
            {
                item.ParentId = itemParent.ParserId;
                item.ParserId = item.ParentId + "|" + item.Name;
                AddToParent(ref item, itemParent);
                item = this.AddToDeclaration(item);
            }
            return item;
        }

        /// <summary>
        /// The fields are attached as columns through AddColumnsToItem, and only when a parent is
        /// found. The item is registered the same way as a cursor, through
        /// AddToDeclarationSingleItem.
        /// </summary>
        public VESqlServerItem CreateRecordTypeItem(ParserRuleReturnScope<IToken> name, List<VESqlServerItem> fields, ParserRuleReturnScope<IToken> returnType, VEItemType type)
        {
            VESqlServerItem item = new VESqlServerItem();
            item.Type = type;
            item.StartIndex = name.Start.StartIndex;
            item.EndIndex = name.Stop.StopIndex;
            item.LineNumber = name.Stop.Line;
            item.CharPositionInLine = name.Stop.CharPositionInLine;
            item.SourceCodeExtractedId = SourceCodeId;
            item.Name = ParserManagerV2.ParserExtensions.Text(name, input);
            VEParserItemBase itemParent = GetItemParent(item);
            if (itemParent != null)
            {
                item.ParentId = itemParent.ParserId;
                item.ParserId = item.ParentId + "|" + item.Name;
                AddColumnsToItem(fields, item);
                AddToParent(ref item, itemParent);
                item = this.AddToDeclarationSingleItem(item);
            }
            return item;
        }

        /// <summary>
        /// Builds a standalone column item with no parent, no ParserId and no registration, so
        /// attaching it is left to the caller. The data type and default value are stored as
        /// attributes.
        /// </summary>
        public VESqlServerItem CreateRecordTypeColumnItem(ParserRuleReturnScope<IToken> name, ParserRuleReturnScope<IToken> dataType, ParserRuleReturnScope<IToken> notKey, ParserRuleReturnScope<IToken> nullKey, ParserRuleReturnScope<IToken> defaultValue, VEItemType type)
        {
            VESqlServerItem item = new VESqlServerItem();
            item.Type = type;
            item.StartIndex = name.Start.StartIndex;
            item.EndIndex = name.Stop.StopIndex;
            item.LineNumber = name.Stop.Line;
            item.CharPositionInLine = name.Stop.CharPositionInLine;
            item.SourceCodeExtractedId = SourceCodeId;
            item.Name = ParserManagerV2.ParserExtensions.Text(name, input);
            AddAttributeToItem(item, dataType, VEAttributeType.PL_COLUMN_DATATYPE);
            AddAttributeToItem(item, defaultValue, VEAttributeType.PL_COLUMN_DEFAULT_VALUE);
            return item;
        }

        /// <summary>
        /// Stores the declared data type as a PL_DATA_TYPE attribute. It then attaches and
        /// registers the item like the other declarations.
        /// </summary>
        public VESqlServerItem CreateRecordVariableItem(ParserRuleReturnScope<IToken> name, ParserRuleReturnScope<IToken> dataType, VEItemType type)
        {
            VESqlServerItem item = new VESqlServerItem();
            item.Type = type;
            item.StartIndex = name.Start.StartIndex;
            item.EndIndex = name.Stop.StopIndex;
            item.LineNumber = name.Stop.Line;
            item.CharPositionInLine = name.Stop.CharPositionInLine;
            item.SourceCodeExtractedId = SourceCodeId;
            item.Name = ParserManagerV2.ParserExtensions.Text(name, input);
            VEParserItemBase itemParent = GetItemParent(item);
            if (itemParent != null)
            {
                item.ParentId = itemParent.ParserId;
                item.ParserId = item.ParentId + "|" + item.Name;
                AddAttributeToItem(item, dataType, VEAttributeType.PL_DATA_TYPE);
                AddToParent(ref item, itemParent);
                item = this.AddToDeclaration(item);
            }
            return item;
        }

        /// <summary>
        /// After registration the table type becomes the current scope, so that
        /// AddTableTypeAttributes can find it through ScopeManager. When no parent is found, no
        /// scope is opened and the item stays unregistered.
        /// </summary>
        public VESqlServerItem CreateTableTypeItem(ParserRuleReturnScope<IToken> name, VEItemType type)
        {
            VESqlServerItem item = new VESqlServerItem();
            item.Type = type;
            item.StartIndex = name.Start.StartIndex;
            item.EndIndex = name.Stop.StopIndex;
            item.LineNumber = name.Stop.Line;
            item.CharPositionInLine = name.Stop.CharPositionInLine;
            item.SourceCodeExtractedId = SourceCodeId;
            item.Name = ParserManagerV2.ParserExtensions.Text(name, input);
            VEParserItemBase itemParent = GetItemParent(item);
            if (itemParent != null)
            {
                item.ParentId = itemParent.ParserId;
                item.ParserId = item.ParentId + "|" + item.Name;
                item.ItemInfo = new VESqlServerItemInfo(true, false);
                AddToParent(ref item, itemParent);
                item = this.AddToDeclaration(item);
                OpenScope(item);
            }
            return item;
        }

        /// <summary>
        /// Works on whatever scope is current, so it must follow CreateTableTypeItem within the
        /// same declaration. Only the data type is stored, as a PL_DATA_TYPE attribute, and nothing
        /// happens when no scope is open.
        /// </summary>
        public void AddTableTypeAttributes(ParserRuleReturnScope<IToken> dataType, ParserRuleReturnScope<IToken> notKey, ParserRuleReturnScope<IToken> nullKey, ParserRuleReturnScope<IToken> idxByPart)
        {
            VESqlServerItem tableTypeItem = MyApplication.ScopeManager.GetCurrentScope();
            if (tableTypeItem != null)
            {
                AddAttributeToItem(tableTypeItem, dataType, VEAttributeType.PL_DATA_TYPE);
            }
        }

        public VESqlServerItem CreateTableVariableItem(ParserRuleReturnScope<IToken> name, ParserRuleReturnScope<IToken> dataType, VEItemType type)
        {
            VESqlServerItem item = new VESqlServerItem();
            item.Type = type;
            item.StartIndex = name.Start.StartIndex;
            item.EndIndex = name.Stop.StopIndex;
            item.LineNumber = name.Stop.Line;
            item.CharPositionInLine = name.Stop.CharPositionInLine;
            item.SourceCodeExtractedId = SourceCodeId;
            item.Name = ParserManagerV2.ParserExtensions.Text(name, input);
            VEParserItemBase itemParent = GetItemParent(item);
            if (itemParent != null)
            {
                item.ParentId = itemParent.ParserId;
                item.ParserId = item.ParentId + "|" + item.Name;
                AddAttributeToItem(item, dataType, VEAttributeType.PL_DATA_TYPE);
                AddToParent(ref item, itemParent);
                item = this.AddToDeclaration(item);
            }
            return item;
        }

        #endregion

        public void CreatePragmaItem(ParserRuleReturnScope<IToken> pragmaType, ParserRuleReturnScope<IToken> pragmaReferences, ParserRuleReturnScope<IToken> pragmaValue)
        {
            VESqlServerItem blockItem = MyApplication.ScopeManager.GetCurrentScope();
            if (blockItem != null)
            {
                AddAttributeToItem(blockItem, pragmaType, VEAttributeType.PL_PRAGMA_TYPE);
                AddAttributeToItem(blockItem, pragmaReferences, VEAttributeType.PL_PRAGMA_REFERENCE);
                AddAttributeToItem(blockItem, pragmaValue, VEAttributeType.PL_PRAGMA_VALUE);
            }
        }

        /// <summary>
        /// Builds an index variable with the same name, position and parent handling as the other
        /// declared items, registered through AddToDeclaration.
        /// </summary>
        public VESqlServerItem CreateIndexVariableItem(ParserRuleReturnScope<IToken> indexName, VEItemType type)
        {
            VESqlServerItem indexItem = new VESqlServerItem();
            indexItem.Type = type;            
            indexItem.StartIndex = indexName.Start.StartIndex;
            indexItem.EndIndex = indexName.Stop.StopIndex;
            indexItem.LineNumber = indexName.Stop.Line;
            indexItem.CharPositionInLine = indexName.Stop.CharPositionInLine;
            indexItem.SourceCodeExtractedId = SourceCodeId;
            indexItem.Name = ParserManagerV2.ParserExtensions.Text(indexName, input);  
            VEParserItemBase itemParent = GetItemParent(indexItem);
            if (itemParent != null)
            {
                indexItem.ParentId = itemParent.ParserId;
                indexItem.ParserId = indexItem.ParentId + "|" + indexItem.Name;
                AddToParent(ref indexItem, itemParent);
                indexItem = this.AddToDeclaration(indexItem);
            }
            
            return indexItem;
        }

        /// <summary>
        /// Gives each source code one top-level block under the schema, used as the parent when no
        /// scope is open. Repeated calls for the same SourceCodeId find it among the schema's
        /// children and return that existing item instead of creating a second one.
        /// </summary>
        private VESqlServerItem CreateFileBlockItem()
        {

            string schemaParserId = MyApplication.Schema.ParserId;
            // The key is built from FILEBLOCK + "#" + SourceCodeId, passed through
            // GetValidPLSQLNameForParserID and appended to the schema's ParserId. For SourceCodeId
            // 7 the name part is made from FILEBLOCK#7, yet the item's Name below is plain
            // FILEBLOCK.
            string fileBlockParserId = schemaParserId + "|" + GetValidPLSQLNameForParserID(MyApplication.Schema, FILEBLOCK + "#" + SourceCodeId.ToString());
            VESqlServerItem fileBlockItem = null;
            VEParserItemBase existingParserItem = null;
            if (MyApplication.Schema.Children.TryGetValue(fileBlockParserId, out existingParserItem))
            {
                fileBlockItem = (VESqlServerItem)existingParserItem;
                return fileBlockItem;
            }
            else
            {
                fileBlockItem = new VESqlServerItem();
                fileBlockItem.Name = FILEBLOCK;
                fileBlockItem.Type = VEItemType.PlsqlBlock;
                fileBlockItem.SourceCodeExtractedId = SourceCodeId;
                // The file block covers no particular token, so all of its position fields are
                // zero.
                fileBlockItem.StartIndex = 0;
                fileBlockItem.EndIndex = 0;
                fileBlockItem.LineNumber = 0;
                fileBlockItem.CharPositionInLine = 0;
                fileBlockItem.ParentId = schemaParserId;
                fileBlockItem.ParserId = fileBlockParserId;
                AddToParent(ref fileBlockItem, MyApplication.Schema);
                fileBlockItem = this.AddToDeclaration(fileBlockItem);
                return fileBlockItem;
            }
        }

        /// <summary>
        /// Opening the block as a scope makes it the parent for the declarations and nested blocks
        /// parsed inside it.
        /// </summary>
        public VESqlServerItem CreateBlockItem()
        {
            // This item is used for the pl sql source code.
            VESqlServerItem block = CreateBlockItemOnly();
            OpenScope(block);
            return block;
        }

        public VESqlServerItem CreateBlockItemOnly()
        {
            // This item is used for the analysis of the start label.
            VESqlServerItem parent = MyApplication.ScopeManager.GetCurrentScope();
            // At top level no scope is open, so the source's file block serves as the parent.
            if (parent == null)
            {
                parent = CreateFileBlockItem();
            }
            // The block must have a unique name.
            int numberOfBlocks = (parent.Children != null ? parent.Children.Where(x => x.Key.startsWith(parent.ParserId + "|" + BLOCK)).Count() : 0) + 1;
            VESqlServerItem block = GetVirtualLeafItem(BLOCK + numberOfBlocks, VEItemType.PlsqlBlock, parent.ParserId);
            List<ParserRuleReturnScope<IToken>> label = MyApplication.ScopeManager.GetCurrentLabelScope();
            block.SourceCodeExtractedId = SourceCodeId;
            // The first label gives the block its name, position and ParserId. All labels are
            // joined with commas and stored as an attribute, so labels outer and inner give
            // "outer,inner".
            if (label != null && label.Count > 0)
            {
                block.Name = ParserManagerV2.ParserExtensions.Text(label[0], input);
                block.StartIndex = label[0].Start.StartIndex;
                block.EndIndex = label[0].Stop.StopIndex;
                block.LineNumber = label[0].Stop.Line;
                block.CharPositionInLine = label[0].Stop.CharPositionInLine;
                block.ParentId = parent.ParserId;
                block.ParserId = block.ParentId + "|" + block.Name;
                string stringLabel = String.Join(",", label.Select(x => ParserManagerV2.ParserExtensions.Text(x, input)));
                AddAttributeToItem(block, stringLabel, VEAttributeType.PL_PLSQL_BLOCK_LABELS);
            }
            else
            {
                // Without a label, the position comes from the previous token, or from the next
                // one when nothing precedes it. If neither exists, the position is left as
                // GetVirtualLeafItem set it.
                IToken t = input.LT(-1) ?? input.LT(1);
                if (t != null)
                {
                    block.StartIndex = t.StartIndex;
                    block.EndIndex = t.StopIndex;
                    block.LineNumber = t.Line;
                    block.CharPositionInLine = t.CharPositionInLine;
                }
            }
            AddToParent(ref block, parent);
            block = AddToDeclaration(block);
            // The Name is reset only after the block is registered under its unique or label-based
            // ParserId. A label then survives only in the ParserId and in the labels attribute.
            block.Name = BLOCK;
            return block;
        }

        /// <summary>
        /// SchemaChildLevelItem builds the item, and an empty ParentId means no parent was found.
        /// In that case the index is neither registered nor opened as a scope.
        /// </summary>
        public VESqlServerItem CreateIndexItem(ParserRuleReturnScope<IToken> indexName, VEItemType type)
        {
            VESqlServerItem indexItem = SchemaChildLevelItem(indexName, type);
            if (!string.IsNullOrEmpty(indexItem.ParentId))
            {
                indexItem = this.AddToDeclaration(indexItem);
                OpenScope(indexItem);
            }
            return indexItem;
        }
        #region Tools for link items
        /// <summary>
        /// Appends the tokens from start to stop, both included, taking them by their token index
        /// from the input stream. A null stop means only the start token is taken. Hidden-channel
        /// tokens and "." separators are skipped, so the tokens of a.b.c add a, b and c.
        /// </summary>
        private void AddTokensRange(List<IToken> tokenList, IToken start, IToken stop)
        {
            int startTokenIndex = start.TokenIndex;
            int stopTokenIndex = stop != null ? stop.TokenIndex : start.TokenIndex;
            for (int i = startTokenIndex; i <= stopTokenIndex; i++)
            {
                IToken currentToken = input.Get(i);
                if (currentToken.Channel != TokenChannels.Hidden &&
                   !String.Equals(currentToken.Text.ToString(), "."))
                    tokenList.Add(currentToken);
            }
        }

        /// <summary>
        /// Copies tokens in order until it meets the first token whose text contains '@'. It then
        /// builds one CommonToken whose span runs from the token after that one to the end of the
        /// last token in the list. That token is put first, and the loop stops. For the tokens emp,
        /// @, hr, link the result is a token spanning the "hr" to "link" text, then emp.
        /// </summary>
        private List<IToken> GetTokensWithDBLink(List<IToken> tokenList)
        {
            List<IToken> tokenResult = new List<IToken>();
            for (int i = 0; i < tokenList.Count; i++)
            {
                // Tokens after the '@' token are not kept one by one; only their combined span is.
                int dbLinkIndexTokenResult = tokenList[i].Text.IndexOf('@');
                if (dbLinkIndexTokenResult < 0)
                    tokenResult.Add(tokenList[i]);
                else
                {
                    int stopIndex = tokenList.Last().StopIndex;
                    IToken dbLinkToken = tokenList[i + 1];
                    CommonToken item = new CommonToken();
                    item.Channel = dbLinkToken.Channel;
                    item.CharPositionInLine = dbLinkToken.CharPositionInLine;
                    item.InputStream = dbLinkToken.InputStream;
                    item.StartIndex = dbLinkToken.StartIndex;
                    // No text is set on the new token, only its span, channel and position, which
                    // are taken from the token after the '@' token.
                    item.StopIndex = stopIndex;
                    item.Line = dbLinkToken.Line;
                    tokenResult.Insert(0, item);
                    break;
                }
            }
            return tokenResult;
        }

        /// <summary>
        /// The link's Name and LinkID are both the token text, so links are later grouped by that
        /// text. IsSqlLink reflects the statement scope at the moment the link is created, so this
        /// must be called while the parser is still inside that statement.
        /// </summary>
        private VEPlSqlServerLink GetVEPlSqlServerLinkFromIToken(IToken token, VEParserItemBase source, int sourceCodeID, VEItemType destinationType)
        {
            VEPlSqlServerLink newLink = null;
            newLink = new VEPlSqlServerLink();
            newLink.Name = token.Text;
            newLink.StartIndex = token.StartIndex;
            newLink.EndIndex = token.StopIndex;
            newLink.LineNumber = token.Line;
            newLink.CharPositionInLine = token.CharPositionInLine;
            newLink.SourceCodeExtractedId = sourceCodeID;
            newLink.LinkID = newLink.Name;
            newLink.Source = source;
            newLink.IsSqlLink = IsSqlStatmentScope();
            return newLink;
        }

        /// <summary>
        /// The name is the full text of the rule. The start index comes from the start token and
        /// the end index from the stop token, while line and column come from the start token,
        /// unlike items, which take them from the stop token.
        /// </summary>
        private VEPlSqlServerLink GetVEPlSqlServerLinkFromParserRule(ParserRuleReturnScope<IToken> parserResult, VEParserItemBase source, int sourceCodeID, VEItemType destinationType)
        {
            VEPlSqlServerLink newLink = null;
            newLink = new VEPlSqlServerLink();
            newLink.Name = ParserManagerV2.ParserExtensions.Text(parserResult, input);
            newLink.StartIndex = parserResult.Start.StartIndex;
            newLink.EndIndex = parserResult.Stop.StopIndex;
            newLink.LineNumber = parserResult.Start.Line;
            newLink.CharPositionInLine = parserResult.Start.CharPositionInLine;
            newLink.SourceCodeExtractedId = sourceCodeID;
            newLink.LinkID = newLink.Name;
            newLink.Source = source;
            newLink.IsSqlLink = IsSqlStatmentScope();
            return newLink;
        }

        /// <summary>
        /// Groups links by LinkID in GroupedIntermediateReferences and creates the list the first
        /// time an ID is seen. Links with the same ID are appended and never merged.
        /// </summary>
        public void StoreIntermediateReferences(VEPlSqlServerLink link)
        {
            List<VEPlSqlServerLink> groupItem = null;
            if (!MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out groupItem))
            {
                groupItem = new List<VEPlSqlServerLink>();
                MyApplication.GroupedIntermediateReferences[link.LinkID] = groupItem;
            }
            groupItem.Add(link);
        }

        /// <summary>
        /// Does the same grouping by LinkID as StoreIntermediateReferences, but into the
        /// dependant-references dictionary.
        /// </summary>
        public void StoreIntermediateDependantReferences(VEPlSqlServerLink link)
        {
            List<VEPlSqlServerLink> groupItem = null;
            if (!MyApplication.GroupedIntermediateDependantReferences.TryGetValue(link.LinkID, out groupItem))
            {
                groupItem = new List<VEPlSqlServerLink>();
                MyApplication.GroupedIntermediateDependantReferences[link.LinkID] = groupItem;
            }
            groupItem.Add(link);
        }

        /// <summary>
        /// The keys of the incoming dictionary are ignored, and each link is grouped again by its
        /// own LinkID. A link with no Previous goes to the plain references, except a function
        /// reference with parameters. That case, and any link with a Previous, such as the later
        /// parts of a dotted chain, goes to the dependant references.
        /// </summary>
        public void StoreIntermediateReferences(Dictionary<string, List<VEPlSqlServerLink>> links)
        {
            foreach (KeyValuePair<string, List<VEPlSqlServerLink>> kvp in links)
            {
                foreach (VEPlSqlServerLink item in kvp.Value)
                {
                    if (item.Previous == null)
                    {
                        if (item.TypeOfLink == VELinkType.PL_Function_Reference)
                        {
                            if (item.Parameters == null || item.Parameters.Count == 0)
                            {
                                StoreIntermediateReferences(item);
                            }
                            else
                            {
                                StoreIntermediateDependantReferences(item);
                            }
                        }
                        else
                        {
                            StoreIntermediateReferences(item);
                        }
                    }
                    else
                    {
                        StoreIntermediateDependantReferences(item);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the plain links, column links keep the incoming dictionary key as their group.
        /// Each list is appended to any list already stored under that key.
        /// </summary>
        public void StoreIntermediateColumnReferences(Dictionary<string, List<VEPlSqlServerColumnLink>> links)
        {
            foreach (KeyValuePair<string, List<VEPlSqlServerColumnLink>> kvp in links)
            {
                List<VEPlSqlServerColumnLink> groupItem = null;
                if (!MyApplication.GroupedIntermediateColumnReferences.TryGetValue(kvp.Key, out groupItem))
                {
                    groupItem = new List<VEPlSqlServerColumnLink>();
                    MyApplication.GroupedIntermediateColumnReferences[kvp.Key] = groupItem;
                }
                groupItem.AddRange(kvp.Value);
            }
        }

        /// <summary>
        /// Association links are kept in one flat list, with no grouping and no duplicate check.
        /// </summary>
        public void StoreIntermediateAssociationReferences(VEPlSqlServerAssociationLink link)
        {
            MyApplication.GroupedIntermediateAssociationReferences.Add(link);
        }

        public void StoreIntermediateAncestors(VEPlSqlServerLink link)
        {
            List<VEPlSqlServerLink> groupItem = null;
            if (!MyApplication.GroupedIntermediateAncestors.TryGetValue(link.LinkID, out groupItem))
            {
                groupItem = new List<VEPlSqlServerLink>();
                MyApplication.GroupedIntermediateAncestors[link.LinkID] = groupItem;
            }
            groupItem.Add(link);
        }

        /// <summary>
        /// With one ancestor link, that link is used. With two, the last link of the dependant
        /// chain that starts at the second one is used. The chosen link's fields are copied by
        /// CopyObject into a fresh link, which gets sourceItem as its source, takes the ancestor
        /// link type and is added to sourceItem's SourceLinks.
        /// </summary>
        public void StoreAncestorLink(List<VEPlSqlServerLink> ancestorLinks, VESqlServerItem sourceItem)
        {
            VEPlSqlServerLink copyLink = new VEPlSqlServerLink();
            VEPlSqlServerLink tempLink = null;
            if (ancestorLinks != null)
            {
                if (ancestorLinks.Count > 0)
                {
                    if (ancestorLinks.Count == 1)
                        tempLink = ancestorLinks[0];
                    else if (ancestorLinks.Count == 2)
                        tempLink = GetLastLinkFromDependantLink(ancestorLinks[1]);
                    VEPlSqlServerLink.CopyObject(copyLink, tempLink);
                    if (copyLink != null && sourceItem != null)
                    {
                        copyLink.Source = sourceItem;
                        // The ParameterPackage case must be checked before TypeOfLink is
                        // overwritten below. Once retyped, the link can no longer be told apart,
                        // so its destination and resolved state are cleared here.
                        if (copyLink.TypeOfLink == VELinkType.ParameterPackage)
                        {
                            // The parameter is an item and is attached to the source item.
                            copyLink.IsResolved = false;
                            copyLink.Destination = null;
                        }
                        copyLink.TypeOfLink = VELinkType.GenericSQL_Ancestor_Object_Reference;
                        sourceItem.SourceLinks.Add(copyLink);
                        if (IsValidAncestorLink(copyLink))
                            StoreIntermediateAncestors(copyLink);
                    }
                }
            }
        }

        /// <summary>
        /// Each ancestor goes through StoreAncestorLink alone and therefore takes the single-link
        /// path. A two-element list here gives two separate ancestor links instead of the chain
        /// lookup.
        /// </summary>
        public void StoreAncestorLinkForSelectStatement(List<VEPlSqlServerLink> ancestorLinks, VESqlServerItem sourceItem)
        {
            if (ancestorLinks != null)
            {
                foreach (VEPlSqlServerLink value in ancestorLinks)
                {
                    List<VEPlSqlServerLink> links = new List<VEPlSqlServerLink>();
                    links.Add(value);
                    StoreAncestorLink(links, sourceItem);
                }
            }
        }

        /// <summary>
        /// Only type, table-or-view and generic ancestor references are stored as intermediate
        /// ancestors.
        /// </summary>
        public bool IsValidAncestorLink(VEPlSqlServerLink ancestorLink)
        {
            switch (ancestorLink.TypeOfLink)
            {
                case VELinkType.PL_Type_Reference:
                case VELinkType.PL_TableOrView_Reference:
                case VELinkType.GenericSQL_Ancestor_Object_Reference:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Fills in links that have no source or only the default placeholder source, setting them
        /// to the scope item and its source code ID. It then follows Next, so each part of a dotted
        /// chain gets the same source. The walk stops at the first link that already has a real
        /// source, and each link it changes is added to scopeItem.SourceLinks.
        /// </summary>
        public void SetSourceToLink(VEPlSqlServerLink link, VESqlServerItem scopeItem)
        {
            if (link != null && (link.Source == null || link.Source == MyApplication.DefaultSourceItem))
            {
                link.Source = scopeItem;
                link.SourceCodeExtractedId = scopeItem.SourceCodeExtractedId;
                scopeItem.SourceLinks.Add(link);
                if (link.Next != null)
                    SetSourceToLink(link.Next, scopeItem);
            }
        }

        /// <summary>
        /// Already resolved links are skipped, and SQL-statement and ParameterPackage links are not
        /// stored here. The others are routed like the dictionary overload of
        /// StoreIntermediateReferences, and only this link is stored, not its Next chain.
        /// </summary>
        public void StorePlSqlLink(VEPlSqlServerLink link)
        {
            if (link.IsResolved)
                return;

            if (!link.IsSqlLink && link.TypeOfLink != VELinkType.ParameterPackage)
            {
                if (link.Previous == null)
                    if (link.TypeOfLink == VELinkType.PL_Function_Reference)
                    {
                        if (link.Parameters == null || link.Parameters.Count == 0)
                            StoreIntermediateReferences(link);
                        else
                            StoreIntermediateDependantReferences(link);
                    }
                    else
                        StoreIntermediateReferences(link);
                else
                    StoreIntermediateDependantReferences(link);
            }
        }

        /// <summary>
        /// A non-null scope item goes through CloseLinkScope, which assigns sources and stores the
        /// links before closing. A null one closes the current link scope directly, with no sources
        /// assigned and nothing stored.
        /// </summary>
        public void CloseDMLStatementLinkScope(VESqlServerItem scopeItem)
        {
            if (scopeItem != null)
                CloseLinkScope(scopeItem);
            else
                MyApplication.LinkScopeManager.CloseLinkScope(scopeItem);
        }

        /// <summary>
        /// SetLinkScope reads the current link scope, so it must run before that scope is closed.
        /// For a null item nothing happens, and the link scope stays open.
        /// </summary>
        public void CloseLinkScope(VESqlServerItem scopeItem)
        {
            if (scopeItem != null)
            {
                SetLinkScope(scopeItem);
                MyApplication.LinkScopeManager.CloseLinkScope(scopeItem);
            }
        }

        public void SetLinkScope(VESqlServerItem scopeItem)
        {
            if (scopeItem != null)
            {
                // Each link gets its source before StorePlSqlLink runs, so the stored links
                // already point at the scope item.
                LinkScope linkScope = MyApplication.LinkScopeManager.GetCurrentScope();
                if (linkScope != null && linkScope.Links != null)
                {
                    foreach (VEPlSqlServerLink link in linkScope.Links)
                    {
                        SetSourceToLink(link, scopeItem);
                        StorePlSqlLink(link);
                    }
                }
            }
        }
        #endregion 

        #region Public methods called by ANTLR parser
        /// <summary>
        /// The new link starts with no source, so SetSourceToLink can later assign the scope item
        /// to it. Its type is always PL_Type_Reference.
        /// </summary>
        public VEPlSqlServerLink CreateLink(ParserRuleReturnScope<IToken> parserResult)
        {
            VEPlSqlServerLink newLink = GetVEPlSqlServerLinkFromParserRule(parserResult, null, SourceCodeId, VEItemType.PlSqlResolvedLink);
            newLink.TypeOfLink = VELinkType.PL_Type_Reference;
            return newLink;
        }
        #endregion
    }
}
