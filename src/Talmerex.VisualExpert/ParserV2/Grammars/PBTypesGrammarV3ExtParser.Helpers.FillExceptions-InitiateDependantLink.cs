/*
 * Grammar actions for a partial ANTLR parser class that turn parsed tokens into model items and
 * dependency links. Most methods take an IToken or ParserRuleReturnScope from the current rule and
 * read its text from the shared token stream input. Each builds a VEDependantLink or item and then
 * does one of three things with it: hands it to StoreIntermediateReferences for later resolution,
 * attaches it with AddItemLink when the target is already known, or puts it in MainApplication
 * collections such as SqlLiterals. Chain builders append to a caller-owned localList so later
 * steps can read its last entry and wire Previous/Next. FillExceptions consumes and clears the
 * InitialValueLink field, so the order of calls matters.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    using System.IO;
    using System.Diagnostics.CodeAnalysis;

    public partial class PBTypesGrammarV3ExtParser : BaseParser {
        #region Embedded Actions

        #region methods
        /// <summary>
        /// For variables directly under a top-level declaration, or whose parent has no parent,
        /// looks up exception entries by name. When any exist and an initial-value link is pending,
        /// it wraps that link as a parameter of a self-link and files the result under the
        /// self-link's name.
        /// </summary>
        void FillExceptions(VEPowerBuilderObjectItem variableItem) {
            // Items without a parent never reach the exception lookup.
            if (variableItem.Parent == null) {
                return;
            }

            if (variableItem.Parent.Type == VEItemType.TopLevelVariableDeclaration
                || variableItem.Parent.Parent == null) {
                List<int> exceptions = MainApplication.ExceptionManagerInstance.FindException(variableItem.Name, false);

                // A null or empty result means no exception applies, and InitialValueLink is left
                // in place.
                if (exceptions != null && exceptions.Count > 0) {
                    if (InitialValueLink != null) {
                        VEDependantLink initialLink = InitialValueLink;
                        VEDependantLink newLink = VEDependantLink.CreateLinkToSelf(variableItem);
                        this.StoreIntermediateReferences(newLink);
                        // The initial link becomes a parameter only when CreateLinkToSelf left
                        // Parameters null; an existing list is kept and the initial link is not
                        // appended to it.
                        if (newLink.Parameters == null) {
                            newLink.Parameters = new List<VEPowerBuilderLink>();
                            newLink.Parameters.Add((VEPowerBuilderLink)initialLink);
                        }
                        var exceptionInfo = new VEExceptionLink() { Exceptions = exceptions, Link = newLink };

                        // ExpressionInfo holds token indices on entry; they are replaced by
                        // character offsets and the covered text. For example, token indices
                        // 10..14 become the span from token 10's first character to token 14's
                        // last character.
                        if (initialLink.ExpressionInfo != null) {
                            var start = input.Get(initialLink.ExpressionInfo.StartIndex);
                            var stop = input.Get(initialLink.ExpressionInfo.EndIndex);
                            initialLink.ExpressionInfo.TargetLinkName = input.ToString(start, stop);
                            initialLink.ExpressionInfo.StartIndex = start.StartIndex;
                            initialLink.ExpressionInfo.EndIndex = stop.StopIndex;
                        }

                        // Entries are grouped per link name: the first occurrence creates the list
                        // and later ones append, so repeated names accumulate.
                        List<VEExceptionLink> elinks;
                        if (!MainApplication.GroupedIntermediateExceptionReferences.TryGetValue(newLink.Name, out elinks)) {
                            elinks = new List<VEExceptionLink>();
                            MainApplication.GroupedIntermediateExceptionReferences.Add(newLink.Name, elinks);
                        }
                        elinks.Add(exceptionInfo);
                        // Clearing the field keeps the same initial-value link from being attached
                        // to a later variable.
                        InitialValueLink = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers the library named in a declaration as a PBDLL item under the application, then
        /// links the function item to it with a PBDLLFunction link.
        /// </summary>
        void CreateLibraryItem(IToken libraryToken, ParserRuleReturnScope<IToken> libraryName, VEParserItemBase functionItem) {
            // A null token means no library clause was parsed, so nothing is created.
            if (libraryToken == null) {
                return;
            }

            // Quotes of either kind are trimmed from both ends, e.g. 'abc' or "abc" both give abc.
            VEPowerBuilderObjectItem item = new VEPowerBuilderObjectItem() {
                Name = libraryName.Text(input).Trim('"', '\''),
                Type = VEItemType.PBDLL,
            };
            VEPowerBuilderObjectItem originalItem = item;

            this.SetItemPosition(item, libraryName);
            item.ParserId = GenerateID(MainApplication.Application.ParserId, item.Name);
            // AddTo can return a different instance than the one passed in; the reference
            // comparison below detects that.
            item = AddTo(MainApplication.Application, item);
            // Position is rewritten on the returned instance only when it comes from the same
            // extracted source, so positions from another source stay as they were.
            if ((object)item != originalItem && item.SourceCodeExtractedId == originalItem.SourceCodeExtractedId) {
                this.SetItemPosition(item, libraryName);
            }

            VEDependantLink link = new VEDependantLink() {
                Source = functionItem,
                Destination = item,
                TypeOfLink = VELinkType.PBDLLFunction,
                Name = item.Name,
            };
            SetLinkPosition(link, functionItem);
            AddItemLink(item, link);
        }

        /// <summary>
        /// Builds an SQL-literal link for an RPC function, with text such as "exec name(:a,:b)".
        /// Along the way it creates parameter links and marks the function with the RPC attribute.
        /// </summary>
        private void CreateRPCLink(IToken rpcFuncToken, ParserRuleReturnScope<IToken> rpcName, VEParserItemBase functionItem) {
            if (rpcFuncToken == null) {
                return;
            }
            VEDependantLink link = new VEDependantLink() {
                SourceCodeExtractedId = this.SourceCodeId,
                Source = functionItem,
            };

            string linkText;

            // With an explicit RPC name, the text comes from that token after unquoting, and
            // anything from the first semicolon on is dropped, e.g. proc;1 gives proc. Without a
            // name, the function's own name and span are used.
            if (rpcName != null) {
                string functionText = rpcName.Text(input).Trim();
                functionText = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotesExtended(functionText);
                int offset = functionText.IndexOf(";");
                if (offset > -1) {
                    functionText = functionText.Substring(0, offset);
                }

                linkText = GetRPCFunctionExecuteSQLString(functionText, functionItem, true, true);
                link.Name = linkText;
                SetLinkPosition(link, rpcName);
                OffsetLinkIndexBy(link, -5);
            }
            else {
                linkText = GetFunctionSQLString(functionItem, true, true);
                link.Name = linkText;
                link.StartIndex = functionItem.StartIndex;
                link.EndIndex = functionItem.EndIndex;
                link.LineNumber = functionItem.LineNumber;
                link.CharPositionInLine = functionItem.CharPositionInLine;
                OffsetLinkIndexBy(link, -5);
            }

            // LinkID comes from the SQL item counter for the source item, so it is set only after
            // Source is assigned above.
            link.LinkID = GetSQLItemCounterDetails(link.Source, null, -1);

            MainApplication.SqlLiterals.Add(link);
            SetRPCFunctionAttribute(functionItem);
        }

        private string GetRPCFunctionExecuteSQLString(string functionName, VEParserItemBase functionItem, bool appendExecute, bool createParameterLinks) {
            return GetFunctionSQLString(functionName, functionItem, appendExecute, createParameterLinks);
        }

        /// <summary>
        /// Produces the call text from the function's PBVariable children in the order
        /// Children.Values enumerates them. For function f with children a and b and appendExecute
        /// true, it returns "exec f(:a,:b)"; with no such children it returns "exec f()".
        /// </summary>
        private string GetFunctionSQLString(string functionName, VEParserItemBase functionItem, bool appendExecute, bool createParameterLinks) {
            StringBuilder sb = new StringBuilder();
            if (appendExecute) sb.Append("exec ");
            sb.Append(functionName);
            sb.Append("(");

            List<VEParserItemBase> paramList = functionItem.Children.Values
                .Where(x => x.Type == VEItemType.PBVariable)
                .ToList();
            if (paramList != null && paramList.Count > 0) {
                // paramCount is the index of the last parameter: the loop writes every earlier one
                // with a trailing comma, then the last one without, so no comma dangles.
                int paramCount = paramList.Count - 1;
                for (int i = 0; i < paramCount; i++) {
                    sb.Append(":");
                    sb.Append(paramList[i].Name);
                    sb.Append(",");
                }
                sb.Append(":");
                sb.Append(paramList[paramCount].Name);

                // Parameter links are created only when at least one parameter exists.
                if (createParameterLinks) CreateAndAddParameterLinks(paramList, functionItem);
            }

            sb.Append(")");

            return sb.ToString();
        }

        /// <summary>
        /// Emits one PBReference link per parameter, keyed by its name and placed at the
        /// parameter's span, with the function as source. Each link goes to intermediate references
        /// for later resolution.
        /// </summary>
        private void CreateAndAddParameterLinks(List<VEParserItemBase> paramList, VEParserItemBase functionItem) {
            foreach (VEParserItemBase parameter in paramList) {
                VEDependantLink paramLink = VEDependantLink.New(functionItem.SourceCodeExtractedId, functionItem, parameter.Name);
                paramLink.LinkID = paramLink.Name;
                paramLink.StartIndex = parameter.StartIndex;
                paramLink.EndIndex = parameter.EndIndex;
                paramLink.LineNumber = parameter.LineNumber;
                paramLink.CharPositionInLine = parameter.CharPositionInLine;
                paramLink.TypeOfLink = VELinkType.PBReference;
                paramLink.DestinationType = VEItemType.PBVariable;
                StoreIntermediateReferences(paramLink);
            }
        }

        private string GetFunctionSQLString(VEParserItemBase functionItem, bool appendExecute, bool createParameterLinks) {
            string functionName = functionItem.Name;
            return GetFunctionSQLString(functionName, functionItem, appendExecute, createParameterLinks);
        }

        /// <summary>
        /// Counts leading whitespace: "  exec p(:a)" gives 2, an all-whitespace string gives its
        /// full length, and null or empty gives 0.
        /// </summary>
        private int GetStartingSpaceCharLength(string linktext) {
            if (string.IsNullOrEmpty(linktext)) return 0;

            for (int i = 0; i < linktext.Length; i++) {
                char c = linktext[i];
                if (!char.IsWhiteSpace(c)) return i;
            }

            return linktext.Length;
        }

        /// <summary>
        /// Returns the text before the first '(' or the whole string, e.g. "exec p(:a)" gives "exec
        /// p".
        /// </summary>
        private string GetExecuteProcedurePart(string linktext) {
            int n = linktext.IndexOf('(');
            if (n == -1) return linktext;
            string result = linktext.Substring(0, n);
            return result;
        }

        /// <summary>
        /// Look for the source.Source text indexOf linktext
        /// </summary>
        private void UpdateLinkPositionForExecuteProcedure(VEParserLinkBase target, string linktext, int lookupStartIndex) {
            // Searches Source.Source from lookupStartIndex for the trimmed procedure part. For "
            // exec p(:a)" it looks for "exec p"; a hit at 100 gives StartIndex 98 and EndIndex 98
            // + 12 - 1 = 109.
            int startingSpaceCharLength = GetStartingSpaceCharLength(linktext);

            string modifiedLinktext = linktext;
            // All-whitespace text is searched for unchanged.
            if (startingSpaceCharLength != linktext.Length) modifiedLinktext = GetExecuteProcedurePart(linktext.Substring(startingSpaceCharLength));

            int n = Source.Source.IndexOf(modifiedLinktext, lookupStartIndex);
            // When the text is not found, the target's positions are left as they were.
            if (-1 == n) return;
            // StartIndex is moved back by the leading-space count so the link still covers the
            // original text, and EndIndex spans the full original length from that start.
            target.StartIndex = n - startingSpaceCharLength;
            target.EndIndex = target.StartIndex + linktext.Length - 1;
        }

        public void SetRPCFunctionAttribute(VEParserItemBase item) {
            item.SetAttribute(VEAttributeType.PB_RPCFunction, item.Name);
        }

        /// <summary>
        /// Makes a PBDataType link for the type name. If the name is the component being parsed,
        /// the link resolves at once to MainApplication.Component with an empty LinkID; otherwise
        /// its LinkID is "appId|name" and resolution is deferred.
        /// </summary>
        VEDependantLink CreateLinkForType(ParserRuleReturnScope<IToken> dataTypeName, ParserRuleReturnScope<IToken> childDataTypeName) {
            VEPowerBuilderLink link = VEPowerBuilderLink.New(SourceCodeId, StatementContainer, VEItemType.Undefined, dataTypeName, input);
            link.TypeOfLink = VELinkType.PBDataType;
            VEPowerBuilderLink retValue = link;

            if (!IsCurrentComponent(dataTypeName.Text(input))) {
                link.LinkID = MainApplication.Application.ParserId + "|" + link.Name;
                StoreIntermediateReferences(link);
            }
            else {
                link.Destination = this.MainApplication.Component;
                link.LinkID = string.Empty;
                AddItemLink(MainApplication.Component, link);
            }

            // A child type name gets a second link with id "appId|parent|child" plus TYPEID_TAIL,
            // and that child link, not the parent, is what gets wrapped and returned.
            if (childDataTypeName != null) {
                VEPowerBuilderLink child = VEPowerBuilderLink.New(SourceCodeId, StatementContainer, VEItemType.Undefined, childDataTypeName, input);
                child.TypeOfLink = VELinkType.PBDataType;
                child.LinkID = MainApplication.Application.ParserId + "|" + link.Name + "|" + child.Name + TYPEID_TAIL;
                StoreIntermediateReferences(child);
                retValue = child;
            }

            return VEDependantLink.New(retValue);
        }

        /// <summary>
        /// Copies a PBDataType link only when its destination derives from "string", re-sourcing
        /// the copy to the current statement container and splitting on current component as
        /// CreateLinkForType does. Other links are ignored.
        /// </summary>
        void CreateLinkForTypeFromString(VEDependantLink dummyLink) {
            if (dummyLink.TypeOfLink == VELinkType.PBDataType) {
                // The as cast yields null when the destination is not a VEPowerBuilderItem.
                if (PBTypeSystem.IsDerivable(dummyLink.Destination as VEPowerBuilderItem, "string")) {
                    VEPowerBuilderLink link = VEPowerBuilderLink.New((VEPowerBuilderLink)dummyLink);
                    link.SourceCodeID = SourceCodeId;
                    link.Source = StatementContainer;
                    link.TypeOfLink = VELinkType.PBDataType;

                    if (!IsCurrentComponent(link.Name)) {
                        link.LinkID = MainApplication.Application.ParserId + "|" + link.Name;
                        StoreIntermediateReferences(link);
                    }
                    else {
                        link.Destination = this.MainApplication.Component;
                        link.LinkID = string.Empty;
                        AddItemLink(MainApplication.Component, link);
                    }
                }
            }
        }

        /// <summary>
        /// Without a using token, a direct type link is appended; with one, the name starts a
        /// reference chain through InitiateDependantLink.
        /// </summary>
        void CreateLinkForType(ParserRuleReturnScope<IToken> dataTypeName, IToken tokenUsing, List<VEDependantLink> localList) {
            if (tokenUsing == null) {
                localList.Add(CreateLinkForType(dataTypeName, null));
            }
            else {
                InitiateDependantLink(localList, dataTypeName);
            }
        }

        /// <summary>
        /// Handles an ancestor-qualified call: it appends a PBDataType link for the ancestor type
        /// and, unless the event is create or destroy, chains a PBFunction link after it.
        /// </summary>
        void CreateLinksForCallStatement(List<VEDependantLink> localList, ParserRuleReturnScope<IToken> ancestorTypeName, ParserRuleReturnScope<IToken> eventName) {
            try {
                VEParserItemBase container = GetContainer();
                VEDependantLink orig = VEDependantLink.New(container, ancestorTypeName, input);
                orig.LinkID = orig.Name;
                orig.TypeOfLink = VELinkType.PBDataType;
                // When the list already holds links, the ancestor id is qualified by the current
                // last name and marked global, e.g. "appId|w_main|w_base" plus TYPEID_TAIL;
                // otherwise it is "appId|w_base".
                if (localList.Count > 0) {
                    orig.LinkID = MainApplication.Application.ParserId + "|" + localList.Last().Name + "|" + orig.Name + TYPEID_TAIL;
                    orig.IsGlobal = true;
                }
                else
                    orig.LinkID = MainApplication.Application.ParserId + "|" + orig.Name;
                localList.Add(orig);

                // This is orig itself, since it was just appended.
                VEDependantLink origLast = localList.Last();
                StoreIntermediateReferences(orig);

                // Create and destroy calls stop after the type link, so no event link is made for
                // them.
                string eventNameStr = eventName.Text(input);
                if (eventNameStr.Equals(CREATE_KEYWORD, StringComparison.OrdinalIgnoreCase) || eventNameStr.Equals(DESTROY_KEYWORD, StringComparison.OrdinalIgnoreCase))
                    return;

                VEDependantLink link = VEDependantLink.New(container, eventName, input);
                link.LinkID = link.Name;
                link.TypeOfLink = VELinkType.PBFunction;
                // The event link goes to dependent references, unlike the type link, which goes to
                // intermediate references.
                StoreDependantReferences(link);
                link.Previous = origLast;
                origLast.Next = link;
                // When StatementCounter is zero and the called event has the container's own name,
                // both links are recorded in OverrideLinkParameters.
                if (StatementCounter == 0) {
                    if (link.Name.Equals(container.Name, StringComparison.OrdinalIgnoreCase)) {
                        OverrideLinkParameters.Add(orig);
                        OverrideLinkParameters.Add(link);
                    }
                }
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Same flow as the ancestor-type overload, but the first link comes from the super token
        /// as a PBReference whose LinkID is just its name, with no qualification or global flag.
        /// </summary>
        void CreateLinksForCallStatement(List<VEDependantLink> localList, IToken superToken, ParserRuleReturnScope<IToken> eventName) {
            try {
                VEParserItemBase container = GetContainer();
                VEDependantLink orig = VEDependantLink.New(container, superToken, input);
                orig.LinkID = orig.Name;
                orig.TypeOfLink = VELinkType.PBReference;
                localList.Add(orig);

                VEDependantLink origLast = localList.Last();
                StoreIntermediateReferences(orig);

                string eventNameStr = eventName.Text(input);
                if (eventNameStr.Equals(CREATE_KEYWORD, StringComparison.OrdinalIgnoreCase) || eventNameStr.Equals(DESTROY_KEYWORD, StringComparison.OrdinalIgnoreCase))
                    return;

                VEDependantLink link = VEDependantLink.New(container, eventName, input);
                link.LinkID = link.Name;
                link.TypeOfLink = VELinkType.PBFunction;
                StoreDependantReferences(link);
                link.Previous = origLast;
                origLast.Next = link;
                if (StatementCounter == 0) {
                    if (link.Name.Equals(container.Name, StringComparison.OrdinalIgnoreCase)) {
                        OverrideLinkParameters.Add(orig);
                        OverrideLinkParameters.Add(link);
                    }
                }
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Adds a local variable named AncestorReturnValue of the system type "any" to the
        /// statement container, positioned at the call token.
        /// </summary>
        void CreateAncestorReturnValueItem(IToken callToken) {
            VEPowerBuilderObjectItem ancestorReturnValue = new VEPowerBuilderObjectItem() {
                Name = "AncestorReturnValue",
                Ancestor = MainApplication.SystemTypes["any"],
            };
            // Ancestor must be set before this line, since the DotNetType attribute takes its
            // name.
            ancestorReturnValue.SetAttribute(VEAttributeType.DotNetType, ancestorReturnValue.Ancestor.Name);
            ancestorReturnValue.Type = VEItemType.PBLocalVar;
            this.SetItemPosition(ancestorReturnValue, callToken);
            ancestorReturnValue.ParserId = GenerateID(StatementContainer.ParserId, ancestorReturnValue.Name);
            ancestorReturnValue = (VEPowerBuilderObjectItem)this.AddTo(StatementContainer, ancestorReturnValue);
        }

        void CreateLinksForHaltClose() {
        }

        /// <summary>
        /// For start tokens accepted by IsSqlItemStatement, adds a ComponentLocalScriptDeclaration
        /// item whose id uses "SQL" plus one more than the existing count of such children; with
        /// two already present, it uses SQL3. Other statements go to DECLARE handling.
        /// </summary>
        void CreateLiteralLink(ParserRuleReturnScope<IToken> sqlStatement) {
            if (IsSqlItemStatement(sqlStatement.Start)) {
                VEPowerBuilderObjectItem sqlItem = new VEPowerBuilderObjectItem();
                sqlItem.Name = sqlStatement.Start.Text;
                sqlItem.Type = VEItemType.ComponentLocalScriptDeclaration;

                this.SetItemPosition(sqlItem, sqlStatement.Start);
                var container = GetContainer();
                var nSqlStr = (from eachItem in container.Children.Values
                               where eachItem.Type == VEItemType.ComponentLocalScriptDeclaration
                               select eachItem).Count();
                sqlItem.ParserId = GenerateID(container.ParserId, "SQL" + (nSqlStr + 1));

                sqlItem = (VEPowerBuilderObjectItem)AddTo(container, sqlItem);
            }
            else {
                CreateDeclaredItemIfExist(sqlStatement);
            }

            // A missing start gives -1, and a missing stop reuses the start, so the range
            // collapses to one index.
            int startIndex = (sqlStatement.Start == null) ? -1 : sqlStatement.Start.TokenIndex;
            int endIndex = (sqlStatement.Stop == null) ? startIndex : sqlStatement.Stop.TokenIndex;
            CreateParameterLinksFromSQLStatement(startIndex, endIndex);
        }

        /// <summary>
        /// Appends the statement text, wrapped in blank lines, to a fixed file opened for append
        /// with read sharing.
        /// </summary>
        void WriteToFile(ParserRuleReturnScope<IToken> sqlStatement) {
            string path = @"E:\Temp\ESQL_Sample_Inputs\ESQL_Sample_Inputs.txt";
            using (var sw = new StreamWriter(
               new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.Read))) {
                sw.WriteLine();
                sw.WriteLine(sqlStatement.Text(input));
                sw.WriteLine();
            }
        }

        /// <summary>
        /// Walks the tokens after the start up to, but not including, Stop, skipping
        /// INDIRECT-channel tokens. A colon followed by a name creates a PBReference link for that
        /// name, e.g. ":a" gives link a.
        /// </summary>
        void CreateLinksForLocalVaribalesUsedInSqlStatement(ParserRuleReturnScope<IToken> sqlStatement) {
            int s = sqlStatement.Start.TokenIndex + 1;
            IToken firstAlpha = input.Get(s);
            while (firstAlpha != sqlStatement.Stop) {
                if (firstAlpha.Channel == INDIRECT) {
                    ++s;
                    firstAlpha = input.Get(s);
                    continue;
                }
                else if (firstAlpha.Type == COLON) {
                    //host variables
                    int normalVarCommaType = DOT;
                    // A colon whose token two ahead is a DOT, as in ":a.b", is not taken as a
                    // simple host variable.
                    if (input.Get(s + 2).Type != normalVarCommaType) {
                        IToken hostVariable = input.Get(s + 1);
                        // Hidden tokens after the colon are skipped, and s advances with them so
                        // the outer step continues past the variable.
                        while (hostVariable.Channel == INDIRECT) {
                            ++s;
                            firstAlpha = hostVariable = input.Get(s);
                        }

                        VEDependantLink link = VEDependantLink.New(SourceCodeId, StatementContainer, hostVariable.Text);
                        link.LinkID = link.Name;
                        link.StartIndex = hostVariable.StartIndex;
                        link.EndIndex = hostVariable.StopIndex;
                        link.LineNumber = hostVariable.Line;
                        link.CharPositionInLine = hostVariable.CharPositionInLine;
                        link.TypeOfLink = VELinkType.PBReference;
                        StoreIntermediateReferences(link);
                    }
                }

                // The loop ends only when the token is Stop by reference; Stop itself is never
                // examined.
                ++s;
                firstAlpha = input.Get(s);
            }
        }

        /// <summary>
        /// Handles DECLARE statements: the first visible token after DECLARE names a pending item,
        /// and the next keyword decides its fate. CURSOR adds a PBCursor and PROCEDURE adds a
        /// PBSubroutine plus an SQL-literal link. DYNAMIC is skipped, so "DECLARE c DYNAMIC CURSOR"
        /// still yields a cursor; any other keyword drops the item without adding it.
        /// </summary>
        void CreateDeclaredItemIfExist(ParserRuleReturnScope<IToken> sqlStatement) {
            if (sqlStatement.Start.Type != DECLARE)
                return;

            int s = sqlStatement.Start.TokenIndex + 1;
            IToken firstAlpha = input.Get(s);
            bool varNameSet = false;
            VEPowerBuilderObjectItem item = null;
            while (firstAlpha != sqlStatement.Stop) {
                if (firstAlpha.Channel == INDIRECT) {
                    ++s;
                    firstAlpha = input.Get(s);
                    continue;
                }
                if (varNameSet) {
                    // ToUpper makes the keyword match case-insensitive.
                    switch (firstAlpha.Text.ToUpper()) {
                        case "CURSOR":
                            item.Type = VEItemType.PBCursor;
                            item = AddTo(StatementContainer, item);
                            return; //just do cursors for now

                        case "PROCEDURE":
                            item.Type = VEItemType.PBSubroutine;
                            item = AddTo(StatementContainer, item);
                            IToken callName;
                            // Scans forward from the keyword to the first ID token, which names
                            // the called procedure.
                            while (!((callName = input.Get(++s)).Type == ID)) { }
                            VEDependantLink link = VEDependantLink.New(SourceCodeId, StatementContainer, callName.Text);
                            link.Name = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotes(link.Name);
                            link.StartIndex = callName.StartIndex;
                            link.EndIndex = callName.StopIndex;
                            link.LineNumber = callName.Line;
                            link.CharPositionInLine = callName.CharPositionInLine;
                            // LinkID is taken from the SQL item counter, as for RPC links, before
                            // the link joins SqlLiterals.
                            link.LinkID = GetSQLItemCounterDetails(link.Source, null, -1);
                            MainApplication.SqlLiterals.Add(link);

                            return;//just do procedures for now

                        case "DYNAMIC":
                            ++s;
                            firstAlpha = input.Get(s);
                            continue;//only supporting dynamic cursor for now
                        default:
                            return; //only really support text cursor scripts for now
                    }
                }
                else {
                    item = new VEPowerBuilderObjectItem();
                    item.Name = firstAlpha.Text;
                    item.Type = VEItemType.ComponentLocalScriptDeclaration;
                    this.SetItemPosition(item, firstAlpha);
                    item.ParserId = GenerateID(StatementContainer.ParserId, item.Name);
                    varNameSet = true;

                    ++s;
                    firstAlpha = input.Get(s);
                }
            }
        }

        /// <summary>
        /// Returns true only for the six listed token types; CreateLiteralLink uses it to choose
        /// between a script item and DECLARE handling.
        /// </summary>
        bool IsSqlItemStatement(IToken startToken) {
            switch (startToken.Type) {
                case 40:
                case 101:
                case 183:
                case 184:
                case 216:
                case 217:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Rewrites the last link's id to GenerateID(appId, name) and sets its type; a null or
        /// empty list is a no-op.
        /// </summary>
        void SetLastLinkType(List<VEDependantLink> localList, VELinkType linkType) {
            if (localList == null) {
                return;
            }

            var lastLink = localList.LastOrDefault();
            if (lastLink == null)
                return;
            lastLink.LinkID = Talmerex.VisualExpert.ParserManagerV2.ParserExtensions.GenerateID(this.MainApplication.Application.ParserId, lastLink.Name);
            lastLink.TypeOfLink = linkType;
        }

        /// <summary>
        /// Marks the last link as a PBFunction; a null or empty list is a no-op.
        /// </summary>
        void SetLastLinkTypeToFunction(List<VEDependantLink> localList) {
            if (localList == null) {
                return;
            }

            var lastLink = localList.LastOrDefault();

            if (lastLink == null)
                return;
            if (lastLink.TypeOfLink == VELinkType.PBFunction || lastLink.TypeOfLink == VELinkType.PBFunction)
                return;
            lastLink.TypeOfLink = VELinkType.PBFunction;
        }

        /// <summary>
        /// Starts a reference chain from the super token if one is given, otherwise from the data
        /// type name, and appends the link to localList. "global" stays in the list but is not
        /// stored as an intermediate reference. "this" resolves at once to FindThisTarget, or to
        /// the link's Source when that finds nothing.
        /// </summary>
        void InitiateDependantLink(List<VEDependantLink> localList, ParserRuleReturnScope<IToken> dataType, IToken superLocalToken) {
            VEDependantLink dependantLink = null;
            VEParserItemBase container = GetContainer();
            if (superLocalToken == null)
                dependantLink = VEDependantLink.New(container, dataType, input);
            else
                dependantLink = VEDependantLink.New(container, superLocalToken, input);
            localList.Add(dependantLink);
            dependantLink.TypeOfLink = VELinkType.PBReference;
            dependantLink.LinkID = dependantLink.Name;
            // Lower-casing lets "This" or "THIS" match the cases below.
            string depLinkName = dependantLink.Name.ToLower();
            bool handled = false;
            switch (depLinkName) {
                case "global":
                    handled = true;
                    break;
                case "this":
                    VEPowerBuilderItem s = FindThisTarget(dependantLink);
                    if (s == null) s = dependantLink.Source as VEPowerBuilderObjectItem;
                    dependantLink.Destination = s;
                    dependantLink.TypeOfLink = VELinkType.PBReference;
                    // A resolved "this" link gets an empty LinkID and IsResolved, and is
                    // registered on its target instead of waiting for later resolution.
                    dependantLink.LinkID = string.Empty;
                    dependantLink.IsResolved = true;
                    AddItemLink(s, dependantLink);
                    return;
            }
            if (!handled)
                StoreIntermediateReferences(dependantLink);
        }

        /// <summary>
        /// Same as the three-argument overload but without the super token, and "global" here has
        /// no special case: it goes to intermediate references like any other name.
        /// </summary>
        void InitiateDependantLink(List<VEDependantLink> localList, ParserRuleReturnScope<IToken> dataType) {
            VEDependantLink dependantLink = null;
            VEParserItemBase container = GetContainer();
            dependantLink = VEDependantLink.New(container, dataType, input);
            dependantLink.TypeOfLink = VELinkType.PBReference;
            localList.Add(dependantLink);
            dependantLink.LinkID = dependantLink.Name;
            string depLinkName = dependantLink.Name.ToLower();
            switch (depLinkName) {
                case "this":
                    VEPowerBuilderItem s = FindThisTarget(dependantLink);
                    if (s == null) s = dependantLink.Source as VEPowerBuilderObjectItem;
                    dependantLink.Destination = s;
                    dependantLink.TypeOfLink = VELinkType.PBReference;
                    dependantLink.LinkID = string.Empty;
                    dependantLink.IsResolved = true;
                    AddItemLink(s, dependantLink);
                    return;

                default:
                    StoreIntermediateReferences(dependantLink);
                    break;
            }
        }
        #endregion

        #endregion Embedded Actions
    }
}
