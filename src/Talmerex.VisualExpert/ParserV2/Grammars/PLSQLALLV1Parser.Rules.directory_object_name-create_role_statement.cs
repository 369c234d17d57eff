/*
 * Recognises Oracle statements that create operators, synonyms and roles, and the small name and
 * type rules they use, by recursive descent over a token stream. Each rule method wraps its work
 * in EnterRule and LeaveRule. It pushes a follow set before each sub-rule call and pops it
 * afterwards, and returns at once when state.failed is set, so a failure while backtracking
 * unwinds the whole chain. Optional and repeated parts are chosen by peeking at upcoming token
 * types with input.LA. Only the synonym and role rules produce results: outside backtracking they
 * open a link scope at the first token, build an item from captured sub-rule results, hash the
 * consumed text and close the scope.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;

    using Antlr.Runtime;

    using Console = System.Console;


    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.ParserV2.Model;

    /// <content>
    ///  partie PLSQLALLV1Parser.
    /// </content>
    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Accepts a directory object name by handing the whole job to object_name. Its own rule
        /// gives the call a separate rule number for EnterRule and a separate follow set for
        /// recovery, and the result of object_name is discarded, so nothing is recorded for the
        /// name.
        /// </summary>
        [GrammarRule("directory_object_name")]
        private void directory_object_name()
        {
            // EnterRule here and LeaveRule in the finally block always use the same name and
            // number, so every exit path closes the rule: normal end, early return on
            // state.failed, or a caught recognition error.
            EnterRule("directory_object_name", 422);

            try
            {
                
                // PLSQLALLV1.g:188:6: ( object_name )
                
                {
                    
                    // PLSQLALLV1.g:188:8: object_name
                    {
                        // The pushed follow set tells error recovery inside object_name which
                        // tokens may legally come next in this rule. It must be popped as soon as
                        // the call returns, so that the follow stack depth stays equal to the rule
                        // call depth.
                        PushFollow(Follow._object_name_in_directory_object_name17591);
                        object_name();

                        PopFollow();

                        // A sub-rule that fails while backtracking sets state.failed instead of
                        // throwing. The caller therefore has to stop immediately and leave the
                        // flag set for its own caller, rather than continuing with input that was
                        // not matched.
                        if (state.failed)
                        {
                            return;
                        }
                    }
                }
            }
            catch (RecognitionException ex)
            {

                // ReportError records the problem, and Recover then skips input tokens until it
                // reaches one the follow sets allow. The method then falls out normally, so its
                // caller keeps parsing from that point instead of seeing an exception.
                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("directory_object_name", 422);
            }
        }
        /// <summary>
        /// Accepts a server file name written as a quoted string. quoted_string does all the
        /// matching, and its text is not kept by this rule.
        /// </summary>
        [GrammarRule("server_file_name")]
        private void server_file_name()
        {
            EnterRule("server_file_name", 423);

            try
            {
                
                // PLSQLALLV1.g:189:6: ( quoted_string )
                
                {
                    
                    // PLSQLALLV1.g:189:8: quoted_string
                    {
                        // The follow set is specific to this call site, so recovery inside
                        // quoted_string resynchronises on what may follow a server file name.
                        PushFollow(Follow._quoted_string_in_server_file_name17600);
                        quoted_string();

                        PopFollow();

                        if (state.failed)
                        {
                            return;
                        }
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("server_file_name", 423);
            }
        }
        /// <summary>
        /// Accepts a primary name through id_expression alone. The value id_expression produces is
        /// not captured here, so callers get no name back from this rule.
        /// </summary>
        [GrammarRule("primary_name")]
        private void primary_name()
        {
            
            EnterRule("primary_name", 424);

            try
            {
                
                // PLSQLALLV1.g:190:4: ( id_expression )
                
                {
                    
                    // PLSQLALLV1.g:190:6: id_expression
                    {
                        PushFollow(Follow._id_expression_in_primary_name17611);
                        id_expression();

                        PopFollow();

                        if (state.failed)
                        {
                            return;
                        }
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("primary_name", 424);
            }
        }
        /// <summary>
        /// Recognises CREATE [OR REPLACE] OPERATOR name BINDING ... purely for syntax. It captures
        /// no sub-rule result, opens no link scope and builds no item, unlike the synonym and role
        /// rules further down.
        /// </summary>
        [GrammarRule("create_operator_statement")]
        private void create_operator_statement()
        {
            EnterRule("create_operator_statement", 425);

            try
            {
                
                // PLSQLALLV1.g:192:5: ( create_key ( ( or_key replace_key )? ) operator_key object_name binding_clause )
                
                {
                    
                    PushFollow(Follow._create_key_in_create_operator_statement17624);
                    create_key();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    

                    
                    // alt814 starts at 2, which skips the optional part. Only an OR token as the
                    // very next token switches it to 1. "CREATE OPERATOR x" therefore goes
                    // straight to operator_key, while "CREATE OR REPLACE OPERATOR x" first
                    // consumes OR and REPLACE.
                    int alt814 = 2;

                    try
                    {
                        int ex_alt814 = input.LA(1);
                        if (ex_alt814 == SQL92_RESERVED_OR)
                        {
                            alt814 = 1;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }

                    switch (alt814) 
                    {
                        case 1:
                            
                            // PLSQLALLV1.g:193:13: ( or_key replace_key )
                            {
                                
                                // PLSQLALLV1.g:193:13: ( or_key replace_key )
                                // PLSQLALLV1.g:193:17: or_key replace_key
                                {
                                    // Once OR has chosen this branch, REPLACE is required. In
                                    // "CREATE OR OPERATOR x", the failure happens inside
                                    // replace_key rather than OR being treated as optional.
                                    PushFollow(Follow._or_key_in_create_operator_statement17629);
                                    or_key();

                                    PopFollow();

                                    if (state.failed)
                                    {
                                        return;
                                    }

                                    PushFollow(Follow._replace_key_in_create_operator_statement17631);
                                    replace_key();

                                    PopFollow();

                                    if (state.failed)
                                    {
                                        return;
                                    }
                                }
                            }
                            break;
                    }

                    PushFollow(Follow._operator_key_in_create_operator_statement17636);
                    operator_key();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    // The operator name is matched here, but its return value is dropped, so the
                    // name is only checked for shape.
                    PushFollow(Follow._object_name_in_create_operator_statement17639);
                    object_name();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    // Exactly one binding clause is read. It consumes the BINDING keyword and
                    // every comma-separated binding that follows.
                    PushFollow(Follow._binding_clause_in_create_operator_statement17642);
                    binding_clause();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("create_operator_statement", 425);
            }
        }
        /// <summary>
        /// Reads the binding keyword, then one or more binding option groups separated by commas.
        /// The loop stops at the first token after a group that is not a comma.
        /// </summary>
        [GrammarRule("binding_clause")]
        private void binding_clause()
        {
            
            EnterRule("binding_clause", 426);

            try
            {
                
                // PLSQLALLV1.g:194:3: ( binding_key binding_options ( COMMA binding_options )* )
                
                {
                    
                    PushFollow(Follow._binding_key_in_binding_clause17653);
                    binding_key();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._binding_options_in_binding_clause17656);
                    binding_options();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    
                    // PLSQLALLV1.g:195:54: ( COMMA binding_options )*
                    
                    while (true)
                    {
                        // alt815 is reset to 2 on every pass, so a pass happens only when the next
                        // token is a COMMA. For "(NUMBER) RETURN NUMBER USING f, (DATE) RETURN
                        // NUMBER USING g", the loop runs once and stops at whatever follows g.
                        int alt815 = 2;

                        try
                        {
                            int la815 = input.LA(1);
                            if (la815 == COMMA)
                            {
                                alt815 = 1;
                            }
                        }
                        finally
                        {
                            // do nothing
                        }

                        switch (alt815) 
                        {
                            case 1:
                                
                                
                                // PLSQLALLV1.g:195:56: COMMA binding_options
                                {
                                    // Match consumes the comma already seen by lookahead. The
                                    // state.failed test afterwards covers the backtracking case,
                                    // where a mismatch is signalled by the flag.
                                    Match(input, COMMA, Follow._COMMA_in_binding_clause17659);
                                    if (state.failed)
                                    {
                                        return;
                                    }

                                    // After a comma, another complete binding group is mandatory.
                                    // A trailing comma with nothing usable after it fails inside
                                    // binding_options.
                                    PushFollow(Follow._binding_options_in_binding_clause17661);
                                    binding_options();

                                    PopFollow();

                                    if (state.failed)
                                    {
                                        return;
                                    }
                                }
                                break;
                        }

                        // The switch has no default branch, so this test is what ends the loop.
                        // Without it, while(true) would never exit once no comma follows.
                        if (alt815 != 1)
                        {
                            break;
                        }
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("binding_clause", 426);
            }
        }
        /// <summary>
        /// Reads one binding: a parenthesised list of parameter types, RETURN, a return type, an
        /// optional implementation clause, and the required USING function clause, in that fixed
        /// order.
        /// </summary>
        [GrammarRule("binding_options")]
        private void binding_options()
        {
            EnterRule("binding_options", 427);

            try
            {
                
                // PLSQLALLV1.g:196:3: ( parameter_types return_key return_type (implementation_clause)? using_function_clause )
                
                {
                    
                    PushFollow(Follow._parameter_types_in_binding_options17673);
                    parameter_types();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._return_key_in_binding_options17676);
                    return_key();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._return_type_in_binding_options17678);
                    return_type();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    

                    
                    // The implementation clause is tried only when the next token is a REGULAR_ID
                    // whose text equals "ancillary" under equalsIgnoreCase, or a WITH token. The
                    // ancillary word is recognised by its text because it arrives with the general
                    // REGULAR_ID type. In "(NUMBER) RETURN NUMBER USING f", the token after the
                    // return type is USING, so alt816 stays 2 and the clause is skipped.
                    int alt816 = 2;

                    try
                    {
                        int ex_alt816 = input.LA(1);
                        if (ex_alt816 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("ancillary"))
                        {
                            alt816 = 1;
                        }
                        else if (ex_alt816 == SQL92_RESERVED_WITH)
                        {
                            alt816 = 1;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }

                    switch (alt816) 
                    {
                        case 1:
                            
                            // PLSQLALLV1.g:196:33: (implementation_clause)?
                            {
                                
                                // PLSQLALLV1.g:196:33: (implementation_clause)?
                                // PLSQLALLV1.g:196:34: implementation_clause
                                {
                                    PushFollow(Follow._implementation_clause_in_binding_options17681);
                                    implementation_clause();

                                    PopFollow();

                                    if (state.failed)
                                    {
                                        return;
                                    }
                                }
                            }
                            break;
                    }

                    // The USING function clause is required in every binding, whether or not an
                    // implementation clause came before it.
                    PushFollow(Follow._using_function_clause_in_binding_options17685);
                    using_function_clause();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("binding_options", 427);
            }
        }
        /// <summary>
        /// Reads "( type, type, ... )" with at least one parameter type. An empty pair of
        /// parentheses fails because parameter_type is called before any comma check.
        /// </summary>
        [GrammarRule("parameter_types")]
        private void parameter_types()
        {
            
            EnterRule("parameter_types", 428);

            try
            {
                
                // PLSQLALLV1.g:197:4: ( LEFT_PAREN parameter_type ( COMMA parameter_type )* RIGHT_PAREN )
                
                {
                    
                    // The opening parenthesis is matched directly as a token, not through a
                    // sub-rule, so only the Match call and the state.failed test guard it.
                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_parameter_types17694);
                    if (state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._parameter_type_in_parameter_types17696);
                    parameter_type();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    
                    // PLSQLALLV1.g:197:31: ( COMMA parameter_type )*
                    
                    while (true)
                    {
                        // Same loop shape as in binding_clause: each comma buys one more parameter
                        // type. "(NUMBER)" makes zero passes, and "(NUMBER, VARCHAR2, DATE)" makes
                        // two.
                        int alt817 = 2;

                        try
                        {
                            int la817 = input.LA(1);
                            if (la817 == COMMA)
                            {
                                alt817 = 1;
                            }
                        }
                        finally
                        {
                            // do nothing
                        }

                        switch (alt817) 
                        {
                            case 1:
                                
                                
                                // PLSQLALLV1.g:197:33: COMMA parameter_type
                                {
                                    Match(input, COMMA, Follow._COMMA_in_parameter_types17699);
                                    if (state.failed)
                                    {
                                        return;
                                    }

                                    PushFollow(Follow._parameter_type_in_parameter_types17701);
                                    parameter_type();

                                    PopFollow();

                                    if (state.failed)
                                    {
                                        return;
                                    }
                                }
                                break;
                        }

                        if (alt817 != 1)
                        {
                            break;
                        }
                    }

                    // The closing parenthesis has to follow the last type directly. A type
                    // followed by anything other than a comma or a right parenthesis produces the
                    // mismatch here.
                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_parameter_types17705);
                    if (state.failed)
                    {
                        return;
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("parameter_types", 428);
            }
        }
        /// <summary>
        /// Recognises one of two implementation forms: ANCILLARY TO followed by two ancillary
        /// operator entries, or a WITH ... CONTEXT clause. The choice is made from the first token
        /// only.
        /// </summary>
        [GrammarRule("implementation_clause")]
        private void implementation_clause()
        {
            
            EnterRule("implementation_clause", 429);

            try
            {
                
                // PLSQLALLV1.g:198:3: ( ancillary_key to_key ancillary_options COMMA ancillary_options | context_clause_optional )
                int alt818 = 2;

                // A REGULAR_ID with text "ancillary" selects form 1, WITH selects form 2, and
                // anything else has no viable choice. binding_options enters this rule only after
                // the same one-token test has succeeded.
                try
                {
                    int ex_alt818 = input.LA(1);
                    if (ex_alt818 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("ancillary"))
                    {
                        alt818 = 1;
                    }
                    else if (ex_alt818 == SQL92_RESERVED_WITH)
                    {
                        alt818 = 2;
                    }
                    else 
                    {
                        // While backtracking, failure is signalled through the flag instead of an
                        // exception, so a speculative attempt can be abandoned cheaply. The return
                        // still runs the finally block that calls LeaveRule.
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        // Outside backtracking, the exception is thrown inside this method's own
                        // try block. It therefore lands in the catch below, which reports it and
                        // recovers instead of passing it up to the caller.
                        NoViableAltException nvae = 
                            new NoViableAltException("", 918, 0, input);

                        throw nvae;
                    }
                }
                finally
                {
                    // do nothing
                }

                switch (alt818) 
                {
                    // Form 1, for example "ANCILLARY TO p(NUMBER), q(NUMBER, NUMBER)", needs
                    // exactly two ancillary option groups joined by one comma. A third group is
                    // not consumed by this rule.
                    case 1:
                        
                        // PLSQLALLV1.g:198:5: ancillary_key to_key ancillary_options COMMA ancillary_options
                        {
                            PushFollow(Follow._ancillary_key_in_implementation_clause17714);
                            ancillary_key();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }

                            PushFollow(Follow._to_key_in_implementation_clause17716);
                            to_key();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }

                            PushFollow(Follow._ancillary_options_in_implementation_clause17718);
                            ancillary_options();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }

                            // The single comma between the two groups is required. With only one
                            // group, the next token is checked against COMMA and the match fails
                            // here.
                            Match(input, COMMA, Follow._COMMA_in_implementation_clause17721);
                            if (state.failed)
                            {
                                return;
                            }

                            PushFollow(Follow._ancillary_options_in_implementation_clause17723);
                            ancillary_options();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }
                        }
                        break;
                    // Form 2 hands over to context_clause_optional, which repeats the WITH check
                    // with two tokens of lookahead to pick its own variant.
                    case 2:
                        
                        // PLSQLALLV1.g:199:5: context_clause_optional
                        {
                            PushFollow(Follow._context_clause_optional_in_implementation_clause17728);
                            context_clause_optional();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }
                        }
                        break;
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("implementation_clause", 429);
            }
        }
        /// <summary>
        /// Reads one ancillary entry: a primary operator name directly followed by its
        /// parenthesised parameter types, as in "p(NUMBER, DATE)".
        /// </summary>
        [GrammarRule("ancillary_options")]
        private void ancillary_options()
        {
            EnterRule("ancillary_options", 430);

            try
            {
                
                // PLSQLALLV1.g:200:4: ( primary_operator parameter_types )
                
                {
                    
                    PushFollow(Follow._primary_operator_in_ancillary_options17737);
                    primary_operator();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._parameter_types_in_ancillary_options17740);
                    parameter_types();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("ancillary_options", 430);
            }
        }
        /// <summary>
        /// Recognises the context clause in two shapes that both start with WITH. One is an index
        /// context plus a scan context with an implementation type and two optional tails. The
        /// other is a column context alone.
        /// </summary>
        [GrammarRule("context_clause_optional")]
        private void context_clause_optional()
        {
            
            EnterRule("context_clause_optional", 431);

            try
            {
                
                // PLSQLALLV1.g:201:3: ( with_key index_key context_key COMMA scan_key context_key implementation_type ( compute_key ancillary_key data_key |) with_key column_key context_key | with_key column_key context_key )
                int alt820 = 2;

                // One token cannot tell the forms apart, so the second token decides. WITH then
                // INDEX selects form 1. WITH then a REGULAR_ID selects form 2, where column_key
                // must then accept that token. Thus "WITH INDEX CONTEXT, ..." takes form 1, and
                // "WITH COLUMN CONTEXT" takes form 2 when COLUMN arrives as a REGULAR_ID.
                try
                {
                    int ex_alt820 = input.LA(1);
                    if (ex_alt820 == SQL92_RESERVED_WITH)
                    {
                        int la820_2 = input.LA(2);
                        if (la820_2 == PLSQL_RESERVED_INDEX)
                        {
                            alt820 = 1;
                        }
                        else if (la820_2 == REGULAR_ID)
                        {
                            alt820 = 2;
                        }
                        else 
                        {
                            // Both no-viable points follow the same pattern: flag and return while
                            // backtracking, otherwise throw. The exception is built with state 1
                            // when WITH was seen but the second token fits neither form, and with
                            // state 0 when the first token is not WITH.
                            if (state.backtracking > 0)
                            {
                                state.failed = true;
                                return;
                            }
                            NoViableAltException nvae = 
                                new NoViableAltException("", 921, 1, input);

                            throw nvae;
                        }
                    }
                    else 
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        NoViableAltException nvae2 = 
                            new NoViableAltException("", 921, 0, input);

                        throw nvae2;
                    }
                }
                finally
                {
                    // do nothing
                }

                switch (alt820) 
                {
                    // Form 1, for example "WITH INDEX CONTEXT, SCAN CONTEXT t COMPUTE ANCILLARY
                    // DATA WITH COLUMN CONTEXT", is consumed left to right. Each keyword rule is
                    // followed by the usual early return on state.failed.
                    case 1:
                        
                        // PLSQLALLV1.g:201:5: with_key index_key context_key COMMA scan_key context_key implementation_type ( compute_key ancillary_key data_key |) with_key column_key context_key
                        {
                            PushFollow(Follow._with_key_in_context_clause_optional17750);
                            with_key();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }

                            PushFollow(Follow._index_key_in_context_clause_optional17752);
                            index_key();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }

                            PushFollow(Follow._context_key_in_context_clause_optional17754);
                            context_key();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }

                            // The comma between the index context part and the scan context part
                            // is required. Without it, Match fails before scan_key is tried.
                            Match(input, COMMA, Follow._COMMA_in_context_clause_optional17756);
                            if (state.failed)
                            {
                                return;
                            }

                            PushFollow(Follow._scan_key_in_context_clause_optional17758);
                            scan_key();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }

                            PushFollow(Follow._context_key_in_context_clause_optional17760);
                            context_key();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }

                            // The implementation type after SCAN CONTEXT is read as a full type
                            // spec through implementation_type.
                            PushFollow(Follow._implementation_type_in_context_clause_optional17762);
                            implementation_type();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }

                            
                            // PLSQLALLV1.g:202:43: ( compute_key ancillary_key data_key |)
                            int alt819 = 2;

                            // The optional COMPUTE ANCILLARY DATA part is taken only when the next
                            // token is a REGULAR_ID with text "compute". The empty alternative in
                            // the rule means nothing is consumed otherwise.
                            try
                            {
                                int la819 = input.LA(1);
                                if (la819 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("compute"))
                                {
                                    alt819 = 1;
                                }
                            }
                            finally
                            {
                                // do nothing
                            }

                            switch (alt819) 
                            {
                                case 1:
                                    
                                    // PLSQLALLV1.g:202:45: compute_key ancillary_key data_key
                                    {
                                        // Once "compute" has chosen this branch, ANCILLARY and
                                        // DATA must follow in that order. Any other token fails in
                                        // ancillary_key or data_key.
                                        PushFollow(Follow._compute_key_in_context_clause_optional17765);
                                        compute_key();

                                        PopFollow();

                                        if (state.failed)
                                        {
                                            return;
                                        }

                                        PushFollow(Follow._ancillary_key_in_context_clause_optional17767);
                                        ancillary_key();

                                        PopFollow();

                                        if (state.failed)
                                        {
                                            return;
                                        }

                                        PushFollow(Follow._data_key_in_context_clause_optional17769);
                                        data_key();

                                        PopFollow();

                                        if (state.failed)
                                        {
                                            return;
                                        }
                                    }
                                    break;
                            }

                            
                            // PLSQLALLV1.g:202:82: ( with_key column_key context_key |)
                            int alt821 = 2;

                            // The trailing WITH COLUMN CONTEXT is taken whenever the next token is
                            // WITH, whether or not COMPUTE ANCILLARY DATA came before it. "WITH
                            // INDEX CONTEXT, SCAN CONTEXT t" takes neither tail and returns with
                            // USING as the next token.
                            try
                            {
                                int la821 = input.LA(1);
                                if (la821 == SQL92_RESERVED_WITH)
                                {
                                    alt821 = 1;
                                }
                            }
                            finally
                            {
                                // do nothing
                            }

                            switch (alt821) 
                            {
                                case 1:
                                    
                                    // PLSQLALLV1.g:202:84: with_key column_key context_key
                                    {
                                        // Here WITH is consumed as the start of the column
                                        // context. COLUMN and CONTEXT must then follow.
                                        PushFollow(Follow._with_key_in_context_clause_optional17774);
                                        with_key();

                                        PopFollow();

                                        if (state.failed)
                                        {
                                            return;
                                        }

                                        PushFollow(Follow._column_key_in_context_clause_optional17776);
                                        column_key();

                                        PopFollow();

                                        if (state.failed)
                                        {
                                            return;
                                        }

                                        PushFollow(Follow._context_key_in_context_clause_optional17778);
                                        context_key();

                                        PopFollow();

                                        if (state.failed)
                                        {
                                            return;
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                    // Form 2 is just WITH COLUMN CONTEXT, matched by the same three keyword rules
                    // as the trailing part of form 1.
                    case 2:
                        
                        // PLSQLALLV1.g:203:5: with_key column_key context_key
                        {
                            PushFollow(Follow._with_key_in_context_clause_optional17784);
                            with_key();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }

                            PushFollow(Follow._column_key_in_context_clause_optional17786);
                            column_key();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }

                            PushFollow(Follow._context_key_in_context_clause_optional17788);
                            context_key();

                            PopFollow();

                            if (state.failed)
                            {
                                return;
                            }
                        }
                        break;
                }
            }
            catch (RecognitionException ex)
            {

                // A failure anywhere in either form, including the no-viable cases thrown above,
                // ends here. Parsing resumes after recovery and the rule is treated as finished.
                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("context_clause_optional", 431);
            }
        }
        /// <summary>
        /// Reads USING followed by a function name. The function name is checked but not captured,
        /// so the binding keeps no record of it.
        /// </summary>
        [GrammarRule("using_function_clause")]
        private void using_function_clause()
        {
            
            EnterRule("using_function_clause", 432);

            try
            {
                
                // PLSQLALLV1.g:204:3: ( using_key function_name )
                
                {
                    
                    PushFollow(Follow._using_key_in_using_function_clause17798);
                    using_key();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    // function_name is the last part of a binding, so after it binding_clause
                    // looks for a comma to decide whether another binding follows.
                    PushFollow(Follow._function_name_in_using_function_clause17800);
                    function_name();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("using_function_clause", 432);
            }
        }
        /// <summary>
        /// A parameter type is any type spec accepted by date_type_spec. The separate rule only
        /// supplies its own rule number and follow set for this position.
        /// </summary>
        [GrammarRule("parameter_type")]
        private void parameter_type()
        {
            
            EnterRule("parameter_type", 433);

            try
            {
                
                // PLSQLALLV1.g:205:3: ( date_type_spec )
                
                {
                    
                    PushFollow(Follow._date_type_spec_in_parameter_type17810);
                    date_type_spec();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("parameter_type", 433);
            }
        }
        /// <summary>
        /// The return type after RETURN uses the same type spec rule as parameter types, with a
        /// follow set for this position.
        /// </summary>
        [GrammarRule("return_type")]
        private void return_type()
        {
            
            EnterRule("return_type", 434);

            try
            {
                
                // PLSQLALLV1.g:206:3: ( date_type_spec )
                
                {
                    
                    PushFollow(Follow._date_type_spec_in_return_type17819);
                    date_type_spec();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("return_type", 434);
            }
        }
        /// <summary>
        /// The implementation type after SCAN CONTEXT is also a date_type_spec, wrapped in its own
        /// rule for separate tracking and recovery.
        /// </summary>
        [GrammarRule("implementation_type")]
        private void implementation_type()
        {
            
            EnterRule("implementation_type", 435);

            try
            {
                
                // PLSQLALLV1.g:207:3: ( date_type_spec )
                
                {
                    
                    PushFollow(Follow._date_type_spec_in_implementation_type17828);
                    date_type_spec();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("implementation_type", 435);
            }
        }
        /// <summary>
        /// A primary operator is an object name, possibly qualified in whatever way object_name
        /// allows. Its value is discarded here.
        /// </summary>
        [GrammarRule("primary_operator")]
        private void primary_operator()
        {
            EnterRule("primary_operator", 436);

            try
            {
                
                // PLSQLALLV1.g:208:4: ( object_name )
                
                {
                    
                    PushFollow(Follow._object_name_in_primary_operator17837);
                    object_name();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("primary_operator", 436);
            }
        }
        [GrammarRule("create_synonym_statement")]
        private void create_synonym_statement()
        {
            EnterRule("create_synonym_statement", 437);

            // pr0 and dl0 are filled only when PUBLIC or an @dblink part is present. Otherwise
            // they keep their default value and are passed to CreateSynonymItem that way. or0 and
            // or2 are always assigned on a successful parse.
            ParserRuleReturnScope<IToken> pr0 = default(ParserRuleReturnScope<IToken>);

            
            ParserRuleReturnScope<IToken> or0 = default(ParserRuleReturnScope<IToken>);
            ParserRuleReturnScope<IToken> or2 = default( ParserRuleReturnScope<IToken> );
            ParserRuleReturnScope<IToken> dl0 = default( ParserRuleReturnScope<IToken> );

            // item stays null until the whole statement has matched. It is built only in the final
            // block below.
            VESqlServerItem item = null;

            IToken start = null;
            IToken stop = null;
            // Link scopes and the start token are handled only outside backtracking. A speculative
            // pass may be rewound, and must not leave scopes or items behind.
            if ((state.backtracking == 0))
            {
                OpenLinkScope();
                // LT(1) is read before anything is consumed, so start is the first token of the
                // statement, the CREATE token, and the item's range begins there.
                start = input.LT(1);
            }

            try
            {
                
                // PLSQLALLV1.g:226:2: ( create_key ( ( or_key replace_key )? ) ( editionable_options )? ( public_key )? synonym_key or0= object_name ( sharing_clause )? for_key (or2= object_name ( AT_SIGN dblink )? ) )
                
                {
                    
                    PushFollow(Follow._create_key_in_create_synonym_statement17862);
                    create_key();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    

                    
                    // Same single-token OR test as in create_operator_statement. Without OR, the
                    // parse moves straight on to the editionable check.
                    int alt822 = 2;

                    try
                    {
                        int ex_alt822 = input.LA(1);
                        if (ex_alt822 == SQL92_RESERVED_OR)
                        {
                            alt822 = 1;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }

                    switch (alt822) 
                    {
                        case 1:
                            
                            // PLSQLALLV1.g:227:4: ( or_key replace_key )
                            {
                                
                                // PLSQLALLV1.g:227:4: ( or_key replace_key )
                                // PLSQLALLV1.g:227:5: or_key replace_key
                                {
                                    PushFollow(Follow._or_key_in_create_synonym_statement17865);
                                    or_key();

                                    PopFollow();

                                    if (state.failed)
                                    {
                                        return;
                                    }

                                    PushFollow(Follow._replace_key_in_create_synonym_statement17867);
                                    replace_key();

                                    PopFollow();

                                    if (state.failed)
                                    {
                                        return;
                                    }
                                }
                            }
                            break;
                    }

                    

                    
                    // The editionable options are taken only when the leading identifier cannot be
                    // the synonym keyword itself. A REGULAR_ID followed by PUBLIC selects them.
                    // Two REGULAR_IDs followed by a token in the first set below also select them.
                    // So do three REGULAR_IDs followed by a token in the second set. Any other
                    // pattern leaves alt823 at 2, and the parse goes on to PUBLIC or SYNONYM.
                    int alt823 = 2;

                    try
                    {
                        int la823_1 = input.LA(1);
                        if (la823_1 == REGULAR_ID)
                        {
                            int la823_2 = input.LA(2);
                            if (la823_2 == REGULAR_ID)
                            {
                                int la823_3 = input.LA(3);
                                bool matchesThird;
                                // The third-token set includes PUBLIC but not REGULAR_ID or FOR.
                                // For [REGULAR_ID, REGULAR_ID, SQL92_RESERVED_CURSOR], the flag
                                // becomes true and the editionable branch is chosen.
                                switch (la823_3)
                                {
                                case 24:
                                case 45:
                                case PLSQL_NON_RESERVED_PIVOT:
                                case PLSQL_NON_RESERVED_UNPIVOT:
                                case PLSQL_RESERVED_LOCK:
                                case SQL92_RESERVED_CURRENT:
                                case SQL92_RESERVED_CURSOR:
                                case SQL92_RESERVED_DELETE:
                                case SQL92_RESERVED_EXCEPTION:
                                case 160:
                                case 161:
                                case SQL92_RESERVED_FETCH:
                                case SQL92_RESERVED_PRIOR:
                                case SQL92_RESERVED_PUBLIC:
                                case SQL92_RESERVED_TRUE:
                                    matchesThird = true;
                                    break;
                                default:
                                    matchesThird = false;
                                    break;
                                }
                                if (matchesThird)
                                {
                                    alt823 = 1;
                                }
                                else if (la823_3 == REGULAR_ID)
                                {
                                    // A third REGULAR_ID is not enough on its own, so a fourth
                                    // token is checked. This set contains REGULAR_ID and FOR but
                                    // not PUBLIC. [REGULAR_ID, REGULAR_ID, REGULAR_ID,
                                    // SQL92_RESERVED_FOR] chooses the branch, while a fourth token
                                    // outside the set leaves alt823 at 2.
                                    int la823_4 = input.LA(4);
                                    bool matchesFourth;
                                    switch (la823_4)
                                    {
                                    case 24:
                                    case 45:
                                    case 66:
                                    case PLSQL_NON_RESERVED_PIVOT:
                                    case PLSQL_NON_RESERVED_UNPIVOT:
                                    case PLSQL_RESERVED_LOCK:
                                    case REGULAR_ID:
                                    case SQL92_RESERVED_CURRENT:
                                    case SQL92_RESERVED_CURSOR:
                                    case SQL92_RESERVED_DELETE:
                                    case SQL92_RESERVED_EXCEPTION:
                                    case 160:
                                    case 161:
                                    case SQL92_RESERVED_FETCH:
                                    case SQL92_RESERVED_FOR:
                                    case SQL92_RESERVED_PRIOR:
                                    case SQL92_RESERVED_TRUE:
                                        matchesFourth = true;
                                        break;
                                    default:
                                        matchesFourth = false;
                                        break;
                                    }
                                    if (matchesFourth)
                                    {
                                        alt823 = 1;
                                    }
                                }
                            }
                            else if (la823_2 == SQL92_RESERVED_PUBLIC)
                            {
                                alt823 = 1;
                            }
                        }
                    }
                    finally
                    {
                        // do nothing
                    }

                    switch (alt823) 
                    {
                        case 1:
                            
                            // PLSQLALLV1.g:228:4: ( editionable_options )?
                            {
                                
                                // PLSQLALLV1.g:228:4: ( editionable_options )?
                                // PLSQLALLV1.g:228:5: editionable_options
                                {
                                    PushFollow(Follow._editionable_options_in_create_synonym_statement17871);
                                    editionable_options();

                                    PopFollow();

                                    if (state.failed)
                                    {
                                        return;
                                    }
                                }
                            }
                            break;
                    }

                    

                    
                    // PUBLIC is optional and is recognised by its own token type. It is tested
                    // only after the editionable options have been decided.
                    int alt824 = 2;

                    try
                    {
                        int t_alt824 = input.LA(1);
                        if (t_alt824 == SQL92_RESERVED_PUBLIC)
                        {
                            alt824 = 1;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }

                    switch (alt824) 
                    {
                        case 1:
                            
                            // PLSQLALLV1.g:229:4: ( public_key )
                            {
                                
                                // PLSQLALLV1.g:229:4: ( public_key )
                                // PLSQLALLV1.g:229:6: public_key
                                {
                                    PushFollow(Follow._public_key_in_create_synonym_statement17881);
                                    // The public_key result is kept in pr0 so that
                                    // CreateSynonymItem receives the PUBLIC marker. On the path
                                    // without PUBLIC, pr0 keeps its default.
                                    pr0 = public_key();

                                    PopFollow();

                                    if (state.failed)
                                    {
                                        return;
                                    }
                                }
                            }
                            break;
                    }

                    PushFollow(Follow._synonym_key_in_create_synonym_statement17888);
                    synonym_key();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    // or0 holds the synonym being declared. It is matched after SYNONYM and before
                    // any sharing clause.
                    PushFollow(Follow._object_name_in_create_synonym_statement17895);
                    or0 = object_name();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    

                    
                    // The sharing clause is tried whenever the next token is a REGULAR_ID.
                    // Otherwise FOR is expected directly. A REGULAR_ID here that is not a sharing
                    // clause therefore fails inside sharing_clause.
                    int alt825 = 2;

                    try
                    {
                        int la825 = input.LA(1);
                        if (la825 == REGULAR_ID)
                        {
                            alt825 = 1;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }

                    switch (alt825) 
                    {
                        case 1:
                            
                            // PLSQLALLV1.g:231:4: ( sharing_clause )?
                            {
                                
                                // PLSQLALLV1.g:231:4: ( sharing_clause )?
                                // PLSQLALLV1.g:231:5: sharing_clause
                                {
                                    PushFollow(Follow._sharing_clause_in_create_synonym_statement17899);
                                    sharing_clause();

                                    PopFollow();

                                    if (state.failed)
                                    {
                                        return;
                                    }
                                }
                            }
                            break;
                    }

                    PushFollow(Follow._for_key_in_create_synonym_statement17903);
                    for_key();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    // or2 holds the object the synonym refers to. It is the second object_name
                    // result passed to CreateSynonymItem.
                    PushFollow(Follow._object_name_in_create_synonym_statement17911);
                    or2 = object_name();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    
                    // PLSQLALLV1.g:237:8: ( AT_SIGN dblink )?
                    
                    int alt826 = 2;

                    // The test uses the same token type that Match consumes just below. An @dblink
                    // suffix is read only when that token immediately follows the target name.
                    try
                    {
                        int la826 = input.LA(1);
                        if (la826 == 9)
                        {
                            alt826 = 1;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }

                    switch (alt826) 
                    {
                        case 1:
                            
                            // PLSQLALLV1.g:237:11: AT_SIGN dblink
                            {
                                Match(input, 9, Follow._AT_SIGN_in_create_synonym_statement17916);
                                if (state.failed)
                                {
                                    return;
                                }

                                PushFollow(Follow._dblink_in_create_synonym_statement17922);
                                // dl0 keeps the database link name, so the item can record the
                                // remote part of the target.
                                dl0 = dblink();

                                PopFollow();

                                if (state.failed)
                                {
                                    return;
                                }
                            }
                            break;
                    }

                    // This block is reached only after every part has matched without
                    // state.failed. The item must exist before SetItemIndex, CreateItemHash and
                    // CloseLinkScope, which all receive it, and the scope is closed last.
                    if ((state.backtracking == 0))
                    {
                        item = CreateSynonymItem(or0, pr0, or2, dl0);
                        // LT(-1) is the last token consumed: the end of the target name, or of the
                        // link when one is present. For "CREATE PUBLIC SYNONYM s FOR t@lnk", start
                        // is CREATE and stop is the final token of lnk.
                        stop = input.LT(-1);
                        SetItemIndex(item, start, stop);
                        // The hash is taken over the same start and stop tokens used for the
                        // item's position, so both describe the same span of text.
                        CreateItemHash(item, start, stop);
                        CloseLinkScope(item);
                    }
                }
            }
            catch (RecognitionException ex)
            {

                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("create_synonym_statement", 437);
            }
        }
        /// <summary>
        /// Recognises CREATE ROLE name with optional role options. When not backtracking, it
        /// records a role item built from the role name, hashed over the whole statement, inside a
        /// link scope opened on entry.
        /// </summary>
        [GrammarRule("create_role_statement")]
        private void create_role_statement()
        {
            EnterRule("create_role_statement", 438);

            // role_name2 holds the role_name result and is the only input CreateRoleItem receives.
            ParserRuleReturnScope<IToken> role_name2 = default(ParserRuleReturnScope<IToken>);

            VESqlServerItem item = null;

            IToken start = null;
            IToken stop = null;
            // As in the synonym rule, the scope and start token are touched only outside
            // backtracking, and start is the CREATE token.
            if ((state.backtracking == 0))
            {
                OpenLinkScope();
                start = input.LT(1);
            }

            try
            {
                
                // PLSQLALLV1.g:241:2: ( create_key role_key role_name ( role_options )? )
                
                {
                    
                    PushFollow(Follow._create_key_in_create_role_statement17949);
                    create_key();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    PushFollow(Follow._role_key_in_create_role_statement17951);
                    role_key();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    // The role name comes right after ROLE. No OR REPLACE form is accepted in this
                    // rule.
                    PushFollow(Follow._role_name_in_create_role_statement17957);
                    role_name2 = role_name();

                    PopFollow();

                    if (state.failed)
                    {
                        return;
                    }

                    
                    // PLSQLALLV1.g:242:29: ( role_options )?
                    
                    int alt827 = 2;

                    // Role options are read only when the next token is IDENTIFIED or NOT. "CREATE
                    // ROLE r" skips them, while "CREATE ROLE r NOT IDENTIFIED" and "CREATE ROLE r
                    // IDENTIFIED ..." enter role_options.
                    try
                    {
                        int la827 = input.LA(1);
                        if (la827 == PLSQL_RESERVED_IDENTIFIED || la827 == SQL92_RESERVED_NOT)
                        {
                            alt827 = 1;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }

                    switch (alt827) 
                    {
                        case 1:
                            
                            // PLSQLALLV1.g:242:32: role_options
                            {
                                PushFollow(Follow._role_options_in_create_role_statement17963);
                                role_options();

                                PopFollow();

                                if (state.failed)
                                {
                                    return;
                                }
                            }
                            break;
                    }

                    // stop is read before the item is built. It is the last token of the role
                    // options if they were present, otherwise the last token of the role name. The
                    // hash covers CREATE through that token, and the scope is closed after the
                    // item is complete.
                    if ((state.backtracking == 0))
                    {
                        stop = input.LT(-1);
                        item = CreateRoleItem(role_name2);
                        CreateItemHash(item, start, stop);
                        CloseLinkScope(item);
                    }
                }
            }
            catch (RecognitionException ex)
            {

                // Reached on a recognition error anywhere in the statement. The error is reported
                // and the input recovered, and the item and hash steps in the success block are
                // not run.
                ReportError(ex);

                Recover(input, ex);
            }
            finally
            {

                LeaveRule("create_role_statement", 438);
            }
        }
    }
}
