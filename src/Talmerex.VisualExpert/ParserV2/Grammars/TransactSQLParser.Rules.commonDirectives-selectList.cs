/*
 * Recognises four parts of a T-SQL SELECT: one directive group of a FOR XML clause, a COMPUTE
 * clause with an optional BY list, a search condition, and a comma-separated select list. Each
 * rule peeks at tokens with input.LA and LT, consumes them with Match or by calling sub-rules
 * wrapped in PushFollow/PopFollow, and checks state.failed after every step, so a failed
 * speculative parse unwinds without exceptions. When the next tokens cannot settle a choice, the
 * rules use syntactic predicates or compare keyword text without regard to case. Only
 * searchCondition and selectList return data, and they fill it in only while state.backtracking is
 * zero.
 */
#pragma warning disable CA1822
#pragma warning disable CA1861

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using System.Collections.Generic;
using Antlr.Runtime;
using IList    = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary   = System.Collections.IDictionary;
using Hashtable     = System.Collections.Hashtable;


using Antlr.Runtime.Tree;

public partial class TransactSQLParser : BaseParser
{

    #region Rules

    /// <summary>
    /// Parses one directive group that begins with a comma, choosing one of three shapes from the
    /// token after the comma. The token type numbered 20 leads to binary_key and base64_key,
    /// followed by optional type_key and root_key parts. An identifier accepted by synpred491 leads
    /// to type_key with an optional root_key part. ELEMENTS, XMLDATA or any other identifier go to
    /// alternative 3, which takes one root_key, XMLDATA/xmlschema or ELEMENTS part. The rule
    /// matches one group and does not loop. Outside backtracking, errors are reported and recovered
    /// from here rather than passed up.
    /// </summary>
    [GrammarRule("commonDirectives")]
    private void commonDirectives()
    {
        // EnterRule and the LeaveRule in the outer finally form a pair, so the rule is closed on
        // every exit, including the early returns after state.failed.
        EnterRule("commonDirectives", 257);
        try { DebugEnterRule(GrammarFileName, "commonDirectives");
        DebugLocation(921, 1);
        try
        {
            // Every path through the decision below either sets this value, returns, or throws, so
            // the starting 3 is never used as the choice by itself.
            int alt922 = 3;
            try { DebugEnterDecision(922, false);
                int LA922_0 = input.LA(1);

                // All three alternatives need a leading comma, so entering this rule with any
                // other token first always fails.
                if ( (LA922_0 == COMMA) )
                {
                    // The second token picks the alternative. ELEMENTS and XMLDATA can belong only
                    // to alternative 3, so they need no predicate.
                    switch ( input.LA(2) )
                    {
                    case ELEMENTS:
                    case XMLDATA:
                        {
                        alt922 = 3;
                        }
                        break;
                    // Only the token type numbered 20 opens alternative 1, whose first sub-rule is
                    // binary_key.
                    case 20:
                        {
                        alt922 = 1;
                        }
                        break;
                    case NonQuotedIdentifier:
                        {
                        int LA922_4 = input.LA(3);

                        // An identifier after the comma could start type_key (alternative 2) or
                        // the root_key or xmlschema forms of alternative 3. synpred491 parses
                        // ahead speculatively and rewinds: if it matches, alternative 2 wins;
                        // otherwise alternative 3 is tried.
                        if ( (EvaluatePredicate(synpred491_TransactSQL_fragment)) )
                        {
                            alt922 = 2;
                        }
                        else
                        {
                            alt922 = 3;
                        }
                        }
                        break;
                    default:
                        {
                        // While backtracking, a mismatch is signalled through state.failed and a
                        // plain return, so the enclosing predicate can try something else. Only a
                        // real parse throws NoViableAltException, which this rule's own catch
                        // reports.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae922_1 =
                            new NoViableAltException("", 922, 1, input);

                        DebugRecognitionException(nvae922_1);
                        throw nvae922_1;
                        }
                    }

                }
                else 
                {
                    // A first token that is not a comma is handled the same way: silent failure
                    // during speculation, and otherwise an exception that is reported below.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae922_0 =
                        new NoViableAltException("", 922, 0, input);

                    DebugRecognitionException(nvae922_0);
                    throw nvae922_0;
                }
            } finally { DebugExitDecision(922); }

            switch (alt922) 
            {
                // Alternative 1: comma, binary_key, base64_key, then up to two optional parts
                // checked in a fixed order, first a type_key part and then a root_key part.
                case 1 :
                    DebugEnterAlt(1);
                    {
                    DebugLocation(922, 4);
                        Match(input,COMMA,Follow._COMMA_in_commonDirectives21810); if (state.failed) return ;
                    DebugLocation(922, 10);
                        // PushFollow records where parsing may resume if an error occurs inside
                        // the sub-rule. The PopFollow after every call keeps that stack balanced.
                        PushFollow(Follow._binary_key_in_commonDirectives21812);
                        binary_key();
                        PopFollow();
                        // Checking state.failed after each step stops the rule at once during
                        // speculation, so no further tokens are consumed after a failed sub-rule.
                        if (state.failed) return ;
                    DebugLocation(922, 21);
                        PushFollow(Follow._base64_key_in_commonDirectives21814);
                        base64_key();
                        PopFollow();
                        if (state.failed) return ;
                    DebugLocation(923, 2);
                        // Optional ', type_key' part. A comma that is not followed by an
                        // identifier accepted by synpred489 skips this part and stays in the
                        // input.
                        int alt916 = 2;
                        try { DebugEnterSubRule(916);
                        try { DebugEnterDecision(916, false);
                            int LA916_0 = input.LA(1);

                            // The check needs a comma and then an identifier before synpred489 is
                            // evaluated.
                            if ( (LA916_0 == COMMA) )
                            {
                                int LA916_1 = input.LA(2);

                                if ( (LA916_1 == NonQuotedIdentifier) )
                                {
                                    int LA916_2 = input.LA(3);

                                    if ( (EvaluatePredicate(synpred489_TransactSQL_fragment)) )
                                    {
                                        alt916 = 1;
                                    }
                                }
                            }
                        } finally { DebugExitDecision(916); }

                        switch (alt916) 
                        {
                            case 1 :
                                DebugEnterAlt(1);
                                {
                                DebugLocation(923, 4);
                                    Match(input,COMMA,Follow._COMMA_in_commonDirectives21826); if (state.failed) return ;
                                DebugLocation(924, 5);
                                    PushFollow(Follow._type_key_in_commonDirectives21828);
                                    type_key();
                                    PopFollow();
                                    if (state.failed) return ;

                                }
                                break;

                        }
                        }
                        finally 
                        {
                            DebugExitSubRule(916);
                        }

                    DebugLocation(926, 2);
                        // Optional ', root_key' part, decided the same way but with synpred490.
                        // Because it is tested after the type_key part, the two can appear here
                        // only in that order.
                        int alt917 = 2;
                        try { DebugEnterSubRule(917);
                        try { DebugEnterDecision(917, false);
                            int LA917_0 = input.LA(1);

                            if ( (LA917_0 == COMMA) )
                            {
                                int LA917_1 = input.LA(2);

                                if ( (LA917_1 == NonQuotedIdentifier) )
                                {
                                    int LA917_2 = input.LA(3);

                                    if ( (EvaluatePredicate(synpred490_TransactSQL_fragment)) )
                                    {
                                        alt917 = 1;
                                    }
                                }
                            }
                        } finally { DebugExitDecision(917); }

                        switch (alt917) 
                        {
                            case 1 :
                                DebugEnterAlt(1);
                                {
                                DebugLocation(926, 4);
                                    Match(input,COMMA,Follow._COMMA_in_commonDirectives21842); if (state.failed) return ;
                                DebugLocation(927, 5);
                                    PushFollow(Follow._root_key_in_commonDirectives21844);
                                    root_key();
                                    PopFollow();
                                    if (state.failed) return ;
                                DebugLocation(928, 4);
                                    // The root name is optional. It is taken only when '(' is
                                    // followed at once by an ASCII or Unicode string literal, so a
                                    // '(' followed by anything else is left unconsumed.
                                    int alt918 = 2;
                                    try { DebugEnterSubRule(918);
                                    try { DebugEnterDecision(918, false);
                                        int LA918_0 = input.LA(1);

                                        if ( (LA918_0 == LPAREN) )
                                        {
                                            int LA918_1 = input.LA(2);

                                            if ( (LA918_1 == ASCIIStringLiteral || LA918_1 == UnicodeStringLiteral) )
                                            {
                                                alt918 = 1;
                                            }
                                        }
                                    } finally { DebugExitDecision(918); }

                                    switch (alt918) 
                                    {
                                        case 1 :
                                            DebugEnterAlt(1);
                                            {
                                            DebugLocation(929, 5);
                                                Match(input,LPAREN,Follow._LPAREN_in_commonDirectives21848); if (state.failed) return ;
                                            DebugLocation(930, 6);
                                                PushFollow(Follow._stringLiteral_in_commonDirectives21850);
                                                stringLiteral();
                                                PopFollow();
                                                if (state.failed) return ;
                                            DebugLocation(931, 6);
                                                Match(input,RPAREN,Follow._RPAREN_in_commonDirectives21852); if (state.failed) return ;

                                            }
                                            break;

                                    }
                                    }
                                    finally 
                                    {
                                        DebugExitSubRule(918);
                                    }


                                }
                                break;

                        }
                        }
                        finally 
                        {
                            DebugExitSubRule(917);
                        }


                    }
                    break;
                // Alternative 2: comma and type_key, then an optional ', root_key' part with its
                // optional parenthesised name. The binary form cannot come first here, because
                // that shape belongs to alternative 1.
                case 2 :
                    DebugEnterAlt(2);
                    {
                    DebugLocation(934, 4);
                        Match(input,COMMA,Follow._COMMA_in_commonDirectives21871); if (state.failed) return ;
                    DebugLocation(935, 5);
                        PushFollow(Follow._type_key_in_commonDirectives21873);
                        type_key();
                        PopFollow();
                        if (state.failed) return ;
                    DebugLocation(936, 4);
                        // This is the same three-token test as decision 916, but synpred492
                        // decides whether the following comma starts a root_key part.
                        int alt914 = 2;
                        try { DebugEnterSubRule(914);
                        try { DebugEnterDecision(914, false);
                            int LA914_0 = input.LA(1);

                            if ( (LA914_0 == COMMA) )
                            {
                                int LA914_1 = input.LA(2);

                                if ( (LA914_1 == NonQuotedIdentifier) )
                                {
                                    int LA914_2 = input.LA(3);

                                    if ( (EvaluatePredicate(synpred492_TransactSQL_fragment)) )
                                    {
                                        alt914 = 1;
                                    }
                                }
                            }
                        } finally { DebugExitDecision(914); }

                        switch (alt914) 
                        {
                            case 1 :
                                DebugEnterAlt(1);
                                {
                                DebugLocation(938, 4);
                                    Match(input,COMMA,Follow._COMMA_in_commonDirectives21886); if (state.failed) return ;
                                DebugLocation(939, 5);
                                    PushFollow(Follow._root_key_in_commonDirectives21888);
                                    root_key();
                                    PopFollow();
                                    if (state.failed) return ;
                                DebugLocation(940, 4);
                                    // The parenthesised literal after root_key is taken under the
                                    // same two-token condition as in alternative 1.
                                    int alt915 = 2;
                                    try { DebugEnterSubRule(915);
                                    try { DebugEnterDecision(915, false);
                                        int LA915_0 = input.LA(1);

                                        if ( (LA915_0 == LPAREN) )
                                        {
                                            int LA915_1 = input.LA(2);

                                            if ( (LA915_1 == ASCIIStringLiteral || LA915_1 == UnicodeStringLiteral) )
                                            {
                                                alt915 = 1;
                                            }
                                        }
                                    } finally { DebugExitDecision(915); }

                                    switch (alt915) 
                                    {
                                        case 1 :
                                            DebugEnterAlt(1);
                                            {
                                            DebugLocation(941, 5);
                                                Match(input,LPAREN,Follow._LPAREN_in_commonDirectives21892); if (state.failed) return ;
                                            DebugLocation(942, 6);
                                                PushFollow(Follow._stringLiteral_in_commonDirectives21894);
                                                stringLiteral();
                                                PopFollow();
                                                if (state.failed) return ;
                                            DebugLocation(943, 6);
                                                Match(input,RPAREN,Follow._RPAREN_in_commonDirectives21896); if (state.failed) return ;

                                            }
                                            break;

                                    }
                                    }
                                    finally 
                                    {
                                        DebugExitSubRule(915);
                                    }


                                }
                                break;

                        }
                        }
                        finally 
                        {
                            DebugExitSubRule(914);
                        }


                    }
                    break;
                // Alternative 3 takes exactly one part. For example, ', ELEMENTS XSINIL' arrives
                // here because ELEMENTS is at LA(2). Decision 921 then picks its case 3, and the
                // text test after ELEMENTS picks xsinil_key.
                case 3 :
                    DebugEnterAlt(3);
                    {
                    DebugLocation(946, 4);
                        // Second-level choice inside alternative 3: ELEMENTS selects case 3,
                        // XMLDATA selects case 2, and synpred493 sends an identifier either to
                        // root_key (case 1) or to the xmlschema form (case 2).
                        int alt921 = 3;
                        try { DebugEnterSubRule(921);
                        try { DebugEnterDecision(921, false);
                            int LA921_0 = input.LA(1);

                            if ( (LA921_0 == COMMA) )
                            {
                                switch ( input.LA(2) )
                                {
                                    case ELEMENTS:
                                        {
                                        alt921 = 3;
                                        }
                                        break;
                                    case NonQuotedIdentifier:
                                        {
                                        int LA921_3 = input.LA(3);

                                        // When synpred493 does not match, the identifier goes to
                                        // case 2 even if it is not xmlschema. Decision 919 then
                                        // checks its text and raises the error.
                                        if ( (EvaluatePredicate(synpred493_TransactSQL_fragment)) )
                                        {
                                            alt921 = 1;
                                        }
                                        else
                                        {
                                            alt921 = 2;
                                        }
                                        }
                                        break;
                                    case XMLDATA:
                                        {
                                        alt921 = 2;
                                        }
                                        break;
                                    default:
                                        {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae921_1 =
                                            new NoViableAltException("", 921, 1, input);

                                        DebugRecognitionException(nvae921_1);
                                        throw nvae921_1;
                                        }
                                }

                            }
                            else 
                            {
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae921_0 =
                                    new NoViableAltException("", 921, 0, input);

                                DebugRecognitionException(nvae921_0);
                                throw nvae921_0;
                            }
                        } finally { DebugExitDecision(921); }

                        switch (alt921) 
                        {
                            // Case 1: comma and root_key with the optional '(' literal ')' name,
                            // under the same two-token condition as the other root_key parts.
                            case 1 :
                                DebugEnterAlt(1);
                                {
                                DebugLocation(947, 5);
                                    Match(input,COMMA,Follow._COMMA_in_commonDirectives21915); if (state.failed) return ;
                                DebugLocation(948, 6);
                                    PushFollow(Follow._root_key_in_commonDirectives21917);
                                    root_key();
                                    PopFollow();
                                    if (state.failed) return ;
                                DebugLocation(949, 5);
                                    int alt923 = 2;
                                    try { DebugEnterSubRule(923);
                                    try { DebugEnterDecision(923, false);
                                        int LA923_0 = input.LA(1);

                                        if ( (LA923_0 == LPAREN) )
                                        {
                                            int LA923_1 = input.LA(2);

                                            if ( (LA923_1 == ASCIIStringLiteral || LA923_1 == UnicodeStringLiteral) )
                                            {
                                                alt923 = 1;
                                            }
                                        }
                                    } finally { DebugExitDecision(923); }

                                    switch (alt923) 
                                    {
                                        case 1 :
                                            DebugEnterAlt(1);
                                            {
                                            DebugLocation(950, 6);
                                                Match(input,LPAREN,Follow._LPAREN_in_commonDirectives21921); if (state.failed) return ;
                                            DebugLocation(951, 6);
                                                PushFollow(Follow._stringLiteral_in_commonDirectives21923);
                                                stringLiteral();
                                                PopFollow();
                                                if (state.failed) return ;
                                            DebugLocation(952, 6);
                                                Match(input,RPAREN,Follow._RPAREN_in_commonDirectives21925); if (state.failed) return ;

                                            }
                                            break;

                                    }
                                    }
                                    finally 
                                    {
                                        DebugExitSubRule(923);
                                    }


                                }
                                break;
                            // Case 2: after the comma, either the XMLDATA token or an identifier
                            // spelled xmlschema in any letter case.
                            case 2 :
                                DebugEnterAlt(2);
                                {
                                DebugLocation(957, 5);
                                    Match(input,COMMA,Follow._COMMA_in_commonDirectives21935); if (state.failed) return ;
                                DebugLocation(958, 5);
                                    int alt919 = 2;
                                    try { DebugEnterSubRule(919);
                                    try { DebugEnterDecision(919, false);
                                        int LA919_0 = input.LA(1);

                                        if ( (LA919_0 == XMLDATA) )
                                        {
                                            alt919 = 1;
                                        }
                                        else if ( (LA919_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlschema")) )
                                        {
                                            alt919 = 2;
                                        }
                                        else 
                                        {
                                            // An identifier that reached case 2 without being
                                            // xmlschema ends up here. Speculation fails quietly,
                                            // while a real parse throws NoViableAltException.
                                            if (state.backtracking > 0) {state.failed = true; return ;}
                                            NoViableAltException nvae919_0 =
                                                new NoViableAltException("", 919, 0, input);

                                            DebugRecognitionException(nvae919_0);
                                            throw nvae919_0;
                                        }
                                    } finally { DebugExitDecision(919); }

                                    switch (alt919) 
                                    {
                                        case 1 :
                                            DebugEnterAlt(1);
                                            {
                                            DebugLocation(960, 7);
                                                Match(input,XMLDATA,Follow._XMLDATA_in_commonDirectives21939); if (state.failed) return ;

                                            }
                                            break;
                                        case 2 :
                                            DebugEnterAlt(2);
                                            {
                                            DebugLocation(964, 6);
                                                PushFollow(Follow._xmlschema_key_in_commonDirectives21943);
                                                xmlschema_key();
                                                PopFollow();
                                                if (state.failed) return ;
                                            DebugLocation(965, 6);
                                                // Only the xmlschema form may carry a parenthesised
                                                // string literal; XMLDATA is matched on its own.
                                                int alt924 = 2;
                                                try { DebugEnterSubRule(924);
                                                try { DebugEnterDecision(924, false);
                                                    int LA924_0 = input.LA(1);

                                                    if ( (LA924_0 == LPAREN) )
                                                    {
                                                        int LA924_1 = input.LA(2);

                                                        if ( (LA924_1 == ASCIIStringLiteral || LA924_1 == UnicodeStringLiteral) )
                                                        {
                                                            alt924 = 1;
                                                        }
                                                    }
                                                } finally { DebugExitDecision(924); }

                                                switch (alt924) 
                                                {
                                                    case 1 :
                                                        DebugEnterAlt(1);
                                                        {
                                                        DebugLocation(966, 7);
                                                            Match(input,LPAREN,Follow._LPAREN_in_commonDirectives21947); if (state.failed) return ;
                                                        DebugLocation(967, 7);
                                                            PushFollow(Follow._stringLiteral_in_commonDirectives21949);
                                                            stringLiteral();
                                                            PopFollow();
                                                            if (state.failed) return ;
                                                        DebugLocation(968, 7);
                                                            Match(input,RPAREN,Follow._RPAREN_in_commonDirectives21951); if (state.failed) return ;

                                                        }
                                                        break;

                                                }
                                                }
                                                finally 
                                                {
                                                    DebugExitSubRule(924);
                                                }

                                            }
                                            break;

                                    }
                                    }
                                    finally 
                                    {
                                        DebugExitSubRule(919);
                                    }


                                }
                                break;
                            // Case 3: comma and ELEMENTS, optionally followed by one modifier
                            // identifier.
                            case 3 :
                                DebugEnterAlt(3);
                                {
                                DebugLocation(972, 4);
                                    Match(input,COMMA,Follow._COMMA_in_commonDirectives21964); if (state.failed) return ;
                                DebugLocation(973, 5);
                                    Match(input,ELEMENTS,Follow._ELEMENTS_in_commonDirectives21966); if (state.failed) return ;
                                DebugLocation(974, 4);
                                    // Value 3 means no modifier. It stays 3 when the next token is
                                    // not an identifier, or is an identifier other than xsinil or
                                    // absent, and then nothing more is consumed.
                                    int alt925 = 3;
                                    try { DebugEnterSubRule(925);
                                    try { DebugEnterDecision(925, false);
                                        int LA925_0 = input.LA(1);

                                        if ( (LA925_0 == NonQuotedIdentifier) )
                                        {
                                            int LA925_1 = input.LA(2);

                                            // The modifiers are plain identifiers told apart by
                                            // their text, compared without regard to case. xsinil
                                            // is tested first, and only one modifier is taken
                                            // after ELEMENTS in a single group.
                                            if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "xsinil")) )
                                            {
                                                alt925 = 1;
                                            }
                                            else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "absent")) )
                                            {
                                                alt925 = 2;
                                            }
                                        }
                                    } finally { DebugExitDecision(925); }

                                    switch (alt925) 
                                    {
                                        case 1 :
                                            DebugEnterAlt(1);
                                            {
                                            DebugLocation(975, 5);
                                                PushFollow(Follow._xsinil_key_in_commonDirectives21970);
                                                xsinil_key();
                                                PopFollow();
                                                if (state.failed) return ;

                                            }
                                            break;
                                        case 2 :
                                            DebugEnterAlt(2);
                                            {
                                            DebugLocation(976, 5);
                                                PushFollow(Follow._absent_key_in_commonDirectives21974);
                                                absent_key();
                                                PopFollow();
                                                if (state.failed) return ;

                                            }
                                            break;

                                    }
                                    }
                                    finally 
                                    {
                                        DebugExitSubRule(925);
                                    }


                                }
                                break;

                        }
                        }
                        finally 
                        {
                            DebugExitSubRule(921);
                        }

                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            // Outside speculation, recognition errors from any alternative are reported, and
            // Recover moves the input forward to resynchronise. The rule then returns normally and
            // the caller carries on parsing.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("commonDirectives", 257);
        }
        DebugLocation(978, 1);
        } finally { DebugExitRule(GrammarFileName, "commonDirectives"); }
    }


    /// <summary>
    /// Parses COMPUTE, one or more name(expression) items separated by commas, then an optional BY
    /// with one or more comma-separated expressions. It returns nothing and records nothing; it
    /// only consumes tokens or reports errors. For 'COMPUTE SUM(Price), AVG(Price) BY CustomerId',
    /// the first item is matched and the loop runs once for AVG(Price), because that comma is
    /// followed by an identifier. BY then takes one expression and stops at the next token that is
    /// not a comma.
    /// </summary>
    [GrammarRule("computeClause")]
    private void computeClause()
    {
        EnterRule("computeClause", 258);
        try { DebugEnterRule(GrammarFileName, "computeClause");
        DebugLocation(1183, 1);
        try
        {
        DebugEnterAlt(1);
        {
        DebugLocation(1184, 4);
            // COMPUTE must be the current token. Otherwise Match fails, and outside speculation
            // the catch below reports the error.
            Match(input,COMPUTE,Follow._COMPUTE_in_computeClause21998); if (state.failed) return ;
        DebugLocation(1186, 3);
            PushFollow(Follow._identifier_in_computeClause22009);
            identifier();
            PopFollow();
            if (state.failed) return ;
        DebugLocation(1187, 3);
            Match(input,LPAREN,Follow._LPAREN_in_computeClause22011); if (state.failed) return ;
        DebugLocation(1188, 3);
            PushFollow(Follow._expression_in_computeClause22013);
            expression();
            PopFollow();
            if (state.failed) return ;
        DebugLocation(1189, 3);
            Match(input,RPAREN,Follow._RPAREN_in_computeClause22015); if (state.failed) return ;
        DebugLocation(1190, 3);
            try { DebugEnterSubRule(926);
            // Loop for further items. Each pass needs a comma followed by a quoted or non-quoted
            // identifier.
            while (true)
            {
                int alt926 = 2;
                try { DebugEnterDecision(926, false);
                int LA926_0 = input.LA(1);

                if ( (LA926_0 == COMMA) )
                {
                    int LA926_1 = input.LA(2);

                    // A comma followed by anything else, such as a literal, ends the loop. That
                    // comma stays in the input for the caller.
                    if ( (LA926_1 == NonQuotedIdentifier || LA926_1 == QuotedIdentifier) )
                    {
                        alt926 = 1;
                    }

                }

                } finally { DebugExitDecision(926); }

                if (alt926 != 1)
                    break;

                DebugEnterAlt(1);
                {
                DebugLocation(1191, 4);
                    Match(input,COMMA,Follow._COMMA_in_computeClause22022); if (state.failed) return ;
                DebugLocation(1192, 4);
                    PushFollow(Follow._identifier_in_computeClause22024);
                    identifier();
                    PopFollow();
                    if (state.failed) return ;
                DebugLocation(1193, 4);
                    Match(input,LPAREN,Follow._LPAREN_in_computeClause22026); if (state.failed) return ;
                DebugLocation(1194, 4);
                    PushFollow(Follow._expression_in_computeClause22028);
                    expression();
                    PopFollow();
                    if (state.failed) return ;
                DebugLocation(1195, 4);
                    Match(input,RPAREN,Follow._RPAREN_in_computeClause22030); if (state.failed) return ;

                }
            }
            }
            finally 
            {
                DebugExitSubRule(926);
            }

        DebugLocation(1198, 2);
            int alt929 = 2;
            try { DebugEnterSubRule(929);
            try { DebugEnterDecision(929, false);
                int LA929_0 = input.LA(1);

                // BY is optional; without it the clause ends after the last item.
                if ( (LA929_0 == BY) )
                {
                    alt929 = 1;
                }
            } finally { DebugExitDecision(929); }

            switch (alt929) 
            {
                case 1 :
                    DebugEnterAlt(1);
                    {
                    DebugLocation(1199, 4);
                        Match(input,BY,Follow._BY_in_computeClause22039); if (state.failed) return ;
                    DebugLocation(1200, 4);
                        PushFollow(Follow._expression_in_computeClause22041);
                        expression();
                        PopFollow();
                        if (state.failed) return ;
                    DebugLocation(1201, 4);
                        try { DebugEnterSubRule(928);
                        while (true)
                        {
                            int alt928 = 2;
                            try { DebugEnterDecision(928, false);
                            int LA928_0 = input.LA(1);

                            if ( (LA928_0 == COMMA) )
                            {
                                int LA928_1 = input.LA(2);

                                // The BY list continues only when the comma is followed by a token
                                // this grammar lets begin an expression, such as
                                // ASCIIStringLiteral, Real, Variable, NULL, LPAREN, LCURLY, MINUS,
                                // TILDE, EXISTS, or a range of keywords and types given only by
                                // number. Any other token ends the list and leaves the comma
                                // unconsumed.
                                if ( (LA928_1 == ASCIIStringLiteral || LA928_1 == 15 || LA928_1 == 18 || LA928_1 == 20 || LA928_1 == 28 || LA928_1 == 34 || LA928_1 == 38 || LA928_1 == 41 || LA928_1 == 43 || LA928_1 == 46 || (LA928_1 >= CURRENT_TIMESTAMP && LA928_1 <= CURRENT_USER) || LA928_1 == 51 || LA928_1 == ELEMENTS || (LA928_1 >= EXISTS && LA928_1 <= EXPLICIT) || (LA928_1 >= FAST && LA928_1 <= FASTFIRSTROW) || LA928_1 == FORCE || (LA928_1 >= F_CONNECTIONS && LA928_1 <= F_VERSION) || LA928_1 == 125 || LA928_1 == 130 || LA928_1 == 133 || (LA928_1 >= IDENTITY && LA928_1 <= IDENTITYCOL) || LA928_1 == 146 || LA928_1 == 148 || (LA928_1 >= KEEP && LA928_1 <= KEEPFIXED) || (LA928_1 >= LCURLY && LA928_1 <= LEFT) || (LA928_1 >= LOOP && LA928_1 <= LPAREN) || (LA928_1 >= MATCHED && LA928_1 <= MINUS) || LA928_1 == 172 || LA928_1 == 174 || LA928_1 == 178 || (LA928_1 >= NULL && LA928_1 <= NonQuotedIdentifier) || LA928_1 == 194 || LA928_1 == 196 || LA928_1 == 200 || LA928_1 == QuotedIdentifier || LA928_1 == 209 || LA928_1 == 213 || LA928_1 == 215 || (LA928_1 >= REFERENCES && LA928_1 <= REPEATABLEREAD) || (LA928_1 >= RIGHT && LA928_1 <= ROBUST) || (LA928_1 >= ROLLUP && LA928_1 <= ROWLOCK) || LA928_1 == Real || (LA928_1 >= SERIALIZABLE && LA928_1 <= SESSION_USER) || LA928_1 == SOURCE || LA928_1 == SYSTEM_USER || (LA928_1 >= TABLOCK && LA928_1 <= TARGET) || (LA928_1 >= TIES && LA928_1 <= TILDE) || LA928_1 == 268 || LA928_1 == 270 || LA928_1 == 272 || LA928_1 == UnicodeStringLiteral || (LA928_1 >= VIEW && LA928_1 <= Variable) || (LA928_1 >= XLOCK && LA928_1 <= XMLDATA)) )
                                {
                                    alt928 = 1;
                                }

                            }

                            } finally { DebugExitDecision(928); }

                            if (alt928 != 1)
                                break;

                            DebugEnterAlt(1);
                            {
                            DebugLocation(1202, 5);
                                Match(input,COMMA,Follow._COMMA_in_computeClause22044); if (state.failed) return ;
                            DebugLocation(1203, 5);
                                PushFollow(Follow._expression_in_computeClause22046);
                                expression();
                                PopFollow();
                                if (state.failed) return ;

                            }
                        }
                        }
                        finally 
                        {
                            DebugExitSubRule(928);
                        }


                    }
                    break;

            }
            }
            finally 
            {
                DebugExitSubRule(929);
            }


        }

        }
        catch (RecognitionException re)
        {
            // As in commonDirectives, errors are reported and recovered from here. Since the rule
            // returns nothing, no partial result is left for the caller.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("computeClause", 258);
        }
        DebugLocation(1208, 1);
        } finally { DebugExitRule(GrammarFileName, "computeClause"); }
    }


    /// <summary>
    /// Parses a search condition as an ordinary expression and passes that expression's expDetails
    /// up unchanged. It adds no checks of its own, so anything expression accepts is accepted here
    /// as well.
    /// </summary>
    [GrammarRule("searchCondition")]
    private searchCondition_return searchCondition()
    {
        EnterRule("searchCondition", 259);

        // retval is created before parsing so it can be returned on every path. Start records the
        // first token of the condition.
        searchCondition_return retval = new searchCondition_return(this);
        retval.Start = input.LT(1);

        expression_return expression1 = null;

        try { DebugEnterRule(GrammarFileName, "searchCondition");
        DebugLocation(1234, 1);
        try
        {
        DebugEnterAlt(1);
        {
        DebugLocation(1235, 4);
            PushFollow(Follow._expression_in_searchCondition22074);
            expression1 = expression();
            PopFollow();
            // On a speculative failure, retval is returned with Start set, while Stop and
            // expDetails keep the values the constructor gave them.
            if (state.failed) return retval;
            // Actions run only outside backtracking, so a speculative pass never copies
            // expDetails.
            if (state.backtracking == 0)
            {
                retval.expDetails = expression1.expDetails;
            }

        }

        // LT(-1) is the last token consumed, which is the final token of the expression. This line
        // is skipped when a RecognitionException is caught, so Stop stays unset after an error.
        retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("searchCondition", 259);
        }
        DebugLocation(1237, 1);
        } finally { DebugExitRule(GrammarFileName, "searchCondition"); }

        return retval;
    }


    /// <summary>
    /// Parses one or more select items separated by commas and returns them as columnList, one
    /// TSqlColumnReturnValue per item in source order. For 'a, b AS x, *', the first selectItem
    /// gives one entry, and the loop sees each comma followed by an identifier or STAR and adds two
    /// more, for three entries. The list is filled only during a real parse, never during
    /// speculation.
    /// </summary>
    [GrammarRule("selectList")]
    private selectList_return selectList()
    {
        EnterRule("selectList", 260);

        selectList_return retval = new selectList_return(this);
        retval.Start = input.LT(1);

        selectItem_return selectItem1 = null;
        selectItem_return selectItem2 = null;

        // The list is created before any parsing, so columnList is never null in the result. After
        // a failure or a speculative pass it may be empty or hold only the items parsed before the
        // error.
        retval.columnList = new List<TSqlColumnReturnValue>();
        try { DebugEnterRule(GrammarFileName, "selectList");
        DebugLocation(1278, 1);
        try
        {
        DebugEnterAlt(1);
        {
        DebugLocation(1281, 3);
            PushFollow(Follow._selectItem_in_selectList22110);
            selectItem1 = selectItem();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0)
            {
                // columnOutput is added as selectItem returns it. This rule neither checks nor
                // merges entries, so a column selected twice appears twice.
                retval.columnList.Add(selectItem1.columnOutput);
            }
        DebugLocation(1282, 3);
            try { DebugEnterSubRule(930);
            while (true)
            {
                int alt930 = 2;
                try { DebugEnterDecision(930, false);
                int LA930_0 = input.LA(1);

                if ( (LA930_0 == COMMA) )
                {
                    int LA930_1 = input.LA(2);

                    // This set matches the one used for the COMPUTE BY list, but it also admits
                    // the range SOURCE..STAR and the type numbered 62, so a '*' item may follow a
                    // comma here.
                    if ( (LA930_1 == ASCIIStringLiteral || LA930_1 == 15 || LA930_1 == 18 || LA930_1 == 20 || LA930_1 == 28 || LA930_1 == 34 || LA930_1 == 38 || LA930_1 == 41 || LA930_1 == 43 || LA930_1 == 46 || (LA930_1 >= CURRENT_TIMESTAMP && LA930_1 <= CURRENT_USER) || LA930_1 == 51 || LA930_1 == 62 || LA930_1 == ELEMENTS || (LA930_1 >= EXISTS && LA930_1 <= EXPLICIT) || (LA930_1 >= FAST && LA930_1 <= FASTFIRSTROW) || LA930_1 == FORCE || (LA930_1 >= F_CONNECTIONS && LA930_1 <= F_VERSION) || LA930_1 == 125 || LA930_1 == 130 || LA930_1 == 133 || (LA930_1 >= IDENTITY && LA930_1 <= IDENTITYCOL) || LA930_1 == 146 || LA930_1 == 148 || (LA930_1 >= KEEP && LA930_1 <= KEEPFIXED) || (LA930_1 >= LCURLY && LA930_1 <= LEFT) || (LA930_1 >= LOOP && LA930_1 <= LPAREN) || (LA930_1 >= MATCHED && LA930_1 <= MINUS) || LA930_1 == 172 || LA930_1 == 174 || LA930_1 == 178 || (LA930_1 >= NULL && LA930_1 <= NonQuotedIdentifier) || LA930_1 == 194 || LA930_1 == 196 || LA930_1 == 200 || LA930_1 == QuotedIdentifier || LA930_1 == 209 || LA930_1 == 213 || LA930_1 == 215 || (LA930_1 >= REFERENCES && LA930_1 <= REPEATABLEREAD) || (LA930_1 >= RIGHT && LA930_1 <= ROBUST) || (LA930_1 >= ROLLUP && LA930_1 <= ROWLOCK) || LA930_1 == Real || (LA930_1 >= SERIALIZABLE && LA930_1 <= SESSION_USER) || (LA930_1 >= SOURCE && LA930_1 <= STAR) || LA930_1 == SYSTEM_USER || (LA930_1 >= TABLOCK && LA930_1 <= TARGET) || (LA930_1 >= TIES && LA930_1 <= TILDE) || LA930_1 == 268 || LA930_1 == 270 || LA930_1 == 272 || LA930_1 == UnicodeStringLiteral || (LA930_1 >= VIEW && LA930_1 <= Variable) || (LA930_1 >= XLOCK && LA930_1 <= XMLDATA)) )
                    {
                        alt930 = 1;
                    }

                }

                } finally { DebugExitDecision(930); }

                // Any other token after the comma, or no comma at all, ends the list; a comma that
                // is not consumed stays in the input for the caller.
                if (alt930 != 1)
                    break;

                DebugEnterAlt(1);
                {
                DebugLocation(1283, 4);
                    Match(input,COMMA,Follow._COMMA_in_selectList22120); if (state.failed) return retval;
                DebugLocation(1284, 4);
                    PushFollow(Follow._selectItem_in_selectList22124);
                    selectItem2 = selectItem();
                    PopFollow();
                    if (state.failed) return retval;
                    // The same rule as for the first item applies: an entry is added only outside
                    // backtracking.
                    if (state.backtracking == 0)
                    {
                        retval.columnList.Add(selectItem2.columnOutput);
                    }

                }
            }
            }
            finally 
            {
                DebugExitSubRule(930);
            }


        }

        // Stop marks the last token of the last item consumed. It is not set when an error is
        // caught.
        retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            // After an error, the partly filled columnList is still returned, holding the items
            // parsed before the error.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("selectList", 260);
        }
        DebugLocation(1285, 1);
        } finally { DebugExitRule(GrammarFileName, "selectList"); }

        // The same retval is returned on every path, including speculative failure, where only
        // Start and the empty or partial list are set.
        return retval;
    }


    #endregion Rules

}
}
#pragma warning restore CA1861
#pragma warning restore CA1822
