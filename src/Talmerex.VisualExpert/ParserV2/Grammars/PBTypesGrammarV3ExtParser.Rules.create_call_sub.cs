/*
 * Parses what follows a CREATE keyword and turns it into a dependency link. The method matches
 * CREATE, then uses the next token to pick one of three forms: a type name with an optional chain
 * of member, call and index suffixes or a CHILDREF type, a parenthesised expression list, or USING
 * followed by an atom or a parenthesised list. On the type-chain path it passes one local list
 * through CreateLinkForType, AccumulateDependantLink, SetLastLinkTypeToFunction, AddParamLinks and
 * SetArrayType, then returns the list's last element. Link-building actions run only while
 * state.backtracking is zero, so speculative parses consume tokens without touching any link.
 * Recognition errors are reported and recovered inside the rule instead of reaching the caller.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars
{

using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;

public partial class PBTypesGrammarV3ExtParser : BaseParser
{
    // create_call_sub returns [VEDependantLink link] : CREATE ( data_type_name ( ( DOT ( identifier_name_ex | identifier_name_post_trigger ) | LPAREN ( expression_list )? RPAREN | LSQUARE ( expression_list )? RSQUARE )* | CHILDREF data_type_name ) | LPAREN ( expression_list )? RPAREN | USING ( atom | LPAREN ( expression_list )? RPAREN ) ) ;
    [GrammarRule("create_call_sub")]
    private VEDependantLink create_call_sub()
    {
        // EnterRule is balanced by LeaveRule in the finally block, so the pair runs on every exit,
        // including the early returns on state.failed and the caught recognition errors.
        EnterRule("create_call_sub", HashEND);
        // The rule's result stays null unless an action assigns it, and an early failure return
        // hands back whatever value it holds at that point.
        VEDependantLink link = null;

        // Only the USING branch assigns u, so it is still null when the type-chain branch passes
        // it to CreateLinkForType.
        IToken u = null;
        ParserRuleReturnScope<IToken> data_type_name203 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> identifier_name204 = default(ParserRuleReturnScope<IToken>);
        // Only the call-argument suffix keeps the result of expression_list; the other
        // expression_list calls in this rule discard theirs.
        List<VEDependantLink> expression_list206 = default(List<VEDependantLink>);
        ParserRuleReturnScope<IToken> data_type_name207 = default(ParserRuleReturnScope<IToken>);
        VEDependantLink atom208 = default(VEDependantLink);
        // Accumulator shared by every step of the suffix chain; it is created fresh on each call,
        // so entries never carry over from one CREATE expression to the next.
        List<VEDependantLink> list = new List<VEDependantLink>();
        try
        {
            // CREATE must come first; when the match fails, state.failed is set and the rule
            // returns the still-null link.
            Match(input,CREATE,Follow._CREATE_in_create_call_sub8142); if (state.failed) return link;

            // A single token of lookahead chooses among the three forms; the initial value 3 is
            // always overwritten or the switch exits through its default case.
            int alt100 = 3;
            switch (input.LA(1))
            {
                // The numbered token types, together with the named ones, are the tokens that can
                // open data_type_name and so select the type-chain form.
                case 5: case 8: case 12: case 13: case 14: case 19: case 20:
                case 35: case 36: case 37: case 38: case 41: case 50: case 55:
                case 94: case 98: case 100: case 102: case 103: case 116: case 117:
                case 118: case 119: case 124: case 139: case 146: case 147: case 149:
                case 163: case 174: case 176: case 191: case 192: case 204: case 211:
                case 212: case 213: case 214: case 223:
                    alt100 = 1;
                    break;
                case LPAREN:
                    alt100 = 2;
                    break;
                case USING:
                    alt100 = 3;
                    break;
                default:
                    // While backtracking, no exception is thrown; the rule only flags failure so
                    // the enclosing speculative attempt can try another path. Outside
                    // backtracking, NoViableAltException is caught below and reported.
                    if (state.backtracking > 0) {state.failed = true; return link;}
                    NoViableAltException nvae_d100s0 =
                        new NoViableAltException("", 342, 0, input);
                    throw nvae_d100s0;
            }

            switch (alt100)
            {
                case 1 :
                {
                    // PushFollow records what may follow data_type_name so error recovery inside
                    // it can resync; every subrule call is bracketed this way so the follow stack
                    // stays balanced.
                    PushFollow(Follow._data_type_name_in_create_call_sub8150);
                    data_type_name203 = data_type_name();
                    PopFollow();
                    // The failure check comes after PopFollow so the follow stack is popped even
                    // when the rule bails out.
                    if (state.failed) return link;

                    int alt95 = 2;
                    int LA95_0 = input.LA(1);

                    // These are the tokens allowed to follow a bare type name, EOF included. Any
                    // of them selects the plain path even when no suffix follows, e.g. an RPAREN
                    // right after the type, while CHILDREF selects the child-reference form and
                    // anything else is a syntax error.
                    if ( (LA95_0 == EOF || LA95_0 == 5 || (LA95_0 >= 7 && LA95_0 <= 8) || (LA95_0 >= BLOB && LA95_0 <= BYTE) || (LA95_0 >= CALL && LA95_0 <= CHARACTER) || (LA95_0 >= CHOOSE && LA95_0 <= COMMIT) || (LA95_0 >= CONNECT && LA95_0 <= CONTINUE) || LA95_0 == CREATE || (LA95_0 >= DATETIME && LA95_0 <= DIV) || (LA95_0 >= DO && LA95_0 <= DOUBLE) || (LA95_0 >= DQUOTED_STRING && LA95_0 <= DynamicIdentifier) || (LA95_0 >= ELSE && LA95_0 <= EQUAL) || (LA95_0 >= EVENT && LA95_0 <= EXIT) || LA95_0 == EXTERNAL || (LA95_0 >= FALSE && LA95_0 <= FINALLY) || (LA95_0 >= FOR && LA95_0 <= FUNCTION) || (LA95_0 >= GLOBAL && LA95_0 <= GREATERLESS) || (LA95_0 >= HALT && LA95_0 <= HashIF) || LA95_0 == 94 || LA95_0 == 96 || (LA95_0 >= IN && LA95_0 <= INTO) || (LA95_0 >= LESS && LA95_0 <= LESSEQUAL) || (LA95_0 >= LOCAL && LA95_0 <= LSQUARE) || (LA95_0 >= MERGE && LA95_0 <= MINUS) || LA95_0 == 131 || LA95_0 == 135 || LA95_0 == 137 || LA95_0 == 139 || LA95_0 == 141 || (LA95_0 >= ON && LA95_0 <= OUTPUT) || LA95_0 == 149 || LA95_0 == 151 || (LA95_0 >= POST && LA95_0 <= PREPARE) || (LA95_0 >= PRIVATE && LA95_0 <= PROTECTEDWRITE) || LA95_0 == 168 || LA95_0 == 170 || LA95_0 == 172 || LA95_0 == 174 || (LA95_0 >= RELEASE && LA95_0 <= RPAREN) || LA95_0 == RSQUARE || (LA95_0 >= SELECT && LA95_0 <= SHARED) || (LA95_0 >= STATIC && LA95_0 <= SUPER) || (LA95_0 >= THEN && LA95_0 <= THROW) || (LA95_0 >= TIME && LA95_0 <= TYPE) || (LA95_0 >= UINT && LA95_0 <= UNSIGNEDLONG) || (LA95_0 >= UPDATE && LA95_0 <= USING) || LA95_0 == WINDOW) ) {
                        alt95 = 1;
                    }
                    else if ( (LA95_0 == CHILDREF) ) {
                        alt95 = 2;
                    }
                    else {
                        if (state.backtracking > 0) {state.failed = true; return link;}
                        NoViableAltException nvae_d95s0 =
                            new NoViableAltException("", 338, 0, input);
                        throw nvae_d95s0;
                    }

                    switch (alt95)
                    {
                        case 1 :
                        {
                            if ( state.backtracking == 0 )
                            {
                               // The type is registered before any suffix is parsed, so its entry
                               // is placed in list ahead of anything the suffixes contribute.
                               CreateLinkForType(data_type_name203,u,list);
                            }

                            // Zero or more suffixes follow the type; each pass consumes exactly
                            // one DOT member, parenthesised argument list or square-bracket index.
                            bool loop94 = true;
                            while (loop94)
                            {
                                // The value 4 matches no suffix case, so a next token other than
                                // DOT, LPAREN or LSQUARE falls to the default case and ends the
                                // loop.
                                int alt94 = 4;
                                switch (input.LA(1))
                                {
                                    case DOT:
                                        alt94 = 1;
                                        break;
                                    case LPAREN:
                                        alt94 = 2;
                                        break;
                                    case LSQUARE:
                                        alt94 = 3;
                                        break;
                                }

                                switch (alt94)
                                {
                                    case 1 :
                                    {
                                        Match(input,DOT,Follow._DOT_in_create_call_sub8170); if (state.failed) return link;

                                        int alt93 = 2;
                                        int LA93_0 = input.LA(1);

                                        // POST is parsed by its own subrule,
                                        // identifier_name_post_trigger, and every other listed
                                        // token by identifier_name_ex. Both store into
                                        // identifier_name204, so the action below treats them the
                                        // same way.
                                        if ( (LA93_0 == 5 || LA93_0 == 8 || (LA93_0 >= BLOB && LA93_0 <= BYTE) || LA93_0 == CASE || (LA93_0 >= CHAR && LA93_0 <= CHARACTER) || LA93_0 == 23 || LA93_0 == 28 || (LA93_0 >= CREATE && LA93_0 <= CURSOR) || (LA93_0 >= DATETIME && LA93_0 <= DECIMAL) || (LA93_0 >= DELETE && LA93_0 <= DESCRIBE) || LA93_0 == 43 || LA93_0 == 50 || LA93_0 == 55 || LA93_0 == 59 || LA93_0 == 64 || LA93_0 == 67 || (LA93_0 >= FORWARD && LA93_0 <= FROM) || LA93_0 == 83 || LA93_0 == 94 || LA93_0 == 98 || (LA93_0 >= INPUT && LA93_0 <= INTEGER) || (LA93_0 >= LOCAL && LA93_0 <= LONGPTR) || LA93_0 == 124 || LA93_0 == 139 || LA93_0 == 144 || (LA93_0 >= OUT && LA93_0 <= OUTPUT) || LA93_0 == 149 || LA93_0 == 158 || LA93_0 == 163 || (LA93_0 >= READONLY && LA93_0 <= RELEASE) || LA93_0 == SELECT || (LA93_0 >= STEP && LA93_0 <= STRING) || (LA93_0 >= TIMETYPE && LA93_0 <= TO) || LA93_0 == TYPE || (LA93_0 >= UINT && LA93_0 <= UNSIGNEDLONG) || LA93_0 == UPDATE || LA93_0 == WINDOW) ) {
                                            alt93 = 1;
                                        }
                                        else if ( (LA93_0 == POST) ) {
                                            alt93 = 2;
                                        }
                                        else {
                                            if (state.backtracking > 0) {state.failed = true; return link;}
                                            NoViableAltException nvae_d93s0 =
                                                new NoViableAltException("", 334, 0, input);
                                            throw nvae_d93s0;
                                        }

                                        switch (alt93)
                                        {
                                            case 1 :
                                                PushFollow(Follow._identifier_name_ex_in_create_call_sub8175);
                                                identifier_name204 = identifier_name_ex();
                                                PopFollow();
                                                if (state.failed) return link;
                                                break;
                                            case 2 :
                                                PushFollow(Follow._identifier_name_post_trigger_in_create_call_sub8181);
                                                identifier_name204 = identifier_name_post_trigger();
                                                PopFollow();
                                                if (state.failed) return link;
                                                break;
                                        }

                                        if ( state.backtracking == 0 )
                                        {
                                           // The member name goes to AccumulateDependantLink
                                           // together with list, and the remaining five arguments
                                           // are null for a plain member access.
                                           AccumulateDependantLink(list,identifier_name204,null,null,null,null,null);
                                        }
                                    }
                                    break;
                                    case 2 :
                                    {
                                        Match(input,LPAREN,Follow._LPAREN_in_create_call_sub8198); if (state.failed) return link;
                                        if ( state.backtracking == 0 )
                                        {
                                           // This runs right after the opening parenthesis and
                                           // before AddParamLinks sees any arguments, so it works
                                           // on whatever entry list held last before the call,
                                           // such as the member named just before the parenthesis.
                                           SetLastLinkTypeToFunction(list);
                                        }

                                        int alt96 = 2;
                                        int LA96_0 = input.LA(1);

                                        // The argument list is optional: when the next token
                                        // cannot start an expression, as with an immediate RPAREN
                                        // in "()", expression_list and AddParamLinks are both
                                        // skipped.
                                        if ( (LA96_0 == 5 || LA96_0 == 8 || (LA96_0 >= BLOB && LA96_0 <= BYTE) || (LA96_0 >= CHAR && LA96_0 <= CHARACTER) || (LA96_0 >= CLOSE && LA96_0 <= COLON) || LA96_0 == 26 || LA96_0 == 32 || (LA96_0 >= DATETIME && LA96_0 <= DECIMAL) || LA96_0 == 41 || LA96_0 == 44 || LA96_0 == 50 || (LA96_0 >= DQUOTED_STRING && LA96_0 <= DynamicIdentifier) || LA96_0 == 60 || LA96_0 == 63 || LA96_0 == 67 || LA96_0 == 72 || LA96_0 == 79 || LA96_0 == 82 || LA96_0 == 88 || LA96_0 == 94 || LA96_0 == 98 || LA96_0 == 100 || (LA96_0 >= INT && LA96_0 <= INTEGER) || LA96_0 == LCURLY || (LA96_0 >= LOCAL && LA96_0 <= LONGPTR) || LA96_0 == LPAREN || (LA96_0 >= MERGE && LA96_0 <= MINUS) || (LA96_0 >= NOT && LA96_0 <= NULL) || LA96_0 == 141 || LA96_0 == 144 || (LA96_0 >= OUT && LA96_0 <= OUTPUT) || LA96_0 == 149 || LA96_0 == 151 || LA96_0 == 156 || LA96_0 == 163 || LA96_0 == 170 || (LA96_0 >= REAL && LA96_0 <= RELEASE) || LA96_0 == ROLLBACK || (LA96_0 >= STATIC && LA96_0 <= STRING) || LA96_0 == SUPER || (LA96_0 >= TIME && LA96_0 <= TIMETYPE) || (LA96_0 >= TRIGGER && LA96_0 <= TRUE) || (LA96_0 >= UINT && LA96_0 <= UNSIGNEDLONG) || LA96_0 == UPDATE || LA96_0 == WINDOW) ) {
                                            alt96 = 1;
                                        }
                                        switch (alt96)
                                        {
                                            case 1 :
                                            {
                                                PushFollow(Follow._expression_list_in_create_call_sub8218);
                                                expression_list206 = expression_list();
                                                PopFollow();
                                                if (state.failed) return link;
                                                if ( state.backtracking == 0 )
                                                {
                                                   // Argument links are handed to AddParamLinks along
                                                   // with list, so they are tied to the call opened
                                                   // above.
                                                   AddParamLinks(list, expression_list206);
                                                }
                                            }
                                            break;
                                        }

                                        // The closing parenthesis is required whether or not
                                        // arguments were present.
                                        Match(input,RPAREN,Follow._RPAREN_in_create_call_sub8238); if (state.failed) return link;
                                    }
                                    break;
                                    case 3 :
                                    {
                                        Match(input,LSQUARE,Follow._LSQUARE_in_create_call_sub8258); if (state.failed) return link;

                                        int alt97 = 2;
                                        int LA97_0 = input.LA(1);

                                        // The index contents are optional, with the same
                                        // start-token test as the call arguments.
                                        if ( (LA97_0 == 5 || LA97_0 == 8 || (LA97_0 >= BLOB && LA97_0 <= BYTE) || (LA97_0 >= CHAR && LA97_0 <= CHARACTER) || (LA97_0 >= CLOSE && LA97_0 <= COLON) || LA97_0 == 26 || LA97_0 == 32 || (LA97_0 >= DATETIME && LA97_0 <= DECIMAL) || LA97_0 == 41 || LA97_0 == 44 || LA97_0 == 50 || (LA97_0 >= DQUOTED_STRING && LA97_0 <= DynamicIdentifier) || LA97_0 == 60 || LA97_0 == 63 || LA97_0 == 67 || LA97_0 == 72 || LA97_0 == 79 || LA97_0 == 82 || LA97_0 == 88 || LA97_0 == 94 || LA97_0 == 98 || LA97_0 == 100 || (LA97_0 >= INT && LA97_0 <= INTEGER) || LA97_0 == LCURLY || (LA97_0 >= LOCAL && LA97_0 <= LONGPTR) || LA97_0 == LPAREN || (LA97_0 >= MERGE && LA97_0 <= MINUS) || (LA97_0 >= NOT && LA97_0 <= NULL) || LA97_0 == 141 || LA97_0 == 144 || (LA97_0 >= OUT && LA97_0 <= OUTPUT) || LA97_0 == 149 || LA97_0 == 151 || LA97_0 == 156 || LA97_0 == 163 || LA97_0 == 170 || (LA97_0 >= REAL && LA97_0 <= RELEASE) || LA97_0 == ROLLBACK || (LA97_0 >= STATIC && LA97_0 <= STRING) || LA97_0 == SUPER || (LA97_0 >= TIME && LA97_0 <= TIMETYPE) || (LA97_0 >= TRIGGER && LA97_0 <= TRUE) || (LA97_0 >= UINT && LA97_0 <= UNSIGNEDLONG) || LA97_0 == UPDATE || LA97_0 == WINDOW) ) {
                                            alt97 = 1;
                                        }
                                        switch (alt97)
                                        {
                                            case 1 :
                                            {
                                                PushFollow(Follow._expression_list_in_create_call_sub8261);
                                                // The index expressions are parsed only for syntax;
                                                // their links are dropped, and the only effect is
                                                // SetArrayType on list. An empty "[]" skips that
                                                // call as well.
                                                expression_list();
                                                PopFollow();
                                                if (state.failed) return link;
                                                if ( state.backtracking == 0 )
                                                {
                                                   SetArrayType(list, false);
                                                }
                                            }
                                            break;
                                        }

                                        // The closing bracket is required whether or not the
                                        // brackets contained anything.
                                        Match(input,RSQUARE,Follow._RSQUARE_in_create_call_sub8267); if (state.failed) return link;
                                    }
                                    break;

                                    default:
                                        // A token that continues no suffix ends the chain without
                                        // being consumed, leaving it for the caller.
                                        loop94 = false;
                                        break;
                                }
                            }

                            if ( state.backtracking == 0 )
                            {
                               // The result is the last entry in list after all suffixes. For
                               // "CREATE t . m ( x )", t goes to CreateLinkForType, m to
                               // AccumulateDependantLink, the parenthesis triggers
                               // SetLastLinkTypeToFunction, x goes to AddParamLinks, and the
                               // RPAREN is followed by a non-suffix token that ends the loop.
                               // Enumerable.Last throws InvalidOperationException on an empty
                               // list, and the catch below handles only RecognitionException.
                               link = list.Last();
                            }
                        }
                        break;
                        case 2 :
                        {
                            // CHILDREF form: a second type name follows, and no suffix chain is
                            // parsed after it.
                            Match(input,CHILDREF,Follow._CHILDREF_in_create_call_sub8297); if (state.failed) return link;
                            PushFollow(Follow._data_type_name_in_create_call_sub8301);
                            data_type_name207 = data_type_name();
                            PopFollow();
                            if (state.failed) return link;
                            if ( state.backtracking == 0 )
                            {
                               // This path uses the two-argument CreateLinkForType overload with
                               // both type names, and list is not involved.
                               link = CreateLinkForType(data_type_name203, data_type_name207);
                            }
                        }
                        break;
                    }
                }
                break;
                case 2 :
                {
                    // Parenthesised form directly after CREATE: tokens are consumed and checked,
                    // but no action runs, so the rule returns null here.
                    Match(input,LPAREN,Follow._LPAREN_in_create_call_sub8318); if (state.failed) return link;

                    int alt98 = 2;
                    int LA98_0 = input.LA(1);

                    // Same start-token test as the other optional expression lists; "()" skips
                    // parsing the contents.
                    if ( (LA98_0 == 5 || LA98_0 == 8 || (LA98_0 >= BLOB && LA98_0 <= BYTE) || (LA98_0 >= CHAR && LA98_0 <= CHARACTER) || (LA98_0 >= CLOSE && LA98_0 <= COLON) || LA98_0 == 26 || LA98_0 == 32 || (LA98_0 >= DATETIME && LA98_0 <= DECIMAL) || LA98_0 == 41 || LA98_0 == 44 || LA98_0 == 50 || (LA98_0 >= DQUOTED_STRING && LA98_0 <= DynamicIdentifier) || LA98_0 == 60 || LA98_0 == 63 || LA98_0 == 67 || LA98_0 == 72 || LA98_0 == 79 || LA98_0 == 82 || LA98_0 == 88 || LA98_0 == 94 || LA98_0 == 98 || LA98_0 == 100 || (LA98_0 >= INT && LA98_0 <= INTEGER) || LA98_0 == LCURLY || (LA98_0 >= LOCAL && LA98_0 <= LONGPTR) || LA98_0 == LPAREN || (LA98_0 >= MERGE && LA98_0 <= MINUS) || (LA98_0 >= NOT && LA98_0 <= NULL) || LA98_0 == 141 || LA98_0 == 144 || (LA98_0 >= OUT && LA98_0 <= OUTPUT) || LA98_0 == 149 || LA98_0 == 151 || LA98_0 == 156 || LA98_0 == 163 || LA98_0 == 170 || (LA98_0 >= REAL && LA98_0 <= RELEASE) || LA98_0 == ROLLBACK || (LA98_0 >= STATIC && LA98_0 <= STRING) || LA98_0 == SUPER || (LA98_0 >= TIME && LA98_0 <= TIMETYPE) || (LA98_0 >= TRIGGER && LA98_0 <= TRUE) || (LA98_0 >= UINT && LA98_0 <= UNSIGNEDLONG) || LA98_0 == UPDATE || LA98_0 == WINDOW) ) {
                        alt98 = 1;
                    }
                    switch (alt98)
                    {
                        case 1 :
                        {
                            PushFollow(Follow._expression_list_in_create_call_sub8320);
                            // The result is discarded because this form builds no link.
                            expression_list();
                            PopFollow();
                            if (state.failed) return link;
                        }
                        break;
                    }

                    Match(input,RPAREN,Follow._RPAREN_in_create_call_sub8323); if (state.failed) return link;
                }
                break;
                case 3 :
                {
                    // The USING token is kept in u; this is the only place it gets a value.
                    u = (IToken)Match(input,USING,Follow._USING_in_create_call_sub8331); if (state.failed) return link;

                    int alt101 = 2;
                    int LA101_0 = input.LA(1);

                    // Tokens that can start an atom select the atom form, LPAREN selects a
                    // parenthesised list, and anything else is a syntax error.
                    if ( (LA101_0 == 5 || LA101_0 == 8 || (LA101_0 >= BLOB && LA101_0 <= BYTE) || (LA101_0 >= CHAR && LA101_0 <= CHARACTER) || (LA101_0 >= CLOSE && LA101_0 <= COLON) || LA101_0 == COMMIT || (LA101_0 >= DATETIME && LA101_0 <= DECIMAL) || LA101_0 == 41 || LA101_0 == 44 || LA101_0 == 50 || (LA101_0 >= DQUOTED_STRING && LA101_0 <= DynamicIdentifier) || LA101_0 == 60 || LA101_0 == 63 || LA101_0 == 67 || LA101_0 == 72 || LA101_0 == 79 || LA101_0 == 82 || LA101_0 == 94 || LA101_0 == 98 || LA101_0 == 100 || (LA101_0 >= INT && LA101_0 <= INTEGER) || (LA101_0 >= LOCAL && LA101_0 <= LONGPTR) || LA101_0 == 124 || LA101_0 == 139 || LA101_0 == 141 || LA101_0 == 144 || (LA101_0 >= OUT && LA101_0 <= OUTPUT) || LA101_0 == 149 || LA101_0 == 156 || LA101_0 == 163 || LA101_0 == 170 || LA101_0 == 174 || LA101_0 == 176 || LA101_0 == 178 || (LA101_0 >= STATIC && LA101_0 <= STRING) || LA101_0 == SUPER || (LA101_0 >= TIME && LA101_0 <= TIMETYPE) || (LA101_0 >= TRIGGER && LA101_0 <= TRUE) || (LA101_0 >= UINT && LA101_0 <= UNSIGNEDLONG) || LA101_0 == UPDATE || LA101_0 == WINDOW) ) {
                        alt101 = 1;
                    }
                    else if ( (LA101_0 == LPAREN) ) {
                        alt101 = 2;
                    }
                    else {
                        if (state.backtracking > 0) {state.failed = true; return link;}
                        NoViableAltException nvae_d101s0 =
                            new NoViableAltException("", 341, 0, input);
                        throw nvae_d101s0;
                    }

                    switch (alt101)
                    {
                        case 1 :
                        {
                            PushFollow(Follow._atom_in_create_call_sub8357);
                            atom208 = atom();
                            PopFollow();
                            if (state.failed) return link;
                            if ( state.backtracking == 0 )
                            {
                               // The atom's link is passed to CreateLinkForTypeFromString, and
                               // only when not backtracking.
                               CreateLinkForTypeFromString(atom208);
                            }
                        }
                        break;
                        case 2 :
                        {
                            // Parenthesised list after USING: it is parsed for syntax only, and no
                            // action runs on this path.
                            Match(input,LPAREN,Follow._LPAREN_in_create_call_sub8378); if (state.failed) return link;

                            int alt102 = 2;
                            int LA102_0 = input.LA(1);

                            if ( (LA102_0 == 5 || LA102_0 == 8 || (LA102_0 >= BLOB && LA102_0 <= BYTE) || (LA102_0 >= CHAR && LA102_0 <= CHARACTER) || (LA102_0 >= CLOSE && LA102_0 <= COLON) || LA102_0 == 26 || LA102_0 == 32 || (LA102_0 >= DATETIME && LA102_0 <= DECIMAL) || LA102_0 == 41 || LA102_0 == 44 || LA102_0 == 50 || (LA102_0 >= DQUOTED_STRING && LA102_0 <= DynamicIdentifier) || LA102_0 == 60 || LA102_0 == 63 || LA102_0 == 67 || LA102_0 == 72 || LA102_0 == 79 || LA102_0 == 82 || LA102_0 == 88 || LA102_0 == 94 || LA102_0 == 98 || LA102_0 == 100 || (LA102_0 >= INT && LA102_0 <= INTEGER) || LA102_0 == LCURLY || (LA102_0 >= LOCAL && LA102_0 <= LONGPTR) || LA102_0 == LPAREN || (LA102_0 >= MERGE && LA102_0 <= MINUS) || (LA102_0 >= NOT && LA102_0 <= NULL) || LA102_0 == 141 || LA102_0 == 144 || (LA102_0 >= OUT && LA102_0 <= OUTPUT) || LA102_0 == 149 || LA102_0 == 151 || LA102_0 == 156 || LA102_0 == 163 || LA102_0 == 170 || (LA102_0 >= REAL && LA102_0 <= RELEASE) || LA102_0 == ROLLBACK || (LA102_0 >= STATIC && LA102_0 <= STRING) || LA102_0 == SUPER || (LA102_0 >= TIME && LA102_0 <= TIMETYPE) || (LA102_0 >= TRIGGER && LA102_0 <= TRUE) || (LA102_0 >= UINT && LA102_0 <= UNSIGNEDLONG) || LA102_0 == UPDATE || LA102_0 == WINDOW) ) {
                                alt102 = 1;
                            }
                            switch (alt102)
                            {
                                case 1 :
                                {
                                    PushFollow(Follow._expression_list_in_create_call_sub8380);
                                    expression_list();
                                    PopFollow();
                                    if (state.failed) return link;
                                }
                                break;
                            }

                            Match(input,RPAREN,Follow._RPAREN_in_create_call_sub8383); if (state.failed) return link;
                        }
                        break;
                    }
                }
                break;
            }
        }
        catch (RecognitionException re)
        {
            // Reports the error and lets Recover consume tokens to resynchronise; the rule then
            // returns link with whatever value it had when the error occurred.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            // Runs on every exit path, matching the EnterRule call at the start of the rule.
            LeaveRule("create_call_sub", HashEND);
        }

        // The link is null for the LPAREN form, for both USING forms and for failed or
        // backtracking parses. Otherwise it is the last entry of list or the CHILDREF link.
        return link;
    }

}

}
