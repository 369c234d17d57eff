/*
 * Parses one forward declaration of an event and records it under a parent item. The event takes
 * one of two forms: a plain form that starts with EVENT and a name, or a form that starts with
 * EVENT TYPE and a data type name. Either form ends with a semicolon or a delimiter.
 * datatype_event_forward_decl calls datatype_event_forward_decl_sub, which picks a form, collects
 * the event name, an optional identifier, the data type name and the parameter list, and passes
 * them to CreateEvent. Both methods share the token stream, the follow-set stack and state.failed.
 * A failed match during backtracking unwinds by return; outside backtracking a
 * RecognitionException is reported and recovered from in the method that caught it.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars;

partial class PBTypesGrammarV3ExtParser {
    /// <summary>
    /// Entry rule: the event body comes first, then exactly one terminator, either a SEMI token or
    /// whatever delim accepts. The parent item is passed on unchanged to the sub-rule, which is
    /// where the event is created.
    /// </summary>
    [GrammarRule("datatype_event_forward_decl")]
    private void datatype_event_forward_decl (VEParserItemBase parent)
    {
        // EnterRule and the LeaveRule in the outer finally use the same name and index 22, so they
        // stay paired even when the method returns early or an exception is caught.
        EnterRule("datatype_event_forward_decl", 22);

        try {
            try {
                // The pushed follow set tells the error recovery which tokens may come after the
                // sub-rule; PopFollow must follow on the normal path so the stack stays balanced
                // for the caller.
                PushFollow(Follow._datatype_event_forward_decl_sub_in_datatype_event_forward_decl1951);
                datatype_event_forward_decl_sub(parent);

                PopFollow();

                // While backtracking, the sub-rule reports a mismatch by setting state.failed and
                // returning, not by throwing, so this rule must stop too and leave the flag for
                // its own caller to see.
                if (state.failed) return ;

                // Initialised to 2, but the lookahead below either overwrites it or leaves the
                // method, so the value that reaches the switch always comes from the token check.
                var dfa108 = 2;
                try {
                    try {
                        // The decision needs only one token of lookahead. For example, with SEMI
                        // next it takes case 1; with NEWLINE or end of input (-1) next it takes
                        // case 2; with COMMA next it takes neither.
                        var next = input.LA(1);
                        if (next == SEMI) {
                            dfa108 = 1;
                        } else if (next == -1 || next == NEWLINE) {
                            // End of input and NEWLINE both pick the delim branch, so a
                            // declaration on the last line with no trailing newline still reaches
                            // delim.
                            dfa108 = 2;
                        } else
                        {
                            // Inside a speculative parse no exception is built; the flag alone
                            // tells the enclosing predicate that this path does not fit.
                            if (state.backtracking > 0) {
                                state.failed = true;

                                return ;
                            }

                            // Outside backtracking any other token is a syntax error; the
                            // exception is caught by the handler of this method, which reports it
                            // and resyncs the input.
                            throw new NoViableAltException("", 85, 0, input);
                        }
                    } finally
                    {}
                    // Case 1 consumes one SEMI token directly; case 2 hands terminator handling to
                    // delim.
                    switch (dfa108) {
                    case 1:
                        // Match consumes the SEMI; on a mismatch while backtracking it sets
                        // state.failed instead of throwing, hence the check right after.
                        Match(input,SEMI,Follow._SEMI_in_datatype_event_forward_decl1955);
                        if (state.failed) return ;

                        break;
                    case 2:
                        // delim gets its own follow set so recovery inside it knows what may come
                        // next in this rule.
                        PushFollow(Follow._delim_in_datatype_event_forward_decl1959);
                        delim();

                        PopFollow();

                        if (state.failed) return ;

                        break;
                    }
                } finally
                {}
            } catch (RecognitionException re) {
                // ReportError records the problem and Recover skips input tokens, so one bad
                // declaration does not stop the parse of the rest of the file; this method then
                // returns normally.
                ReportError(re);
                Recover(input, re);
            }
        } finally
        {
            // Runs on every exit path, including the early returns for state.failed.
            LeaveRule("datatype_event_forward_decl", 22);
        }

    }

    /// <summary>
    /// Parses the event body without its terminator and, unless backtracking, creates the event.
    /// Both forms accept optional EXTERNAL markers at several points and an optional THROWS list.
    /// Identifiers in the THROWS list are parsed but their values are not kept.
    /// </summary>
    [GrammarRule("datatype_event_forward_decl_sub")]
    private void datatype_event_forward_decl_sub (VEParserItemBase parent)
    {
        // Index 23 pairs this EnterRule with the LeaveRule in the finally of the catch block
        // further down.
        EnterRule("datatype_event_forward_decl_sub", 23);
        // Set in both forms; it is the name handed to CreateEvent.
        var eventName = default(ParserRuleReturnScope<IToken>);
        // Only the EVENT TYPE form assigns this, so in the plain form CreateEvent receives the
        // default value.
        var dataTypeName = default(ParserRuleReturnScope<IToken>);
        // Stays at its default when no parameter list is parsed; the call at the end then passes
        // null instead of resultParams.
        var c = default(PBTypesGrammarV3ExtParser.parameters_list_sub_return);
        // The optional extra identifier: in the plain form it comes right after the event name, in
        // the EVENT TYPE form it comes last, after the THROWS list.
        var eventDef = default(ParserRuleReturnScope<IToken>);

        try {
            try {
                {
                    // Picks the form: 1 is the plain form, 2 is EVENT TYPE. Both forms start with
                    // EVENT, so the choice needs a second token of lookahead.
                    var dfa107 = 2;
                    try {
                        try {
                            // If the first token is not EVENT, neither form can match, and the
                            // else branch below fails at decision 102, state 0.
                            if (input.LA(1) == EVENT) {
                                var next = input.LA(2);
                                // For example, tokens EVENT TYPE pick form 2 at once, whatever
                                // follows TYPE.
                                if (next == TYPE) {
                                    dfa107 = 2;
                                } else
                                {
                                    // Only the listed token kinds may follow EVENT in the plain
                                    // form; this list is wider than the list that starts the
                                    // optional identifier, and it includes EXTERNAL.
                                    switch (next) {
                                    case 5:
                                    case 8:
                                    case BLOB:
                                    case 13:
                                    case BYTE:
                                    case CHAR:
                                    case CHARACTER:
                                    case CLOSE:
                                    case 32:
                                    case DATETIME:
                                    case 36:
                                    case 37:
                                    case DECIMAL:
                                    case 41:
                                    case 43:
                                    case 50:
                                    case 55:
                                    case EXTERNAL:
                                    case 94:
                                    case 98:
                                    case 100:
                                    case INT:
                                    case INTEGER:
                                    case LOCAL:
                                    case 117:
                                    case 118:
                                    case LONGPTR:
                                    case 124:
                                    case 139:
                                    case 144:
                                    case OUT:
                                    case OUTPUT:
                                    case 149:
                                    case 156:
                                    case 163:
                                    case 174:
                                    case RELEASE:
                                    case STEP:
                                    case STRING:
                                    case TIMETYPE:
                                    case UINT:
                                    case 212:
                                    case 213:
                                    case UNSIGNEDLONG:
                                    case WINDOW:
                                        {
                                            dfa107 = 1;
                                        }
                                        break;
                                    default:
                                        // The second token fits neither form; this is decision
                                        // 102, state 1, which tells it apart from the state 0
                                        // failure on the first token.
                                        if (state.backtracking > 0) {
                                            state.failed = true;

                                            return ;
                                        }

                                        throw new NoViableAltException("", 102, 1, input);
                                    }
                                }
                            } else
                            {
                                // Same backtracking rule as above: the speculative path just
                                // fails, with no exception.
                                if (state.backtracking > 0) {
                                    state.failed = true;

                                    return ;
                                }

                                throw new NoViableAltException("", 102, 0, input);
                            }
                        } finally
                        {}
                        // Both forms match EVENT again here; the lookahead above only peeked at it
                        // with LA and did not consume it.
                        switch (dfa107) {
                        case 1:
                            Match(input,EVENT,Follow._EVENT_in_datatype_event_forward_decl_sub1976);
                            if (state.failed) return ;

                            PushFollow(Follow._eventNameForForward_in_datatype_event_forward_decl_sub1981);
                            // The name comes from eventNameForForward, and its return scope is
                            // kept whole for CreateEvent, not just a token.
                            eventName = eventNameForForward();

                            PopFollow();

                            if (state.failed) return ;

                            // The optional identifier starts only on this narrower token set. On
                            // any other token, for example EXTERNAL or LPAREN, it is skipped and
                            // eventDef stays at its default.
                            var dfa98 = 2;
                            try {
                                try {
                                    var next = input.LA(1);
                                    switch (next) {
                                    case 5:
                                    case 41:
                                    case 55:
                                    case 94:
                                    case 98:
                                    case 100:
                                    case LOCAL:
                                    case 124:
                                    case 139:
                                    case OUT:
                                    case OUTPUT:
                                    case 149:
                                    case 163:
                                    case RELEASE:
                                    case STEP:
                                        {
                                            dfa98 = 1;
                                        }
                                        break;
                                    }

                                } finally
                                {}
                                switch (dfa98) {
                                case 1:
                                    PushFollow(Follow._identifier_name_in_datatype_event_forward_decl_sub1986);
                                    eventDef = identifier_name();

                                    PopFollow();

                                    if (state.failed) return ;

                                    break;

                                }
                            } finally
                            {}

                            // An EXTERNAL may sit between the name part and the parameter list; it
                            // is consumed and not recorded.
                            var dfa99 = 2;
                            try {
                                try {
                                    var next = input.LA(1);
                                    switch (next) {
                                    case EXTERNAL:
                                        {
                                            dfa99 = 1;
                                        }
                                        break;
                                    }

                                } finally
                                {}
                                switch (dfa99) {
                                case 1:
                                    Match(input,EXTERNAL,Follow._EXTERNAL_in_datatype_event_forward_decl_sub1989);
                                    if (state.failed) return ;

                                    break;

                                }
                            } finally
                            {}

                            // In the plain form the whole parenthesised part is optional: with no
                            // LPAREN next, parsing goes on to the THROWS check.
                            var dfa101 = 2;
                            try {
                                try {
                                    var next = input.LA(1);
                                    switch (next) {
                                    case LPAREN:
                                        {
                                            dfa101 = 1;
                                        }
                                        break;
                                    }

                                } finally
                                {}
                                switch (dfa101) {
                                case 1:
                                    Match(input,LPAREN,Follow._LPAREN_in_datatype_event_forward_decl_sub1993);
                                    if (state.failed) return ;

                                    // Between the parentheses, parameters_list_sub runs only when
                                    // the next token may start a parameter. This set differs from
                                    // the lookahead set for the form choice: it adds READONLY and
                                    // 175 and drops CLOSE, EXTERNAL and several others. Anything
                                    // else, such as RPAREN for empty parentheses, leaves c at its
                                    // default.
                                    var dfa100 = 2;
                                    try {
                                        try {
                                            var next = input.LA(1);
                                            switch (next) {
                                            case 5:
                                            case 8:
                                            case BLOB:
                                            case 13:
                                            case BYTE:
                                            case CHAR:
                                            case CHARACTER:
                                            case DATETIME:
                                            case 36:
                                            case 37:
                                            case DECIMAL:
                                            case 41:
                                            case 50:
                                            case 55:
                                            case 94:
                                            case 98:
                                            case 100:
                                            case INT:
                                            case INTEGER:
                                            case LOCAL:
                                            case 117:
                                            case 118:
                                            case LONGPTR:
                                            case 124:
                                            case 139:
                                            case OUT:
                                            case OUTPUT:
                                            case 149:
                                            case 163:
                                            case READONLY:
                                            case 174:
                                            case 175:
                                            case RELEASE:
                                            case STEP:
                                            case STRING:
                                            case TIMETYPE:
                                            case UINT:
                                            case 212:
                                            case 213:
                                            case UNSIGNEDLONG:
                                            case WINDOW:
                                                {
                                                    dfa100 = 1;
                                                }
                                                break;
                                            }

                                        } finally
                                        {}
                                        switch (dfa100) {
                                        case 1:
                                            PushFollow(Follow._parameters_list_sub_in_datatype_event_forward_decl_sub1997);
                                            c = parameters_list_sub();

                                            PopFollow();

                                            if (state.failed) return ;

                                            break;

                                        }
                                    } finally
                                    {}

                                    // RPAREN is required once LPAREN was taken; a mismatch throws
                                    // here outside backtracking and is handled by the catch below.
                                    Match(input,RPAREN,Follow._RPAREN_in_datatype_event_forward_decl_sub2000);
                                    if (state.failed) return ;

                                    // A second EXTERNAL spot, right after the closing parenthesis.
                                    var dfa102 = 2;
                                    try {
                                        try {
                                            var next = input.LA(1);
                                            switch (next) {
                                            case EXTERNAL:
                                                {
                                                    dfa102 = 1;
                                                }
                                                break;
                                            }

                                        } finally
                                        {}
                                        switch (dfa102) {
                                        case 1:
                                            Match(input,EXTERNAL,Follow._EXTERNAL_in_datatype_event_forward_decl_sub2002);
                                            if (state.failed) return ;

                                            break;

                                        }
                                    } finally
                                    {}

                                    break;

                                }
                            } finally
                            {}

                            // The THROWS clause is optional and may follow either the name part or
                            // the parameter list.
                            var dfa105 = 2;
                            try {
                                try {
                                    var next = input.LA(1);
                                    switch (next) {
                                    case THROWS:
                                        {
                                            dfa105 = 1;
                                        }
                                        break;
                                    }

                                } finally
                                {}
                                switch (dfa105) {
                                case 1:
                                    Match(input,THROWS,Follow._THROWS_in_datatype_event_forward_decl_sub2008);
                                    if (state.failed) return ;

                                    PushFollow(Follow._identifier_name_in_datatype_event_forward_decl_sub2010);
                                    // The value returned by identifier_name is discarded here;
                                    // thrown types take no part in CreateEvent.
                                    identifier_name();

                                    PopFollow();

                                    if (state.failed) return ;

                                    try {
                                        // Reads ", identifier" pairs until the next token is not
                                        // COMMA. For example, THROWS a, b, c reads a above and b
                                        // and c in two passes of this loop.
                                        while (true) {
                                            var dfa103 = 2;
                                            try {
                                                var next = input.LA(1);
                                                switch (next) {
                                                case COMMA:
                                                    {
                                                        dfa103 = 1;
                                                    }
                                                    break;
                                                }

                                            } finally
                                            {}
                                            // On any token but COMMA the list is complete; a
                                            // trailing comma with no identifier fails in
                                            // identifier_name.
                                            if (dfa103 != 1) break;

                                            Match(input,COMMA,Follow._COMMA_in_datatype_event_forward_decl_sub2013);
                                            if (state.failed) return ;

                                            PushFollow(Follow._identifier_name_in_datatype_event_forward_decl_sub2015);
                                            identifier_name();

                                            PopFollow();

                                            if (state.failed) return ;
                                        }

                                    } finally
                                    {}

                                    // One more optional EXTERNAL, allowed after the THROWS list.
                                    var dfa104 = 2;
                                    try {
                                        try {
                                            var next = input.LA(1);
                                            switch (next) {
                                            case EXTERNAL:
                                                {
                                                    dfa104 = 1;
                                                }
                                                break;
                                            }

                                        } finally
                                        {}
                                        switch (dfa104) {
                                        case 1:
                                            Match(input,EXTERNAL,Follow._EXTERNAL_in_datatype_event_forward_decl_sub2019);
                                            if (state.failed) return ;

                                            break;

                                        }
                                    } finally
                                    {}

                                    break;

                                }
                            } finally
                            {}

                            break;
                        // EVENT TYPE form: data type, name, optional EXTERNAL, a required
                        // parenthesised list, then the optional parts.
                        case 2:
                            Match(input,EVENT,Follow._EVENT_in_datatype_event_forward_decl_sub2027);
                            if (state.failed) return ;

                            // TYPE is certain to be here because the lookahead chose this form on
                            // it, so this Match can fail only if the input was changed.
                            Match(input,TYPE,Follow._TYPE_in_datatype_event_forward_decl_sub2029);
                            if (state.failed) return ;

                            PushFollow(Follow._data_type_name_in_datatype_event_forward_decl_sub2033);
                            // Only this form sets dataTypeName; it is read before the event name,
                            // the reverse of the source order in which CreateEvent takes them.
                            dataTypeName = data_type_name();

                            PopFollow();

                            if (state.failed) return ;

                            PushFollow(Follow._eventNameForForward_in_datatype_event_forward_decl_sub2037);
                            // The event name follows the data type name.
                            eventName = eventNameForForward();

                            PopFollow();

                            if (state.failed) return ;

                            // Optional EXTERNAL between the name and the opening parenthesis.
                            var dfa106 = 2;
                            try {
                                try {
                                    var next = input.LA(1);
                                    switch (next) {
                                    case EXTERNAL:
                                        {
                                            dfa106 = 1;
                                        }
                                        break;
                                    }

                                } finally
                                {}
                                switch (dfa106) {
                                case 1:
                                    Match(input,EXTERNAL,Follow._EXTERNAL_in_datatype_event_forward_decl_sub2039);
                                    if (state.failed) return ;

                                    break;

                                }
                            } finally
                            {}

                            // Unlike the plain form, the parentheses are required here; a missing
                            // LPAREN is a syntax error, not a skipped part.
                            Match(input,LPAREN,Follow._LPAREN_in_datatype_event_forward_decl_sub2043);
                            if (state.failed) return ;

                            // Same parameter start set as in the plain form, so empty parentheses
                            // are allowed here too.
                            var dfa109 = 2;
                            try {
                                try {
                                    var next = input.LA(1);
                                    switch (next) {
                                    case 5:
                                    case 8:
                                    case BLOB:
                                    case 13:
                                    case BYTE:
                                    case CHAR:
                                    case CHARACTER:
                                    case DATETIME:
                                    case 36:
                                    case 37:
                                    case DECIMAL:
                                    case 41:
                                    case 50:
                                    case 55:
                                    case 94:
                                    case 98:
                                    case 100:
                                    case INT:
                                    case INTEGER:
                                    case LOCAL:
                                    case 117:
                                    case 118:
                                    case LONGPTR:
                                    case 124:
                                    case 139:
                                    case OUT:
                                    case OUTPUT:
                                    case 149:
                                    case 163:
                                    case READONLY:
                                    case 174:
                                    case 175:
                                    case RELEASE:
                                    case STEP:
                                    case STRING:
                                    case TIMETYPE:
                                    case UINT:
                                    case 212:
                                    case 213:
                                    case UNSIGNEDLONG:
                                    case WINDOW:
                                        {
                                            dfa109 = 1;
                                        }
                                        break;
                                    }

                                } finally
                                {}
                                switch (dfa109) {
                                case 1:
                                    PushFollow(Follow._parameters_list_sub_in_datatype_event_forward_decl_sub2047);
                                    c = parameters_list_sub();

                                    PopFollow();

                                    if (state.failed) return ;

                                    break;

                                }
                            } finally
                            {}

                            // The closing parenthesis is required whether or not a parameter list
                            // was read.
                            Match(input,RPAREN,Follow._RPAREN_in_datatype_event_forward_decl_sub2050);
                            if (state.failed) return ;

                            // Optional EXTERNAL after the closing parenthesis.
                            var dfa110 = 2;
                            try {
                                try {
                                    var next = input.LA(1);
                                    switch (next) {
                                    case EXTERNAL:
                                        {
                                            dfa110 = 1;
                                        }
                                        break;
                                    }

                                } finally
                                {}
                                switch (dfa110) {
                                case 1:
                                    Match(input,EXTERNAL,Follow._EXTERNAL_in_datatype_event_forward_decl_sub2052);
                                    if (state.failed) return ;

                                    break;

                                }
                            } finally
                            {}

                            // THROWS list with the same shape as in the plain form: one
                            // identifier, then any number of ", identifier" pairs, then an
                            // optional EXTERNAL.
                            var dfa112 = 2;
                            try {
                                try {
                                    var next = input.LA(1);
                                    switch (next) {
                                    case THROWS:
                                        {
                                            dfa112 = 1;
                                        }
                                        break;
                                    }

                                } finally
                                {}
                                switch (dfa112) {
                                case 1:
                                    Match(input,THROWS,Follow._THROWS_in_datatype_event_forward_decl_sub2057);
                                    if (state.failed) return ;

                                    PushFollow(Follow._identifier_name_in_datatype_event_forward_decl_sub2059);
                                    identifier_name();

                                    PopFollow();

                                    if (state.failed) return ;

                                    try {
                                        while (true) {
                                            // Loop ends on the first token that is not COMMA;
                                            // identifiers read here are discarded.
                                            var dfa111 = 2;
                                            try {
                                                var next = input.LA(1);
                                                switch (next) {
                                                case COMMA:
                                                    {
                                                        dfa111 = 1;
                                                    }
                                                    break;
                                                }

                                            } finally
                                            {}
                                            if (dfa111 != 1) break;

                                            Match(input,COMMA,Follow._COMMA_in_datatype_event_forward_decl_sub2062);
                                            if (state.failed) return ;

                                            PushFollow(Follow._identifier_name_in_datatype_event_forward_decl_sub2064);
                                            identifier_name();

                                            PopFollow();

                                            if (state.failed) return ;
                                        }

                                    } finally
                                    {}

                                    // Optional EXTERNAL after the THROWS list.
                                    var dfa113 = 2;
                                    try {
                                        try {
                                            var next = input.LA(1);
                                            switch (next) {
                                            case EXTERNAL:
                                                {
                                                    dfa113 = 1;
                                                }
                                                break;
                                            }

                                        } finally
                                        {}
                                        switch (dfa113) {
                                        case 1:
                                            Match(input,EXTERNAL,Follow._EXTERNAL_in_datatype_event_forward_decl_sub2068);
                                            if (state.failed) return ;

                                            break;

                                        }
                                    } finally
                                    {}

                                    break;

                                }
                            } finally
                            {}

                            // The optional identifier takes the same start set as in the plain
                            // form, but here it comes last in the declaration and may be followed
                            // by its own EXTERNAL.
                            var dfa114 = 2;
                            try {
                                try {
                                    var next = input.LA(1);
                                    switch (next) {
                                    case 5:
                                    case 41:
                                    case 55:
                                    case 94:
                                    case 98:
                                    case 100:
                                    case LOCAL:
                                    case 124:
                                    case 139:
                                    case OUT:
                                    case OUTPUT:
                                    case 149:
                                    case 163:
                                    case RELEASE:
                                    case STEP:
                                        {
                                            dfa114 = 1;
                                        }
                                        break;
                                    }

                                } finally
                                {}
                                switch (dfa114) {
                                case 1:
                                    PushFollow(Follow._identifier_name_in_datatype_event_forward_decl_sub2076);
                                    // Assigned only when a token from the set above follows;
                                    // otherwise eventDef keeps its default.
                                    eventDef = identifier_name();

                                    PopFollow();

                                    if (state.failed) return ;

                                    // This EXTERNAL is considered only when the trailing
                                    // identifier was present.
                                    var dfa115 = 2;
                                    try {
                                        try {
                                            var next = input.LA(1);
                                            switch (next) {
                                            case EXTERNAL:
                                                {
                                                    dfa115 = 1;
                                                }
                                                break;
                                            }

                                        } finally
                                        {}
                                        switch (dfa115) {
                                        case 1:
                                            Match(input,EXTERNAL,Follow._EXTERNAL_in_datatype_event_forward_decl_sub2078);
                                            if (state.failed) return ;

                                            break;

                                        }
                                    } finally
                                    {}

                                    break;

                                }
                            } finally
                            {}

                            break;

                        }
                    } finally
                    {}

                    // Runs only on a real parse, never while backtracking, so a speculative pass
                    // over the same tokens does not create the event twice. It is reached only
                    // when every step above succeeded, because any failure returns or throws past
                    // it.
                    if ((state.backtracking == 0)) {
                        // The parameter results are read only if parameters_list_sub ran; the last
                        // two arguments are passed as default tokens.
                        CreateEvent(parent, eventName, eventDef, dataTypeName, (c != null ? c.resultParams : null), default(IToken), default(IToken));
                    }
                }
            } catch (RecognitionException re) {
                // The error is reported and input skipped by the shared recovery; no event is
                // created for this declaration because the exception jumped past CreateEvent.
                ReportError(re);
                Recover(input, re);
            } finally
            {
                // Closes the rule for every exit path, including the early returns on state.failed
                // and the recovered exception.
                LeaveRule("datatype_event_forward_decl_sub", 23);
            }

        } finally
        {}

    }
}
