/*
 * Attaches parsed PowerBuilder items to the declaration tree, sets their source positions, builds
 * SQL statement items and SQL string links, and skips tokens to recover from parse errors. Items
 * go into their parent's Children keyed by ParserId and are also registered in
 * MainApplication.Declarations. When a ParserId is already taken, the item either merges into the
 * existing node or gets a counter suffix and is recorded as an overload. StatementContainer,
 * StatementCounter and OverrideLinkParameters are shared state: they are snapshotted before a SQL
 * statement becomes the container and restored afterwards. HideNewLineTokensOnEntering records the
 * channels that ShowNewLineTokensOnLeaving later restores, so the two must be called in that
 * order.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;
    using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;


    public partial class PBTypesGrammarV3ExtParser : BaseParser
    {

        /// <summary>
        /// Adds a function under parent. In a window or application component, global-scoped
        /// functions are also tracked by name in MainApplication.GlobalFunctions. The first
        /// function with a name gets the global counter "0" and becomes the map entry. Each later
        /// function with that name gets Overloads.Count + 1 and is appended to the first one's
        /// Overloads. For example, three global functions named f get "0", "1" and "2". After that,
        /// the item is attached to parent the same way AddItemTo attaches it.
        /// </summary>
        public VEPowerBuilderObjectItem AddFunctionTo(VEParserItemBase parent, VEParserItemBase item, ParserRuleReturnScope<IToken> scopeModifier)
        {
            // This is set for every global-scoped function in these component types, whether or
            // not a same-named one already exists. It only decides whether a ParserId clash under
            // parent is also listed in the existing node's Overloads.
            bool _isGlobalFunctionOverloaded = false;
            
            // Only window and application components track global functions. All other component
            // types go straight to attaching the item to its parent.
            if (MainApplication.Component.Type == VEItemType.PBWindow || MainApplication.Component.Type == VEItemType.Application)
            {
                var scope = scopeModifier.Text(input);
                // The scope text is read from the input token range of the modifier rule and
                // compared without regard to case.
                if (scope.Equals(GLOBAL_KEYWORD, StringComparison.OrdinalIgnoreCase))
                {
                    if (MainApplication.GlobalFunctions == null)
                    {
                        // The map is created lazily and is case-insensitive, so names that differ
                        // only in case count as overloads of one function.
                        MainApplication.GlobalFunctions = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
                    }
                    _isGlobalFunctionOverloaded = true;
                    VEParserItemBase globalFunction;
                    if (!MainApplication.GlobalFunctions.TryGetValue(item.Name, out globalFunction))
                    {
                        // The ParserId is rewritten before the parent lookup below, so the
                        // parent's Children see the suffixed id.
                        item.ParserId = item.ParserId.ConcatIdAndCounterWithHashGlobalFunction("0");
                        MainApplication.GlobalFunctions.Add(item.Name, item);
                    }
                    else
                    {
                        // Add Global overloaded funtion in to the Overloads.
                        VEPowerBuilderObjectItem globalFunctionObj = globalFunction as VEPowerBuilderObjectItem;
                        if (globalFunctionObj.Overloads == null)
                        {
                            globalFunctionObj.Overloads = new List<VEParserItemBase>();
                        }

                        // This is the 1-based position the new overload will take: an empty list
                        // gives 1, and one stored overload gives 2.
                        var overload = globalFunctionObj.Overloads.Count + 1;

                        item.ParserId = item.ParserId.ConcatIdAndCounterWithHashGlobalFunction(overload.ToString());
                        globalFunctionObj.Overloads.Add(item as VEPowerBuilderObjectItem);
                    }                    
                }
            }
            // The parent back-reference is set only for object items. It stays null when parent is
            // not a VEPowerBuilderObjectItem.
            var childItem = item as VEPowerBuilderObjectItem;
            var objParent = parent as VEPowerBuilderObjectItem;

            if (childItem != null)
            {
                childItem.Parent = objParent;
            }

            VEParserItemBase result;
            // ParserId is the uniqueness key among siblings. For globals, it already carries the
            // suffix added above.
            if (false == parent.Children.TryGetValue(item.ParserId, out result))
            {
                parent.Children.Add(item.ParserId, item);
                // Unlike AddTo, this path does not first check whether the id is already present
                // in Declarations.
                MainApplication.Declarations.Add(item.ParserId, item);
                return item as VEPowerBuilderObjectItem;
            }
            else
            {
                VEPowerBuilderItem resultObj = result as VEPowerBuilderItem;
                if (resultObj.Overloads == null)
                {
                    resultObj.Overloads = new List<VEParserItemBase>();
                }

                // The counter is post-incremented, so the first clash gets suffix "0" and leaves
                // DuplicateItems at 1; the next clash gets "1".
                var derivedCount = resultObj.DuplicateItems++;
                item.ParserId = item.ParserId.ConcatIdAndCounterWithHash(derivedCount.ToString());
                parent.Children.Add(item.ParserId, item);
                MainApplication.Declarations.Add(item.ParserId, item);
                // Global overloads are already listed under the GlobalFunctions entry, so they are
                // not listed here a second time.
                if(!_isGlobalFunctionOverloaded)
                {
                    resultObj.Overloads.Add(item as VEPowerBuilderItem);
                }
                                
                return item as VEPowerBuilderObjectItem;
            }
        }


        /// <summary>
        /// Attaches item under parent, merging rather than duplicating. A new ParserId is added to
        /// Children and registered in Declarations unless that id is already declared. An existing
        /// ParserId is not replaced: each of item's children is merged recursively under the
        /// existing node, and that existing node is returned instead of item.
        /// </summary>
        public VEPowerBuilderObjectItem AddTo(VEParserItemBase parent, VEParserItemBase item)
        {
            VEParserItemBase result;
            var childItem = item as VEPowerBuilderObjectItem;
            var objParent = parent as VEPowerBuilderObjectItem;

            if (childItem != null)
            {
                childItem.Parent = objParent;
            }

            if (false == parent.Children.TryGetValue(item.ParserId, out result))
            {
                parent.Children.Add(item.ParserId, item);
                VEParserItemBase matchingDeclarationItem;
                // An id that is already declared keeps its first registered item; the new item is
                // placed only in the parent's Children.
                if (MainApplication.Declarations.TryGetValue(item.ParserId, out matchingDeclarationItem))
                {
                }
                else
                {
                    MainApplication.Declarations.Add(item.ParserId, item);
                }

                return item as VEPowerBuilderObjectItem;
            }
            else
            {
                foreach (KeyValuePair<string, VEParserItemBase> entry in item.Children)
                {
                    // The recursion merges every level of the incoming subtree into the tree that
                    // is already built.
                    var res = AddTo(result, entry.Value);
                    // This points item's own child entry at whichever node the merge kept, which
                    // may be the pre-existing one.
                    item.Children[entry.Key] = (VEParserItemBase)res;
                }

                return result as VEPowerBuilderObjectItem;
            }
        }


        /// <summary>
        /// Works like AddTo for a new ParserId, but an existing event is returned as is, with no
        /// merge. isExistingItem tells the caller which case happened so it can treat the event
        /// body accordingly.
        /// </summary>
        public VEPowerBuilderObjectItem AddEventTo(VEParserItemBase parent, VEParserItemBase item, out bool isExistingItem)
        {
            VEParserItemBase result;
            var childItem = item as VEPowerBuilderObjectItem;
            var objParent = parent as VEPowerBuilderObjectItem;

            if (childItem != null)
            {
                childItem.Parent = objParent;
            }

            if (false == parent.Children.TryGetValue(item.ParserId, out result))
            {
                parent.Children.Add(item.ParserId, item);
                VEParserItemBase matchingDeclarationItem;
                if (MainApplication.Declarations.TryGetValue(item.ParserId, out matchingDeclarationItem))
                {
                }
                else
                {
                    MainApplication.Declarations.Add(item.ParserId, item);
                }
                isExistingItem = false;                
                return item as VEPowerBuilderObjectItem;
            }
            else
            {
                isExistingItem = true;
                return result as VEPowerBuilderObjectItem;
            }
        }

        /// <summary>
        /// Like AddTo for a new ParserId, but a clash never merges. The new item gets a counter
        /// suffix, is kept as a separate sibling, is registered in Declarations, and is listed in
        /// the existing node's Overloads.
        /// </summary>
        public VEPowerBuilderObjectItem AddItemTo(VEParserItemBase parent, VEParserItemBase item)
        {
            VEParserItemBase result;
            var childItem = item as VEPowerBuilderObjectItem;
            var objParent = parent as VEPowerBuilderObjectItem;

            if (childItem != null)
            {
                childItem.Parent = objParent;
            }

            if (false == parent.Children.TryGetValue(item.ParserId, out result))
            {
                parent.Children.Add(item.ParserId, item);
                VEParserItemBase matchingDeclarationItem;
                if (MainApplication.Declarations.TryGetValue(item.ParserId, out matchingDeclarationItem))
                {
                }
                else
                {
                    MainApplication.Declarations.Add(item.ParserId, item);
                }

                return item as VEPowerBuilderObjectItem;
            }
            else
            {
                VEPowerBuilderItem resultObj = result as VEPowerBuilderItem;
                if (resultObj.Overloads == null)
                {
                    resultObj.Overloads = new List<VEParserItemBase>();
                }

                // With DuplicateItems at 2, the item gets suffix "2" and the field becomes 3.
                var derivedCount = resultObj.DuplicateItems++;
                item.ParserId = item.ParserId.ConcatIdAndCounterWithHash(derivedCount.ToString());
                parent.Children.Add(item.ParserId, item);
                MainApplication.Declarations.Add(item.ParserId, item);
                resultObj.Overloads.Add(item as VEPowerBuilderItem);
                return item as VEPowerBuilderObjectItem;
            }
        }

        /// <summary>
        /// Finds the parent by cutting the last "|" segment off the item's ParserId and merges the
        /// item there with AddTo. If that parent id is not declared, nothing is added.
        /// </summary>
        public void AddToParentId(VEParserItemBase item)
        {
            VEParserItemBase itemFound = null;
            if (MainApplication.Declarations.TryGetValue(this.GetParentId(item.ParserId), out itemFound))
            {
                this.AddTo(itemFound, item);
            }
        }

        public string GetParentId(string itemId)
        {
            // For "a|b|c" this yields "a|b". An id with no "|" gives LastIndexOf -1, and
            // Substring(0, -1) throws ArgumentOutOfRangeException.
            return itemId.Substring(0, itemId.LastIndexOf("|"));
        }

        public void DisposeUnusedObjects()
        {
            
        }

        /// <summary>
        /// For each entry in localTypeContainerList, creates a PBVariable named after the entry's
        /// key item inside the container named by the entry's value. The variable gets a
        /// PBContainer link and has the key item as its ancestor. Entries whose container is not
        /// declared, or whose variable id already exists there, are skipped.
        /// </summary>
        public void GenerateInstanceForAncestorTypes()
        {
            foreach (var localTypeContainer in localTypeContainerList)
            {
                VEParserItemBase containerItem;
                // A container name equal to the component's own name (ignoring case) refers to the
                // component itself. Any other name is resolved as a child of the component, built
                // from the last part of that name.
                string parentId = localTypeContainer.Value.Equals(MainApplication.Component.Name, StringComparison.OrdinalIgnoreCase) ? MainApplication.Component.ParserId : MainApplication.Component.ParserId.GenerateID(Talmerex.VisualExpert.ParserManagerV2.ParserExtensions.GetLastPartInID(localTypeContainer.Value));
                if ((MainApplication.Declarations.TryGetValue(parentId, out containerItem)))
                {
                    string childId = containerItem.ParserId.GenerateID(localTypeContainer.Key.Name);
                    if (!containerItem.Children.ContainsKey(childId))
                    {
                        VEPowerBuilderObjectItem newItem = new VEPowerBuilderObjectItem { Type = VEItemType.PBVariable, Name = localTypeContainer.Key.Name };
                        // The new variable takes the container's source span, since it has no
                        // token of its own.
                        this.SetItemPosition(newItem, containerItem);
                        newItem.ParserId = childId;
                        // AddTo may return an existing node. Here the id was just checked as
                        // absent, so it returns newItem.
                        newItem = AddTo(containerItem, newItem);

                        // The link runs from the new variable to its container and is stored under
                        // the type item through AddItemLink. It is marked resolved only after it
                        // has been stored.
                        VEPowerBuilderLink varLink = VEPowerBuilderLink.New(this.SourceCodeId, newItem, newItem.Name) as VEPowerBuilderLink;
                        varLink.TypeOfLink = VELinkType.PBContainer;
                        varLink.Destination = containerItem;
                        varLink.LinkID = string.Empty;
                        this.AddItemLink(localTypeContainer.Key, varLink);
                        varLink.IsResolved = true;

                        //Set new instance ancestor name
                        newItem.Ancestor = localTypeContainer.Key;
                        // The ancestor is kept both as the object reference and as a name
                        // attribute.
                        newItem.SetAttribute(VEAttributeType.PB_DOC_ANSCESTOR, localTypeContainer.Key.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Gives an application component a data-type link from the system function
        /// "getapplication". The link is added straight to the component's Links. Nothing happens
        /// for other component types, or when the system types do not define that function.
        /// </summary>
        public void CreateApplicationObjectLink()
        {
            if (MainApplication.Component.Type != VEItemType.Application)
            {
                return;
            }

            VEPowerBuilderSystemFunction getApplicationFunction = MainApplication.SystemTypes.FindSystemFunction("getapplication");
            if (getApplicationFunction is null)
            {
                return;
            }

            VEPowerBuilderLink link = VEPowerBuilderLink.CreateDataTypeLink(getApplicationFunction, MainApplication.Component as VEPowerBuilderItem);
            link.TypeOfLink = VELinkType.PBDataType;
            // To add application link as we are not creating the application object
            MainApplication.Component.Links.Add(link);
        }

        /// <summary>
        /// Copies an item's span and line/column onto a link, but takes the source id from this
        /// parser rather than from the item.
        /// </summary>
        private void SetLinkPosition(VEDependantLink link, VEParserItemBase result)
        {
            link.StartIndex = result.StartIndex;
            link.EndIndex = result.EndIndex;
            link.LineNumber = result.LineNumber;
            link.CharPositionInLine = result.CharPositionInLine;
            link.SourceCodeExtractedId = this.SourceCodeId;
        }

        public void SetLinkPosition(VEParserLinkBase link, ParserRuleReturnScope<IToken> result)
        {
            link.StartIndex = result.Start.StartIndex;
            link.LineNumber = result.Start.Line;
            link.CharPositionInLine = result.Start.CharPositionInLine;
            link.SourceCodeExtractedId = this.SourceCodeId;
            // When the rule has no Stop token, the span ends at the start token's own stop index.
            link.EndIndex = result.Stop == null ? result.Start.StopIndex : result.Stop.StopIndex;
        }
        /// <summary>
        /// Covers only the text strictly between the two tokens. With startToken at index 10 and
        /// endToken at 25, the span is 11..24. Line and column still come from startToken, so the
        /// column does not reflect the +1 shift.
        /// </summary>
        public void SetLinkPosition(VEParserLinkBase link, IToken startToken, IToken endToken)
        {
            link.StartIndex = startToken.StartIndex + 1;
            link.EndIndex = endToken.StartIndex - 1;
            link.LineNumber = startToken.Line;
            link.CharPositionInLine = startToken.CharPositionInLine;
            link.SourceCodeExtractedId = this.SourceCodeId;
        }
        public void SetLinkPosition(VEParserLinkBase link, IToken result)
        {
            link.StartIndex = result.StartIndex;
            link.EndIndex = result.StopIndex;
            link.LineNumber = result.Line;
            link.CharPositionInLine = result.CharPositionInLine;
            link.SourceCodeExtractedId = this.SourceCodeId;
        }

        public void SetItemPosition(VEParserItemBase item, ParserRuleReturnScope<IToken> result)
        {
            item.StartIndex = result.Start.StartIndex;
            item.LineNumber = result.Start.Line;
            item.CharPositionInLine = result.Start.CharPositionInLine;
            item.SourceCodeExtractedId = this.SourceCodeId;
            item.EndIndex = result.Stop == null ? result.Start.StopIndex : result.Stop.StopIndex;
            // Stop may be null here and is passed on as is to SetTotalLinesAttributes.
            SetTotalLinesAttributes(item, result.Start, result.Stop);
        }

        public void SetItemPosition(VEParserItemBase item, IToken startToken, IToken endToken)
        {
            item.StartIndex = startToken.StartIndex;
            item.EndIndex = endToken.StopIndex;
            item.LineNumber = startToken.Line;
            item.CharPositionInLine = startToken.CharPositionInLine;
            item.SourceCodeExtractedId = this.SourceCodeId;
            SetTotalLinesAttributes(item, startToken, endToken);
        }
        /// <summary>
        /// Sets the span only for PBEvent items; items of any other type are left unchanged.
        /// </summary>
        public void SetEventItemPosition(VEParserItemBase item, IToken startToken, IToken endToken)
        {
            if (item.Type == VEItemType.PBEvent)
            {
                item.StartIndex = startToken.StartIndex;
                item.EndIndex = endToken.StopIndex;
                item.LineNumber = startToken.Line;
                item.CharPositionInLine = startToken.CharPositionInLine;
                item.SourceCodeExtractedId = this.SourceCodeId;
                SetTotalLinesAttributes(item, startToken, endToken);
            }
        }
        public void SetItemPosition(VEParserItemBase item, IToken result)
        {
            item.StartIndex = result.StartIndex;
            item.EndIndex = result.StopIndex;
            item.LineNumber = result.Line;
            item.CharPositionInLine = result.CharPositionInLine;
            item.SourceCodeExtractedId = this.SourceCodeId;
            // A single token is both the start and the end for the line totals.
            SetTotalLinesAttributes(item, result, result);
        }

        /// <summary>
        /// Copies the span and source id from another item. Unlike the token overloads, it sets no
        /// total-lines attributes.
        /// </summary>
        public void SetItemPosition(VEParserItemBase targetItem, VEParserItemBase sourceItem)
        {
            targetItem.StartIndex = sourceItem.StartIndex;
            targetItem.LineNumber = sourceItem.LineNumber;
            targetItem.CharPositionInLine = sourceItem.CharPositionInLine;
            targetItem.SourceCodeExtractedId = sourceItem.SourceCodeExtractedId;
            targetItem.EndIndex = sourceItem.EndIndex;
        }

        /// <summary>
        /// Explicitly call GetMessage before making a ParserError.
        /// </summary>
        public override string GetMessage(string msg)
        {
            // The result has the form "PBScript Parser: <source>:::<msg>" followed by two blank
            // lines. The source part and ":::" are left out when Source is null.
            StringBuilder sb = new StringBuilder();
            sb.Append("PBScript Parser: ");
            if (Source != null)
            {
                sb.Append(Source.ToString());
                sb.Append(":::");
            }

            sb.AppendLine(msg);
            sb.AppendLine();
            sb.AppendLine();
            return sb.ToString();
        }
        /// <summary>
        /// Error recovery that consumes tokens until END is followed by FUNCTION or SUBROUTINE. END
        /// itself is left unconsumed so the caller's rule can match the terminator. The method
        /// returns false at end of input or when an exception is caught and logged.
        /// </summary>
        private bool swallow_to_end_function_subroutine()
        {
            try
            {
                for (; ; )
                {
                    int LA13_1 = input.LA(1);
                    // In ANTLR, -1 is the end-of-file token type, so no terminator was found.
                    if (LA13_1 == -1) return false;
                    if (LA13_1 == END && (input.LA(2) == FUNCTION || input.LA(2) == SUBROUTINE)) { break; }
                    else { input.Consume(); }
                }
            }
            catch (Exception e)
            {
                Talmerex.VisualExpert.ParserManagerV2.ParserErrorLogger.WriteParserError(this.GetMessage(e));

                return false;
            }
            return true;
        }
        /// <summary>
        /// Same recovery as swallow_to_end_function_subroutine, but it stops before END ON.
        /// </summary>
        private bool swallow_to_end_on()
        {
            try
            {
                for (; ; )
                {
                    int LA14_1 = input.LA(1);
                    if (LA14_1 == -1) return false;
                    if (LA14_1 == END && input.LA(2) == ON) { break; }
                    else { input.Consume(); }
                }
            }
            catch (Exception e)
            {
                Talmerex.VisualExpert.ParserManagerV2.ParserErrorLogger.WriteParserError(this.GetMessage(e));

                return false;
            }

            return true;
        }
        /// <summary>
        /// Same recovery as swallow_to_end_function_subroutine, but it stops before END EVENT.
        /// </summary>
        private bool swallow_to_end_event()
        {
            try
            {
                for (; ; )
                {
                    int LA15_1 = input.LA(1);
                    if (LA15_1 == -1) return false;
                    if (LA15_1 == END && input.LA(2) == EVENT) { break; }
                    else { input.Consume(); }
                }
            }
            catch (Exception e)
            {
                Talmerex.VisualExpert.ParserManagerV2.ParserErrorLogger.WriteParserError(this.GetMessage(e));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts a new container for the statements that follow: the counter goes back to zero and
        /// a fresh override-link list is created.
        /// </summary>
        public void SetStatementContainer(
             Talmerex.VisualExpert.Common.Model.
             VEParserItemBase eventItem)
        {
            StatementContainer = eventItem;
            StatementCounter = 0;
            OverrideLinkParameters = new List<VEDependantLink>();
        }

        /// <summary>
        /// Restores the state saved by CreateExecuteStatement; a null data is ignored. It is paired
        /// with the call that made the execute item the container.
        /// </summary>
        public void SetStatementContainer(ExecuteStatementData data)
        {
            if (data == null)
            {
                return;
            }

            StatmentContainerInfo statmentContainerInfo = data.StatementContainer;
            this.StatementContainer = statmentContainerInfo.StatementContainer;
            this.StatementCounter = statmentContainerInfo.StatementCounter;
            this.OverrideLinkParameters = statmentContainerInfo.OverrideLinkParameters;
        }

        /// <summary>
        /// Restores a snapshot such as the one CreateSqlStatementItem returns. Unlike the overload
        /// above, it has no null check.
        /// </summary>
        public void SetStatementContainer(
             StatmentContainerInfo statmentContainerInfo)
        {
            StatementContainer = statmentContainerInfo.StatementContainer;
            StatementCounter = statmentContainerInfo.StatementCounter;
            OverrideLinkParameters = statmentContainerInfo.OverrideLinkParameters;
        }

        public void SetStatementCounter()
        {
            StatementCounter++;
        }

        /// <summary>
        /// Returns early when exe is null. The link id is computed from startToken when given,
        /// otherwise from exe.
        /// </summary>
        private void GenerateAndAddLink(
           VEDependantLink atomLink,
           IToken exe,
           IToken startToken = null)
        {
            if (exe == null)
            {
                return;
            }
            atomLink.LinkID = GetSQLItemCounterDetails(
                  atomLink.Source, startToken ?? exe, -1);
            GenerateAndAddLink(atomLink);
        }
        private void GenerateAndAddLink(VEDependantLink link)
        {
            // Links with an empty or null name are dropped. Others have their escape sequences and
            // quotes stripped before being stored in SqlLiterals.
            if (!string.IsNullOrEmpty(link.Name))
            {
                link.SourceCodeExtractedId = this.SourceCodeId;
                link.Name = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotes(link.Name);
                MainApplication.SqlLiterals.Add(link);
            }
        }

        /// <summary>
        /// Records the link as a SQL literal only when its destination type is named "string",
        /// ignoring case. startToken is passed on even when it is null.
        /// </summary>
        private void CheckAndCreateSqlStringLink(VEDependantLink atomLink, IToken startToken = null)
        {
            if (atomLink.Destination != null &&
                atomLink.Destination.Name.Equals("string", StringComparison.OrdinalIgnoreCase)
               )
            {
                atomLink.LinkID = GetSQLItemCounterDetails(
                    atomLink.Source, startToken, -1);
                GenerateAndAddLink(atomLink);
            }
        }

        /// <summary>
        /// Creates a stored-procedure item under the current statement container. When there is
        /// none, it falls back to the declaration keyed by ScopeType. One of the two must exist,
        /// because the container's ParserId is read without a null check.
        /// </summary>
        private VEPowerBuilderObjectItem CreatePBSqlProcedureItem(ParserRuleReturnScope<IToken> procedureNameToken)
        {
            string strName = procedureNameToken.Text(input);
            var item = new VEPowerBuilderObjectItem();
            item.Name = strName;
            item.Type = VEItemType.PBStoredProcedure;
            SetItemPosition(item, procedureNameToken.Start);
            VEParserItemBase parentContainer = null;
            MainApplication.Declarations.TryGetValue(this.ScopeType, out parentContainer);
            VEParserItemBase container = this.StatementContainer ?? parentContainer;
            item.ParserId = GenerateID(container.ParserId, strName);

            // AddTo merges with a procedure of the same id under that container, and in that case
            // returns the existing item.
            item = this.AddTo(container, item);
            return item;
        }



        /// <summary>
        /// Sets the EXECUTE statement start token and
        /// end token for selecting SQL statment
        /// </summary>
        private void SetExecuteStatementDescriptionAndPosition(IToken executeToken, ExecuteStatementData data)
        {
            // The statement spans from the execute token to the last consumed token (LT(-1)). Call
            // this only after the whole statement has been parsed.
            if (data == null || executeToken == null)
            {
                return;
            }

            var statmentContainer = data.Item;
            ParserRuleReturnScope<IToken> sqlStatement = new ParserRuleReturnScope<IToken>();
            sqlStatement.Start = executeToken;
            sqlStatement.Stop = this.input.LT(-1);
            SetSqlStatementDisplayIconAndDescription(statmentContainer, sqlStatement);
            this.SetItemPosition(statmentContainer, sqlStatement);
        }

        /// <summary>
        /// Saves the current container state, then creates a SQL_STATEMENT item named by the
        /// execute token's raw text and makes it the new statement container. It returns the
        /// snapshot together with the item, so the caller can restore the container with
        /// SetStatementContainer(data) and finish it with
        /// SetExecuteStatementDescriptionAndPosition. A token that is null or not EXECUTE gives
        /// null.
        /// </summary>
        private ExecuteStatementData CreateExecuteStatement(IToken executeToken)
        {
            if (executeToken == null || executeToken.Type != EXECUTE)
            {
                return null;
            }

            VEParserItemBase container = this.StatementContainer;
            StatmentContainerInfo containerInfo = new StatmentContainerInfo(StatementContainer, OverrideLinkParameters, StatementCounter);
            var executeStatementItem = new VEPowerBuilderObjectItem();
            executeStatementItem.Type = VEItemType.SQL_STATEMENT;
            executeStatementItem.Name = executeToken.Text;
            executeStatementItem.SourceCodeExtractedId = this.SourceCodeId;
            // This counts sibling SQL statements of any name. With none the id uses the bare name;
            // with one it appends "2"; with two, "3".
            var length = container.Children.Count(x => x.Value.Type == VEItemType.SQL_STATEMENT);
            if (length > 0)
            {
                length++;
                // The name is not normalized until SetExecuteStatementDescriptionAndPosition runs,
                // so the id is built from the raw token text.
                executeStatementItem.ParserId = GenerateID(container.ParserId, executeStatementItem.Name + length.ToString());
            }
            else
                executeStatementItem.ParserId = GenerateID(container.ParserId, executeStatementItem.Name);

            // AddItemTo still adds a counter suffix if the generated id collides.
            executeStatementItem = AddItemTo(container, executeStatementItem);
            // From here until restoration, links and items from the statement body attach to this
            // item, and the counter restarts at zero.
            this.SetStatementContainer(executeStatementItem);
            return new ExecuteStatementData(containerInfo, executeStatementItem);
        }

        /// <summary>
        /// Builds a SQL_STATEMENT item for a whole parsed statement, adds it under the current
        /// container, and makes it the new container. It returns only the earlier container state;
        /// the caller passes that back to SetStatementContainer once the statement is done.
        /// </summary>
        public StatmentContainerInfo CreateSqlStatementItem(ParserRuleReturnScope<IToken> sqlStatementToken)
        {
            VEParserItemBase container = this.StatementContainer;
            StatmentContainerInfo containerInfo = new StatmentContainerInfo(StatementContainer, OverrideLinkParameters, StatementCounter);
            var sqlStatementItem = new VEPowerBuilderObjectItem();
            sqlStatementItem.Type = VEItemType.SQL_STATEMENT;
            sqlStatementItem.Name = sqlStatementToken.Start.Text;
            // Naming runs before the id is built, so the id uses the normalized name. For example,
            // "SELECT" becomes "Select".
            SetSqlStatementDisplayIconAndDescription(sqlStatementItem, sqlStatementToken);
            SetItemPosition(sqlStatementItem, sqlStatementToken);
            var length = container.Children.Count(x => x.Value.Type == VEItemType.SQL_STATEMENT);
            if (length > 0)
            {
                length++;
                sqlStatementItem.ParserId = GenerateID(container.ParserId, sqlStatementItem.Name + length.ToString());
            }
            else
                sqlStatementItem.ParserId = GenerateID(container.ParserId, sqlStatementItem.Name);

            sqlStatementItem = AddItemTo(container, sqlStatementItem);
            this.SetStatementContainer(sqlStatementItem);
            return containerInfo;
        }

        /// <summary>
        /// Sets the display icon and description for SQL statement.
        /// </summary>
        /// <param name="item">SQL statment item.</param>
        /// <param name="sqlStatementToken">SQL statment token.</param>
        private void SetSqlStatementDisplayIconAndDescription(VEPowerBuilderObjectItem item, ParserRuleReturnScope<IToken> sqlStatementToken)
        {
            // The description is the statement's full text, shortened to 100 characters by
            // GetTextByLength.
            item.Description = Talmerex.VisualExpert.ParserManagerV2.ParserExtensions.GetTextByLength(sqlStatementToken.Text(input), 100);

            // Matching uses the lowercased first-token text. "(" counts as a select, for a
            // parenthesized query. Any other text keeps its name and gets no SQL type attribute.
            switch (item.Name.ToLower())
            {
                case "select": 
                case "(":
                    item.SetAttribute(VEAttributeType.SQL_SQL_TYPE, ((int)VEItemType.SQL_Select).ToString());
                    item.Name = "Select";
                    break;

                case "insert":
                    item.SetAttribute(VEAttributeType.SQL_SQL_TYPE, ((int)VEItemType.SQL_Insert).ToString());
                    item.Name = "Insert";
                    break;

                case "update":
                    item.SetAttribute(VEAttributeType.SQL_SQL_TYPE, ((int)VEItemType.SQL_Update).ToString());
                    item.Name = "Update";
                    break;

                case "delete":
                    item.SetAttribute(VEAttributeType.SQL_SQL_TYPE, ((int)VEItemType.SQL_Delete).ToString());
                    item.Name = "Delete";
                    break;

                case "execute":
                    item.SetAttribute(VEAttributeType.SQL_SQL_TYPE, ((int)VEItemType.SQL_SQL).ToString());
                    item.Name = "Execute";
                    break;

            }
        }

        /// <summary>
        /// Creates a PBUse link from the current statement container whose name is the single
        /// token's text. type is passed through to the link-id computation and defaults to -1.
        /// </summary>
        private void CreateSqlStringLink(IToken sqlStatementToken, int type = -1)
        {
            VEDependantLink stringLink = new VEDependantLink();
            stringLink.Source = this.StatementContainer;
            stringLink.Name = sqlStatementToken.Text;
            stringLink.TypeOfLink = VELinkType.PBUse;
            SetLinkPosition(stringLink, sqlStatementToken);
            stringLink.LinkID = this.GetSQLItemCounterDetails(stringLink.Source, sqlStatementToken, type);
            GenerateAndAddLink(stringLink);
        }

        private void CreateSqlStringLink(ParserRuleReturnScope<IToken> sqlStatementToken, int type = -1)
        {
            VEDependantLink stringLink = new VEDependantLink();
            stringLink.Source = this.StatementContainer;
            // The name is the SQL text assembled from the rule's start through stop tokens.
            stringLink.Name = PowerBuilderStringProcessor.GetSqlQuery(sqlStatementToken.Start, sqlStatementToken.Stop, input);
            stringLink.TypeOfLink = VELinkType.PBUse;
            SetLinkPosition(stringLink, sqlStatementToken);
            stringLink.LinkID = this.GetSQLItemCounterDetails(stringLink.Source, sqlStatementToken.Start, type);
            GenerateAndAddLink(stringLink);
        }

        /// <summary>
        /// Ends newline hiding. For newline tokens after the last consumed token, it puts back the
        /// channel recorded on entry. Newlines already consumed stay hidden. The recorded list is
        /// then cleared.
        /// </summary>
        private void ShowNewLineTokensOnLeaving()
        {
            LexerContext.HideNewLine = false;
            if (sqlStatementTokens == null || sqlStatementTokens.Count == 0)
            {
                return;
            }

            var lastToken = input.LT(-1);
            foreach (var itemdata in sqlStatementTokens)
            {
                if (itemdata.Token.TokenIndex > lastToken.TokenIndex)
                {
                    itemdata.Token.Channel = itemdata.Channel;
                }
            }
            sqlStatementTokens = new List<TokenData>();
        }

        /// <summary>
        /// Starts newline hiding so that SQL can span lines. It records each NEWLINE token from the
        /// current index up to input.Count together with its original channel, then moves it to the
        /// hidden channel.
        /// </summary>
        private void HideNewLineTokensOnEntering()
        {
            LexerContext.HideNewLine = true;
            // A new list replaces any records left by an earlier entry, so those tokens can no
            // longer be restored by ShowNewLineTokensOnLeaving.
            sqlStatementTokens = new List<TokenData>();
            var startindex = input.Index;
            for (int index = startindex; index < input.Count; index++)
            {
                var nexttoken = input.Get(index);
                if (nexttoken.Type == NEWLINE)
                {
                    var tokendata = new TokenData(nexttoken, nexttoken.Channel);
                    nexttoken.Channel = TokenChannels.Hidden;//Ignore the channel for the parsing purpose
                    sqlStatementTokens.Add(tokendata);
                }
            }
        }
    } // End of Parser
}
