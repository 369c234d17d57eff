/*
 * Recursive-descent parsing rules for part of an Oracle PL/SQL grammar on the ANTLR 3 runtime,
 * covering the options after a view, SET ROLE, single role names, and CREATE USER with its
 * IDENTIFIED clause and trailing user options. Every rule has the same shape: EnterRule, choose an
 * alternative by peeking at token types (and, for soft keywords that arrive as REGULAR_ID, at
 * their case-insensitive text), then call sub-rules one by one and return as soon as state.failed
 * is set. While backtracking (state.backtracking > 0) a dead end only sets failed and returns, and
 * model-building actions run only at backtracking level zero. create_user_statement builds one
 * user item, hands it to identified_options and user_options, and hashes the token span from its
 * first to its last token once everything has matched.
 */
using System.Runtime.CompilerServices;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser
{
    // $ANTLR start "view_options"
    [GrammarRule("view_options")]
    private void view_options()
    {
        // Rule index 409 pairs with the LeaveRule call in the finally block, which runs on every
        // way out of the method, including the early returns after a failed sub-rule and the
        // normal return after error recovery.
        EnterRule("view_options", 409);
        try
        {
            // The 5 is overwritten at once: dfa881 peeks as far ahead as it needs without
            // consuming anything and picks 1 to 5 (add, modify, drop, compile, read). A value
            // outside that range matches no case of the switch, so the rule then ends without
            // consuming input.
            int alt877 = 5;
            alt877 = this.dfa881.Predict(((IIntStream)(this.input)));
            switch (alt877)
            {
                // Alternative 1: add_key followed by an out-of-line constraint. Every sub-rule
                // call is bracketed by PushFollow/PopFollow so the runtime knows which tokens may
                // legally follow it when it resynchronizes after an error; the failed check right
                // after each call lets a backtracking attempt unwind at the first mismatch instead
                // of parsing on.
                case 1:
                    this.PushFollow(PLSQLALLV1Parser.Follow._add_key_in_view_options17020);
                    this.add_key();
                    this.PopFollow();
                    if ((this.state.failed == true))
                    {
                        return;
                    }
                    this.PushFollow(PLSQLALLV1Parser.Follow._out_of_line_constraint_in_view_options17022);
                    this.out_of_line_constraint();
                    this.PopFollow();
                    if ((this.state.failed == true))
                    {
                        return;
                    }
                    break;
                // Alternative 2: modify, constraint and a constraint name, then exactly one of
                // RELY or NORELY; the trailing keyword is required, not optional.
                case 2:
                    this.PushFollow(PLSQLALLV1Parser.Follow._modify_key_in_view_options17026);
                    this.modify_key();
                    this.PopFollow();
                    if ((this.state.failed == true))
                    {
                        return;
                    }
                    this.PushFollow(PLSQLALLV1Parser.Follow._constraint_key_in_view_options17028);
                    this.constraint_key();
                    this.PopFollow();
                    if ((this.state.failed == true))
                    {
                        return;
                    }
                    this.PushFollow(PLSQLALLV1Parser.Follow._constraint_name_in_view_options17030);
                    this.constraint_name();
                    this.PopFollow();
                    if ((this.state.failed == true))
                    {
                        return;
                    }
                    // RELY and NORELY are not reserved token types, so both come from the lexer as
                    // REGULAR_ID and the choice rests on the text of the current token, compared
                    // without regard to case: "Rely" gives 1 and "NORELY" gives 2.
                    int alt873 = 2;
                    try
                    {
                        int LA873_1 = ((IIntStream)(this.input)).LA(1);
                        if (LA873_1 == PLSQLALLV1Parser.REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"norely") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rely")))
                        {
                            int LA873_2 = ((IIntStream)(this.input)).LA(2);
                            if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rely"))
                            {
                                alt873 = 1;
                            }
                            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"norely")))
                            {
                                alt873 = 2;
                            }
                            else
                            {
                                if ((this.state.backtracking > 0))
                                {
                                    this.state.failed = true;
                                    return;
                                }
                                NoViableAltException nvae = new NoViableAltException("", 877, 1, ((IIntStream)(this.input)));
                                throw nvae;
                            }
                        }
                        else
                        {
                            // Any other token after the constraint name is a syntax error. While
                            // backtracking the rule only flags failure and returns so the caller
                            // can try another path; otherwise NoViableAltException is thrown and
                            // handled by this method's own catch, which reports it and recovers.
                            if ((this.state.backtracking > 0))
                            {
                                this.state.failed = true;
                                return;
                            }
                            NoViableAltException nvae = new NoViableAltException("", 877, 0, ((IIntStream)(this.input)));
                            throw nvae;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt873)
                    {
                        case 1:
                            this.PushFollow(PLSQLALLV1Parser.Follow._rely_key_in_view_options17033);
                            this.rely_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                        case 2:
                            this.PushFollow(PLSQLALLV1Parser.Follow._norely_key_in_view_options17037);
                            this.norely_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                    }
                    break;
                // Alternative 3: drop followed by CONSTRAINT and a name, PRIMARY KEY, or UNIQUE
                // with a parenthesised column list.
                case 3:
                    this.PushFollow(PLSQLALLV1Parser.Follow._drop_key_in_view_options17042);
                    this.drop_key();
                    this.PopFollow();
                    if ((this.state.failed == true))
                    {
                        return;
                    }
                    // CONSTRAINT and PRIMARY are both REGULAR_ID tokens, so the choice between
                    // them also looks at the second token; UNIQUE has its own reserved token type
                    // and is settled from the first token alone.
                    int alt874 = 3;
                    try
                    {
                        int LA874_1 = ((IIntStream)(this.input)).LA(1);
                        if (LA874_1 == PLSQLALLV1Parser.REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary")))
                        {
                            int LA874_2 = ((IIntStream)(this.input)).LA(2);
                            bool tmp43_LA874_2;
                            // When the second token is in this fixed group of token types (two
                            // given only by number, the rest named reserved words), only the text
                            // "constraint" on the first token selects alternative 1; "primary"
                            // followed by such a token fails both tests and reaches the error
                            // branch below.
                            if (LA874_2 == 24 || LA874_2 == 45
                                || (LA874_2 >= PLSQL_NON_RESERVED_PIVOT && LA874_2 <= PLSQL_NON_RESERVED_UNPIVOT)
                                || LA874_2 == PLSQL_RESERVED_LOCK
                                || (LA874_2 >= SQL92_RESERVED_CURRENT && LA874_2 <= SQL92_RESERVED_CURSOR)
                                || LA874_2 == SQL92_RESERVED_DELETE
                                || (LA874_2 >= SQL92_RESERVED_EXCEPTION && LA874_2 <= SQL92_RESERVED_FETCH)
                                || LA874_2 == SQL92_RESERVED_PRIOR
                                || LA874_2 == SQL92_RESERVED_TRUE)
                            {
                                tmp43_LA874_2 = Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint");
                            }
                            else
                            {
                                tmp43_LA874_2 = false;
                            }
                            if (tmp43_LA874_2)
                            {
                                alt874 = 1;
                            }
                            else if (LA874_2 == PLSQLALLV1Parser.REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary")))
                            {
                                // Reached when the second token is a plain REGULAR_ID, for example
                                // DROP CONSTRAINT emp_pk with an ordinary identifier as the name;
                                // the first token's text then decides, "constraint" giving 1 and
                                // "primary" giving 2.
                                int LA874_3 = ((IIntStream)(this.input)).LA(3);
                                if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint"))
                                {
                                    alt874 = 1;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary")))
                                {
                                    alt874 = 2;
                                }
                                else
                                {
                                    if ((this.state.backtracking > 0))
                                    {
                                        this.state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 879, 4, ((IIntStream)(this.input)));
                                    throw nvae;
                                }
                            }
                            else
                            {
                                // The second token is neither in the group above nor a REGULAR_ID,
                                // so no drop form fits.
                                if ((this.state.backtracking > 0))
                                {
                                    this.state.failed = true;
                                    return;
                                }
                                NoViableAltException nvae = new NoViableAltException("", 879, 1, ((IIntStream)(this.input)));
                                throw nvae;
                            }
                        }
                        else if (LA874_1 == PLSQLALLV1Parser.SQL92_RESERVED_UNIQUE)
                        {
                            // UNIQUE needs no second token of lookahead; the column list that must
                            // follow is checked by Match calls below.
                            alt874 = 3;
                        }
                        else
                        {
                            if ((this.state.backtracking > 0))
                            {
                                this.state.failed = true;
                                return;
                            }
                            NoViableAltException nvae = new NoViableAltException("", 879, 0, ((IIntStream)(this.input)));
                            throw nvae;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt874)
                    {
                        // DROP CONSTRAINT <name>: the constraint keyword is consumed by its own
                        // rule before the name.
                        case 1:
                            this.PushFollow(PLSQLALLV1Parser.Follow._constraint_key_in_view_options17048);
                            this.constraint_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            this.PushFollow(PLSQLALLV1Parser.Follow._constraint_name_in_view_options17050);
                            this.constraint_name();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                        // DROP PRIMARY KEY: two keyword rules in a row, with nothing after them.
                        case 2:
                            this.PushFollow(PLSQLALLV1Parser.Follow._primary_key_in_view_options17056);
                            this.primary_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            this.PushFollow(PLSQLALLV1Parser.Follow._key_key_in_view_options17058);
                            this.key_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                        // DROP UNIQUE (col, ...): the first column is matched outside the loop, so
                        // the list holds at least one name and an empty pair of parentheses fails.
                        case 3:
                            this.PushFollow(PLSQLALLV1Parser.Follow._unique_key_in_view_options17064);
                            this.unique_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            this.Match(((IIntStream)(this.input)), PLSQLALLV1Parser.LEFT_PAREN, PLSQLALLV1Parser.Follow._LEFT_PAREN_in_view_options17066);
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            this.PushFollow(PLSQLALLV1Parser.Follow._column_name_in_view_options17068);
                            this.column_name();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            // Each pass peeks one token: a COMMA means another column follows,
                            // anything else ends the list and RIGHT_PAREN must come next. For
                            // UNIQUE (a, b, c) the loop body runs twice, for b and c.
                            while (true)
                            {
                                int alt875 = 2;
                                try
                                {
                                    int LA875_1 = ((IIntStream)(this.input)).LA(1);
                                    if (LA875_1 == PLSQLALLV1Parser.COMMA)
                                    {
                                        alt875 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                if (alt875 != 1)
                                {
                                    break;
                                }
                                this.Match(((IIntStream)(this.input)), PLSQLALLV1Parser.COMMA, PLSQLALLV1Parser.Follow._COMMA_in_view_options17071);
                                if ((this.state.failed == true))
                                {
                                    return;
                                }
                                this.PushFollow(PLSQLALLV1Parser.Follow._column_name_in_view_options17073);
                                this.column_name();
                                this.PopFollow();
                                if ((this.state.failed == true))
                                {
                                    return;
                                }
                            }
                            // Match either consumes the closing parenthesis or flags the failure
                            // checked on the next line; only then is the drop alternative
                            // complete.
                            this.Match(((IIntStream)(this.input)), PLSQLALLV1Parser.RIGHT_PAREN, PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_view_options17077);
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                    }
                    break;
                // Alternative 4: compile_key alone, with nothing after it in this rule.
                case 4:
                    this.PushFollow(PLSQLALLV1Parser.Follow._compile_key_in_view_options17085);
                    this.compile_key();
                    this.PopFollow();
                    if ((this.state.failed == true))
                    {
                        return;
                    }
                    break;
                // Alternative 5: read followed by ONLY or WRITE, both recognized by the text of a
                // REGULAR_ID after read.
                case 5:
                    this.PushFollow(PLSQLALLV1Parser.Follow._read_key_in_view_options17089);
                    this.read_key();
                    this.PopFollow();
                    if ((this.state.failed == true))
                    {
                        return;
                    }
                    int alt876 = 2;
                    try
                    {
                        // Only a REGULAR_ID can follow read here; its text picks the branch,
                        // "only" giving 1 and "write" giving 2, and any other identifier or token
                        // type is a no-viable-alternative error.
                        int LA876_1 = ((IIntStream)(this.input)).LA(1);
                        if (LA876_1 == PLSQLALLV1Parser.REGULAR_ID)
                        {
                            int LA876_2 = ((IIntStream)(this.input)).LA(2);
                            if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"only"))
                            {
                                alt876 = 1;
                            }
                            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"write")))
                            {
                                alt876 = 2;
                            }
                            else
                            {
                                if ((this.state.backtracking > 0))
                                {
                                    this.state.failed = true;
                                    return;
                                }
                                NoViableAltException nvae = new NoViableAltException("", 880, 1, ((IIntStream)(this.input)));
                                throw nvae;
                            }
                        }
                        else
                        {
                            if ((this.state.backtracking > 0))
                            {
                                this.state.failed = true;
                                return;
                            }
                            NoViableAltException nvae = new NoViableAltException("", 880, 0, ((IIntStream)(this.input)));
                            throw nvae;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt876)
                    {
                        case 1:
                            this.PushFollow(PLSQLALLV1Parser.Follow._only_key_in_view_options17092);
                            this.only_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                        case 2:
                            this.PushFollow(PLSQLALLV1Parser.Follow._write_key_in_view_options17096);
                            this.write_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            // Errors that reach this point were not absorbed by the backtracking path: ReportError
            // records the problem and Recover skips input to resynchronize, after which the method
            // returns normally and the caller carries on as though the rule had matched.
            this.ReportError(re);
            this.Recover(((IIntStream)(this.input)), re);
        }
        finally
        {
            LeaveRule("view_options", 409);
        }
        return;
    }

    // $ANTLR start "set_role_statement"
    [GrammarRule("set_role_statement")]
    private void set_role_statement()
    {
        // Parses SET ROLE followed by NONE, by ALL with an optional EXCEPT list, or by a list of
        // roles, each of which may carry its own IDENTIFIED BY password.
        EnterRule("set_role_statement", 410);
        try
        {
            this.PushFollow(PLSQLALLV1Parser.Follow._set_key_in_set_role_statement17110);
            this.set_key();
            this.PopFollow();
            if ((this.state.failed == true))
            {
                return;
            }
            this.PushFollow(PLSQLALLV1Parser.Follow._role_key_in_set_role_statement17112);
            this.role_key();
            this.PopFollow();
            if ((this.state.failed == true))
            {
                return;
            }
            // One token decides: a REGULAR_ID whose text is "none" selects NONE and any other
            // REGULAR_ID is taken as the first role name; token type 135 selects the all_key
            // branch; RESOURCE and CONNECT, reserved token types that role_name also accepts,
            // start a role list too.
            int alt883 = 3;
            switch (((IIntStream)(this.input)).LA(1))
            {
                case REGULAR_ID:
                    int LA883_1 = ((IIntStream)(this.input)).LA(2);
                    if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"none"))
                    {
                        alt883 = 1;
                    }
                    else
                    {
                        alt883 = 3;
                    }
                    break;
                case 135:
                    alt883 = 2;
                    break;
                case PLSQL_RESERVED_RESOURCE:
                case SQL92_RESERVED_CONNECT:
                    alt883 = 3;
                    break;
                default:
                    // No other token type can follow ROLE; the same backtracking-or-throw handling
                    // applies as in the other rules.
                    if ((this.state.backtracking > 0))
                    {
                        this.state.failed = true;
                        return;
                    }
                    NoViableAltException nvae = new NoViableAltException("", 887, 0, ((IIntStream)(this.input)));
                    throw nvae;
            }
            switch (alt883)
            {
                case 1:
                    this.PushFollow(PLSQLALLV1Parser.Follow._none_key_in_set_role_statement17116);
                    this.none_key();
                    this.PopFollow();
                    if ((this.state.failed == true))
                    {
                        return;
                    }
                    break;
                case 2:
                    this.PushFollow(PLSQLALLV1Parser.Follow._all_key_in_set_role_statement17120);
                    this.all_key();
                    this.PopFollow();
                    if ((this.state.failed == true))
                    {
                        return;
                    }
                    // After ALL the EXCEPT branch is taken whenever the next token is a
                    // REGULAR_ID, whatever its text; any other token leaves the statement as plain
                    // ALL.
                    int alt879 = 2;
                    try
                    {
                        int LA879_1 = ((IIntStream)(this.input)).LA(1);
                        if (LA879_1 == PLSQLALLV1Parser.REGULAR_ID)
                        {
                            alt879 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt879)
                    {
                        case 1:
                            this.PushFollow(PLSQLALLV1Parser.Follow._except_key_in_set_role_statement17123);
                            this.except_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            // EXCEPT must name at least one role; each further role is introduced
                            // by a comma in the loop below, so SET ROLE ALL EXCEPT a, b runs the
                            // loop once.
                            this.PushFollow(PLSQLALLV1Parser.Follow._role_name_in_set_role_statement17125);
                            this.role_name();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            while (true)
                            {
                                int alt880 = 2;
                                try
                                {
                                    int LA880_1 = ((IIntStream)(this.input)).LA(1);
                                    if (LA880_1 == PLSQLALLV1Parser.COMMA)
                                    {
                                        alt880 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                if (alt880 != 1)
                                {
                                    break;
                                }
                                this.Match(((IIntStream)(this.input)), PLSQLALLV1Parser.COMMA, PLSQLALLV1Parser.Follow._COMMA_in_set_role_statement17128);
                                if ((this.state.failed == true))
                                {
                                    return;
                                }
                                this.PushFollow(PLSQLALLV1Parser.Follow._role_name_in_set_role_statement17130);
                                this.role_name();
                                this.PopFollow();
                                if ((this.state.failed == true))
                                {
                                    return;
                                }
                            }
                            break;
                    }
                    break;
                // Role list: the first role and every later one may each carry its own IDENTIFIED
                // BY password. For SET ROLE a IDENTIFIED BY p1, b, c IDENTIFIED BY p2 the loop
                // runs twice and the optional clause is taken for a and c only.
                case 3:
                    this.PushFollow(PLSQLALLV1Parser.Follow._role_name_in_set_role_statement17138);
                    this.role_name();
                    this.PopFollow();
                    if ((this.state.failed == true))
                    {
                        return;
                    }
                    int alt881 = 2;
                    try
                    {
                        int LA881_1 = ((IIntStream)(this.input)).LA(1);
                        // IDENTIFIED has its own reserved token type, so one token of lookahead
                        // decides whether the password clause is present; anything else leaves it
                        // out.
                        if (LA881_1 == PLSQLALLV1Parser.PLSQL_RESERVED_IDENTIFIED)
                        {
                            alt881 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt881)
                    {
                        case 1:
                            this.PushFollow(PLSQLALLV1Parser.Follow._identified_key_in_set_role_statement17141);
                            this.identified_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            this.PushFollow(PLSQLALLV1Parser.Follow._by_key_in_set_role_statement17143);
                            this.by_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            this.PushFollow(PLSQLALLV1Parser.Follow._password_value_in_set_role_statement17145);
                            this.password_value();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                    }
                    // The loop runs while the next token is a COMMA; each pass must then see a
                    // role name, so a trailing comma with nothing after it fails inside role_name.
                    while (true)
                    {
                        int alt882 = 2;
                        try
                        {
                            int LA882_1 = ((IIntStream)(this.input)).LA(1);
                            if (LA882_1 == PLSQLALLV1Parser.COMMA)
                            {
                                alt882 = 1;
                            }
                        }
                        finally
                        {
                        }
                        if (alt882 != 1)
                        {
                            break;
                        }
                        this.Match(((IIntStream)(this.input)), PLSQLALLV1Parser.COMMA, PLSQLALLV1Parser.Follow._COMMA_in_set_role_statement17150);
                        if ((this.state.failed == true))
                        {
                            return;
                        }
                        this.PushFollow(PLSQLALLV1Parser.Follow._role_name_in_set_role_statement17152);
                        this.role_name();
                        this.PopFollow();
                        if ((this.state.failed == true))
                        {
                            return;
                        }
                        // Same optional password test as for the first role, repeated for each
                        // role inside the loop.
                        int alt878 = 2;
                        try
                        {
                            int LA878_1 = ((IIntStream)(this.input)).LA(1);
                            if (LA878_1 == PLSQLALLV1Parser.PLSQL_RESERVED_IDENTIFIED)
                            {
                                alt878 = 1;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt878)
                        {
                            case 1:
                                this.PushFollow(PLSQLALLV1Parser.Follow._identified_key_in_set_role_statement17155);
                                this.identified_key();
                                this.PopFollow();
                                if ((this.state.failed == true))
                                {
                                    return;
                                }
                                this.PushFollow(PLSQLALLV1Parser.Follow._by_key_in_set_role_statement17157);
                                this.by_key();
                                this.PopFollow();
                                if ((this.state.failed == true))
                                {
                                    return;
                                }
                                this.PushFollow(PLSQLALLV1Parser.Follow._password_value_in_set_role_statement17159);
                                this.password_value();
                                this.PopFollow();
                                if ((this.state.failed == true))
                                {
                                    return;
                                }
                                break;
                        }
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            // Failures are reported and recovered here with the same effect as in view_options:
            // the caller sees a normal return.
            this.ReportError(re);
            this.Recover(((IIntStream)(this.input)), re);
        }
        finally
        {
            LeaveRule("set_role_statement", 410);
        }
        return;
    }

    // $ANTLR start "role_name"
    [GrammarRule("role_name")]
    private ParserRuleReturnScope<IToken> role_name()
    {
        // Returns a scope whose Start is the token at entry and whose Stop is the last token
        // consumed, so callers can recover the span of text the rule covered.
        EnterRule("role_name", 411);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);
        try
        {
            // A role name is exactly one token of type RESOURCE, REGULAR_ID or CONNECT. Consuming
            // it clears errorRecovery, so later errors are reported again after an earlier
            // recovery, and clears failed.
            if (((IIntStream)(this.input)).LA(1) == PLSQLALLV1Parser.PLSQL_RESERVED_RESOURCE || ((IIntStream)(this.input)).LA(1) == PLSQLALLV1Parser.REGULAR_ID || ((IIntStream)(this.input)).LA(1) == PLSQLALLV1Parser.SQL92_RESERVED_CONNECT)
            {
                ((IIntStream)(this.input)).Consume();
                this.state.errorRecovery = false;
                this.state.failed = false;
            }
            else
            {
                // While backtracking a mismatch only flags failure and returns retval with Start
                // set and Stop never assigned; outside backtracking MismatchedSetException goes to
                // the catch below.
                if ((this.state.backtracking > 0))
                {
                    this.state.failed = true;
                    return retval;
                }
                MismatchedSetException mse = new MismatchedSetException(null, ((IIntStream)(this.input)));
                throw mse;
            }
            // LT(-1) is the token just consumed, so for a matched name Start and Stop are the same
            // single token.
            retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            this.ReportError(re);
            this.Recover(((IIntStream)(this.input)), re);
        }
        finally
        {
            LeaveRule("role_name", 411);
        }
        return retval;
    }

    // $ANTLR start "create_user_statement"
    [GrammarRule("create_user_statement")]
    private void create_user_statement()
    {
        // Parses CREATE USER <name> IDENTIFIED <options> and any number of user options, creating
        // one user item and hashing the full statement text.
        EnterRule("create_user_statement", 412);
        // createUserItem is only assigned at backtracking level zero, so during a speculative
        // parse it stays null and that null is what identified_options and user_options receive.
        ParserRuleReturnScope<IToken> user_name_dblink106 = null;
        VESqlServerItem createUserItem = null;
        IToken start = null;
        IToken stop = null;
        // The first token is captured before anything is consumed so the hash can cover everything
        // from CREATE to the last option; it is skipped while backtracking because the hash is
        // never made then.
        if (((this.state.backtracking) == 0))
        {
            start = input.LT(1);
        }
        try
        {
            this.PushFollow(PLSQLALLV1Parser.Follow._create_key_in_create_user_statement17210);
            this.create_key();
            this.PopFollow();
            if ((this.state.failed == true))
            {
                return;
            }
            this.PushFollow(PLSQLALLV1Parser.Follow._user_key_in_create_user_statement17212);
            this.user_key();
            this.PopFollow();
            if ((this.state.failed == true))
            {
                return;
            }
            // The user name, possibly with a database link, is kept as a return scope because
            // CreateUserItem builds the item from it.
            this.PushFollow(PLSQLALLV1Parser.Follow._user_name_dblink_in_create_user_statement17220);
            user_name_dblink106 = this.user_name_dblink();
            this.PopFollow();
            if ((this.state.failed == true))
            {
                return;
            }
            // The item is built right after the name and before IDENTIFIED, because
            // identified_options, which follows, may mark the same item as globally identified.
            if (((this.state.backtracking) == 0))
            {
                createUserItem = this.CreateUserItem(user_name_dblink106);
            }
            // IDENTIFIED is required: CREATE USER without an IDENTIFIED clause fails here, before
            // any user option is read.
            this.PushFollow(PLSQLALLV1Parser.Follow._identified_key_in_create_user_statement17225);
            this.identified_key();
            this.PopFollow();
            if ((this.state.failed == true))
            {
                return;
            }
            this.PushFollow(PLSQLALLV1Parser.Follow._identified_options_in_create_user_statement17227);
            this.identified_options(createUserItem);
            this.PopFollow();
            if ((this.state.failed == true))
            {
                return;
            }
            // Options may follow in any number, including none. The loop continues while the next
            // token is DEFAULT or a REGULAR_ID whose text is quota, temporary, profile, password,
            // account or enable, compared without regard to case; for example, clauses starting
            // with DEFAULT and then QUOTA give two passes.
            while (true)
            {
                int alt895 = 2;
                try
                {
                    int LA895_1 = ((IIntStream)(this.input)).LA(1);
                    if (LA895_1 == PLSQLALLV1Parser.SQL92_RESERVED_DEFAULT)
                    {
                        alt895 = 1;
                    }
                    else if ((LA895_1 == PLSQLALLV1Parser.REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"quota") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"profile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"password") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"account") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable"))))
                    {
                        alt895 = 1;
                    }
                }
                finally
                {
                }
                // Any token outside that set ends the statement; it is left unconsumed for the
                // caller.
                if (alt895 != 1)
                {
                    break;
                }
                this.PushFollow(PLSQLALLV1Parser.Follow._user_options_in_create_user_statement17232);
                this.user_options(createUserItem);
                this.PopFollow();
                if ((this.state.failed == true))
                {
                    return;
                }
            }
            // Reached only when every part matched: a failed sub-rule returns early and a caught
            // RecognitionException skips this block, so no hash is made for a statement that did
            // not parse. LT(-1) is the last token consumed, so the hashed span runs from CREATE to
            // the end of the last option.
            if (((this.state.backtracking) == 0))
            {
                stop = input.LT(-1);
                this.CreateItemHash(((VEParserItemBase)(createUserItem)), start, stop);
            }
        }
        catch (RecognitionException re)
        {
            // As in the other rules, a reported and recovered error returns normally, but
            // createUserItem, if already made, is left without a hash.
            this.ReportError(re);
            this.Recover(((IIntStream)(this.input)), re);
        }
        finally
        {
            LeaveRule("create_user_statement", 412);
        }
        return;
    }

    // $ANTLR start "identified_options"
    [GrammarRule("identified_options")]
    private void identified_options(VESqlServerItem userItem)
    {
        // Parses what follows IDENTIFIED: either BY, optional VALUES and a password value or
        // quoted string, or EXTERNALLY or GLOBALLY with an optional AS and a quoted string; only
        // the GLOBALLY form touches userItem.
        EnterRule("identified_options", 413);
        ParserRuleReturnScope<IToken> globalName126 = null;
        try
        {
            int alt899 = 2;
            try
            {
                // BY has its own reserved token type; EXTERNALLY and GLOBALLY arrive as REGULAR_ID
                // and are matched on their text, so an ordinary identifier here is a syntax error.
                int LA899_1 = ((IIntStream)(this.input)).LA(1);
                if (LA899_1 == PLSQLALLV1Parser.SQL92_RESERVED_BY)
                {
                    alt899 = 1;
                }
                else if (LA899_1 == PLSQLALLV1Parser.REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"externally") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"globally")))
                {
                    alt899 = 2;
                }
                else
                {
                    if ((this.state.backtracking > 0))
                    {
                        this.state.failed = true;
                        return;
                    }
                    NoViableAltException nvae = new NoViableAltException("", 893, 0, ((IIntStream)(this.input)));
                    throw nvae;
                }
            }
            finally
            {
            }
            switch (alt899)
            {
                case 1:
                    this.PushFollow(PLSQLALLV1Parser.Follow._by_key_in_identified_options17249);
                    this.by_key();
                    this.PopFollow();
                    if ((this.state.failed == true))
                    {
                        return;
                    }
                    // VALUES is optional and, when present, just sits before the secret.
                    int alt896 = 2;
                    try
                    {
                        int LA896_1 = ((IIntStream)(this.input)).LA(1);
                        if (LA896_1 == PLSQLALLV1Parser.SQL92_RESERVED_VALUES)
                        {
                            alt896 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt896)
                    {
                        case 1:
                            this.PushFollow(PLSQLALLV1Parser.Follow._values_key_in_identified_options17251);
                            this.values_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                    }
                    // The secret's form is chosen from one token's type: the first group, which
                    // includes REGULAR_ID and UNSIGNED_INTEGER, goes to password_value, and the
                    // second, which includes NATIONAL_CHAR_STRING_LIT, goes to quoted_string; any
                    // other token after BY is an error.
                    int alt897 = 2;
                    try
                    {
                        int LA897_1 = ((IIntStream)(this.input)).LA(1);
                        if (LA897_1 == 6 || LA897_1 == 24 || LA897_1 == 33 || LA897_1 == PLSQLALLV1Parser.REGULAR_ID || LA897_1 == PLSQLALLV1Parser.UNSIGNED_INTEGER)
                        {
                            alt897 = 1;
                        }
                        else if (LA897_1 == 16 || LA897_1 == 18 || LA897_1 == PLSQLALLV1Parser.NATIONAL_CHAR_STRING_LIT)
                        {
                            alt897 = 2;
                        }
                        else
                        {
                            if ((this.state.backtracking > 0))
                            {
                                this.state.failed = true;
                                return;
                            }
                            NoViableAltException nvae = new NoViableAltException("", 890, 0, ((IIntStream)(this.input)));
                            throw nvae;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt897)
                    {
                        case 1:
                            this.PushFollow(PLSQLALLV1Parser.Follow._password_value_in_identified_options17254);
                            this.password_value();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                        case 2:
                            this.PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_identified_options17258);
                            this.quoted_string();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                    }
                    break;
                case 2:
                    // The outer decision only showed that the token is one of the two keywords;
                    // this test reads the same text again to pick which keyword rule consumes it.
                    int alt898 = 2;
                    try
                    {
                        int LA898_1 = ((IIntStream)(this.input)).LA(1);
                        if (LA898_1 == PLSQLALLV1Parser.REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"externally") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"globally")))
                        {
                            int LA898_2 = ((IIntStream)(this.input)).LA(2);
                            if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"externally"))
                            {
                                alt898 = 1;
                            }
                            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"globally")))
                            {
                                alt898 = 2;
                            }
                            else
                            {
                                if ((this.state.backtracking > 0))
                                {
                                    this.state.failed = true;
                                    return;
                                }
                                NoViableAltException nvae = new NoViableAltException("", 891, 1, ((IIntStream)(this.input)));
                                throw nvae;
                            }
                        }
                        else
                        {
                            if ((this.state.backtracking > 0))
                            {
                                this.state.failed = true;
                                return;
                            }
                            NoViableAltException nvae = new NoViableAltException("", 891, 0, ((IIntStream)(this.input)));
                            throw nvae;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt898)
                    {
                        case 1:
                            this.PushFollow(PLSQLALLV1Parser.Follow._externally_key_in_identified_options17264);
                            this.externally_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                        case 2:
                            this.PushFollow(PLSQLALLV1Parser.Follow._globally_key_in_identified_options17272);
                            globalName126 = this.globally_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            // The return scope from globally_key is passed on so
                            // AddUserIsGlobalAttribute can mark the user as globally identified;
                            // the guard keeps speculative parses from changing the model.
                            if (((this.state.backtracking) == 0))
                            {
                                this.AddUserIsGlobalAttribute(userItem, globalName126);
                            }
                            break;
                    }
                    // The optional AS clause is checked after both branches, so it may follow
                    // EXTERNALLY as well as GLOBALLY, for example GLOBALLY AS 'CN=x'.
                    int alt900 = 2;
                    try
                    {
                        int LA900_1 = ((IIntStream)(this.input)).LA(1);
                        if (LA900_1 == PLSQLALLV1Parser.SQL92_RESERVED_AS)
                        {
                            alt900 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt900)
                    {
                        case 1:
                            this.PushFollow(PLSQLALLV1Parser.Follow._as_key_in_identified_options17277);
                            this.as_key();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            this.PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_identified_options17279);
                            this.quoted_string();
                            this.PopFollow();
                            if ((this.state.failed == true))
                            {
                                return;
                            }
                            break;
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            // Same report-and-recover handling as the other rules; an attribute already added
            // before the error stays on userItem.
            this.ReportError(re);
            this.Recover(((IIntStream)(this.input)), re);
        }
        finally
        {
            LeaveRule("identified_options", 413);
        }
        return;
    }

}
}
