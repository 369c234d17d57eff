/*
 * Recognizes three pieces of T-SQL database definitions from a token stream: a parenthesized file
 * specification, a file group clause that holds one or more of those specifications, and a single
 * broker option word. filegroup calls filespec once, then again for each comma that is followed by
 * a parenthesis. The smaller rules for words, names, sizes and literals are reached through
 * PushFollow/PopFollow pairs, which keep the follow sets used for error recovery in step. Each
 * method picks an alternative by looking ahead at token types and, for words, at case-insensitive
 * token text, and sometimes asks EvaluatePredicate before it commits. While backtracking, a
 * mismatch only sets state.failed and the method returns at once; otherwise a RecognitionException
 * is reported and recovered from inside the method, and EnterRule/LeaveRule bracket every rule
 * with LeaveRule in a finally.
 */
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 162

using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Stack;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Grammars;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// Parses one parenthesized file specification: an optional NAME = value pair, a required
    /// FILENAME = string pair, then optional SIZE, MAXSIZE and FILEGROWTH pairs in that fixed
    /// order, separated by commas, and finally RPAREN. Each optional part is chosen by lookahead
    /// before any of its tokens are consumed. When a part is absent, parsing moves straight on to
    /// the next one, so clauses are tried only in this order.
    /// </summary>
    [GrammarRule("filespec")]
    private void filespec()
    {
        // The rule number 219 given here must match the one passed to LeaveRule in the finally
        // block, so the enter/leave pair stays balanced.
        EnterRule("filespec", 219);
        try
        {
            // The opening parenthesis is required. While backtracking, a mismatch only sets
            // state.failed, which is why a failed check and an early return follow every match or
            // sub-rule call in this method.
            Match((IIntStream)(object)input, 161, Follow._LPAREN_in_filespec19303);
            if (base.state.failed)
            {
                return;
            }

            // kind 2 means there is no NAME clause; it becomes 1 only when the lookahead below
            // recognizes a NAME pair.
            int kind = 2;
            try
            {
                // input.LA gives a token type and input.LT the token itself; neither consumes
                // input. The NAME pair needs a type-181 token spelled name or filename (any case),
                // followed by ASSIGNEQUAL (type 13).
                int num = input.LA(1);
                if (num == 181 && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filename") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name")) && (num = input.LA(2)) == 13 && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filename") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name")))
                {
                    num = input.LA(3);
                    // A value of type 181 or 206 is one that the value switch below sends to
                    // logical_file_name. With such a value, a first word of name is enough to
                    // choose the NAME clause, as in NAME = db1, FILENAME = ...
                    if ((num == 181 || num == 206) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name"))
                    {
                        kind = 1;
                    }
                    else if ((num == 12 || num == 274) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filename") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name")) && input.LA(4) == 35 && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filename") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name")) && input.LA(5) == 181 && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filename") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name")) && input.LA(6) == 13 && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filename") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name")) && ((num = input.LA(7)) == 12 || num == 274) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name"))
                    {
                        kind = 1;
                    }
                }
            }
            finally
            {
            }

            // Only kind 1 consumes tokens here; kind 2 falls through without reading anything.
            switch (kind)
            {
                case 1:
                    PushFollow(Follow._name_key_in_filespec19310);
                    name_key();
                    // PopFollow runs right after each call, whether or not the sub-rule failed, so
                    // the follow stack stays in step before the failed check returns.
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    Match((IIntStream)(object)input, 13, Follow._ASSIGNEQUAL_in_filespec19312);
                    if (base.state.failed)
                    {
                        return;
                    }

                    // Chooses how the NAME value is read: type 181 or 206 goes to
                    // logical_file_name, and type 12 or 274 goes to stringLiteral.
                    int kind2 = 2;
                    try
                    {
                        switch (input.LA(1))
                        {
                            case 181:
                            case 206:
                                kind2 = 1;
                                break;
                            case 12:
                            case 274:
                                kind2 = 2;
                                break;
                            default:
                            {
                                // Any other token cannot start a NAME value. During backtracking
                                // this only marks failure; otherwise it throws
                                // NoViableAltException for decision 822, which the catch at the
                                // end of this method reports and recovers from.
                                if (base.state.backtracking > 0)
                                {
                                    base.state.failed = true;
                                    return;
                                }

                                NoViableAltException ex = new NoViableAltException("", 822, 0, (IIntStream)(object)input);
                                throw ex;
                            }
                        }
                    }
                    finally
                    {
                    }

                    switch (kind2)
                    {
                        case 1:
                            PushFollow(Follow._logical_file_name_in_filespec19315);
                            logical_file_name();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                        case 2:
                            PushFollow(Follow._stringLiteral_in_filespec19317);
                            stringLiteral();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                    }

                    // The NAME pair must be followed by a comma, because the FILENAME pair always
                    // comes next.
                    Match((IIntStream)(object)input, 35, Follow._COMMA_in_filespec19320);
                    if (base.state.failed)
                    {
                        return;
                    }

                    break;
            }

            // FILENAME = string is the one mandatory pair, parsed whether or not a NAME pair came
            // first; its value can only be a stringLiteral.
            PushFollow(Follow._filename_key_in_filespec19328);
            filename_key();
            base.PopFollow();
            if (base.state.failed)
            {
                return;
            }

            Match((IIntStream)(object)input, 13, Follow._ASSIGNEQUAL_in_filespec19330);
            if (base.state.failed)
            {
                return;
            }

            PushFollow(Follow._stringLiteral_in_filespec19332);
            stringLiteral();
            base.PopFollow();
            if (base.state.failed)
            {
                return;
            }

            // kind3 1 means a SIZE pair follows; the default of 2 skips it.
            int kind3 = 2;
            try
            {
                int num2 = 0;
                // The token shape COMMA, type-181 word, '=', type-148 value is also how a MAXSIZE
                // pair can start, so the shape alone cannot tell the two apart. synpred471 must
                // also accept before SIZE is chosen; if it rejects, the comma is left for the
                // MAXSIZE check below.
                if (input.LA(1) == 35 && input.LA(2) == 181 && input.LA(3) == 13 && input.LA(4) == 148 && EvaluatePredicate(synpred471_TransactSQL_fragment))
                {
                    num2 = 1;
                }

                switch (num2)
                {
                    case 1:
                        kind3 = 1;
                        break;
                }
            }
            finally
            {
            }

            switch (kind3)
            {
                case 1:
                    // The SIZE branch consumes its own leading comma, so the later checks start at
                    // the next comma, if there is one.
                    Match((IIntStream)(object)input, 35, Follow._COMMA_in_filespec19348);
                    if (base.state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._size_key_in_filespec19350);
                    size_key();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    Match((IIntStream)(object)input, 13, Follow._ASSIGNEQUAL_in_filespec19352);
                    if (base.state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._size_in_filespec19354);
                    size();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    // kind4 5 means no unit. It changes only if the next token is type 181 spelled
                    // kb, mb, gb or tb (compared case-insensitively). For SIZE = 10 MB, the word
                    // MB gives kind4 2 and mb_key is called; for SIZE = 10 followed by a comma,
                    // nothing is consumed here.
                    int kind4 = 5;
                    try
                    {
                        switch (input.LA(1))
                        {
                            case 181:
                                // The outer test only confirms that the word is one of the four
                                // units; the inner chain then picks which one.
                                if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mb") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "kb") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "gb") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tb"))
                                {
                                    if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "kb"))
                                    {
                                        kind4 = 1;
                                    }
                                    else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mb"))
                                    {
                                        kind4 = 2;
                                    }
                                    else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "gb"))
                                    {
                                        kind4 = 3;
                                    }
                                    else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tb"))
                                    {
                                        kind4 = 4;
                                    }
                                }

                                break;
                        }
                    }
                    finally
                    {
                    }

                    // Kind 5 matches no case, so a missing unit is simply skipped.
                    switch (kind4)
                    {
                        case 1:
                            PushFollow(Follow._kb_key_in_filespec19358);
                            kb_key();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                        case 2:
                            PushFollow(Follow._mb_key_in_filespec19362);
                            mb_key();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                        case 3:
                            PushFollow(Follow._gb_key_in_filespec19366);
                            gb_key();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                        case 4:
                            PushFollow(Follow._tb_key_in_filespec19370);
                            tb_key();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                    }

                    break;
            }

            // kind5 1 means a MAXSIZE pair follows. The value after '=' may be type 148 or a
            // type-181 word (as UNLIMITED is below). synpred472 must accept before the branch is
            // taken; otherwise the comma is left for the FILEGROWTH check.
            int kind5 = 2;
            try
            {
                int num3 = 0;
                if (input.LA(1) == 35 && input.LA(2) == 181 && input.LA(3) == 13 && ((input.LA(4) == 148 && EvaluatePredicate(synpred472_TransactSQL_fragment)) || (input.LA(4) == 181 && EvaluatePredicate(synpred472_TransactSQL_fragment))))
                {
                    num3 = 1;
                }

                switch (num3)
                {
                    case 1:
                        kind5 = 1;
                        break;
                }
            }
            finally
            {
            }

            switch (kind5)
            {
                case 1:
                    // Like SIZE, this branch consumes its own leading comma.
                    Match((IIntStream)(object)input, 35, Follow._COMMA_in_filespec19392);
                    if (base.state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._maxsize_key_in_filespec19394);
                    maxsize_key();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    Match((IIntStream)(object)input, 13, Follow._ASSIGNEQUAL_in_filespec19396);
                    if (base.state.failed)
                    {
                        return;
                    }

                    // Picks the MAXSIZE value: type 148 goes to max_size with an optional unit,
                    // and a type-181 word is accepted only if its text is unlimited.
                    int kind6 = 2;
                    try
                    {
                        switch (input.LA(1))
                        {
                            case 148:
                                kind6 = 1;
                                break;
                            case 181:
                                if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited"))
                                {
                                    kind6 = 2;
                                    break;
                                }

                                // A different word, for example MAXSIZE = big, is not a valid
                                // value. Outside backtracking this throws NoViableAltException for
                                // decision 827, and the method's catch reports it and recovers.
                                if (base.state.backtracking > 0)
                                {
                                    base.state.failed = true;
                                    return;
                                }

                                NoViableAltException ex3 = new NoViableAltException("", 827, 0, (IIntStream)(object)input);
                                throw ex3;
                            // Any other token type after '=' fails the same way, with the same
                            // decision number.
                            default:
                            {
                                if (base.state.backtracking > 0)
                                {
                                    base.state.failed = true;
                                    return;
                                }

                                NoViableAltException ex2 = new NoViableAltException("", 827, 0, (IIntStream)(object)input);
                                throw ex2;
                            }
                        }
                    }
                    finally
                    {
                    }

                    switch (kind6)
                    {
                        case 1:
                            PushFollow(Follow._max_size_in_filespec19400);
                            max_size();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            // This is the same optional unit check as after SIZE: kind7 stays 5
                            // and nothing is read unless a kb, mb, gb or tb word follows.
                            int kind7 = 5;
                            try
                            {
                                switch (input.LA(1))
                                {
                                    case 181:
                                        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mb") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "kb") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "gb") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tb"))
                                        {
                                            if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "kb"))
                                            {
                                                kind7 = 1;
                                            }
                                            else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mb"))
                                            {
                                                kind7 = 2;
                                            }
                                            else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "gb"))
                                            {
                                                kind7 = 3;
                                            }
                                            else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tb"))
                                            {
                                                kind7 = 4;
                                            }
                                        }

                                        break;
                                }
                            }
                            finally
                            {
                            }

                            switch (kind7)
                            {
                                case 1:
                                    PushFollow(Follow._kb_key_in_filespec19404);
                                    kb_key();
                                    base.PopFollow();
                                    if (base.state.failed)
                                    {
                                        return;
                                    }

                                    break;
                                case 2:
                                    PushFollow(Follow._mb_key_in_filespec19408);
                                    mb_key();
                                    base.PopFollow();
                                    if (base.state.failed)
                                    {
                                        return;
                                    }

                                    break;
                                case 3:
                                    PushFollow(Follow._gb_key_in_filespec19412);
                                    gb_key();
                                    base.PopFollow();
                                    if (base.state.failed)
                                    {
                                        return;
                                    }

                                    break;
                                case 4:
                                    PushFollow(Follow._tb_key_in_filespec19416);
                                    tb_key();
                                    base.PopFollow();
                                    if (base.state.failed)
                                    {
                                        return;
                                    }

                                    break;
                            }

                            break;
                        // UNLIMITED takes no unit, so this branch reads nothing more.
                        case 2:
                            PushFollow(Follow._unlimited_key_in_filespec19423);
                            unlimited_key();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                    }

                    break;
            }

            // kind8 1 means a FILEGROWTH pair follows. Unlike SIZE and MAXSIZE, there is no
            // predicate here: any comma still present at this point commits to this branch, and
            // filegrowth_key must then accept the next word.
            int kind8 = 2;
            try
            {
                switch (input.LA(1))
                {
                    case 35:
                        kind8 = 1;
                        break;
                }
            }
            finally
            {
            }

            switch (kind8)
            {
                case 1:
                    // Because each earlier pair consumed its own comma, this comma can only
                    // introduce FILEGROWTH, the last optional pair before RPAREN.
                    Match((IIntStream)(object)input, 35, Follow._COMMA_in_filespec19437);
                    if (base.state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._filegrowth_key_in_filespec19439);
                    filegrowth_key();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    Match((IIntStream)(object)input, 13, Follow._ASSIGNEQUAL_in_filespec19441);
                    if (base.state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._growth_increment_in_filespec19443);
                    growth_increment();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    // kind9 6 means no unit. Besides the four unit words, a MOD token (type 169)
                    // may follow the increment for percentage growth, as in FILEGROWTH = 10%, and
                    // it sets kind9 to 5.
                    int kind9 = 6;
                    try
                    {
                        switch (input.LA(1))
                        {
                            case 181:
                                if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mb") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "kb") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "gb") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tb"))
                                {
                                    if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "kb"))
                                    {
                                        kind9 = 1;
                                    }
                                    else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mb"))
                                    {
                                        kind9 = 2;
                                    }
                                    else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "gb"))
                                    {
                                        kind9 = 3;
                                    }
                                    else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tb"))
                                    {
                                        kind9 = 4;
                                    }
                                }

                                break;
                            case 169:
                                kind9 = 5;
                                break;
                        }
                    }
                    finally
                    {
                    }

                    // Kind 6 falls through with nothing consumed, like the missing-unit case after
                    // SIZE.
                    switch (kind9)
                    {
                        case 1:
                            PushFollow(Follow._kb_key_in_filespec19447);
                            kb_key();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                        case 2:
                            PushFollow(Follow._mb_key_in_filespec19451);
                            mb_key();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                        case 3:
                            PushFollow(Follow._gb_key_in_filespec19455);
                            gb_key();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                        case 4:
                            PushFollow(Follow._tb_key_in_filespec19459);
                            tb_key();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                        case 5:
                            // The MOD token is matched directly rather than through a key rule,
                            // since it is a single fixed token type.
                            Match((IIntStream)(object)input, 169, Follow._MOD_in_filespec19463);
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                    }

                    break;
            }

            // Whichever optional pairs were skipped, the next token must now be RPAREN.
            Match((IIntStream)(object)input, 230, Follow._RPAREN_in_filespec19471);
            if (base.state.failed)
            {
                return;
            }
        }
        catch (RecognitionException ex4)
        {
            // A RecognitionException from any Match or sub-rule call in this method ends up here.
            // It is reported, then Recover discards tokens to resynchronize, so the caller
            // continues after this specification instead of stopping.
            ReportError(ex4);
            Recover((IIntStream)(object)input, ex4);
        }
        finally
        {
            // This runs on every exit path, including the early returns taken when state.failed is
            // set.
            LeaveRule("filespec", 219);
        }
    }

    /// <summary>
    /// Parses a file group clause: filegroup_key and a filegroup_name, then at most one option
    /// (CONTAINS FILESTREAM with an optional DEFAULT, DEFAULT alone, or CONTAINS
    /// MEMORY_OPTIMIZED_DATA), then a comma-separated list of one or more file specifications, each
    /// read by filespec.
    /// </summary>
    [GrammarRule("filegroup")]
    private void filegroup()
    {
        EnterRule("filegroup", 220);
        try
        {
            PushFollow(Follow._filegroup_key_in_filegroup19480);
            filegroup_key();
            base.PopFollow();
            if (base.state.failed)
            {
                return;
            }

            PushFollow(Follow._filegroup_name_in_filegroup19482);
            filegroup_name();
            base.PopFollow();
            if (base.state.failed)
            {
                return;
            }

            // kind 4 means no option. Type 41 starts both CONTAINS forms, since both branches
            // begin with contains_key, and type 57 starts the DEFAULT-only form.
            int kind = 4;
            try
            {
                switch (input.LA(1))
                {
                    case 41:
                        // After type 41, the second token must be a type-181 word, and synpred473
                        // decides between FILESTREAM (kind 1) and MEMORY_OPTIMIZED_DATA (kind 3),
                        // which the token types alone cannot separate. If the second token has
                        // another type, kind stays 4 and no option is parsed.
                        switch (input.LA(2))
                        {
                            case 181:
                                if (EvaluatePredicate(synpred473_TransactSQL_fragment))
                                {
                                    kind = 1;
                                    break;
                                }

                                kind = 3;
                                break;
                        }

                        break;
                    case 57:
                        kind = 2;
                        break;
                }
            }
            finally
            {
            }

            switch (kind)
            {
                case 1:
                    PushFollow(Follow._contains_key_in_filegroup19495);
                    contains_key();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._filestream_key_in_filegroup19497);
                    filestream_key();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    // After FILESTREAM, a trailing DEFAULT is optional and is taken only when the
                    // next token is type 57.
                    int kind2 = 2;
                    try
                    {
                        int num = input.LA(1);
                        if (num == 57)
                        {
                            kind2 = 1;
                        }
                    }
                    finally
                    {
                    }

                    switch (kind2)
                    {
                        case 1:
                            PushFollow(Follow._default_key_in_filegroup19503);
                            default_key();
                            base.PopFollow();
                            if (base.state.failed)
                            {
                                return;
                            }

                            break;
                    }

                    break;
                case 2:
                    PushFollow(Follow._default_key_in_filegroup19510);
                    default_key();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    break;
                case 3:
                    PushFollow(Follow._contains_key_in_filegroup19514);
                    contains_key();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._memory_optimized_data_key_in_filegroup19516);
                    memory_optimized_data_key();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    break;
            }

            // At least one filespec is required after the option.
            PushFollow(Follow._filespec_in_filegroup19525);
            filespec();
            base.PopFollow();
            if (base.state.failed)
            {
                return;
            }

            // Each further filespec must be introduced by a comma followed directly by LPAREN
            // (type 161). Checking both tokens means a comma that starts anything else is not
            // consumed and stays for the caller.
            while (true)
            {
                int kind3 = 2;
                try
                {
                    int num2 = input.LA(1);
                    if (num2 == 35 && input.LA(2) == 161)
                    {
                        kind3 = 1;
                    }
                }
                finally
                {
                }

                switch (kind3)
                {
                    case 1:
                        // The comma is consumed only after both lookahead tokens confirmed another
                        // specification, so it cannot be lost if the list ends here.
                        Match((IIntStream)(object)input, 35, Follow._COMMA_in_filegroup19528);
                        if (base.state.failed)
                        {
                            return;
                        }

                        PushFollow(Follow._filespec_in_filegroup19530);
                        filespec();
                        base.PopFollow();
                        if (base.state.failed)
                        {
                            return;
                        }

                        break;
                    default:
                        // Leaving the loop returns from the method; the finally block still calls
                        // LeaveRule.
                        return;
                }
            }
        }
        catch (RecognitionException ex)
        {
            // Failures raised inside filespec are already reported and recovered there, so they do
            // not reach this handler.
            ReportError(ex);
            Recover((IIntStream)(object)input, ex);
        }
        finally
        {
            // Balances EnterRule with the same name and rule number 220.
            LeaveRule("filegroup", 220);
        }
    }

    /// <summary>
    /// Parses exactly one broker option word, ENABLE_BROKER, NEW_BROKER or
    /// ERROR_BROKER_CONVERSATIONS, matched case-insensitively on the text of a type-181 token. No
    /// other token is accepted, so a missing or different word is an error.
    /// </summary>
    [GrammarRule("service_broker_option")]
    private void service_broker_option()
    {
        EnterRule("service_broker_option", 221);
        try
        {
            // All three alternatives start with the same token type, so the choice is made on the
            // token's text before any sub-rule is called.
            int kind = 3;
            try
            {
                int num = input.LA(1);
                if (num == 181 && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable_broker") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error_broker_conversations") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "new_broker")))
                {
                    if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable_broker"))
                    {
                        kind = 1;
                    }
                    else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "new_broker"))
                    {
                        kind = 2;
                    }
                    else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error_broker_conversations"))
                    {
                        kind = 3;
                    }
                    else
                    {
                        if (base.state.backtracking > 0)
                        {
                            base.state.failed = true;
                            return;
                        }

                        NoViableAltException ex = new NoViableAltException("", 834, 1, (IIntStream)(object)input);
                        throw ex;
                    }
                }
                else
                {
                    // Any token that is not one of the three words ends up here. During
                    // backtracking it only marks failure; otherwise a NoViableAltException for
                    // decision 834 is thrown and handled by the catch below.
                    if (base.state.backtracking > 0)
                    {
                        base.state.failed = true;
                        return;
                    }

                    NoViableAltException ex2 = new NoViableAltException("", 834, 0, (IIntStream)(object)input);
                    throw ex2;
                }
            }
            finally
            {
            }

            // Each case passes the word to its own key rule, which consumes it.
            switch (kind)
            {
                case 1:
                    PushFollow(Follow._enable_broker_key_in_service_broker_option19545);
                    enable_broker_key();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    break;
                case 2:
                    PushFollow(Follow._new_broker_key_in_service_broker_option19551);
                    new_broker_key();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    break;
                case 3:
                    PushFollow(Follow._error_broker_conversations_key_in_service_broker_option19557);
                    error_broker_conversations_key();
                    base.PopFollow();
                    if (base.state.failed)
                    {
                        return;
                    }

                    break;
            }
        }
        catch (RecognitionException ex3)
        {
            // Reports the error and lets Recover resynchronize, so the caller's parse continues
            // after the bad option.
            ReportError(ex3);
            Recover((IIntStream)(object)input, ex3);
        }
        finally
        {
            // Balances EnterRule with the same name and rule number 221, including on the early
            // return taken during backtracking.
            LeaveRule("service_broker_option", 221);
        }
    }
}
}
