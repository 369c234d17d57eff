/*
 * Parses the header of an exported source file and then a series of body sections, as a
 * recursive-descent parser over an ANTLR token stream. start_rule drives the parse: header_rule
 * takes export header lines, an optional RELEASE NUMBER SEMI line and window property lines;
 * body_rule then repeats while the next token can start a body, and EOF must follow. Each rule
 * wraps its work in EnterRule and LeaveRule, which keep TrialPredictor's enter and leave calls in
 * step. While state.backtracking is above zero, a mismatch sets state.failed and returns instead
 * of throwing, and side effects are skipped.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;

using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

using VEParserItemBase = Talmerex.VisualExpert.Common.Model.VEParserItemBase;
using Talmerex.VisualExpert.ParserV2.Grammars;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    #region PBTypesGrammarV3ExtParser

    public partial class PBTypesGrammarV3ExtParser : BaseParser
    {
        /// <summary>
        /// Token type numbers that the lookahead tests below compare with input.LA(k). EOF is -1,
        /// the value the ANTLR runtime returns for any lookahead past the end of the stream, which
        /// is why start_rule can match it like any other token.
        /// </summary>
        public const int EOF = -1;
        public const int A = 4;
        public const int ALIAS = 5;
        public const int AMPERSAND = 6;
        public const int AND = 7;
        public const int ANY = 8;
        public const int AUTOINSTANTIATE = 9;
        public const int G = 80;
        public const int GREATEREQUAL = 85;
        public const int GREATERLESS = 86;
        public const int H = 87;
        public const int I = 93;
        public const int ID_PARTS = 95;
        public const int IMMEDIATE = 97;
        public const int IS = 105;
        public const int J = 106;
        public const int K = 107;
        public const int L = 108;
        public const int LAST = 109;
        public const int LESS = 111;
        public const int LESSEQUAL = 112;
        public const int LF = 113;
        public const int LIBRARY = 114;
        public const int LINE_CONTINUATION = 115;
        public const int LONGLONG = 118;
        public const int M = 123;
        public const int MERGE = 124;
        public const int MINUS = 125;
        public const int MINUSEQUAL = 126;
        public const int MINUSMINUS = 127;
        public const int MINUS_F = 128;
        public const int MLSTARTER = 129;
        public const int ML_COMMENT = 130;
        public const int MULEQUAL = 132;
        public const int N = 133;
        public const int NOT = 138;
        public const int NULL = 139;
        public const int NUM = 140;
        public const int O = 142;
        public const int OR = 145;
        public const int P = 148;
        public const int PBEXPORT = 149;
        public const int PBSELECT = 150;
        public const int PLUSEQUAL = 152;
        public const int PLUSPLUS = 153;
        public const int PLUS_F = 154;
        public const int POINT = 155;
        public const int POWER = 157;
        public const int PRIOR = 159;
        public const int PROCEDURE = 163;
        public const int PROTOTYPES = 167;
        public const int Q = 169;
        public const int R = 171;
        public const int RCURLY = 172;
        public const int REAL = 174;
        public const int REF = 175;
        public const int RPAREN = 179;
        public const int RPCFUNC = 180;
        public const int RSQUARE = 181;
        public const int S = 182;


        // Our constants
        private const string PIPE_STRING = @"|";
        /// <summary>
        /// A verbatim string in which a doubled quote stands for one character, so this constant
        /// holds a single double-quote character.
        /// </summary>
        private const string DOUBLEQUOTES_STRING = @"""";
        private const string SHARED_KEYWORD = "SHARED";
        private const string GLOBAL_KEYWORD = "GLOBAL";
        private const string EXTERNAL_KEYWORD = "EXTERNAL";
        private const string DATAOBJECT = "dataobject";
        private const string MENUNAME = "menuname";
        private const string TYPEID_TAIL = "&type";

        private const string CREATE_KEYWORD = "create";
        private const string DESTROY_KEYWORD = "destroy";

        public const string COMMENT_STRING = "COMMENT#C";
        public const string HASH_STRING = "#";
        public const string HASH_GLOBAL_STRING = "#G";
        public const string HASH_SHARED_STRING = "#S";

        // Contains the global statement container
        public VEParserItemBase StatementContainer;
        // List of external links to return instead of having only those between objects
        private List<VEDependantLink> OverrideLinkParameters;
        // A counter for statement recognition
        private int StatementCounter;

        #region data

        private ParserRuleReturnScope<IToken> accessAttribute = null;
        private List<TokenData> sqlStatementTokens;
        // To cache the local types present in the Editor
        public bool GenerateLinksForBuiltInType = true;
        private Dictionary<Talmerex.VisualExpert.ParserV2.Model.VEPowerBuilderObjectItem, string> localTypeContainerList = new Dictionary<Talmerex.VisualExpert.ParserV2.Model.VEPowerBuilderObjectItem, string>();
        #endregion

        /// <summary>
        /// Starts from a fresh RecognizerSharedState, so the failed flag, the backtracking depth
        /// and the follow stack begin empty for this parser.
        /// </summary>
        public PBTypesGrammarV3ExtParser(ITokenStream input)
            : this(input, new RecognizerSharedState())
        {
        }

        /// <summary>
        /// Use this overload to share one state object with another recognizer; the failure and
        /// backtracking flags that every rule reads then come from the object passed in.
        /// </summary>
        public PBTypesGrammarV3ExtParser(ITokenStream input, RecognizerSharedState state)
            : base(input, state)
        {
        }

        /// <summary>
        /// Indexed by token type; the ANTLR runtime uses it to turn token numbers into readable
        /// names in error messages.
        /// </summary>
        public override string[] TokenNames
        {
            get { return tokenNames; }
        }

        /// <summary>
        /// Reported to the runtime for diagnostics only; no rule reads it while it is matching
        /// tokens.
        /// </summary>
        public override string GrammarFileName
        {
            get { return "E:\\Projects\\Sonata\\SVN\\2026\\Sonata\\ParserV3\\Grammar\\PowerBuilderParser\\PBTypesGrammarExt\\PBTypesGrammarV3Ext.g"; }
        }


        #region Printing in and out for non module rules

        /// <summary>
        /// Runs first in every rule. It records the rule name and the current token index with
        /// TrialPredictor before anything is consumed. The numbered base EnterRule runs only for
        /// rule names found in pbGrammarMethodsDictionary, so an unlisted rule is seen by
        /// TrialPredictor alone.
        /// </summary>
        private void EnterRule(string ruleName, int ruleIndex)
        {
            this.TrialPredictor.Enter(ruleName, this.input.Index);
            int methodNumber;
            if (Talmerex.VisualExpert.VERuleEngine.PBTypesGrammarV3ExtParserMethods.
                        pbGrammarMethodsDictionary.TryGetValue(ruleName, out methodNumber))
                EnterRule(methodNumber, ruleIndex);
        }

        /// <summary>
        /// Called from each rule's finally block, so TrialPredictor.Leave runs once for each Enter
        /// even when the rule returns early on state.failed or after it recovers from an exception.
        /// The base LeaveRule is called with the name and index no matter how the dictionary lookup
        /// in EnterRule went.
        /// </summary>
        private new void LeaveRule(string ruleName, int ruleIndex)
        {
            base.LeaveRule(ruleName, ruleIndex);
            this.TrialPredictor.Leave();
        }
        #endregion Printing in and out


        /// <summary>
        /// Top-level entry point. It needs the header first, then zero or more bodies, then the end
        /// of input. Object disposal happens only once the whole stream has parsed this far.
        /// </summary>
        [GrammarRule("start_rule")]
        public void start_rule() {
            EnterRule("start_rule", 1);
            try {
                try {
                    PushFollow(Follow._header_rule_in_start_rule71);
                    header_rule();
                    PopFollow();
                    if (state.failed) return;
                    try {
                        while (true) {
                            // A value of 2 means leave the loop; it changes to 1 only when the
                            // next token can start a body.
                            int alt2 = 2;
                            try {
                                int LA2_0 = input.LA(1);
                                // This is the set of tokens that may begin a body section. Any
                                // other token ends the loop, including EOF or a stray token. The
                                // parse then moves on to the newline skip and the EOF match, so a
                                // stray token is reported there rather than inside body_rule.
                                if ((LA2_0 == ALIAS || LA2_0 == ANY || (LA2_0 >= BLOB && LA2_0 <= BYTE) || (LA2_0 >= CHAR && LA2_0 <= CHARACTER) || LA2_0 == CONSTANT || (LA2_0 >= DATETIME && LA2_0 <= DECIMAL) || LA2_0 == DESCRIBE || LA2_0 == DOUBLE || LA2_0 == DynamicIdentifier || LA2_0 == EVENT || LA2_0 == FORWARD || LA2_0 == FUNCTION || LA2_0 == GLOBAL || LA2_0 == HashIF || LA2_0 == ID || (LA2_0 >= IN && LA2_0 <= INPUT) || (LA2_0 >= INT && LA2_0 <= INTEGER) || (LA2_0 >= LOCAL && LA2_0 <= LONGPTR) || LA2_0 == MERGE || LA2_0 == NULL || LA2_0 == ON || (LA2_0 >= OUT && LA2_0 <= OUTPUT) || LA2_0 == PBEXPORT || (LA2_0 >= PRIVATE && LA2_0 <= PROTECTEDWRITE) || LA2_0 == PUBLIC || LA2_0 == REAL || LA2_0 == RELEASE || LA2_0 == SHARED || (LA2_0 >= STEP && LA2_0 <= SUBROUTINE) || LA2_0 == TIMETYPE || LA2_0 == TYPE || (LA2_0 >= UINT && LA2_0 <= UNSIGNEDLONG) || LA2_0 == WINDOW))
                                    alt2 = 1;
                            }
                            finally {
                            }
                            switch (alt2) {
                                case 1: PushFollow(Follow._body_rule_in_start_rule73);
                                    body_rule();
                                    PopFollow();
                                    if (state.failed) return;
                                    break;
                                default:
                                goto loop2;
                            }
                        }
                    loop2: ;
                    } finally {
                    }
                    // Skipped during speculation so that a trial parse does not consume newlines.
                    // It runs just before EOF is required.
                    if (state.backtracking == 0) SkipAllNewLines();
                    Match(input, EOF, Follow._EOF_in_start_rule78);
                    if (state.failed) return;
                    // Reached only when the EOF match leaves state.failed unset. It also runs only
                    // outside speculation, so a trial parse never disposes anything.
                    if (state.backtracking == 0) DisposeUnusedObjects();
                } catch (RecognitionException re) {
                    // The error is reported and the input resynchronised here, so callers of
                    // start_rule see a normal return rather than an exception.
                    ReportError(re);
                    Recover(input, re);
                } finally {
                    LeaveRule("start_rule", 1);
                }
            } finally {
            }
            return /* retval */;
        }
        /// <summary>
        /// Parses three parts in order: any export header lines, at most one release line, then any
        /// window property lines. Each part is optional, so a file that starts straight with a body
        /// is accepted.
        /// </summary>
        [GrammarRule("header_rule")]
        private void header_rule() {
            EnterRule("header_rule", 2);
            try {
                try {
                    try {
                        while (true) {
                            int alt3 = 2;
                            try {
                                int LA3_0 = input.LA(1);
                                // An ID starts an export header only when its lower-cased text
                                // contains "pbexport". For example, an ID with the text
                                // PBExportHeader qualifies, while an ordinary identifier falls
                                // through and ends this loop.
                                if (LA3_0 == ID) {
                                    int LA3_2 = input.LA(2);
                                    if (input.LT(1).Text.ToLower().Contains("pbexport"))
                                        alt3 = 1;
                                } else if (LA3_0 == EXPORT_HEADER || LA3_0 == PBSELECT)
                                    alt3 = 1;
                            }
                            finally {
                            }
                            switch (alt3) {
                                case 1: PushFollow(Follow._export_header_in_header_rule98);
                                    export_header();
                                    PopFollow();
                                    if (state.failed) return;
                                    break;
                                default:
                                goto loop3;
                            }
                        }
                    loop3: ;
                    } finally {
                    }
                    // The release line is taken only when all three tokens RELEASE, NUMBER and
                    // SEMI are present. With RELEASE, NUMBER and then something other than SEMI,
                    // this is skipped, and the tokens then match the window property test below,
                    // because RELEASE followed by NUMBER passes that test.
                    int alt4 = 2;
                    try {
                        int LA4_0 = input.LA(1);
                        if (LA4_0 == RELEASE) {
                            int LA4_1 = input.LA(2);
                            if (LA4_1 == NUMBER) {
                                int LA4_3 = input.LA(3);
                                if (LA4_3 == SEMI)
                                    alt4 = 1;
                            }
                        }
                    }
                    finally {
                    }
                    switch (alt4) {
                        case 1: PushFollow(Follow._release_information_in_header_rule101);
                            release_information();
                            PopFollow();
                            if (state.failed) return;
                            break;
                    }
                    try {
                        while (true) {
                            int alt5 = 2;
                            try {
                                // For every token other than UPDATE, a window property line starts
                                // only if the second token is DOT, NUMBER, or any type numbered
                                // from LPAREN to LSQUARE. So the same keyword used as a bare word
                                // does not start a property line, and the header ends there.
                                switch (input.LA(1)) {
                                    case ID:
                                        {
                                            int LA5_2 = input.LA(2);
                                            if (LA5_2 == DOT || (LA5_2 >= LPAREN && LA5_2 <= LSQUARE) || LA5_2 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case DESCRIBE:
                                    case DynamicIdentifier:
                                        {
                                            int LA5_3 = input.LA(2);
                                            if (LA5_3 == DOT || (LA5_3 >= LPAREN && LA5_3 <= LSQUARE) || LA5_3 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case TYPE:
                                        {
                                            int LA5_4 = input.LA(2);
                                            if (LA5_4 == DOT || (LA5_4 >= LPAREN && LA5_4 <= LSQUARE) || LA5_4 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case ALIAS:
                                        {
                                            int LA5_5 = input.LA(2);
                                            if (LA5_5 == DOT || (LA5_5 >= LPAREN && LA5_5 <= LSQUARE) || LA5_5 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case LOCAL:
                                        {
                                            int LA5_6 = input.LA(2);
                                            if (LA5_6 == DOT || (LA5_6 >= LPAREN && LA5_6 <= LSQUARE) || LA5_6 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case IN:
                                        {
                                            int LA5_7 = input.LA(2);
                                            if (LA5_7 == DOT || (LA5_7 >= LPAREN && LA5_7 <= LSQUARE) || LA5_7 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case INPUT:
                                        {
                                            int LA5_8 = input.LA(2);
                                            if (LA5_8 == DOT || (LA5_8 >= LPAREN && LA5_8 <= LSQUARE) || LA5_8 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case PBEXPORT:
                                        {
                                            int LA5_9 = input.LA(2);
                                            if (LA5_9 == DOT || (LA5_9 >= LPAREN && LA5_9 <= LSQUARE) || LA5_9 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case MERGE:
                                        {
                                            int LA5_10 = input.LA(2);
                                            if (LA5_10 == DOT || (LA5_10 >= LPAREN && LA5_10 <= LSQUARE) || LA5_10 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case OUT:
                                    case OUTPUT:
                                        {
                                            int LA5_11 = input.LA(2);
                                            if (LA5_11 == DOT || (LA5_11 >= LPAREN && LA5_11 <= LSQUARE) || LA5_11 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case NULL:
                                        {
                                            int LA5_12 = input.LA(2);
                                            if (LA5_12 == DOT || (LA5_12 >= LPAREN && LA5_12 <= LSQUARE) || LA5_12 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case RELEASE:
                                        {
                                            int LA5_13 = input.LA(2);
                                            if (LA5_13 == DOT || (LA5_13 >= LPAREN && LA5_13 <= LSQUARE) || LA5_13 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case STEP:
                                        {
                                            int LA5_14 = input.LA(2);
                                            if (LA5_14 == DOT || (LA5_14 >= LPAREN && LA5_14 <= LSQUARE) || LA5_14 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    case PROCEDURE:
                                        {
                                            int LA5_15 = input.LA(2);
                                            if (LA5_15 == DOT || (LA5_15 >= LPAREN && LA5_15 <= LSQUARE) || LA5_15 == NUMBER)
                                                alt5 = 1;
                                            break;
                                        }
                                    // UPDATE starts a property line whatever the second token is.
                                    case UPDATE:
                                        {
                                            alt5 = 1;
                                            break;
                                        }
                                }
                            }
                            finally {
                            }
                            // The loop ends when alt5 is still 2. That happens for any first token
                            // not listed above, or when the second-token test fails.
                            switch (alt5) {
                                case 1: PushFollow(Follow._window_property_line_in_header_rule104);
                                    window_property_line();
                                    PopFollow();
                                    if (state.failed) return;
                                    break;
                                default:
                                goto loop5;
                            }
                        }
                    loop5: ;
                    } finally {
                    }
                } catch (RecognitionException re) {
                    ReportError(re);
                    Recover(input, re);
                } finally {
                    LeaveRule("header_rule", 2);
                }
            } finally {
            }
            return /* retval */;
        }
        /// <summary>
        /// Takes one export header line in one of three forms and then requires the line to end.
        /// </summary>
        [GrammarRule("export_header")]
        private void export_header() {
            EnterRule("export_header", 3);
            Antlr.Runtime.IToken ID1 = null;
            try {
                try {
                    int alt6 = 3;
                    try {
                        switch (input.LA(1)) {
                            case ID:
                                alt6 = 1;
                                break;
                            case EXPORT_HEADER:
                                alt6 = 2;
                                break;
                            case PBSELECT:
                                alt6 = 3;
                                break;
                            // No form matches. During speculation the rule only flags failure.
                            // Otherwise it throws NoViableAltException, which this rule's own
                            // catch reports and recovers from.
                            default:
                                if (state.backtracking > 0) {
                                    state.failed = true;
                                    return;
                                }
                                NoViableAltException nvae = new NoViableAltException("", 5, 0, input);
                                throw nvae;
                        }
                    } finally {
                    }
                    switch (alt6) {
                        case 1:
                            // The same text test that header_rule used to choose this form is
                            // checked again. This covers callers that reach the rule by another
                            // path.
                            if (!(input.LT(1).Text.ToLower().Contains("pbexport"))) {
                                if (state.backtracking > 0) {
                                    state.failed = true;
                                    return;
                                }
                                throw new FailedPredicateException(input, "export_header", " input.LT(1).Text.ToLower().Contains(\"pbexport\") ");
                            }
                            ID1 = (Antlr.Runtime.IToken)Match(input, ID, Follow._ID_in_export_header127);
                            if (state.failed) return;
                            // The matched ID is retyped to EXPORT_HEADER only outside speculation,
                            // so a trial parse leaves the token stream unchanged. Later reads of
                            // this token see it as a header.
                            if (state.backtracking == 0) ID1.Type = EXPORT_HEADER;
                            // Only the ID form consumes the rest of the line. The EXPORT_HEADER
                            // and PBSELECT forms must be followed directly by a newline or the end
                            // of input.
                            PushFollow(Follow._swallow_to_newline_in_export_header131);
                            swallow_to_newline();
                            PopFollow();
                            if (state.failed) return;
                            break;
                        case 2:
                            Match(input, EXPORT_HEADER, Follow._EXPORT_HEADER_in_export_header137);
                            if (state.failed) return;
                            break;
                        case 3:
                            Match(input, PBSELECT, Follow._PBSELECT_in_export_header143);
                            if (state.failed) return;
                            break;
                    }
                    // Matches the set {EOF, NEWLINE} by hand: it consumes the token and clears
                    // errorRecovery and failed, as a successful set match does. If the line ends
                    // the file, the EOF token itself is consumed here.
                    if (input.LA(1) == EOF || input.LA(1) == NEWLINE) {
                        input.Consume();
                        state.errorRecovery = false;
                        state.failed = false;
                    } else {
                        // Any other token ends the line wrongly. During speculation this only sets
                        // failed; otherwise it raises MismatchedSetException.
                        if (state.backtracking > 0) {
                            state.failed = true;
                            return;
                        }
                        MismatchedSetException mse = new MismatchedSetException(null, input);
                        throw mse;
                    }
                } catch (RecognitionException re) {
                    ReportError(re);
                    Recover(input, re);
                } finally {
                    LeaveRule("export_header", 3);
                }
            } finally {
            }
            return /* retval */;
        }
        /// <summary>
        /// Matches exactly RELEASE, NUMBER and SEMI in that order, and has no actions. A failed
        /// match stops at the first token that differs.
        /// </summary>
        [GrammarRule("release_information")]
        private void release_information() {
            EnterRule("release_information", 4);
            try {
                // E:\Projects\Sonata\SVN\2026\Sonata\ParserV3\Grammar\PowerBuilderParser\PBTypesGrammarExt\PBTypesGrammarV3Ext.g:140:4: ( RELEASE NUMBER SEMI )
                // E:\Projects\Sonata\SVN\2026\Sonata\ParserV3\Grammar\PowerBuilderParser\PBTypesGrammarExt\PBTypesGrammarV3Ext.g:141:4: RELEASE NUMBER SEMI
                {
                    Match(input, RELEASE, Follow._RELEASE_in_release_information170);
                    if (state.failed) return;
                    Match(input, NUMBER, Follow._NUMBER_in_release_information172);
                    if (state.failed) return;
                    Match(input, SEMI, Follow._SEMI_in_release_information174);
                    if (state.failed) return;
                }

            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            } finally {
                LeaveRule("release_information", 4);
            }
            return;
        }
        /// <summary>
        /// Needs one or more properties followed by a delimiter. cnt7 counts the properties
        /// matched, so the loop can tell an empty line from the normal end of the list.
        /// </summary>
        [GrammarRule("window_property_line")]
        private void window_property_line() {
            EnterRule("window_property_line", 5);
            try {
                // E:\Projects\Sonata\SVN\2026\Sonata\ParserV3\Grammar\PowerBuilderParser\PBTypesGrammarExt\PBTypesGrammarV3Ext.g:143:4: ( ( window_property )+ delim )
                // E:\Projects\Sonata\SVN\2026\Sonata\ParserV3\Grammar\PowerBuilderParser\PBTypesGrammarExt\PBTypesGrammarV3Ext.g:144:4: ( window_property )+ delim
                {
                    int cnt7 = 0;
                    try {
                        while (true) {
                            int alt7 = 2;
                            try {
                                int LA7_0 = input.LA(1);
                                // Unlike header_rule, only the first token is tested here. After
                                // the first property, any token from this set starts another
                                // property on the same line, whatever follows it.
                                if ((LA7_0 == ID || LA7_0 == TYPE || LA7_0 == DESCRIBE || LA7_0 == ALIAS || LA7_0 == DynamicIdentifier || LA7_0 == NULL || (LA7_0 >= OUT && LA7_0 <= OUTPUT) || LA7_0 == INPUT || LA7_0 == IN || LA7_0 == RELEASE || LA7_0 == UPDATE || LA7_0 == LOCAL || LA7_0 == STEP || LA7_0 == MERGE || LA7_0 == PBEXPORT || LA7_0 == PROCEDURE))
                                    alt7 = 1;
                            }
                            finally {
                            }
                            switch (alt7) {
                                case 1: PushFollow(Follow._window_property_in_window_property_line186);
                                    window_property();
                                    PopFollow();
                                    if (state.failed) return;
                                    break;
                                default:
                                // With at least one property matched, the loop ends normally. With
                                // none, speculation flags failure, and otherwise
                                // EarlyExitException is thrown.
                                if (cnt7 >= 1)
                                    goto loop7;
                                if (state.backtracking > 0) {
                                    state.failed = true;
                                    return;
                                }
                                EarlyExitException eee7 = new EarlyExitException(6, input);
                                throw eee7;
                            }
                            cnt7++;
                        }
                    loop7: ;
                    } finally {
                    }
                    // delim ends the line; it is required once per line, after the last property.
                    PushFollow(Follow._delim_in_window_property_line189);
                    delim();
                    PopFollow();
                    if (state.failed) return;
                }

            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            } finally {
                LeaveRule("window_property_line", 5);
            }
            return;
        }
        /// <summary>
        /// Matches a name, an optional array part, then a parenthesised and possibly empty
        /// attribute list. For example, name() matches with alt9 left at 2, and name[2](a b) takes
        /// both optional parts.
        /// </summary>
        [GrammarRule("window_property")]
        private void window_property() {
            EnterRule("window_property", 6);
            try {
                // E:\Projects\Sonata\SVN\2026\Sonata\ParserV3\Grammar\PowerBuilderParser\PBTypesGrammarExt\PBTypesGrammarV3Ext.g:146:4: ( attribute_name ( array_decl_sub )? LPAREN ( window_property_attributes_sub )? RPAREN )
                // E:\Projects\Sonata\SVN\2026\Sonata\ParserV3\Grammar\PowerBuilderParser\PBTypesGrammarExt\PBTypesGrammarV3Ext.g:147:4: attribute_name ( array_decl_sub )? LPAREN ( window_property_attributes_sub )? RPAREN
                {
                    PushFollow(Follow._attribute_name_in_window_property207);
                    attribute_name();
                    PopFollow();
                    if (state.failed) return;
                    int alt8 = 2;
                    try {
                        int LA8_0 = input.LA(1);
                        // The array part is tried only when the next token is LSQUARE; any other
                        // token goes straight to matching LPAREN.
                        if (LA8_0 == LSQUARE)
                            alt8 = 1;
                    }
                    finally {
                    }
                    switch (alt8) {
                        case 1: PushFollow(Follow._array_decl_sub_in_window_property209);
                            array_decl_sub();
                            PopFollow();
                            if (state.failed) return;
                            break;
                    }
                    Match(input, LPAREN, Follow._LPAREN_in_window_property214);
                    if (state.failed) return;
                    int alt9 = 2;
                    try {
                        int LA9_0 = input.LA(1);
                        // The attribute list is entered only on a token that can start an
                        // attribute. An RPAREN here leaves alt9 at 2, so empty parentheses are
                        // accepted.
                        if (LA9_0 == ID || LA9_0 == DQUOTED_STRING || LA9_0 == DESCRIBE || LA9_0 == ALIAS || LA9_0 == DynamicIdentifier || LA9_0 == NULL || LA9_0 == DIGIT || (LA9_0 >= OUT && LA9_0 <= OUTPUT) || LA9_0 == INPUT || LA9_0 == IN || LA9_0 == RELEASE || LA9_0 == UPDATE || LA9_0 == LOCAL || LA9_0 == STEP || LA9_0 == NUMBER || LA9_0 == TYPE || LA9_0 == MERGE || LA9_0 == PBEXPORT || LA9_0 == PROCEDURE || LA9_0 == TIME)
                            alt9 = 1;
                    }
                    finally {
                    }
                    switch (alt9) {
                        case 1: PushFollow(Follow._window_property_attributes_sub_in_window_property218);
                            window_property_attributes_sub();
                            PopFollow();
                            if (state.failed) return;
                            break;
                    }
                    // The closing parenthesis is required after the attributes. A token that can
                    // start an attribute but is not consumed by window_property_attributes_sub
                    // surfaces as a mismatch here.
                    Match(input, RPAREN, Follow._RPAREN_in_window_property223);
                    if (state.failed) return;
                }

            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            } finally {
                LeaveRule("window_property", 6);
            }
            return;
        }
        /// <summary>
        /// Collects one or more attributes until a token outside the start set appears. The start
        /// set is the same token list that window_property tests, so when it is entered from there
        /// the first iteration always runs and the early-exit branch is not taken.
        /// </summary>
        [GrammarRule("window_property_attributes_sub")]
        private void window_property_attributes_sub() {
            EnterRule("window_property_attributes_sub", 7);
            try {
                // E:\Projects\Sonata\SVN\2026\Sonata\ParserV3\Grammar\PowerBuilderParser\PBTypesGrammarExt\PBTypesGrammarV3Ext.g:149:4: ( ( window_property_attribute_sub )+ )
                // E:\Projects\Sonata\SVN\2026\Sonata\ParserV3\Grammar\PowerBuilderParser\PBTypesGrammarExt\PBTypesGrammarV3Ext.g:150:4: ( window_property_attribute_sub )+
                {
                    int cnt10 = 0;
                    try {
                        while (true) {
                            int alt10 = 2;
                            try {
                                int LA10_0 = input.LA(1);
                                if (LA10_0 == ID || LA10_0 == DQUOTED_STRING || LA10_0 == DESCRIBE || LA10_0 == ALIAS || LA10_0 == DynamicIdentifier || LA10_0 == NULL || LA10_0 == DIGIT || (LA10_0 >= OUT && LA10_0 <= OUTPUT) || LA10_0 == INPUT || LA10_0 == IN || LA10_0 == RELEASE || LA10_0 == UPDATE || LA10_0 == LOCAL || LA10_0 == STEP || LA10_0 == NUMBER || LA10_0 == TYPE || LA10_0 == MERGE || LA10_0 == PBEXPORT || LA10_0 == PROCEDURE || LA10_0 == TIME)
                                    alt10 = 1;
                            }
                            finally {
                            }
                            switch (alt10) {
                                case 1: PushFollow(Follow._window_property_attribute_sub_in_window_property_attributes_sub238);
                                    window_property_attribute_sub();
                                    PopFollow();
                                    if (state.failed) return;
                                    break;
                                default:
                                // Zero attributes is an error here. The check matters only for a
                                // caller that enters this rule without testing the start set
                                // first.
                                if (cnt10 >= 1)
                                    goto loop10;
                                if (state.backtracking > 0) {
                                    state.failed = true;
                                    return;
                                }
                                EarlyExitException eee10 = new EarlyExitException(9, input);
                                throw eee10;
                            }
                            // Counted after each successful attribute, so cnt10 is at least 1 by
                            // the time a non-matching token ends the loop.
                            cnt10++;
                        }
                    loop10: ;
                    } finally {
                    }
                }

            } catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            } finally {
                LeaveRule("window_property_attributes_sub", 7);
            }
            return;
        }
    }
    #endregion PBTypesGrammarV3ExtParser
}
