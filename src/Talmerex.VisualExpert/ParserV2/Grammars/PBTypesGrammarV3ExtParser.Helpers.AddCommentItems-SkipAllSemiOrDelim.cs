/*
 * Helpers for the parser's grammar actions: a comment pass, attribute setters, link builders and
 * token-stream skippers. AddCommentItems runs after parsing: BuildItemLocationRange fills
 * MainApplication.Containers with every function and event declaration, GetContainer assigns each
 * collected comment to the first container whose range holds its start, and DisposeContainers
 * clears both lists at the end. The link builders read the shared token stream `input` and the
 * current StatementContainer, then hand links to StoreIntermediateReferences or
 * StoreDependantReferences. The skip and lookahead helpers move or inspect `input` directly, so
 * where they are called decides what the grammar sees next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using ANTLR = Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PBTypesGrammarV3ExtParser : BaseParser
    {
        #region Public Methods

        // $<Pass 3
        /// <summary>
        /// Adds the comment items.
        /// </summary>
        public void AddCommentItems(string contents)
        {
            // One line processor collects counts for all comments, so the container totals at the
            // end are added up across the whole file.
            SourceCodeLinesProcessor linePositions = new SourceCodeLinesProcessor();
            // Must run before the loop, because GetContainer walks MainApplication.Containers. It
            // reads Declarations before any comment is added, so comments never become containers
            // themselves.
            BuildItemLocationRange();
            foreach (VEPowerBuilderObjectItem commentItem in MainApplication.Comments)
            {
                VEParserItemBase container = GetContainer(commentItem);
                // Every comment in the same container starts from the same base id. The first one
                // keeps it; later ones get a numbered suffix below.
                string hash = container.ParserId.GenerateID(COMMENT_STRING);
                // The counter lives on the item that holds the base id. So the second comment in a
                // container becomes "base#1", the third "base#2", and so on.
                if (container.Children.TryGetValue(hash, out VEParserItemBase item))
                {
                    hash += "#" + ++((VEPowerBuilderObjectItem)item).DuplicateItems;
                }
                commentItem.ParserId = hash;
                commentItem.SourceCodeExtractedId = container.SourceCodeExtractedId;
                container.Children.Add(hash, commentItem);
                MainApplication.Declarations.Add(hash, commentItem);

                // A fresh set for each comment, passed to the line counter and then to AddOrUpdate
                // together with the count.
                HashSet<int> linesConsidered = new HashSet<int>();
                int countLines = SourceCodeLinesProcessor.CalulateOnlyCommentedLines(contents, commentItem, VEAttributeType.PB_TotalComments, linesConsidered, true);
                linePositions.AddOrUpdate(commentItem, container, VEAttributeType.PB_TotalComments, countLines, linesConsidered);
            }
            // Rolls the per-comment totals up into the container attributes once every comment has
            // been recorded.
            linePositions.AddAttributeToContainers(VEAttributeType.PB_TotalComments, VEAttributeType.PB_OnlyCommentedLines, VEAttributeType.PB_TotalCommentedLines, true, false, false);
            // After this MainApplication.Comments is null, so a second call needs Comments
            // assigned again before the foreach.
            DisposeContainers();
        }

        private void DisposeContainers()
        {
            MainApplication.Containers = null;
            MainApplication.Comments = null;
        }

        /// <summary>
        /// Keeps only Function and PBEvent declarations, in the order Declarations.Values yields
        /// them. That order decides which container wins when ranges overlap.
        /// </summary>
        private void BuildItemLocationRange()
        {
            MainApplication.Containers = new List<VEParserItemBase>();
            List<VEParserItemBase> containers = MainApplication.Containers;
            foreach (VEParserItemBase item in MainApplication.Declarations.Values)
            {
                switch (item.Type)
                {
                    case VEItemType.Function:
                    case VEItemType.PBEvent:
                        containers.Add(item);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the first container in list order whose range holds the comment's start. A
        /// comment outside every function and event falls back to MainApplication.Component.
        /// </summary>
        private VEParserItemBase GetContainer(VEPowerBuilderObjectItem commentItem)
        {
            foreach (VEParserItemBase item in MainApplication.Containers)
            {
                if (IsInRange(item, commentItem)) return item;
            }
            return MainApplication.Component;
        }

        private bool IsInRange(VEParserItemBase container, VEPowerBuilderObjectItem commentItem)
        {
            // Both ends are inclusive and only the comment's start is tested. With a container
            // spanning 100..250, a comment starting at 250 belongs to it even if it runs past 250.
            return commentItem.StartIndex >= container.StartIndex && commentItem.StartIndex <= container.EndIndex;
        }
        // Pass 3 $>
        
        private void SetNativeAttribute(VEPowerBuilderObjectItem item)
        {
            // The flag is stored as the string "1".
            item.SetAttribute(VEAttributeType.PB_Native, "1");
        }

        /// <summary>
        /// Sets the access attribute.
        /// </summary>
        /// <param name="item">The item.</param>
        public void SetAccessAttribute(VEParserItemBase item)
        {
            // Without a pending access token nothing is written. Otherwise any earlier PB_Access
            // value on the item is replaced.
            if (accessAttribute == null) return;
            // Colons are trimmed from both ends, so a section label like "public:" is stored as
            // "public".
            string access = accessAttribute.Text(input).Trim(':');
            item.SetAttribute(VEAttributeType.PB_Access, access);
        }

        /// <summary>
        /// Sets the access attribute.
        /// </summary>
        public void SetAccessAttribute(VEParserItemBase item, IToken accessToken)
        {
            // Unlike the other overload, this keeps any PB_Access value already set and stores the
            // token text as is, without trimming.
            if (accessToken == null) return;
            VEParserAttributeBase attribute = item.Attributes == null ? null : item.Attributes.Where(a => a.AttributeType == VEAttributeType.PB_Access).FirstOrDefault();
            if (attribute == null)
            {
                item.SetAttribute(VEAttributeType.PB_Access, accessToken.Text);
            }
        }

        private void SetVariableDisplayIcon(VEParserItemBase item, bool isConstant)
        {
            // An icon already set on the item is kept. Only items without one get the constant or
            // variable icon, stored as the enum's integer value in text.
            VEParserAttributeBase attribute = item.Attributes == null ? null : item.Attributes.Where(a => a.AttributeType == VEAttributeType.DisplayIcon).FirstOrDefault();
            if (attribute == null)
            {
                if (isConstant)
                {
                    item.SetAttribute(VEAttributeType.DisplayIcon, ((int)VEDisplayIconType.PBConstant).ToString());
                }
                else
                {
                    item.SetAttribute(VEAttributeType.DisplayIcon, ((int)VEDisplayIconType.PBVariable).ToString());
                }
            }
        }

        private void SetInstanceDisplayIcon(VEParserItemBase item, bool isConstant)
        {
            // Same rule as SetVariableDisplayIcon, but a non-constant gets the instance icon
            // instead of the variable icon.
            VEParserAttributeBase attribute = item.Attributes == null ? null : item.Attributes.Where(a => a.AttributeType == VEAttributeType.DisplayIcon).FirstOrDefault();
            if (attribute == null)
            {
                if (isConstant)
                {
                    item.SetAttribute(VEAttributeType.DisplayIcon, ((int)VEDisplayIconType.PBConstant).ToString());
                }
                else
                {
                    item.SetAttribute(VEAttributeType.DisplayIcon, ((int)VEDisplayIconType.PBInstance).ToString());
                }
            }
        }

        private void CreateDataobjectLink(VEParserItemBase item, ParserRuleReturnScope<IToken> initValue)
        {
            // Only an item named DATAOBJECT (any case) with an initial value yields a link. Other
            // items and uninitialized declarations are ignored.
            if (item.Name.Equals(DATAOBJECT, StringComparison.OrdinalIgnoreCase) && initValue != null)
            {
                VEPowerBuilderLink link = VEPowerBuilderLink.New(item.SourceCodeExtractedId, item, null) as VEPowerBuilderLink;
                // Quotes, '=', spaces and apostrophes are stripped from both ends, so an
                // initializer text of = "d_list" gives the link name and id d_list.
                link.Name = link.LinkID = initValue.Text(input).Trim('"', '=', ' ', '\'');
                link.TypeOfLink = VELinkType.PBDataObjectReference;
                StoreIntermediateReferences(link);
            }
        }

        /// <summary>
        ///  Create EventOverridden Link
        /// </summary>
        public void CreateEventOverriddenLink()
        {
            VEDependantLink overriddenLink = VEPowerBuilderLink.CreateOverriddenLink(StatementContainer);
            // Parameters are copied only when some were collected. Each one is cast to
            // VEPowerBuilderLink, so a parameter of another link type would throw here.
            if (OverrideLinkParameters.Count > 0)
            {
                overriddenLink.Parameters = new List<VEPowerBuilderLink>();
                OverrideLinkParameters.ForEach(ol => overriddenLink.Parameters.Add((VEPowerBuilderLink)ol));
            }
            StoreDependantReferences(overriddenLink);
        }

        /// <summary>
        /// Create FunctionOverridden Link
        /// </summary>
        public void CreateFunctionOverriddenLink()
        {
            // Same as the event version, but with no parameter copying.
            VEDependantLink overriddenLink = VEPowerBuilderLink.CreateOverriddenLink(StatementContainer);
            StoreDependantReferences(overriddenLink);
        }

        private void AddItemLink(VEParserItemBase item, VEParserLinkBase link)
        {
            item.Links.Add(link);
        }

        private void SetExceptionInfo(VEDependantLink link, IToken start, IToken stop)
        {
            if (link != null)
            {
                // The extra info is attached only when the link's character span differs from the
                // span of the given tokens. The info itself records token indexes, plus the start
                // token's line and column.
                if (link.StartIndex != start.StartIndex || link.EndIndex != stop.StopIndex)
                {
                    link.ExpressionInfo = new VEExpressionInfo()
                    {
                        StartIndex = start.TokenIndex,
                        EndIndex = stop.TokenIndex,
                        LineNumber = start.Line,
                        CharPositionInLine = start.CharPositionInLine,
                    };
                }
            }
        }

        private void SkipToSemiIfNotSkippedToSemi()
        {
            // If the previous token is already a semicolon, the statement has been fully consumed
            // and nothing moves.
            if (input.LA(-1) == SEMI) return;
            // Consumes up to the next SEMI and then the SEMI itself, leaving the stream just after
            // the statement's end, or at end of input.
            ConsumeUntil(input, SEMI);
            if (input.LA(1) == SEMI) input.Consume();
        }

        private string GetMessage(Exception ex)
        {
            StringBuilder message = new StringBuilder();
            // Produces a block of "Exception in Parser: ", the message, a "Stack trace :" line,
            // the trace, and a trailing blank line.
            message.Append("Exception in Parser: ");
            message.AppendLine(ex.Message);
            message.AppendLine("Stack trace :");
            message.AppendLine(ex.StackTrace);
            message.AppendLine();
            return message.ToString();
        }

        /// <summary>
        /// Generate IDs
        /// </summary>
        public string GenerateID(string value1, string value2)
        {
            // Joins the two parts with a pipe: ("w_main", "open") gives "w_main|open".
            return value1 + "|" + value2;
        }

        private bool IsValidPostOrTrigger()
        {
            // post keyword needs to be supported as variable and Function names
            IToken nextToken = input.LT(2);
            // Only the token two ahead matters. The result is false exactly when that token is
            // POST or LPAREN, and true for anything else.
            if (nextToken.Type != EVENT && nextToken.Type != FUNCTION && nextToken.Type != DYNAMIC
                && (nextToken.Type == POST || nextToken.Type == LPAREN)) return false;
            return true;
        }

        /// <summary>
        /// Checks and sets DynamciIdentifier type for valid member access
        /// </summary>
        /// <param name="currentToken">Current token</param>
        public void CheckAndSetDynamciIdentifierType(IToken currentToken)
        {
            // Retyping the token changes how later grammar rules see it. A keyword in a member
            // position is then parsed as a DynamicIdentifier.
            if (ValidDynamicObjectMember(currentToken))
                currentToken.Type = DynamicIdentifier;
        }

        private bool ValidDynamicObjectMember(IToken currentToken)
        {
            // Without a token two back there is nothing to take the member from, so the token is
            // left as it is.
            IToken previousToken = input.LT(-2);
            if (previousToken == null)
                return false;

            // check for member access
            IToken nextToken = currentToken;
            // support keyword tokens which is defined as valid member name
            return IsValidKeywordTokenFromNonEventList(nextToken);
        }

        private void ProcessEventToken(IToken currentToken)
        {
        }
        // $<Evaluate_Keywords

        private bool IsValidKeywordTokenFromAll(IToken nextToken)
        {
            // Token types a member name may use even though they are keywords. This list adds
            // DYNAMIC, EVENT, FUNCTION, POST and type 206 to the non-event list below.
            switch (nextToken.Type)
            {
                case 5:
                case 7:
                case 9:
                case 16:
                case 17:
                case 18:
                case 22:
                case 23:
                case 26:
                case 28:
                case 29:
                case 30:
                case 32:
                case 33:
                case 39:
                case 40:
                case 41:
                case 42:
                case 43:
                case 45:
                case 48:
                case DYNAMIC:
                case 57:
                case 58:
                case END:
                case EVENT:
                case 64:
                case 65:
                case 72:
                case 73:
                case 74:
                case 75:
                case 76:
                case 77:
                case 78:
                case FUNCTION:
                case 81:
                case 83:
                case 88:
                case IF:
                case 97:
                case 98:
                case INDIRECT:
                case 100:
                case 101:
                case 104:
                case 105:
                case LAST:
                case 114:
                case 116:
                case 120:
                case 124:
                case 134:
                case 137:
                case 138:
                case 139:
                case 143:
                case 144:
                case 145:
                case 146:
                case 147:
                case 149:
                case POST:
                case 158:
                case 159:
                case 160:
                case 161:
                case 162:
                case 163:
                case 164:
                case 165:
                case 166:
                case 167:
                case 168:
                case 173:
                case 175:
                case 176:
                case 177:
                case 178:
                case 180:
                case 183:
                case 184:
                case 186:
                case 191:
                case 193:
                case 194:
                case 200:
                case 201:
                case 202:
                case 205:
                case 206:
                case 207:
                case 208:
                case 209:
                case 215:
                case 216:
                case 217:
                case 218:
                case 220:
                case 222:
                case 225:
                    return true;
            }
            return false;
        }

        private bool IsValidKeywordTokenFromNonEventList(IToken nextToken)
        {
            // Same token types as IsValidKeywordTokenFromAll minus DYNAMIC, EVENT, FUNCTION, POST
            // and type 206. ValidDynamicObjectMember uses this list.
            switch (nextToken.Type)
            {
                case 5:
                case 7:
                case 9:
                case 16:
                case 17:
                case 18:
                case 22:
                case 23:
                case 26:
                case 28:
                case 29:
                case 30:
                case 32:
                case 33:
                case 39:
                case 40:
                case 41:
                case 42:
                case 43:
                case 45:
                case 48:
                case 57:
                case 58:
                case END:
                case 64:
                case 65:
                case 72:
                case 73:
                case 74:
                case 75:
                case 76:
                case 77:
                case 78:
                case 81:
                case 83:
                case 88:
                case IF:
                case 97:
                case 98:
                case INDIRECT:
                case 100:
                case 101:
                case 104:
                case 105:
                case LAST:
                case 114:
                case 116:
                case 120:
                case 124:
                case 134:
                case 137:
                case 138:
                case 139:
                case 143:
                case 144:
                case 145:
                case 146:
                case 147:
                case 149:
                case 158:
                case 159:
                case 160:
                case 161:
                case 162:
                case 163:
                case 164:
                case 165:
                case 166:
                case 167:
                case 168:
                case 173:
                case 175:
                case 176:
                case 177:
                case 178:
                case 180:
                case 183:
                case 184:
                case 186:
                case 191:
                case 193:
                case 194:
                case 200:
                case 201:
                case 202:
                case 205:
                case 207:
                case 208:
                case 209:
                case 215:
                case 216:
                case 217:
                case 218:
                case 220:
                case 222:
                case 225:
                    return true;
            }
            return false;
        }
        // $> Evaluate_Keywords

        private void SetProcedureParameterLink(ProcedureParameterReturnValue procedureParameterReturnValue, VEDependantLink parameterLink)
        {
            // Marks the argument as a variable reference, copies any named-parameter text onto the
            // link, and stores the link on the return value for AddParameterInfo. A null link
            // leaves the return value untouched.
            if (parameterLink == null)
                return;
            parameterLink.DestinationType = VEItemType.PBVariable;
            if (procedureParameterReturnValue.NamedParameter != null)
                parameterLink.NamedParameter = procedureParameterReturnValue.NamedParameter.Text(input);
            procedureParameterReturnValue.ParameterLink = parameterLink;
        }
        private void SetProcedureParameterLink(ProcedureParameterReturnValue procedureParameterReturnValue, IToken colon, VEDependantLink parameterLink)
        {
            // Same steps as the overload without the colon token; the colon is not read.
            if (parameterLink == null)
                return;
            parameterLink.DestinationType = VEItemType.PBVariable;
            if (procedureParameterReturnValue.NamedParameter != null)
                parameterLink.NamedParameter = procedureParameterReturnValue.NamedParameter.Text(input);
            procedureParameterReturnValue.ParameterLink = parameterLink;
        }

        private void CreateStoredProcedureLink(ParserRuleReturnScope<IToken> storedProcToken, List<ProcedureParameterReturnValue> paramList)
        {
            VEDependantLink link = new VEDependantLink();
            link.Source = StatementContainer;

            // Get the name of stored proc and create link
            StringBuilder stringBuilder = new StringBuilder();
            // Builds a display name such as "exec sp_get(:a,:b)". Each entry is separated by a
            // comma, even when AddParameterInfo writes nothing for it, giving e.g. "exec
            // sp_get(,:b)".
            stringBuilder.Append("exec ");
            stringBuilder.Append(storedProcToken.Text(input));
            stringBuilder.Append("(");
            if (paramList != null)
            {
                // The last parameter is written after the loop so no trailing comma is added. A
                // list of three writes indexes 0 and 1 with commas, then index 2.
                int itemCount = paramList.Count - 1;
                for (int i = 0; i < itemCount; i++)
                {
                    AddParameterInfo(paramList[i], stringBuilder);
                    stringBuilder.Append(",");
                }
                AddParameterInfo(paramList[itemCount], stringBuilder);
            }
            stringBuilder.Append(")");

            link.Name = stringBuilder.ToString();
            link.TypeOfLink = VELinkType.StoredProcedure_Reference;
            SetLinkPosition(link, storedProcToken);
            // Moves both indexes back by five characters, the same as the length of the "exec "
            // prefix put in front of the name.
            OffsetLinkIndexBy(link, -5);

            // Since for Power Builder this is unique item, we use this type of LinkId
            link.LinkID = GetSQLItemCounterDetails(link.Source, null, -1);

            GenerateAndAddLink(link);
        }

        private void CreateStoredProcedureLinkEx(ParserRuleReturnScope<IToken> spretValue, ParserRuleReturnScope<IToken> sp, List<ProcedureParameterReturnValue> list)
        {
            // A return value or a parameter list sends the call through the full "exec name(...)"
            // link. A bare name only gets a plain link spanning its tokens.
            bool link = spretValue != null || list != null;
            ParserRuleReturnScope<IToken> execToken = sp;
            // When a return-value scope exists it replaces the procedure-name scope as the token
            // source, for both kinds of link.
            if (spretValue != null)
                execToken = spretValue;

            if (link)
                CreateStoredProcedureLink(execToken, list);
            else
            {
                string storedProcName = execToken.Text(input);
                // A single-token rule has no Stop, so the span then ends where the start token
                // ends.
                IToken stopToken = execToken.Stop ?? execToken.Start;
                VEDependantLink linkEx = VEDependantLink.New(SourceCodeId, StatementContainer, storedProcName);
                linkEx.LinkID = linkEx.Name;
                linkEx.StartIndex = execToken.Start.StartIndex;
                linkEx.EndIndex = stopToken.StopIndex;
                linkEx.LineNumber = execToken.Start.Line;
                linkEx.CharPositionInLine = execToken.Start.CharPositionInLine;
                linkEx.TypeOfLink = VELinkType.StoredProcedure_Reference;
                StoreIntermediateReferences(linkEx);
            }
        }

        private void OffsetLinkIndexBy(VEDependantLink link, int length)
        {
            link.StartIndex += length;
            link.EndIndex += length;
        }

        private void AddParameterInfo(ProcedureParameterReturnValue param, StringBuilder data)
        {
            // A parameter without a link contributes no text at all.
            if (param == null || param.ParameterLink == null)
                return;
            // A named argument is written as name=value, e.g. "@id=:li_id".
            if (param.NamedParameter != null)
            {
                data.Append(param.NamedParameter.Text(input));
                data.Append("=");
            }
            // Only non-virtual variable references get the ':' host-variable prefix.
            if (param.ParameterLink.DestinationType == VEItemType.PBVariable && param.ParameterLink.TypeOfLink != VELinkType.Virtual)
                data.Append(":");
            string paramName = PowerBuilderParserGlobalData.GetDependantLinkFullName(param.ParameterLink);
            data.Append(paramName);
        }

        private int GetStartTokenIndex()
        {
            // Index of the next token, or -1 when the stream has none. GetStopTokenIndex returns
            // the same value.
            IToken token = input.LT(1);
            if (token == null) return -1;
            return token.TokenIndex;
        }

        private int GetStopTokenIndex()
        {
            return GetStartTokenIndex();
        }

        private void CreateParameterLinksFromSQLStatement(ParserRuleReturnScope<IToken> sqlStmt)
        {
            if (sqlStmt == null) return;
            // A missing start or stop token becomes -1, and the overload below then returns
            // without scanning.
            int startTokenIndex = sqlStmt.Start != null ? sqlStmt.Start.TokenIndex : -1;
            int stopTokenIndex = sqlStmt.Stop != null ? sqlStmt.Stop.TokenIndex : -1;

            CreateParameterLinksFromSQLStatement(startTokenIndex, stopTokenIndex);
        }

        private void CreateParameterLinksFromSQLStatement(int startTokenIndex, int stopTokenIndex)
        {
            if (startTokenIndex == -1 || stopTokenIndex == -1) return;

            // Every COLON starts a host-variable name. CreateParameterLink returns the index of
            // the last token it took, so the loop's i++ resumes just after the name.
            for (int i = startTokenIndex; i <= stopTokenIndex; i++)
            {
                IToken current = input.Get(i);
                if (current.Type == COLON)
                    i = CreateParameterLink(i + 1, stopTokenIndex);
            }
        }

        /// <summary>
        /// Collects a dotted name from nextTokenIndex. A token is taken only first or right after a
        /// DOT, and a comma or semicolon stops it. ":a.b.c" gives [a, b, c]; ":a b" gives [a],
        /// stopping at b.
        /// </summary>
        private int CreateParameterLink(int nextTokenIndex, int stopTokenIndex)
        {
            List<IToken> nameComponents = new List<IToken>();
            int i = nextTokenIndex;
            IToken lastToken = null;
            try
            {
                while (i <= stopTokenIndex)
                {
                    IToken token = input.Get(i);
                    // Tokens whose channel equals INDIRECT are stepped over without touching
                    // lastToken, so the dotted-name chain continues past them.
                    if (token.Channel == INDIRECT)
                    {
                        // [SYBASE] The content is added to query as comment. Currently highlighting next item as a member link
                    }
                    else if (token.Type == DOT)
                    {
                        lastToken = token;
                    }
                    else if (IsNotCommaOrSemiToken(token) && IsDotToken(lastToken))
                    {
                        lastToken = token;
                        nameComponents.Add(token);
                    }
                    else
                    {
                        break;
                    }
                    i++;
                }
                // An exception from reading tokens or building links is swallowed. The scan
                // position is still returned and the caller carries on.
                GenerateAndAddLinks(nameComponents);
            }
            catch
            {
                // Do nothing
            }
            // Points back at the last accepted token. For COLON(10) li_id(11) COMMA(12), the call
            // gets 11, breaks at 12 and returns 11.
            return i = i - 1;
        }

        private void GenerateAndAddLinks(List<IToken> tokens)
        {
            // The first token becomes the chain head, stored as an intermediate reference. Each
            // later token is linked to the one before it through Previous and Next.
            if (tokens.Count == 0) return;
            List<VEDependantLink> links = new List<VEDependantLink>();
            IToken current = tokens[0];
            VEDependantLink link = VEDependantLink.New(SourceCodeId, StatementContainer, current.Text);
            link.LinkID = link.Name;
            link.StartIndex = current.StartIndex;
            link.EndIndex = current.StopIndex;
            link.LineNumber = current.Line;
            link.CharPositionInLine = current.CharPositionInLine;
            link.TypeOfLink = VELinkType.StoredProcedure_Reference;
            StoreIntermediateReferences(link);
            links.Add(link);
            for (int i = 1; i < tokens.Count; i++)
            {
                VEDependantLink last = links.Last();
                current = tokens[i];
                VEDependantLink l = VEDependantLink.New(SourceCodeId, StatementContainer, current.Text);
                l.LinkID = l.Name;
                l.StartIndex = current.StartIndex;
                l.EndIndex = current.StopIndex;
                l.LineNumber = current.Line;
                l.CharPositionInLine = current.CharPositionInLine;
                l.TypeOfLink = VELinkType.StoredProcedure_Reference;
                // Add references only to parent member access tokens
                if (last.Previous == null && (last.Parameters == null || last.Parameters.Count == 0))
                {
                    StoreDependantReferences(l);
                }
                last.Next = l;
                l.Previous = last;
                links.Add(l);
            }
            // Both ends are typed as variables. With a single token, the head and tail are the
            // same link.
            links.First().DestinationType = VEItemType.PBVariable;
            links.Last().DestinationType = VEItemType.PBVariable;
        }

        private bool IsNotCommaOrSemiToken(IToken token)
        {
            return token.Type != COMMA && token.Type != SEMI;
        }

        private bool IsDotToken(IToken lastToken)
        {
            // A null lastToken means no name component has been taken yet, so the first token is
            // accepted.
            return lastToken == null || lastToken.Type == DOT;
        }
        // $<Skip_ToNewLine

        private void SkipAllNewLines()
        {
            // Consumes NEWLINE tokens until another type is next. An exception from LA or Consume
            // starts another pass instead of propagating.
            while (true)
            {
                try
                {
                    int token = input.LA(1);
                    if (token == NEWLINE)
                    {
                        input.Consume();
                        continue;
                    }
                }
                catch { continue; }
                return;
            }
        }
        // $> Skip_ToNewLine

        public void expression_Predicate()
        {
            // Wraps the expression rule as a parameterless method so it can be handed to
            // EvaluatePredicate. It returns as soon as the rule marks state.failed.
            try
            {
                expression();
                if (state.failed)
                    return;

            }
            finally
            {
            }
        }

        public bool Evaluate_Expression_Predicate()
        {

            bool success = false;

            // The result is whatever EvaluatePredicate reports for running expression_Predicate.
            if (EvaluatePredicate(expression_Predicate))
            {
                success = true;
            }

            return success;
        }

        private bool IsEventLastToken()
        {
            // Checks the token just consumed against DYNAMIC, EVENT, FUNCTION, POST and types 190
            // and 206. With no previous token the answer is false.
            IToken nextToken = input.LT(-1);
            if (nextToken == null) return false;
            switch (nextToken.Type)
            {
                case DYNAMIC:
                case EVENT:
                case FUNCTION:
                case POST:
                case 190:
                case 206:
                    return true;
            }
            return false;
        }

        private void CreateDummyLinkOnEventToken(List<VEDependantLink> localList, IToken tokenEvent)
        {
            // Without an explicit token, the one two positions back is used. If there is none, no
            // link is made.
            if (tokenEvent == null)
            {
                tokenEvent = input.LT(-2);
                if (tokenEvent == null) return; // should never happen, but be safe!
            }

            VEParserItemBase container = GetContainer();
            VEDependantLink link = VEDependantLink.New(container, tokenEvent, input);
            link.LinkID = link.Name;
            // localList must already hold a link, since the new link is chained after its last
            // entry.
            VEDependantLink lastLink = localList.Last();
            localList.Add(link);
            // The dependant reference is stored only when the previous link is the head of its
            // chain and has no parameters.
            if (lastLink.Previous == null && (lastLink.Parameters == null || lastLink.Parameters.Count == 0))
            {
                // Add references only to parent member access tokens
                StoreDependantReferences(link);
            }
            lastLink.Next = link;
            link.Previous = lastLink;
            // The type is set after chaining, so the link is marked PBEvent whether or not its
            // reference was stored.
            link.TypeOfLink = VELinkType.PBEvent;
        }

        private VEPowerBuilderItem FindThisTarget(VEDependantLink link)
        {
            // Script code is first lifted to its parent. For an event or function, the result is
            // that item's parent; any other source gives null.
            VEParserItemBase source = link.Source;
            if (source.Type == VEItemType.ScriptCode)
            {
                VEPowerBuilderObjectItem sourceCode = source as VEPowerBuilderObjectItem;
                if (sourceCode == null || sourceCode.Parent == null) return null;
                source = sourceCode.Parent;
            }
            return source.Type == VEItemType.PBEvent || source.Type == VEItemType.Function ? (source as VEPowerBuilderObjectItem).Parent : null;
        }

        private void CreateItemHash(VEParserItemBase item, IToken start, IToken stop)
        {
            string text = GetItemText(start, stop);
            // No start or stop token means no text, and the item's existing Hash is left
            // unchanged.
            if (text == null) return;
            item.Hash = VEHashManager.Instance.Compute(text);
        }

        private string GetItemText(IToken start, IToken stop)
        {
            if (start == null || stop == null) return null;
            // The text covers every token from start to stop inclusive, as the stream renders it.
            return input.ToString(start, stop);
        }

        private string GetSQLItemCounterDetails(VEParserItemBase sourceItem, IToken sqlStatementToken, int type)
        {
            // There is one counter manager per source item id. A type of -1 updates it from the
            // token, engine and current statement container; any other value updates it from the
            // type alone.
            PBGrammarMainApplication.SQLStatementCounterManager mgr = MainApplication.GetCounterManagerById(sourceItem.ParserId);
            if (type == -1)
                mgr.SetSqlItemCounterDetails(sqlStatementToken, this.Engine, StatementContainer);
            else
                mgr.SetSqlItemCounterDetails(type);
            return mgr.ToString();
        }

        private bool IsTextEqual(string tokenText, string compareText)
        {
            // Ordinal, case-insensitive: "END" equals "end". Two nulls compare equal.
            return string.Equals(tokenText, compareText, StringComparison.OrdinalIgnoreCase);
        }

        private bool IsPreviousToken(string text)
        {
            // With no previous token the check is false, whatever text is given.
            IToken token = input.LT(-1);
            if (token == null) return false;
            return IsTextEqual(token.Text, text);
        }

        private void SkipUntilBinarySectionEnd()
        {
            while (true)
            {
                IToken currentToken = input.LT(1);
                // Consumes tokens up to an END that starts a binary-section end, or to end of
                // input, where the stream is left as is.
                if (currentToken == null || currentToken.Type == EOF) return;
                if (currentToken.Type == END && EvaluatePredicate(is_binary_section_end))
                {
                    // Once the predicate succeeds, the rule runs again for real so it consumes the
                    // end marker. The newlines after it are then skipped.
                    is_binary_section_end();
                    SkipAllNewLines();
                    return;
                }
                input.Consume();
            }
        }
        
        private void SkipUntilHasEndIfOrEOF()
        {
            while (true)
            {
                IToken currentToken = input.LT(1);
                if (currentToken == null || currentToken.Type == EOF) return;
                // After HashEND, an optional IF that follows it is consumed, and then the
                // statement terminator through SemiOrDelim.
                if (currentToken.Type == HashEND)
                {
                    input.Consume();
                    if (input.LA(1) == IF) input.Consume();
                    SemiOrDelim();
                    return;
                }
                input.Consume();
            }
        }

        private void SkipAllSemiOrDelim()
        {
            // SEMI and NEWLINE tokens are consumed until some other token or the end of input
            // appears.
            while (true)
            {
                // Unlike SkipAllNewLines, this stops on a null or EOF token and lets exceptions
                // propagate.
                IToken currentToken = input.LT(1);
                if (currentToken == null || currentToken.Type == EOF) return;
                if (currentToken.Type == SEMI || currentToken.Type == NEWLINE)
                {
                    input.Consume();
                    continue;
                }
                return;
            }
        }

        #endregion Public Methods
    }
}
