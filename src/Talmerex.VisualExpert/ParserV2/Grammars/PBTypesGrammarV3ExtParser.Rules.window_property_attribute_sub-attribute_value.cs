/*
 * Recognizes one entry of a window property attribute list from the token stream, using ANTLR 3
 * lookahead. An entry is either a bare literal value, or an attribute name, an equals sign, and
 * then a value or a parenthesized nested attribute list. window_property_attribute_sub peeks up to
 * three tokens to choose between these two forms, then calls attribute_name and attribute_value,
 * and recurses through window_property_attributes_sub for nested lists. attribute_value picks one
 * of eighteen value forms through the dfa27 predictor. All three methods share the parser's input
 * stream, state flags and follow-set stack, and each step checks state.failed so that backtracking
 * unwinds without throwing.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
	using Antlr.Runtime.Tree;

public partial class PBTypesGrammarV3ExtParser : BaseParser
{

        /// <summary>
        /// Parses a single attribute entry and consumes an optional trailing NEWLINE and COMMA
        /// after it. The entry is either a bare value (NULL, a number, a double-quoted string, a
        /// date or TIME) or a name = value pair. The prediction below must run before anything is
        /// consumed, because NULL and NUMBER can begin either form. While backtracking, a mismatch
        /// sets state.failed and returns. Otherwise the error is reported and recovered from here,
        /// so the caller sees a normal return.
        /// </summary>
        [GrammarRule("window_property_attribute_sub")]
        void window_property_attribute_sub()
        {
            // Records rule entry under the same name and number that the finally block passes to
            // LeaveRule, so every exit path, including a thrown exception, leaves the rule.
            EnterRule("window_property_attribute_sub", 8);

            try
            {
                // Overwritten by every branch of the prediction switch below, or the method
                // returns or throws first; 1 means a bare value and 2 means a name = value pair.
                int alt17 = 2;
                try
                {
                    // The decision is driven by the first token, then by the second and third
                    // tokens where the first one is ambiguous. No token is consumed here; LA only
                    // peeks.
                    switch (((IIntStream)input).LA(1))
                    {
                    // NULL is ambiguous. It can be a bare value, or the start of an attribute
                    // name, because identifier_name in attribute_name also accepts NULL. The
                    // second token settles it.
                    case NULL:
                        // If NULL is followed by a token that can end this entry or start the next
                        // one (NEWLINE, COMMA, RPAREN, another value or name), the NULL is taken
                        // as a bare value.
                        switch (((IIntStream)input).LA(2))
                        {
                        case 5:
                        case COMMA:
                        case 41:
                        case 44:
                        case DQUOTED_STRING:
                        case 55:
                        case 94:
                        case 98:
                        case 100:
                        case LOCAL:
                        case MERGE:
                        case NEWLINE:
                        case NULL:
                        case OUT:
                        case OUTPUT:
                        case 149:
                        case 163:
                        case RELEASE:
                        case RPAREN:
                        case STEP:
                        case TIME:
                        case TYPE:
                        case UPDATE:
                            {
                            alt17 = 1;
                            }
                            break;
                        // NULL followed by NUMBER stays ambiguous, because attribute_name allows
                        // an optional NUMBER suffix after its head. So NULL NUMBER could be a
                        // value followed by a new entry, or a suffixed name; the third token
                        // decides.
                        case NUMBER:
                            {
                            // Trace: for NULL NUMBER COMMA, the third token is COMMA, so alt17
                            // becomes 1 and NULL is a bare value. For NULL NUMBER EQUAL, the third
                            // token is EQUAL, so alt17 becomes 2 and NULL NUMBER is parsed as a
                            // name.
                            switch (((IIntStream)input).LA(3))
                            {
                            case 5:
                            case COMMA:
                            case 41:
                            case 44:
                            case DQUOTED_STRING:
                            case 55:
                            case 94:
                            case 98:
                            case 100:
                            case LOCAL:
                            case MERGE:
                            case NEWLINE:
                            case NULL:
                            case NUMBER:
                            case OUT:
                            case OUTPUT:
                            case 149:
                            case 163:
                            case RELEASE:
                            case RPAREN:
                            case STEP:
                            case TIME:
                            case TYPE:
                            case UPDATE:
                                {
                                alt17 = 1;
                                }
                                break;
                            // A DOT or EQUAL after NULL NUMBER can only continue an attribute
                            // name, so the name = value form is chosen.
                            case DOT:
                            case EQUAL:
                                {
                                alt17 = 2;
                                }
                                break;
                            default:
                                // While backtracking, a failed prediction is reported only through
                                // state.failed, so the enclosing speculative attempt can try
                                // another path without an exception.
                                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                // The decision number (17) and state number (4) go into the
                                // exception so error reports can tell which lookahead point
                                // failed.
                                NoViableAltException nvae_d17s4 =
                                    new NoViableAltException("", 17, 4, input);

                                throw nvae_d17s4;
                            }

                            }
                            break;
                        // NULL directly followed by DOT or EQUAL is the head of a dotted or
                        // assigned attribute name.
                        case DOT:
                        case EQUAL:
                            {
                            alt17 = 2;
                            }
                            break;
                        // Any other token after NULL fits neither form. It raises an error for
                        // state 1 of decision 17, or sets state.failed while backtracking.
                        default:
                            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                            NoViableAltException nvae_d17s1 =
                                new NoViableAltException("", 17, 1, input);

                            throw nvae_d17s1;
                        }

                        break;
                    // These first tokens can only start a bare value, so no further lookahead is
                    // needed. A leading NUMBER is a value here because a name never starts with
                    // NUMBER.
                    case 44:
                    case DQUOTED_STRING:
                    case NUMBER:
                    case TIME:
                        {
                        alt17 = 1;
                        }
                        break;
                    // These first tokens, together with TYPE and UPDATE, are the ones
                    // attribute_name accepts as a head, so the entry must be a name = value pair.
                    case 5:
                    case 41:
                    case 55:
                    case 94:
                    case 98:
                    case 100:
                    case LOCAL:
                    case MERGE:
                    case OUT:
                    case OUTPUT:
                    case 149:
                    case 163:
                    case RELEASE:
                    case STEP:
                    case TYPE:
                    case UPDATE:
                        {
                        alt17 = 2;
                        }
                        break;
                    // A first token outside both sets cannot start an entry; this is state 0 of
                    // decision 17.
                    default:
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        NoViableAltException nvae_d17s0 =
                            new NoViableAltException("", 17, 0, input);

                        throw nvae_d17s0;
                    }
                }
                finally
                {
                }

                // Runs the chosen form. Both forms end with the same optional NEWLINE and then
                // optional COMMA, so an entry like NULL NEWLINE COMMA is consumed whole.
                switch (alt17)
                {
                // Bare value form: exactly one literal, then optional separators.
                case 1:
                    // ( NULL | numeric_atom | DQUOTED_STRING | date | TIME ) ( NEWLINE )? ( COMMA )?
                    {
                    // ( NULL | numeric_atom | DQUOTED_STRING | date | TIME )
                    int alt10 = 5;
                    try
                    {
                        // Selects which literal to consume by the first token alone. This matches
                        // the set that led to alt17 = 1.
                        switch (((IIntStream)input).LA(1))
                        {
                        case NULL:
                            {
                            alt10 = 1;
                            }
                            break;
                        case NUMBER:
                            {
                            alt10 = 2;
                            }
                            break;
                        case DQUOTED_STRING:
                            {
                            alt10 = 3;
                            }
                            break;
                        // Token 44 is the start token this rule uses for date(); the same mapping
                        // appears in the alt17 prediction above.
                        case 44:
                            {
                            alt10 = 4;
                            }
                            break;
                        case TIME:
                            {
                            alt10 = 5;
                            }
                            break;
                        default:
                            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                            NoViableAltException nvae_d10s0 =
                                new NoViableAltException("", 10, 0, input);

                            throw nvae_d10s0;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt10)
                    {
                    case 1:
                        // NULL
                        {
                        // Match consumes the expected token. If it fails while backtracking, it
                        // sets state.failed, which the check on the same line uses to unwind
                        // immediately.
                        Match(input, NULL, Follow._NULL_in_window_property_attribute_sub260); if (state.failed) return ;

                        }
                        break;
                    case 2:
                        // numeric_atom
                        {
                        // The follow set is pushed before the subrule call so that error recovery
                        // inside numeric_atom knows which tokens may legally come next here.
                        // PopFollow removes it again after the call.
                        PushFollow(Follow._numeric_atom_in_window_property_attribute_sub264);
                        numeric_atom();
                        PopFollow();

                        // If numeric_atom failed during backtracking, stop here rather than
                        // consume further tokens on a path that is already dead.
                        if (state.failed) return ;

                        }
                        break;
                    case 3:
                        // DQUOTED_STRING
                        {
                        Match(input, DQUOTED_STRING, Follow._DQUOTED_STRING_in_window_property_attribute_sub268); if (state.failed) return ;

                        }
                        break;
                    case 4:
                        // date
                        {
                        PushFollow(Follow._date_in_window_property_attribute_sub272);
                        date();
                        PopFollow();

                        if (state.failed) return ;

                        }
                        break;
                    case 5:
                        // TIME
                        {
                        Match(input, TIME, Follow._TIME_in_window_property_attribute_sub276); if (state.failed) return ;

                        }
                        break;

                    }

                    // ( NEWLINE )?
                    int alt25 = 2;
                    try
                    {
                        // One token of lookahead is enough: a NEWLINE is consumed only if it comes
                        // directly after the literal; otherwise nothing is consumed.
                        int LA25_1 = ((IIntStream)input).LA(1);

                        if ( (LA25_1 == NEWLINE) )
                        {
                            alt25 = 1;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt25)
                    {
                        case 1:
                            // NEWLINE
                            {
                            // NEWLINE is checked before COMMA, so the sequence value NEWLINE COMMA
                            // is taken, but in value COMMA NEWLINE the NEWLINE is left for the
                            // caller.
                            Match(input, NEWLINE, Follow._NEWLINE_in_window_property_attribute_sub279); if (state.failed) return ;

                            }
                            break;

                    }

                    // ( COMMA )?
                    int alt26 = 2;
                    try
                    {
                        // An optional COMMA separator is consumed if it is the next token; a
                        // missing comma is not an error at this level.
                        int LA26_1 = ((IIntStream)input).LA(1);

                        if ( (LA26_1 == COMMA) )
                        {
                            alt26 = 1;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt26)
                    {
                        case 1:
                            // COMMA
                            {
                            // Consumes the separating COMMA so the caller's next call starts at
                            // the following entry.
                            Match(input, COMMA, Follow._COMMA_in_window_property_attribute_sub282); if (state.failed) return ;

                            }
                            break;

                    }


                    }
                    break;
                // Name = value form: a possibly dotted and suffixed name, a required EQUAL, then a
                // value or a nested list.
                case 2:
                    // attribute_name EQUAL ( attribute_value ( array_decl_sub )? | LPAREN window_property_attributes_sub RPAREN ) ( NEWLINE )? ( COMMA )?
                    {
                    // attribute_name consumes the head, the optional NUMBER suffix and any DOT
                    // segments, so the next token should be EQUAL.
                    PushFollow(Follow._attribute_name_in_window_property_attribute_sub304);
                    attribute_name();
                    PopFollow();

                    if (state.failed) return ;
                    // EQUAL is mandatory in this form. A mismatch throws, or sets state.failed
                    // while backtracking, and the value that follows is not parsed.
                    Match(input, EQUAL, Follow._EQUAL_in_window_property_attribute_sub306); if (state.failed) return ;
                    // ( attribute_value ( array_decl_sub )? | LPAREN window_property_attributes_sub RPAREN )
                    int alt29 = 2;
                    try
                    {
                        // Decides between a plain attribute_value (1) and a parenthesized nested
                        // attribute list (2), peeking at one or two tokens.
                        int LA29_0 = ((IIntStream)input).LA(1);

                        // Every token in this set, other than LPAREN, can only start an
                        // attribute_value. This includes data type keywords, literals, MINUS,
                        // names and keywords such as OPEN, EXTERNAL, FROM and TO.
                        if ( (LA29_0 == 5 || LA29_0 == 8 || (LA29_0 >= BLOB && LA29_0 <= BYTE) || (LA29_0 >= CHAR && LA29_0 <= CHARACTER) || (LA29_0 >= DATETIME && LA29_0 <= DECIMAL) || LA29_0 == 41 || LA29_0 == 44 || LA29_0 == 50 || LA29_0 == DQUOTED_STRING || LA29_0 == 55 || LA29_0 == ENUM || LA29_0 == EXTERNAL || LA29_0 == 72 || LA29_0 == FROM || LA29_0 == 94 || LA29_0 == 98 || LA29_0 == 100 || (LA29_0 >= INT && LA29_0 <= INTEGER) || (LA29_0 >= LOCAL && LA29_0 <= LONGPTR) || (LA29_0 >= MERGE && LA29_0 <= MINUS) || LA29_0 == NULL || LA29_0 == NUMBER || LA29_0 == OPEN || (LA29_0 >= OUT && LA29_0 <= OUTPUT) || LA29_0 == 149 || LA29_0 == 163 || LA29_0 == QUOTED_STRING || (LA29_0 >= REAL && LA29_0 <= RELEASE) || (LA29_0 >= STEP && LA29_0 <= STRING) || LA29_0 == SUPER || (LA29_0 >= TIME && LA29_0 <= TO) || LA29_0 == 207 || LA29_0 == TYPE || (LA29_0 >= UINT && LA29_0 <= UNSIGNEDLONG) || LA29_0 == WINDOW) )
                        {
                            alt29 = 1;
                        }
                        else if ( (LA29_0 == LPAREN) )
                        {
                            // A leading LPAREN is ambiguous: attribute_value has a form that
                            // starts with two LPARENs, while a nested list starts with one LPAREN
                            // followed by a name or value. The second token separates them.
                            int LA29_5 = ((IIntStream)input).LA(2);

                            // Trace: for = ( ( 1, 2 ) ), the second token is LPAREN, so alt29
                            // becomes 1 and attribute_value takes its double-parenthesis
                            // alternative.
                            if ( (LA29_5 == LPAREN) )
                            {
                                alt29 = 1;
                            }
                            else if ( (LA29_5 == 5 || LA29_5 == 41 || LA29_5 == 44 || LA29_5 == DQUOTED_STRING || LA29_5 == 55 || LA29_5 == 94 || LA29_5 == 98 || LA29_5 == 100 || LA29_5 == LOCAL || LA29_5 == MERGE || LA29_5 == NULL || LA29_5 == NUMBER || (LA29_5 >= OUT && LA29_5 <= OUTPUT) || LA29_5 == 149 || LA29_5 == 163 || LA29_5 == RELEASE || LA29_5 == STEP || LA29_5 == TIME || LA29_5 == TYPE || LA29_5 == UPDATE) )
                            {
                                // Trace: for = ( x = 1 ), the second token begins an entry, so
                                // alt29 becomes 2 and the inner entries are parsed by
                                // window_property_attributes_sub.
                                alt29 = 2;
                            }
                            else
                            {
                                // An LPAREN followed by anything else fails here, the same way as
                                // the other prediction errors.
                                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                NoViableAltException nvae =
                                    new NoViableAltException("", 14, 2, input);

                                throw nvae;
                            }
                        }
                        else
                        {
                            // A token that can start neither a value nor a nested list leaves the
                            // entry without a valid right-hand side.
                            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                            NoViableAltException nvae =
                                new NoViableAltException("", 14, 0, input);

                            throw nvae;
                        }
                    }
                    finally
                    {
                    }

                    // Runs the chosen right-hand side. Both options are followed by the same
                    // optional NEWLINE and COMMA handling as the bare value form.
                    switch (alt29)
                    {
                        case 1:
                            // attribute_value ( array_decl_sub )?
                            {
                            // The value is parsed by attribute_value, which has its own prediction
                            // over eighteen forms.
                            PushFollow(Follow._attribute_value_in_window_property_attribute_sub320);
                            attribute_value();
                            PopFollow();

                            if (state.failed) return ;
                            // ( array_decl_sub )?
                            int alt27 = 2;
                            try
                            {
                                // An LSQUARE directly after the value means array bounds follow,
                                // so array_decl_sub is called; any other token skips it.
                                int LA27_0 = ((IIntStream)input).LA(1);

                                if ( (LA27_0 == LSQUARE) )
                                {
                                    alt27 = 1;
                                }
                            }
                            finally
                            {
                            }

                            switch (alt27)
                            {
                                case 1:
                                    // array_decl_sub
                                    {
                                    // array_decl_sub runs with this rule's follow set pushed, so
                                    // recovery inside it resynchronizes on tokens valid after the
                                    // value.
                                    PushFollow(Follow._array_decl_sub_in_window_property_attribute_sub322);
                                    array_decl_sub();
                                    PopFollow();

                                    if (state.failed) return ;

                                    }
                                    break;

                            }


                            }
                            break;
                        case 2:
                            // LPAREN window_property_attributes_sub RPAREN
                            {
                            // The opening LPAREN is consumed here; the inner list rule therefore
                            // starts directly at the first nested entry.
                            Match(input, LPAREN, Follow._LPAREN_in_window_property_attribute_sub332); if (state.failed) return ;
                            PushFollow(Follow._window_property_attributes_sub_in_window_property_attribute_sub334);
                            // Nested attributes recurse back through the list rule, which in turn
                            // calls this rule for each inner entry. Nesting depth is limited only
                            // by the call stack.
                            window_property_attributes_sub();
                            PopFollow();

                            if (state.failed) return ;
                            // The closing RPAREN must follow the nested list. A missing one
                            // throws, or sets state.failed while backtracking.
                            Match(input, RPAREN, Follow._RPAREN_in_window_property_attribute_sub336); if (state.failed) return ;

                            }
                            break;

                    }

                    // ( NEWLINE )?
                    int alt30 = 2;
                    try
                    {
                        // As in the bare value form, a NEWLINE is consumed only if it comes before
                        // any COMMA.
                        int LA30_1 = ((IIntStream)input).LA(1);

                        if ( (LA30_1 == NEWLINE) )
                        {
                            alt30 = 1;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt30)
                    {
                        case 1:
                            // NEWLINE
                            {
                            // Consumes a line break that splits this entry from the separator or
                            // from the next entry.
                            Match(input, NEWLINE, Follow._NEWLINE_in_window_property_attribute_sub354); if (state.failed) return ;

                            }
                            break;

                    }

                    // ( COMMA )?
                    int alt31 = 2;
                    try
                    {
                        // An optional trailing COMMA after the name = value pair is consumed here.
                        int LA31_1 = ((IIntStream)input).LA(1);

                        if ( (LA31_1 == COMMA) )
                        {
                            alt31 = 1;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt31)
                    {
                        case 1:
                            // COMMA
                            {
                            // Consumes the separating COMMA, leaving the stream positioned at the
                            // next entry or at the list's closing token.
                            Match(input, COMMA, Follow._COMMA_in_window_property_attribute_sub357); if (state.failed) return ;

                            }
                            break;

                    }


                    }
                    break;

                }
            }
            catch ( RecognitionException e )
            {
                // Reached only outside backtracking, because backtracking paths set state.failed
                // and return instead of throwing. The error is reported first, then the stream is
                // resynchronized.
                ReportError(e);
                // Recover skips input until a token that may validly follow, using the follow sets
                // pushed by the callers. This lets the parse continue after this entry.
                Recover(input,e);
            }
            finally
            {
                // Runs on every exit, whether normal, after a failed-state return, or after
                // recovery, so the EnterRule call above is always matched.
                LeaveRule("window_property_attribute_sub", 8);
            }

            // The rule returns nothing; its effect is the tokens it consumed and any errors it
            // reported.
            return ;
        }


        /// <summary>
        /// Parses an attribute name: a head (identifier_name, TYPE or UPDATE), an optional NUMBER
        /// suffix, and then zero or more DOT segments. After a DOT, the keywords CASE, TYPE, ON,
        /// DYNAMIC and STATIC are also allowed. For example, TYPE NUMBER DOT CASE DOT ON is one
        /// name. The optional NUMBER is why window_property_attribute_sub needs a third lookahead
        /// token after NULL.
        /// </summary>
        [GrammarRule("attribute_name")]
        void attribute_name()
        {
            EnterRule("attribute_name", 9);

            try
            {
                // ( ( identifier_name | TYPE | UPDATE ) ( NUMBER )? ( DOT ( identifier_name | CASE | TYPE | ON | DYNAMIC | STATIC ) )* )
                // ( identifier_name | TYPE | UPDATE ) ( NUMBER )? ( DOT ( identifier_name | CASE | TYPE | ON | DYNAMIC | STATIC ) )*
                {
                // ( identifier_name | TYPE | UPDATE )
                int alt32 = 3;
                try
                {
                    // The head is chosen from the first token alone. TYPE and UPDATE get their own
                    // branches because they are not in the identifier_name set.
                    switch ( input.LA(1) )
                    {
                    // These tokens start an identifier_name, including NULL, which is why NULL can
                    // begin an attribute name.
                    case 5:
                    case 41:
                    case 55:
                    case 94:
                    case 98:
                    case 100:
                    case LOCAL:
                    case MERGE:
                    case NULL:
                    case OUT:
                    case OUTPUT:
                    case 149:
                    case 163:
                    case RELEASE:
                    case STEP:
                        {
                        alt32 = 1;
                        }
                        break;
                    // TYPE is accepted as a head directly, even though it is not in the
                    // identifier_name set.
                    case TYPE:
                        {
                        alt32 = 2;
                        }
                        break;
                    case UPDATE:
                        {
                        alt32 = 3;
                        }
                        break;
                    // A first token outside the head set fails here as decision 18.
                    default:
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        NoViableAltException nvae_d18s0 =
                            new NoViableAltException("", 18, 0, input);

                        throw nvae_d18s0;
                    }

                }
                finally
                {
                }

                // Consumes the head chosen above; each branch stops on failure before the suffix
                // is tried.
                switch (alt32)
                {
                case 1:
                    // identifier_name
                    {
                    PushFollow(Follow._identifier_name_in_attribute_name371);
                    identifier_name();
                    PopFollow();

                    if (state.failed) return ;

                    }
                    break;
                case 2:
                    // TYPE
                    {
                    Match(input, TYPE, Follow._TYPE_in_attribute_name375); if (state.failed) return ;

                    }
                    break;
                case 3:
                    // UPDATE
                    {
                    Match(input, UPDATE, Follow._UPDATE_in_attribute_name379); if (state.failed) return ;

                    }
                    break;

                }

                // ( NUMBER )?
                int alt33 = 2;
                try
                {
                    // A NUMBER directly after the head is taken as part of the name; at most one
                    // is consumed.
                    int LA33_1 = ((IIntStream)input).LA(1);

                    if ( (LA33_1 == NUMBER) )
                    {
                        alt33 = 1;
                    }
                }
                finally
                {
                }

                switch (alt33)
                {
                    case 1:
                        // NUMBER
                        {
                        Match(input, NUMBER, Follow._NUMBER_in_attribute_name382); if (state.failed) return ;

                        }
                        break;

                }

                // ( DOT ( identifier_name | CASE | TYPE | ON | DYNAMIC | STATIC ) )*
                try
                {
                    // Consumes DOT segments as long as the next token is DOT. For a name with no
                    // dots, the loop exits on its first check without consuming anything.
                    while ( true )
                    {
                        int alt35 = 2;
                        try
                        {
                            int LA35_1 = ((IIntStream)input).LA(1);

                            // Only a DOT continues the name. Any other token, such as EQUAL, ends
                            // the loop and leaves that token for the caller.
                            if ( (LA35_1 == DOT) )
                            {
                                alt35 = 1;
                            }
                        }
                        finally
                        {
                        }

                        // Exits the loop; the name ends before the non-DOT token.
                        if ( alt35 != 1 )
                            break;

                        // DOT ( identifier_name | CASE | TYPE | ON | DYNAMIC | STATIC )
                        Match(input, DOT, Follow._DOT_in_attribute_name388); if (state.failed) return ;
                        // ( identifier_name | CASE | TYPE | ON | DYNAMIC | STATIC )
                        int alt34 = 6;
                        try
                        {
                            // After a DOT, the segment must be an identifier or one of five listed
                            // keywords. CASE, ON, DYNAMIC and STATIC are accepted only here, not
                            // as a head.
                            switch ( input.LA(1) )
                            {
                            case 5:
                            case 41:
                            case 55:
                            case 94:
                            case 98:
                            case 100:
                            case LOCAL:
                            case MERGE:
                            case NULL:
                            case OUT:
                            case OUTPUT:
                            case 149:
                            case 163:
                            case RELEASE:
                            case STEP:
                                {
                                alt34 = 1;
                                }
                                break;
                            // CASE after a DOT is a member segment, for example head DOT CASE.
                            case CASE:
                                {
                                alt34 = 2;
                                }
                                break;
                            case TYPE:
                                {
                                alt34 = 3;
                                }
                                break;
                            case ON:
                                {
                                alt34 = 4;
                                }
                                break;
                            case DYNAMIC:
                                {
                                alt34 = 5;
                                }
                                break;
                            case STATIC:
                                {
                                alt34 = 6;
                                }
                                break;
                            default:
                                // A DOT followed by a token outside the segment set fails as
                                // decision 20; the DOT has already been consumed.
                                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                NoViableAltException nvae_d20s0 =
                                    new NoViableAltException("", 20, 0, input);

                                throw nvae_d20s0;
                            }

                        }
                        finally
                        {
                        }

                        // Consumes the segment, then the loop checks for another DOT.
                        switch (alt34)
                        {
                        case 1:
                            // identifier_name
                            {
                            PushFollow(Follow._identifier_name_in_attribute_name392);
                            identifier_name();
                            PopFollow();

                            if (state.failed) return ;

                            }
                            break;
                        case 2:
                            // CASE
                            {
                            Match(input, CASE, Follow._CASE_in_attribute_name396); if (state.failed) return ;

                            }
                            break;
                        case 3:
                            // TYPE
                            {
                            Match(input, TYPE, Follow._TYPE_in_attribute_name400); if (state.failed) return ;

                            }
                            break;
                        case 4:
                            // ON
                            {
                            Match(input, ON, Follow._ON_in_attribute_name404); if (state.failed) return ;

                            }
                            break;
                        case 5:
                            // DYNAMIC
                            {
                            Match(input, DYNAMIC, Follow._DYNAMIC_in_attribute_name408); if (state.failed) return ;

                            }
                            break;
                        case 6:
                            // STATIC
                            {
                            Match(input, STATIC, Follow._STATIC_in_attribute_name410); if (state.failed) return ;

                            }
                            break;

                        }
                    }
                }
                finally
                {
                }

                }

            }
            catch ( RecognitionException e )
            {
                // Outside backtracking, a malformed name is reported and the stream is
                // resynchronized. The caller then continues with its Match of EQUAL.
                ReportError(e);
                Recover(input,e);
            }
            finally
            {
                // Pairs with the EnterRule call at the top on every exit path.
                LeaveRule("attribute_name", 9);
            }

            return ;
        }


        /// <summary>
        /// Parses the value on the right of an equals sign. The form is chosen by the dfa27
        /// predictor, which looks ahead as far as needed to pick one of eighteen alternatives.
        /// These include a call or member access, an optionally negative number, a boolean, various
        /// literals and keywords, a double-parenthesized list of expression pairs, and a data type
        /// with an optional size. Errors are handled like the other rules: failed-state return
        /// while backtracking, otherwise report and recover.
        /// </summary>
        [GrammarRule("attribute_value")]
        void attribute_value()
        {
            EnterRule("attribute_value", 10);

            try
            {
                // ( atom_sub_call1 | atom_sub_member1 | MINUS? numeric_atom | boolean_atom | ENUM | DQUOTED_STRING | QUOTED_STRING | date | TIME | TYPE | TO | FROM | REF | NULL | OPEN | EXTERNAL | LPAREN LPAREN expression ( COMMA expression )? RPAREN ( COMMA LPAREN expression ( COMMA expression )? RPAREN )* RPAREN | data_type_sub ( LPAREN NUMBER RPAREN )? )
                int alt36 = 18;
                try
                {
                    // The prediction is delegated to the DFA because the alternatives share start
                    // tokens. For example, LPAREN starts only the list form, while names may start
                    // a call, a member access or other forms.
                    alt36 = dfa27.Predict(input);
                }
                catch (NoViableAltException) {
                    // A failed prediction propagates as a NoViableAltException, which the
                    // RecognitionException handler below reports and recovers from.
                    throw;
                }

                // Each case consumes exactly the form the DFA predicted. The numbering follows the
                // order of the alternatives in the rule description above.
                switch (alt36)
                {
                case 1:
                    // atom_sub_call1
                    {
                    PushFollow(Follow._atom_sub_call1_in_attribute_value435);
                    atom_sub_call1();
                    PopFollow();

                    if (state.failed) return ;

                    }
                    break;
                case 2:
                    // atom_sub_member1
                    {
                    PushFollow(Follow._atom_sub_member1_in_attribute_value449);
                    atom_sub_member1();
                    PopFollow();

                    if (state.failed) return ;

                    }
                    break;
                case 3:
                    // MINUS? numeric_atom
                    {
                    // ( MINUS )?
                    int alt28 = 2;
                    try
                    {
                        // The sign is optional; a MINUS is consumed only when it is the next
                        // token, and then numeric_atom must follow.
                        int LA28_1 = ((IIntStream)input).LA(1);

                        if ( (LA28_1 == MINUS) )
                        {
                            alt28 = 1;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt28)
                    {
                        case 1:
                            // MINUS
                            {
                            Match(input, MINUS, Follow._MINUS_in_attribute_value462); if (state.failed) return ;

                            }
                            break;

                    }

                    // numeric_atom is always parsed in this branch, with or without a preceding
                    // MINUS.
                    PushFollow(Follow._numeric_atom_in_attribute_value466);
                    numeric_atom();
                    PopFollow();

                    if (state.failed) return ;

                    }
                    break;
                case 4:
                    // boolean_atom
                    {
                    // Boolean literals are handled by boolean_atom, with this rule's follow set
                    // pushed for recovery.
                    PushFollow(Follow._boolean_atom_in_attribute_value474);
                    boolean_atom();
                    PopFollow();

                    if (state.failed) return ;

                    }
                    break;
                case 5:
                    // ENUM
                    {
                    // ENUM is consumed as a single token; no further structure is parsed after it.
                    Match(input, ENUM, Follow._ENUM_in_attribute_value482); if (state.failed) return ;

                    }
                    break;
                case 6:
                    // DQUOTED_STRING
                    {
                    Match(input, DQUOTED_STRING, Follow._DQUOTED_STRING_in_attribute_value490); if (state.failed) return ;

                    }
                    break;
                case 7:
                    // QUOTED_STRING
                    {
                    Match(input, QUOTED_STRING, Follow._QUOTED_STRING_in_attribute_value498); if (state.failed) return ;

                    }
                    break;
                case 8:
                    // date
                    {
                    PushFollow(Follow._date_in_attribute_value506);
                    date();
                    PopFollow();

                    if (state.failed) return ;

                    }
                    break;
                case 9:
                    // TIME
                    {
                    Match(input, TIME, Follow._TIME_in_attribute_value514); if (state.failed) return ;

                    }
                    break;
                case 10:
                    // TYPE
                    {
                    Match(input, TYPE, Follow._TYPE_in_attribute_value522); if (state.failed) return ;

                    }
                    break;
                case 11:
                    // TO
                    {
                    Match(input, TO, Follow._TO_in_attribute_value526); if (state.failed) return ;

                    }
                    break;
                case 12:
                    // FROM
                    {
                    Match(input, FROM, Follow._FROM_in_attribute_value530); if (state.failed) return ;

                    }
                    break;
                case 13:
                    // REF
                    {
                    Match(input, REF, Follow._REF_in_attribute_value534); if (state.failed) return ;

                    }
                    break;
                case 14:
                    // NULL
                    {
                    // NULL here is a value, in contrast with the NULL that begins a name in
                    // attribute_name.
                    Match(input, NULL, Follow._NULL_in_attribute_value538); if (state.failed) return ;

                    }
                    break;
                case 15:
                    // OPEN
                    {
                    Match(input, OPEN, Follow._OPEN_in_attribute_value542); if (state.failed) return ;

                    }
                    break;
                case 16:
                    // EXTERNAL
                    {
                    Match(input, EXTERNAL, Follow._EXTERNAL_in_attribute_value546); if (state.failed) return ;

                    }
                    break;
                case 17:
                    // LPAREN LPAREN expression ( COMMA expression )? RPAREN ( COMMA LPAREN expression ( COMMA expression )? RPAREN )* RPAREN
                    {
                    // The list form begins with two LPARENs: the outer one encloses the whole list
                    // and the inner one the first group. This is why window_property_attribute_sub
                    // checks for LPAREN LPAREN before choosing attribute_value.
                    Match(input, LPAREN, Follow._LPAREN_in_attribute_value554); if (state.failed) return ;
                    // The inner LPAREN opens the first group, which holds one expression and,
                    // optionally, a second one after a comma.
                    Match(input, LPAREN, Follow._LPAREN_in_attribute_value562); if (state.failed) return ;
                    PushFollow(Follow._expression_in_attribute_value565);
                    expression();
                    PopFollow();

                    if (state.failed) return ;
                    // ( COMMA expression )?
                    int alt37 = 2;
                    try
                    {
                        // A COMMA inside the group means a second expression follows; otherwise
                        // the group closes after one expression.
                        int LA37_1 = ((IIntStream)input).LA(1);

                        if ( (LA37_1 == COMMA) )
                        {
                            alt37 = 1;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt37)
                    {
                        case 1:
                            // COMMA expression
                            {
                            Match(input, COMMA, Follow._COMMA_in_attribute_value570); if (state.failed) return ;
                            PushFollow(Follow._expression_in_attribute_value573);
                            expression();
                            PopFollow();

                            if (state.failed) return ;

                            }
                            break;

                    }

                    // Closes the first group. Any COMMA that follows introduces another
                    // parenthesized group.
                    Match(input, RPAREN, Follow._RPAREN_in_attribute_value578); if (state.failed) return ;
                    // ( COMMA LPAREN expression ( COMMA expression )? RPAREN )*
                    try
                    {
                        // Consumes further groups of the form , ( expression [, expression] ).
                        // Trace for (( a , b ) , ( c )): the first group is a,b, this loop takes ,
                        // ( c ) once, then stops at the outer RPAREN.
                        while ( true )
                        {
                            int alt39 = 2;
                            try
                            {
                                int LA39_1 = ((IIntStream)input).LA(1);

                                // A COMMA after a group is always taken as the start of another
                                // group, so it must be followed by LPAREN.
                                if ( (LA39_1 == COMMA) )
                                {
                                    alt39 = 1;
                                }
                            }
                            finally
                            {
                            }

                            // With no COMMA, the group list is complete and the outer RPAREN is
                            // expected next.
                            if ( alt39 != 1 )
                                break;

                            // COMMA LPAREN expression ( COMMA expression )? RPAREN
                            Match(input, COMMA, Follow._COMMA_in_attribute_value586); if (state.failed) return ;
                            // Each later group needs its own LPAREN. A COMMA followed by anything
                            // else fails at this Match.
                            Match(input, LPAREN, Follow._LPAREN_in_attribute_value588); if (state.failed) return ;
                            PushFollow(Follow._expression_in_attribute_value591);
                            expression();
                            PopFollow();

                            if (state.failed) return ;
                            // ( COMMA expression )?
                            int alt38 = 2;
                            try
                            {
                                // As in the first group, an inner COMMA means a second expression
                                // follows.
                                int LA38_1 = ((IIntStream)input).LA(1);

                                if ( (LA38_1 == COMMA) )
                                {
                                    alt38 = 1;
                                }
                            }
                            finally
                            {
                            }

                            switch (alt38)
                            {
                                case 1:
                                    // COMMA expression
                                    {
                                    Match(input, COMMA, Follow._COMMA_in_attribute_value595); if (state.failed) return ;
                                    PushFollow(Follow._expression_in_attribute_value598);
                                    expression();
                                    PopFollow();

                                    if (state.failed) return ;

                                    }
                                    break;

                            }

                            // Closes the current group before the loop checks for another COMMA.
                            Match(input, RPAREN, Follow._RPAREN_in_attribute_value603); if (state.failed) return ;
                        }
                    }
                    finally
                    {
                    }

                    // The outer RPAREN that matches the first LPAREN ends the list form.
                    Match(input, RPAREN, Follow._RPAREN_in_attribute_value611); if (state.failed) return ;

                    }
                    break;
                case 18:
                    // data_type_sub ( LPAREN NUMBER RPAREN )?
                    {
                    // A data type name is parsed first; an optional size in parentheses may
                    // follow.
                    PushFollow(Follow._data_type_sub_in_attribute_value617);
                    data_type_sub();
                    PopFollow();

                    if (state.failed) return ;
                    // ( LPAREN NUMBER RPAREN )?
                    int alt40 = 2;
                    try
                    {
                        // An LPAREN directly after the data type is always taken as the start of a
                        // size.
                        int LA40_1 = ((IIntStream)input).LA(1);

                        if ( (LA40_1 == LPAREN) )
                        {
                            alt40 = 1;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt40)
                    {
                        case 1:
                            // LPAREN NUMBER RPAREN
                            {
                            // The size is exactly LPAREN NUMBER RPAREN, for example ( 10 ); any
                            // other content fails at the NUMBER or RPAREN Match.
                            Match(input, LPAREN, Follow._LPAREN_in_attribute_value620); if (state.failed) return ;
                            Match(input, NUMBER, Follow._NUMBER_in_attribute_value622); if (state.failed) return ;
                            Match(input, RPAREN, Follow._RPAREN_in_attribute_value624); if (state.failed) return ;

                            }
                            break;

                    }


                    }
                    break;

                }
            }
            catch ( RecognitionException e )
            {
                // Outside backtracking, a malformed value is reported and skipped by Recover, so
                // the caller continues with its optional array bounds, NEWLINE or COMMA checks.
                ReportError(e);
                Recover(input,e);
            }
            finally
            {
                // Pairs with the EnterRule call at the top, whatever the exit path.
                LeaveRule("attribute_value", 10);
            }

            return ;
        }

}
}
