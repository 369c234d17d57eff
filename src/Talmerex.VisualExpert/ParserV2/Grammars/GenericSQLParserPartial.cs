/*
 * Turns parsed SQL token ranges into chains of VESqlServerLink objects and supplies pieces of the
 * parser's machinery: a lookahead check for concatenation expressions, two prediction tables, rule
 * return scopes and the token name table. CreateLinks walks the tokens between a rule result's
 * Start and Stop, makes one link per kept token, and joins them through PreviousLink and NextLink.
 * CreateColumnLinksInternal then retypes the last link of that chain, and
 * AddColumnLinksToSqlExpressionDetails adds the chain to a caller's ExpressionDetails, creating it
 * only when there is something to add. SetLinkLocationType stamps a location type onto links that
 * have none yet, so the first call to reach a link decides its location.
 * concat_expression_predicate and concat_expression_fragment share the parser's input stream and
 * its state.failed flag.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;
using Enumerable = System.Linq.Enumerable;
using Encoding = System.Text.Encoding;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class GenericSQLParser
    {
        /// <summary>
        /// Adds the column links to SQL expression details.
        /// </summary>
        /// <param name="colLinks">The col links.</param>
        /// <param name="column">The column.</param>
        private void AddColumnLinksToSqlExpressionDetails(ref ExpressionDetails colLinks,
                                                          ParserRuleReturnScope<IToken> column)
        {
            // The links come back already chained, with the last one retyped by
            // CreateColumnLinksInternal.
            var links = CreateColumnLinks(column);
            // A null or empty result leaves colLinks untouched, so a caller that passed null still
            // holds null afterwards.
            if (links != null && links.Count > 0)
            {
                // colLinks is created lazily and handed back through the ref parameter, which is
                // why it must be passed by ref.
                if (colLinks == null)
                    colLinks = new ExpressionDetails();
                // Appends rather than replaces, so links from several columns collect in one
                // ExpressionDetails in the order of the calls.
                colLinks.Links.AddRange(links);
            }
        }

        /// <summary>
        /// Creates the column links.
        /// </summary>
        /// <param name="linkToken">The link token.</param>
        /// <returns></returns>
        private List<VESqlServerLink> CreateColumnLinks(ParserRuleReturnScope<IToken> linkToken)
        {
            // Private wrapper that forwards unchanged to the public CreateColumnLinksInternal.
            return CreateColumnLinksInternal(linkToken);
        }

        /// <summary>
        /// Returns the chain from CreateLinks with its final link marked as an alias-type link. For
        /// example, three kept tokens give three links: the first two stay Column_Reference and the
        /// third becomes SqlServerLinkTypeOtherAlias.
        /// </summary>
        public List<VESqlServerLink> CreateColumnLinksInternal(ParserRuleReturnScope<IToken> linkToken)
        {
            // CreateLinks returns an empty list, not null, when there are no tokens, so links is
            // safe to use below.
            List<VESqlServerLink> links = CreateLinks(linkToken);
            // LastOrDefault yields null for an empty list, which the next check guards against.
            VESqlServerLink lastLink = links.LastOrDefault();
            if (lastLink != null)
            {
                // CreateLinks never assigns NextLink to the final link it builds. With a
                // single-token expression that contains "@", the one link first set to
                // StoredProcedure_Reference is overwritten here with SqlServerLinkTypeOtherAlias.
                if (lastLink.NextLink == null)
                    lastLink.TypeOfLink = VELinkType.SqlServerLinkTypeOtherAlias;
            }
            return links;
        }

        /// <summary>
        /// Creates the links.
        /// </summary>
        /// <param name="parserResult">The parser result.</param>
        /// <returns></returns>
        public List<VESqlServerLink> CreateLinks(ParserRuleReturnScope<IToken> parserResult)
        {
            // Builds one link per token in the rule result's range, linking each to its
            // neighbours. Each link gets a null Source and the parser's SourceCodeId.
            var linkList = new List<IToken>(); //Temp list of IToken's.
            // AddTokensRange fills this list from the rule result's Start and Stop tokens.
            var tokensList = new List<IToken>();

            // Start and Stop come from the rule result, so parserResult must come from a rule that
            // has already run.
            AddTokensRange(tokensList, parserResult.Start, parserResult.Stop);
            // The rule's text from the input stream is used only for the "@" test below.
            var expression = parserResult.Text(input);

            // An "@" anywhere in the expression text switches both the token filter and the type
            // of the first link.
            var debug = expression.Contains("@");
            // Without "@" every collected token becomes a link.
            if (!debug)
                linkList = tokensList;
            else
            {
                // With "@" the tokens are narrowed by GetTokensWithDBLink before links are built.
                linkList = GetTokensWithDBLink(tokensList);
            }
            // links collects the output in token order; previousLink tracks the chain tail.
            var links = new List<VESqlServerLink>(); //Temp list of links.
            // link holds the link made for the current token.
            VESqlServerLink link = null;
            // Stays null on the first pass, so the first link gets no PreviousLink.
            VESqlServerLink previousLink = null;
            // An empty linkList skips the loop and returns an empty list.
            for (int i = 0; i < linkList.Count; i++)
            {
                // The destination type argument is passed but the link's type is set just below
                // instead.
                link = GetVESqlServerLinkFromIToken(linkList[i], null, SourceCodeId, VEItemType.TS_Variable);
                // Only the first link of an expression containing "@" becomes
                // StoredProcedure_Reference; every other link is Column_Reference.
                if (i == 0 && debug)
                    link.TypeOfLink = VELinkType.StoredProcedure_Reference;
                else
                    link.TypeOfLink = VELinkType.Column_Reference;
                // Sets both directions of the chain so it can be walked either way from any link.
                if (previousLink != null)
                {
                    // Points the new link back at the one before it.
                    link.PreviousLink = previousLink;
                    // Points the previous link forward, so only the last link keeps a NextLink
                    // left unset here.
                    previousLink.NextLink = link;
                }
                // AddToList adds the link to the output list.
                AddToList(links, link);
                // The current link becomes the tail for the next pass.
                previousLink = link;
            }
            return links;
        }

        /// <summary>
        /// Copies a token's text and position into a new VESqlServerLink. TypeOfLink is not set
        /// here; callers assign it.
        /// </summary>
        private VESqlServerLink GetVESqlServerLinkFromIToken(IToken token, VEParserItemBase source,
                                                             int sourceCodeID, VEItemType destinationType)
        {
            // Declared null but always replaced by a new instance on the next line.
            VESqlServerLink link = null;

            link = new VESqlServerLink();
            // Name is the raw token text, so any quoting or bracketing in that text is kept.
            link.Name = token.Text;
            // StartIndex and StopIndex are character offsets in the input; ANTLR's StopIndex is
            // inclusive. For example, a token "col" at StartIndex 10 has EndIndex 12.
            link.StartIndex = token.StartIndex;
            link.EndIndex = token.StopIndex;
            // Line and CharPositionInLine give the token's position as ANTLR reports it.
            link.LineNumber = token.Line;
            link.CharPositionInLine = token.CharPositionInLine;
            // Links made by CreateLinks receive the parser's SourceCodeId here.
            link.SourceCodeExtractedId = sourceCodeID;
            // The link ID is the token text, so two tokens with the same text get equal LinkIDs.
            link.LinkID = link.Name;
            // CreateLinks passes null here, so those links have no Source.
            link.Source = source;
            return link;
        }

        /// <summary>
        /// Applies the single-expression overload to each entry in turn; the list must not be null.
        /// </summary>
        private void SetLinkLocationType(List<ExpressionDetails> expLinks, VELinkLocationType type)
        {
            foreach (var expL in expLinks)
            {
                // Each entry is handled alone, so an entry's links that already have a location
                // keep it.
                SetLinkLocationType(expL, type);
            }
        }

        /// <summary>
        /// Gives a location type to every link of the expression that still has None.
        /// </summary>
        private void SetLinkLocationType(ExpressionDetails expLinks, VELinkLocationType type)
        {
            // GetAllLinks supplies the links to visit; expLinks must not be null.
            var links = expLinks.GetAllLinks();
            foreach (var link in links)
            {
                // Only None is overwritten, so the first location type applied to a link stays.
                // Calls made later, for an enclosing context, cannot replace it.
                if (link.LinkLocationType == VELinkLocationType.None)
                    link.LinkLocationType = type;
            }
        }
        /// <summary>
        /// Predicts which of three ways a concatenation-style expression can continue, from the
        /// next token alone. It only looks ahead with LA and consumes no tokens; when no
        /// alternative fits it sets state.failed, which the caller must check.
        /// </summary>
        public void concat_expression_predicate()
        {
            // EnterRule and LeaveRule in the finally block bracket the rule under index 306, which
            // concat_expression_fragment also uses.
            EnterRule("concat_expression_predicate", 306);
            try
            {
                // 4 means no alternative was chosen; any other value means the lookahead matched
                // one.
                int alt301 = 4;
                // LA(1) reads the type of the next token without moving the input.
                int LA301_0 = input.LA(1);
                // A CONCAT alone is not enough: alternative 1 also needs EvaluatePredicate to
                // accept a trial parse by concat_expression_fragment.
                if (LA301_0 == CONCAT && EvaluatePredicate(new System.Action(concat_expression_fragment)))
                {
                    // A CONCAT that fails the trial parse also fails all later tests, since CONCAT
                    // is in none of their sets, and leads to state.failed.
                    alt301 = 1;
                }
                else
                    if (((LA301_0 >= AMP && LA301_0 <= AND) ||
                         LA301_0 == CARET ||
                         LA301_0 == DIV ||
                         (LA301_0 >= EQUAL && LA301_0 <= EQUALMUL) ||
                         LA301_0 == GREATER ||
                         LA301_0 == IS ||
                         LA301_0 == LESS ||
                         LA301_0 == MINUS ||
                         (LA301_0 >= MUL && LA301_0 <= MULEQUAL) ||
                         LA301_0 == NOTEQUAL ||
                         LA301_0 == OR ||
                         (LA301_0 >= PERCENT && LA301_0 <= PIPE) ||
                         LA301_0 == PLUS))
                    {
                        // Alternative 2 covers arithmetic, comparison, logical and bitwise
                        // operators. The range tests depend on token types numbered in tokenNames
                        // order: PERCENT through PIPE covers just those two, since they sit next
                        // to each other there.
                        alt301 = 2;
                    }
                    else
                        if ((LA301_0 == BETWEEN || LA301_0 == ESCAPE || LA301_0 == IN || LA301_0 == LIKE || LA301_0 == NOT))
                        {
                            // Alternative 3 covers range operators and NOT.
                            alt301 = 3;
                        }
                // Only failure has an effect here; alternatives 1 to 3 set nothing else.
                if (alt301 == 4)
                {
                    // Lets a calling rule or backtracking predicate see that no continuation
                    // matched.
                    state.failed = true;
                }
            }
            finally
            {
                LeaveRule("concat_expression_predicate", 306);
            }
        }

        // $ANTLR start "concat_expression_fragment"
        public void concat_expression_fragment()
        {
            // Recognizes CONCAT, an optional ANY, an optional range operator, then an inner
            // expression. Every step returns at once if state.failed is set, which lets
            // EvaluatePredicate use this method as a trial parse.
            EnterRule("concat_expression_fragment", 306);
            try
            {
                {
                    // The CONCAT must come first; if it does not match, the fragment stops without
                    // reading further.
                    this.Match(input, CONCAT,
                               GenericSQLParser.Follow._CONCAT_in_synpred55_GenericSQL6299); if (state.failed) return;
                    // ../ParserV2/Grammars/GenericSQL.g:769:9: ( ANY )?
                    int alt304 = 2;
                    // One token of lookahead decides whether the optional ANY is present.
                    int LA304_0 = input.LA(1);
                    // Alternative 1 is taken only for ANY; anything else falls through with alt304
                    // = 2.
                    if ((LA304_0 == ANY))
                    {
                        // Selects the branch that consumes ANY.
                        alt304 = 1;
                    }
                    // Only case 1 does work; for 2 the switch matches nothing and ANY is skipped.
                    switch (alt304)
                    {
                        // Matches and consumes the ANY token found by the lookahead.
                        case 1:
                            // ../ParserV2/Grammars/GenericSQL.g:769:9: ANY
                        {
                            // Consumes ANY; the follow set supports error recovery after it.
                            this.Match(input, ANY,
                                       GenericSQLParser.Follow._ANY_in_synpred55_GenericSQL6301);
                            // Stops the fragment early if matching ANY failed.
                            if (state.failed) return;
                        }
                            // Leaves the switch after the optional ANY.
                            break;
                    }

                    // Decides whether an optional range operator comes next; 2 means skip it.
                    int alt305 = 2;
                    // Reads the next token without consuming it.
                    int LA305_0 = input.LA(1);
                    // NOT needs a second token of lookahead to tell a negated range operator from
                    // some other use of NOT.
                    if ((LA305_0 == NOT))
                    {
                        // LA(2) reads the token after NOT.
                        int LA305_1 = input.LA(2);
                        // NOT is taken as part of range_operators only when BETWEEN, ESCAPE, IN or
                        // LIKE follows. For example, NOT LIKE picks alternative 1, while NOT
                        // followed by anything else leaves alt305 at 2 and the NOT is left for
                        // expInternal.
                        if ((LA305_1 == BETWEEN || LA305_1 == ESCAPE || LA305_1 == IN || LA305_1 == LIKE))
                        {
                            // Selects the branch that parses a negated range operator.
                            alt305 = 1;
                        }
                    }
                    else
                        if ((LA305_0 == BETWEEN || LA305_0 == ESCAPE || LA305_0 == IN || LA305_0 == LIKE))
                        {
                            // A bare BETWEEN, ESCAPE, IN or LIKE also starts range_operators.
                            alt305 = 1;
                        }
                    // Only case 1 calls range_operators.
                    switch (alt305)
                    {
                        // Parses the range operator found by the lookahead.
                        case 1:
                            // ../ParserV2/Grammars/GenericSQL.g:769:14: range_operators
                        {
                            // PushFollow and PopFollow surround the nested rule call so its error
                            // recovery knows which tokens may come after it.
                            PushFollow(GenericSQLParser.Follow._range_operators_in_synpred55_GenericSQL6305);
                            // Parses the range operator predicted above.
                            range_operators();
                            // Pops the follow set pushed for range_operators.
                            PopFollow();

                            // Stops early if range_operators failed.
                            if (state.failed) return;
                        }
                            // Leaves the switch after the optional range operator.
                            break;
                    }

                    // The inner expression is required in every case; it is the fragment's last
                    // step.
                    PushFollow(GenericSQLParser.Follow._expInternal_in_synpred55_GenericSQL6308);
                    // Parses the required inner expression.
                    expInternal();
                    // Pops the follow set pushed for expInternal.
                    PopFollow();

                    // Reports failure of the inner expression through state.failed before leaving
                    // the fragment.
                    if (state.failed) return;
                }
            }
            finally
            {
                // Always runs, even after an early return, so the rule exit matches the EnterRule
                // call.
                LeaveRule("concat_expression_fragment", 306);
            }
        }

        #region DFA

        private partial class DFA8 : Antlr.Runtime.DFA
        {
            /// <summary>
            /// Hands the recognizer and the packed tables to the base DFA, which uses them to
            /// predict decision 8.
            /// </summary>
            public DFA8(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                // The recognizer whose input this DFA reads when predicting.
                this.recognizer = recognizer;
                // Decision number 8 ties this DFA to the loopback decision named in Description.
                this.decisionNumber = 8;
                // The table fields below are static and filled once per type, so every instance
                // shares them.
                this.eot = DFA8_eot;
                this.eof = DFA8_eof;
                this.min = DFA8_min;
                this.max = DFA8_max;
                this.accept = DFA8_accept;
                this.special = DFA8_special;
                this.transition = DFA8_transition;
            }

            /// <summary>
            /// Text returned for reporting: the grammar fragment this decision belongs to.
            /// </summary>
            public override string Description
            {
                get { return "()* loopback of 138:2: ( ( EXEC )=> EXEC )*"; }
            }

            /// <summary>
            /// Overridden with an empty body, so a failed prediction in this DFA reports nothing
            /// from here.
            /// </summary>
            public override void Error(NoViableAltException nvae)
            {
            }

            /// <summary>
            /// Packed table strings; they are only read through the Unpack calls below.
            /// </summary>
            private const string DFA8_eotS =
                "L\uffff";

            /// <summary>
            /// Packed table string for the eof table.
            /// </summary>
            private const string DFA8_eofS =
                "L\uffff";

            /// <summary>
            /// Packed table string for the min table.
            /// </summary>
            private const string DFA8_minS =
                "";

            /// <summary>
            /// Packed table string for the max table.
            /// </summary>
            private const string DFA8_maxS =
                "";

            /// <summary>
            /// Packed table string for the accept table.
            /// </summary>
            private const string DFA8_acceptS =
                "";

            /// <summary>
            /// Packed table string for the special table.
            /// </summary>
            private const string DFA8_specialS =
                "";

            /// <summary>
            /// One packed transition string per DFA state; the state count is the array length.
            /// </summary>
            private static readonly string[] DFA8_transitionS = {
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"\x01\uffff",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
		};

            /// <summary>
            /// Static initializers unpack each string once into the arrays the base DFA reads.
            /// </summary>
            private static readonly short[] DFA8_eot = DFA.UnpackEncodedString(DFA8_eotS);
            /// <summary>
            /// Unpacked eof table.
            /// </summary>
            private static readonly short[] DFA8_eof = DFA.UnpackEncodedString(DFA8_eofS);
            /// <summary>
            /// min and max are unpacked as unsigned chars rather than shorts.
            /// </summary>
            private static readonly char[] DFA8_min = DFA.UnpackEncodedStringToUnsignedChars(DFA8_minS);
            /// <summary>
            /// Unpacked max table.
            /// </summary>
            private static readonly char[] DFA8_max = DFA.UnpackEncodedStringToUnsignedChars(DFA8_maxS);
            /// <summary>
            /// Unpacked accept table.
            /// </summary>
            private static readonly short[] DFA8_accept = DFA.UnpackEncodedString(DFA8_acceptS);
            /// <summary>
            /// Unpacked special table.
            /// </summary>
            private static readonly short[] DFA8_special = DFA.UnpackEncodedString(DFA8_specialS);
            /// <summary>
            /// Filled by the static constructor, since it needs a loop over the states.
            /// </summary>
            private static readonly short[][] DFA8_transition;

            /// <summary>
            /// Unpacks every state's transition string into its own row.
            /// </summary>
            static DFA8()
            {
                // One row per entry in DFA8_transitionS.
                int numStates = DFA8_transitionS.Length;
                // Allocates one row per state before filling them.
                DFA8_transition = new short[numStates][];
                // Visits each state in order.
                for (int i = 0; i < numStates; i++)
                {
                    // Each row is unpacked on its own, so rows may differ in length.
                    DFA8_transition[i] = DFA.UnpackEncodedString(DFA8_transitionS[i]);
                }
            }
        };

        private partial class DFA11 : Antlr.Runtime.DFA
        {
            /// <summary>
            /// Packed tables for decision 11, read only through the Unpack calls below.
            /// </summary>
            private const string DFA11_eotS =
                "P\uffff";

            /// <summary>
            /// Packed table string for the eof table.
            /// </summary>
            private const string DFA11_eofS =
               "P\uffff";

            /// <summary>
            /// Packed table string for the min table.
            /// </summary>
            private const string DFA11_minS =
                "";

            /// <summary>
            /// Packed table string for the max table.
            /// </summary>
            private const string DFA11_maxS =
                "";

            /// <summary>
            /// Packed table string for the accept table.
            /// </summary>
            private const string DFA11_acceptS =
                "";

            /// <summary>
            /// Packed table string for the special table.
            /// </summary>
            private const string DFA11_specialS =
                "";

            /// <summary>
            /// One packed transition string per state of decision 11.
            /// </summary>
            private static readonly string[] DFA11_transitionS = {
			"",
			"\x01\uffff",
			"\x01\uffff",
			"\x01\uffff",
			"\x01\uffff",
			"",
			"",
			"",
			"",
			"",
			"\x01\uffff",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
		};

            /// <summary>
            /// Unpacked once when the type is first used, and shared by all instances.
            /// </summary>
            private static readonly short[] DFA11_eot = DFA.UnpackEncodedString(DFA11_eotS);
            /// <summary>
            /// Unpacked eof table.
            /// </summary>
            private static readonly short[] DFA11_eof = DFA.UnpackEncodedString(DFA11_eofS);
            /// <summary>
            /// min and max use the unsigned-char unpacking, the rest use shorts.
            /// </summary>
            private static readonly char[] DFA11_min = DFA.UnpackEncodedStringToUnsignedChars(DFA11_minS);
            /// <summary>
            /// Unpacked max table.
            /// </summary>
            private static readonly char[] DFA11_max = DFA.UnpackEncodedStringToUnsignedChars(DFA11_maxS);
            /// <summary>
            /// Unpacked accept table.
            /// </summary>
            private static readonly short[] DFA11_accept = DFA.UnpackEncodedString(DFA11_acceptS);
            /// <summary>
            /// Unpacked special table.
            /// </summary>
            private static readonly short[] DFA11_special = DFA.UnpackEncodedString(DFA11_specialS);
            /// <summary>
            /// Filled by the static constructor below.
            /// </summary>
            private static readonly short[][] DFA11_transition;

            /// <summary>
            /// Unpacks every state's transition string into its own row, as DFA8 does.
            /// </summary>
            static DFA11()
            {
                // One row per entry in DFA11_transitionS.
                int numStates = DFA11_transitionS.Length;
                // Allocates one row per state before filling them.
                DFA11_transition = new short[numStates][];
                // Visits each state in order.
                for (int i = 0; i < numStates; i++)
                {
                    // Each row is unpacked on its own.
                    DFA11_transition[i] = DFA.UnpackEncodedString(DFA11_transitionS[i]);
                }
            }
        }

        #endregion

        #region Rule return scopes

        /// <summary>
        /// Each return scope carries a rule's Start and Stop tokens plus one extra result field.
        /// That field starts null and stays null unless the rule fills it, so readers must check
        /// it.
        /// </summary>
        private sealed class next_value_for_clause_return : ParserRuleReturnScope<IToken>
        {

            /// <summary>
            /// Link details gathered while the rule ran.
            /// </summary>
            public ExpressionDetails expLinks = null;

            /// <summary>
            /// The grammar argument is not stored.
            /// </summary>
            public next_value_for_clause_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class exec_function_name_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public exec_function_name_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class exec_parameters_return : ParserRuleReturnScope<IToken>
        {

            /// <summary>
            /// A list, one entry per parameter, unlike the single ExpressionDetails of
            /// exec_parameter_return.
            /// </summary>
            public List<ExpressionDetails> parametersLink = null;

            public exec_parameters_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class exec_parameter_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails parameterLink = null;

            public exec_parameter_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class scriptVariableExpression_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public scriptVariableExpression_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class scriptVariableExpressionList_return : ParserRuleReturnScope<IToken>
        {

            public List<ExpressionDetails> expLinks = null;

            public scriptVariableExpressionList_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class number_id_and_bind_variable_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public number_id_and_bind_variable_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class simple_expression_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public simple_expression_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class simple_expression_list_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public simple_expression_list_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class var_EXTEND_return : ParserRuleReturnScope<IToken>
        {

            /// <summary>
            /// A single link rather than an ExpressionDetails.
            /// </summary>
            public VESqlServerLink retLink = null;

            public var_EXTEND_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class var_EXTEND_EXP_return : ParserRuleReturnScope<IToken>
        {

            public VESqlServerLink retLink = null;

            public var_EXTEND_EXP_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class select_columns_return : ParserRuleReturnScope<IToken>
        {

            /// <summary>
            /// One ExpressionDetails per selected column.
            /// </summary>
            public List<ExpressionDetails> columns = null;

            public select_columns_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class list_function_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public list_function_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class exp_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public exp_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class expInternal_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public expInternal_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class idKEY_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public idKEY_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class idSPEC_ALL_With_Script_Variables_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public idSPEC_ALL_With_Script_Variables_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class idKEY_ALL_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public idKEY_ALL_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class validIdKeyWordsForScriptVariable_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public validIdKeyWordsForScriptVariable_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class idKey_with_validIdKeyWords_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public idKey_with_validIdKeyWords_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class idKEY_no_NOMBRE_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public idKEY_no_NOMBRE_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class idSPEC_var_EXTEND_Optional_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public idSPEC_var_EXTEND_Optional_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class type_spec_return : ParserRuleReturnScope<IToken>
        {

            /// <summary>
            /// Raw link lists, not wrapped in ExpressionDetails.
            /// </summary>
            public List<VESqlServerLink> typeNameLinks = null;

            public type_spec_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class datatype_return : ParserRuleReturnScope<IToken>
        {

            /// <summary>
            /// Raw link list for the data type.
            /// </summary>
            public List<VESqlServerLink> dataTypeLinks = null;

            public datatype_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class interval_expression_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public interval_expression_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class exp_list_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public exp_list_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class column_alias_return : ParserRuleReturnScope<IToken>
        {

            /// <summary>
            /// Carries a column object instead of links.
            /// </summary>
            public SQLColumn column = null;

            public column_alias_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class valid_script_variable_tokens_return : ParserRuleReturnScope<IToken>
        {

            public ExpressionDetails expLinks = null;

            public valid_script_variable_tokens_return(GenericSQLParser grammar) : base() { }

        }

        private sealed class squared_escaped_identifier_return : ParserRuleReturnScope<IToken>
        {

            /// <summary>
            /// Holds another rule's return scope, so its Start and Stop can be passed on, for
            /// example to CreateLinks.
            /// </summary>
            public ParserRuleReturnScope<IToken> ids = null;

            public squared_escaped_identifier_return(GenericSQLParser grammar) : base() { }

        }

        #endregion

        /// <summary>
        /// A token type's value is its index in this array, which is why the range tests in
        /// concat_expression_predicate work. For example, AMP and AND are adjacent here, so
        /// AMP..AND covers exactly those two.
        /// </summary>
        internal static readonly string[] tokenNames = new string[] {
            "<invalid>", "<EOR>", "<DOWN>", "<UP>", "A", "ALL", "AMP", "AND", "ANY", "APPLY", "AS", "ASC", "AT", "B", "BAD",
            "BETWEEN", "BROWSE", "BULK", "BY", "C", "CARET", "CASE", "CAST", "CHAINE", "CHECK", "COLLATE", "COLLECT", "COLON",
            "COMMA", "COMMENT", "COMMIT", "COMMITTED", "CONCAT", "CONNECT", "CONNECT_BY_ROOT", "CONTENT", "CONVERT", "CREATE",
            "CROSS", "CURRENT", "CURSOR", "D", "DATE", "DECODE", "DELETE", "DESC", "DIGIT", "DISTINCT", "DISTINCTROW", "DIV",
            "DOT", "DROP", "DynamicIdentifier", "E", "ELSE", "ELSEIF", "END", "ENDIF", "EQUAL", "EQUALMUL", "ESCAPE", "EVALNAME",
            "EXCEPT", "EXEC", "EXISTS", "EXTRACT", "E_DOUBLE_QUOTE", "E_TILDE", "End_Comment", "F", "FALSE", "FETCH", "FIRST",
            "FOLLOWING", "FOR", "FROM", "FULL", "G", "GREATER", "GROUP", "H", "HAVING", "HEXDIGIT", "HOLDLOCK", "I", "ID_PARTS",
            "ID_PARTS_Extended", "IF", "IGNORE_CONSTRAINTS", "IGNORE_TRIGGERS", "IN", "INNER", "INSERT", "INTERSECT", "INTO",
            "IS", "ISOLATION", "J", "JOIN", "K", "KEEP", "KEEPDEFAULTS", "KEEPIDENTITY", "KEY", "L", "LAST", "LATERAL", "LCURLY",
            "LEFT", "LESS", "LIKE", "LINE_COMMENT", "LPAREN", "LSQUARE", "Line_Comment", "M", "MINUS", "MINUSWORD", "MUL",
            "MULEQUAL", "N", "NAME", "NATURAL", "NEWLINE", "NO", "NOCYCLE", "NOLOCK", "NOMBRE", "NOT", "NOTEQUAL", "NOWAIT",
            "NULL", "NULLS", "NUM", "O", "OF", "OFFSET", "ON", "ONLY", "OPTION", "OR", "ORDER", "OUTER", "P", "PAGLOCK",
            "PASSING", "PERCENT", "PIPE", "PIVOT", "PLUS", "PRECEDING", "PRIOR", "Q", "QUESTION", "R", "RCURLY", "READ",
            "READCOMMITTED", "READCOMMITTEDLOCK", "READPAST", "RECURSIVE", "REM", "REPEATABLEREAD", "RETURNING", "RIGHT", "ROW",
            "ROWLOCK", "RPAREN", "RSQUARE", "S", "SELECT", "SELECTBLOB", "SEMI", "SERIALIZABLE", "SET", "SIBLINGS", "SNAPSHOT",
            "STANDALONE", "START", "Simple_Latin_Letter", "Simple_Latin_Lower_Case_Letter", "Simple_Latin_Upper_Case_Letter",
            "Start_Comment", "T", "TABLE", "TABLOCK", "TABLOCKX", "THEN", "TIME", "TIMESTAMP", "TOP", "TOUTID", "TRIM", "TRUE",
            "TRY_CAST", "U", "UNBOUNDED", "UNCOMMITED", "UNDERSCORE", "UNION", "UNIQUE", "UNPIVOT", "UPDATE", "UPDATEBLOB",
            "USER", "USING", "V", "VALUE", "VALUES", "VIEW", "W", "WELLFORMED", "WHEN", "WHERE", "WITH", "WS", "X", "XLOCK",
            "XMLAGG", "XMLATTRIBUTES", "XMLCDATA", "XMLCOLATTVAL", "XMLCOMMENT", "XMLCONCAT", "XMLELEMENT", "XMLFOREST",
            "XMLGEN", "XMLPARSE", "XMLPI", "XMLQUERY", "XMLROOT", "XMLSEQUENCE", "XMLSERIALIZE", "XMLTABLE", "XMLTRANSFORM",
            "Y", "YES", "Z"
        };

        #region Rule StartIndex Members

        /// <summary>
        /// Both sets are built from the same one-word value, so they hold the same token types.
        /// </summary>
        private static readonly BitSet _bitset_synpred_operators_GenericSQL_fragment = new BitSet(new ulong[] { 2 });

        /// <summary>
        /// Same contents as the set above, kept as a separate field.
        /// </summary>
        private static readonly BitSet _bitset_synpred_squared_expression_GenericSQL_fragment = new BitSet(new ulong[] { 2 });

        #endregion
    }
}
