/*
 * Adds hand-written rules and helper predicates to the PL/SQL parser, all working on the shared
 * token stream input and the recognizer state. Three predicate rules match only the opening
 * keywords of CREATE TABLESPACE, CREATE OPERATOR and CREATE JAVA. While backtracking they return
 * early with state.failed set; otherwise they report and recover from NoViableAltException.
 * sql_plus_command sends ANALYZE to SkipToSemi, sends EXEC or EXECUTE to ExecuteStatement when
 * EvaluatePredicate accepts it, and sends anything else to SkipLine, which uses IsNewLineFound and
 * IsSingleLineComment to stop at the start of the next line. The solidus helpers read raw buffered
 * tokens on either side of the token just consumed, and BlockCounter switches them off while it is
 * above zero. Link scopes and link creation run only when state.backtracking is zero, so trial
 * parses leave the link model untouched.
 */
using System;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.GrammarHelpers;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	/// <summary>
	/// PL/SQL Parser
	/// </summary>
	public partial class PLSQLALLV1Parser : BaseParser
    {
		// $ANTLR start "create_tablespace_statement_predicate"
		// PLSQLALLV1.g:? 
		[GrammarRule("create_tablespace_statement_predicate")]
		private void create_tablespace_statement_predicate()  
		{
		    // Matches CREATE, then an optional BIGFILE or SMALLFILE, then exactly one of TEMPORARY
		    // TABLESPACE, UNDO TABLESPACE or TABLESPACE; nothing after those keywords is read.
		    // EnterRule here pairs with LeaveRule in the finally block, which runs even on the
		    // early returns.
		    EnterRule("create_tablespace_statement_predicate", 1039);
		    try 
		    {
		    	// PLSQLALLV1.g:
		    	{
		    	    // PushFollow and PopFollow bracket every subrule call so error recovery knows
		    	    // which tokens may follow. If create_key fails while backtracking,
		    	    // state.failed is set and the rule returns at once.
		    	    this.PushFollow(Follow._create_key_in_create_tablespace_statement7400);
		    	    this.create_key();
		    	    this.PopFollow();

		    	    if (state.failed) return ;
		    	    // The value 3 matches neither case of the switch, so the size keyword is
		    	    // optional. For CREATE TABLESPACE x the value stays 3 and nothing is consumed
		    	    // here.
		    	    int alt2192 = 3;
		    	    try 
		    	    {
		    	    	try 
		    	    	{
		    	    	    int LA2192_0 = input.LA(1);

		    	    	    if (LA2192_0 == REGULAR_ID && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "temporary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "undo") ))
		    	    	    {
		    	    	        // LA2192_2 is read, but the choice below rests only on the text of
		    	    	        // LT(1). The other three words accepted by the test above leave
		    	    	        // alt2192 at 3 for the next decision.
		    	    	        int LA2192_2 = input.LA(2);

		    	    	        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigfile"))
		    	    	        {
		    	    	            alt2192 = 1;
		    	    	        }
		    	    	        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallfile"))
		    	    	        {
		    	    	            alt2192 = 2;
		    	    	        }
		    	    	    }
		    	    	} finally{}
		    	    	switch (alt2192) 
		    	    	{
		    	    	    case 1 :
		    	    	        // PLSQLALLV1.g:
		    	    	        {
		    	    	            this.PushFollow(Follow._bigfile_key_in_create_tablespace_statement7404);
		    	    	            this.bigfile_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	        }

		    	    	        break;
		    	    	    case 2 :
		    	    	        // PLSQLALLV1.g:
		    	    	        {
		    	    	            this.PushFollow(Follow._smallfile_key_in_create_tablespace_statement7408);
		    	    	            this.smallfile_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	        }

		    	    	        break;

		    	    	}
		    	    }
		    	    finally {}
		    	    // Unlike the size keyword, this choice has no skip path: every route through
		    	    // the decision either sets 1, 2 or 3 or fails, so a missing TABLESPACE form is
		    	    // an error.
		    	    int alt2193 = 3;
		    	    try 
		    	    {
		    	    	try 
		    	    	{
		    	    	    int LA2193_0 = input.LA(1);

		    	    	    if (LA2193_0 == REGULAR_ID && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "temporary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "undo") ))
		    	    	    {
		    	    	        int LA2193_2 = input.LA(2);

		    	    	        // TEMPORARY and UNDO need a REGULAR_ID as the second token, and
		    	    	        // TABLESPACE satisfies that because the test above treats it as
		    	    	        // REGULAR_ID text. For example, CREATE UNDO TABLESPACE gives LA(2)
		    	    	        // REGULAR_ID and alt2193 2.
		    	    	        if (LA2193_2 == REGULAR_ID && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "temporary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "undo") ))
		    	    	        {
		    	    	            int LA2193_4 = input.LA(3);

		    	    	            if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "temporary"))
		    	    	            {
		    	    	                alt2193 = 1;
		    	    	            }
		    	    	            else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "undo"))
		    	    	            {
		    	    	                alt2193 = 2;
		    	    	            }
		    	    	            else 
		    	    	            {
		    	    	                // While backtracking, failure is signalled through
		    	    	                // state.failed instead of an exception, so the caller sees
		    	    	                // the flag rather than a thrown NoViableAltException.
		    	    	                if (state.backtracking > 0) {state.failed = true; return ;}
		    	    	                NoViableAltException nvae = 
		    	    	                    new NoViableAltException("", 2194, 2, (IIntStream) input);

		    	    	                throw nvae;
		    	    	            }
		    	    	        }
		    	    	        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))
		    	    	        {
		    	    	            // Plain TABLESPACE is chosen whatever token follows it, such
		    	    	            // as a REGULAR_ID name or end of file.
		    	    	            alt2193 = 3;
		    	    	        }
		    	    	        else 
		    	    	        {
		    	    	            if (state.backtracking > 0) {state.failed = true; return ;}
		    	    	            NoViableAltException nvae = 
	    	    	                    new NoViableAltException("", 2194, 1, (IIntStream) input);

	    	    	                throw nvae;
		    	    	        }
		    	    	    }
		    	    	    else 
		    	    	    {
		    	    	        // Reached when LA(1) is not a REGULAR_ID spelled temporary,
		    	    	        // tablespace or undo. An example is CREATE BIGFILE INDEX, once
		    	    	        // BIGFILE has already been consumed.
		    	    	        if (state.backtracking > 0) {state.failed = true; return ;}
		    	    	        NoViableAltException nvae =
		    	    	            new NoViableAltException("", 2194, 0, (IIntStream) input);

		    	    	        throw nvae;
		    	    	    }
		    	    	} finally{}
		    	    	switch (alt2193) 
		    	    	{
		    	    	    case 1 :
		    	    	        // PLSQLALLV1.g:
		    	    	        {
		    	    	            // TEMPORARY and UNDO are each followed by a required
		    	    	            // tablespace_key, so both forms end after two keywords.
		    	    	            this.PushFollow(Follow._temporary_key_in_create_table_statement7732);
		    	    	            this.temporary_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	            this.PushFollow(Follow._tablespace_key_in_create_privilege_options15577);
		    	    	            this.tablespace_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	        }

		    	    	        break;
		    	    	    case 2 :
		    	    	        // PLSQLALLV1.g:
		    	    	        {
		    	    	            this.PushFollow(Follow._undo_key_in_undo_tablespace_clause7648);
		    	    	            this.undo_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	            this.PushFollow(Follow._tablespace_key_in_create_privilege_options15577);
		    	    	            this.tablespace_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	        }

		    	    	        break;
		    	    	    case 3 :
		    	    	        // PLSQLALLV1.g:
		    	    	        {
		    	    	            this.PushFollow(Follow._tablespace_key_in_create_privilege_options15577);
		    	    	            this.tablespace_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	        }

		    	    	        break;
		    	    	}
		    	    }
		    	    finally {}
		    	}
		    }
		    catch (RecognitionException ex) 
		    {
		    	// At backtracking zero a RecognitionException is reported and Recover
		    	// resynchronizes the input. The method then returns normally, so callers do not
		    	// see the exception.
		    	ReportError(ex);
				Recover(input, ex);
			}
		    finally 
		    {
		        LeaveRule("create_tablespace_statement_predicate", 1039);
		    }
		    return ;
		}
		// $ANTLR end "create_tablespace_statement_predicate"

		// $ANTLR start "create_operator_statement_predicate"
		// PLSQLALLV1.g:? 
		[GrammarRule("create_operator_statement_predicate")]
		private void create_operator_statement_predicate()  
		{
		    // Matches CREATE, then an optional OR REPLACE, then OPERATOR. Any failure of the
		    // required keywords is reported and recovered in the catch below.
		    EnterRule("create_operator_statement_predicate", 1040);
		    try 
		    {
		    	// PLSQLALLV1.g:
		    	{
		    	    this.PushFollow(Follow._create_key_in_create_operator_statement17624);
		    	    this.create_key();
		    	    this.PopFollow();

		    	    if (state.failed) return ;
		    	    // The value 2 skips the switch, so OR REPLACE is optional.
		    	    int alt2194 = 2;
		    	    try 
		    	    {
		    	    	try 
		    	    	{
		    	    	    int LA2194_0 = input.LA(1);

		    	    	    // OR is detected by the token type SQL92_RESERVED_OR rather than by
		    	    	    // its text, and once OR is seen REPLACE must follow.
		    	    	    if (LA2194_0 == SQL92_RESERVED_OR)
		    	    	    {
		    	    	        alt2194 = 1;
		    	    	    }
		    	    	} finally{}
		    	    	switch (alt2194) 
		    	    	{
		    	    	    case 1 :
		    	    	        // PLSQLALLV1.g:
		    	    	        {
		    	    	            this.PushFollow(Follow._or_key_in_create_operator_statement17629);
		    	    	            this.or_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	            this.PushFollow(Follow._replace_key_in_create_operator_statement17631);
		    	    	            this.replace_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	        }

		    	    	        break;

		    	    	}
		    	    }
		    	    finally {}
		    	    // OPERATOR is required on every path, so CREATE OR REPLACE FUNCTION fails
		    	    // here.
		    	    this.PushFollow(Follow._operator_key_in_create_operator_statement17636);
		    	    this.operator_key();
		    	    this.PopFollow();

		    	    if (state.failed) return ;
		    	}
		    }
		    catch (RecognitionException ex) 
		    {
		    	ReportError(ex);
				Recover(input, ex);
			}
		    finally 
		    {
		        LeaveRule("create_operator_statement_predicate", 1040);
		    }
		    return ;
		}
		// $ANTLR end "create_operator_statement_predicate"

		// $ANTLR start "create_java_statement_predicate"
		// PLSQLALLV1.g:? 
		[GrammarRule("create_java_statement_predicate")]
		private void create_java_statement_predicate()  
		{
		    // Matches CREATE, an optional OR REPLACE, an optional AND followed by RESOLVE or
		    // COMPILE, an optional NOFORCE, then JAVA. Each optional part defaults to alternative
		    // 2, which its switch ignores.
		    EnterRule("create_java_statement_predicate", 1041);
		    try 
		    {
		    	// PLSQLALLV1.g:
		    	{
		    	    this.PushFollow(Follow._create_key_in_create_java_statement17387);
		    	    this.create_key();
		    	    this.PopFollow();

		    	    if (state.failed) return ;
		    	    int alt2195 = 2;
		    	    try 
		    	    {
		    	    	try 
		    	    	{
		    	    	    int LA2195_0 = input.LA(1);

		    	    	    if (LA2195_0 == SQL92_RESERVED_OR)
		    	    	    {
		    	    	        alt2195 = 1;
		    	    	    }
		    	    	} finally{}
		    	    	switch (alt2195) 
		    	    	{
		    	    	    case 1 :
		    	    	        // PLSQLALLV1.g:
		    	    	        {
		    	    	            this.PushFollow(Follow._or_key_in_create_java_statement17392);
		    	    	            this.or_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	            this.PushFollow(Follow._replace_key_in_create_java_statement17394);
		    	    	            this.replace_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	        }

		    	    	        break;

		    	    	}
		    	    }
		    	    finally {}
		    	    // AND is found by token type. Once it is consumed, RESOLVE or COMPILE must
		    	    // follow, and there is no way to skip both.
		    	    int alt2196 = 2;
		    	    try 
		    	    {
		    	    	try 
		    	    	{
		    	    	    int LA2196_0 = input.LA(1);

		    	    	    if (LA2196_0 == SQL92_RESERVED_AND)
		    	    	    {
		    	    	        alt2196 = 1;
		    	    	    }
		    	    	} finally{}
		    	    	switch (alt2196) 
		    	    	{
		    	    	    case 1 :
		    	    	        // PLSQLALLV1.g:
		    	    	        {
		    	    	            this.PushFollow(Follow._and_key_in_create_java_statement17400);
		    	    	            this.and_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	            int alt2197 = 2;
		    	    	            try 
		    	    	            {
		    	    	            	try 
		    	    	            	{
		    	    	            	    int LA2197_0 = input.LA(1);

		    	    	            	    if (LA2197_0 == REGULAR_ID)
		    	    	            	    {
		    	    	            	        int LA2197_1 = input.LA(2);

		    	    	            	        // Only the text of LT(1) decides between the two
		    	    	            	        // keywords; LA2197_1 takes no part in the choice.
		    	    	            	        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "resolve"))
		    	    	            	        {
		    	    	            	            alt2197 = 1;
		    	    	            	        }
		    	    	            	        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compile"))
		    	    	            	        {
		    	    	            	            alt2197 = 2;
		    	    	            	        }
		    	    	            	        else 
		    	    	            	        {
		    	    	            	            // Any other word after AND, for example AND LOAD,
		    	    	            	            // lands here and either fails or throws
		    	    	            	            // NoViableAltException.
		    	    	            	            if (state.backtracking > 0) {state.failed = true; return ;}
		    	    	            	            NoViableAltException nvae = 
		    	    	            	                new NoViableAltException("", 2197, 1, (IIntStream) input);

		    	    	            	            throw nvae;
		    	    	            	        }
		    	    	            	    }
		    	    	            	    else 
		    	    	            	    {
		    	    	            	        if (state.backtracking > 0) {state.failed = true; return ;}
		    	    	            	        NoViableAltException nvae =
		    	    	            	            new NoViableAltException("", 2197, 0, (IIntStream) input);

		    	    	            	        throw nvae;
		    	    	            	    }
		    	    	            	} finally{}
		    	    	            	switch (alt2197) 
		    	    	            	{
		    	    	            	    case 1 :
		    	    	            	        // PLSQLALLV1.g:
		    	    	            	        {
		    	    	            	            this.PushFollow(Follow._resolve_key_in_create_java_statement17403);
		    	    	            	            this.resolve_key();
		    	    	            	            this.PopFollow();

		    	    	            	            if (state.failed) return ;
		    	    	            	        }

		    	    	            	        break;
		    	    	            	    case 2 :
		    	    	            	        // PLSQLALLV1.g:
		    	    	            	        {
		    	    	            	            this.PushFollow(Follow._compile_key_in_create_java_statement17407);
		    	    	            	            this.compile_key();
		    	    	            	            this.PopFollow();

		    	    	            	            if (state.failed) return ;
		    	    	            	        }

		    	    	            	        break;

		    	    	            	}
		    	    	            }
		    	    	            finally {}
		    	    	        }

		    	    	        break;

		    	    	}
		    	    }
		    	    finally {}
		    	    int alt2198 = 2;
		    	    try 
		    	    {
		    	    	try 
		    	    	{
		    	    	    int LA2198_0 = input.LA(1);

		    	    	    if (LA2198_0 == REGULAR_ID)
		    	    	    {
		    	    	        int LA2198_1 = input.LA(2);

		    	    	        // NOFORCE is consumed only when its text matches and LA(2) is a
		    	    	        // REGULAR_ID. Otherwise alt2198 stays 2 and java_key is attempted
		    	    	        // on the NOFORCE token itself.
		    	    	        if (LA2198_1 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noforce"))
		    	    	        {
		    	    	            alt2198 = 1;
		    	    	        }
		    	    	    }
		    	    	} finally{}
		    	    	switch (alt2198) 
		    	    	{
		    	    	    case 1 :
		    	    	        // PLSQLALLV1.g:
		    	    	        {
		    	    	            this.PushFollow(Follow._noforce_key_in_create_java_statement17413);
		    	    	            this.noforce_key();
		    	    	            this.PopFollow();

		    	    	            if (state.failed) return ;
		    	    	        }

		    	    	        break;

		    	    	}
		    	    }
		    	    finally {}
		    	    this.PushFollow(Follow._java_key_in_create_java_statement17418);
		    	    this.java_key();
		    	    this.PopFollow();

		    	    if (state.failed) return ;
		    	}
		    }
		    catch (RecognitionException ex) 
		    {
		    	ReportError(ex);
				Recover(input, ex);
			}
		    finally 
		    {
		        LeaveRule("create_java_statement_predicate", 1041);
		    }
		    return ;
		}
		// $ANTLR end "create_java_statement_predicate"

        #region Start Token Variables
        private int StartTokenPos { get; set; }

        /// <summary>
        /// Get the Logger
        /// </summary>
        public Talmerex.VisualExpert.ParserManagerV2.Logger StatementLogger
        {
            set;
            get;
        }
        /// <summary>
        /// Set or get the LexerContext
        /// </summary>
        public PLSQLALLV1Lexer LexerContext
        {
            set;
            get;
        }

        
        /// <summary>
        /// brief set or get MyApplication
        /// </summary>
        public Talmerex.VisualExpert.ParserManagerV2.PLSqlServerMainApplication MyApplication
        {
            // GetDefaultSourceItem reads this property without a null check, so it must be
            // assigned before that method runs.
            set;
            get;
        }
        
        /// <summary>
        /// Set or get the ItemsManager
        /// </summary>
        public PlSqlItemsManager ItemsManager
        {
            set;
            get;
        }
        #endregion

		#region CTOR
        /// <summary>
        /// Initializes a new instance of the <see cref="PLSQLALLV1Parser"/> class
        /// </summary>
        /// <param name="input">input stream</param>
        /// <param name="engine">Engine Object</param>
        public PLSQLALLV1Parser(ITokenStream input, IVEProvider engine)
			: base(input, new RecognizerSharedState(), engine)
		{
		}
        #endregion

		#region MethodsUsed
        /// <summary>
        /// Creates the PlSqlFile item for SourceCodeId the first time it is needed, stores it on
        /// MyApplication and adds it to Application.Children under its ParserId. Later calls return
        /// that same stored item and add nothing.
        /// </summary>
        public Talmerex.VisualExpert.Common.Model.VEParserItemBase GetDefaultSourceItem()
        {
            if (MyApplication.DefaultSourceItem == null)
            {
                MyApplication.DefaultSourceItem = VESqlServerItem.CreateFileItem("PlSqlFile", SourceCodeId);
                MyApplication.Application.Children.Add(MyApplication.DefaultSourceItem.ParserId, MyApplication.DefaultSourceItem);
            }

            return MyApplication.DefaultSourceItem;
        }

		/// <summary>
		/// Builds the error text as a prefix, an optional source with a separator, the message,
		/// then two blank lines. With Source printing as a.sql and msg x, the result is PLSQL
		/// Parser: a.sql:::x followed by three line terminators; with Source null, the a.sql:::
		/// part is left out.
		/// </summary>
		public override string GetMessage(string msg)
		{
            System.Text.StringBuilder message = new System.Text.StringBuilder("PLSQL Parser: ");

            if (Source != null)
            {
                message.Append(Source.ToString());
                message.Append(":::");
            }

            message.AppendLine(msg);
            message.AppendLine();
            message.AppendLine();

            return message.ToString();
        }

        #endregion

        #region TokenQueueManagmenet
        /// <summary>
        /// The order of the tests matters. ANALYZE statements are skipped through the next
        /// semicolon, so a multi-line ANALYZE is not cut at its first line end. EXEC or EXECUTE is
        /// parsed only when EvaluatePredicate accepts ExecuteStatement; when it does not, the EXEC
        /// line falls through to SkipLine like every other command.
        /// </summary>
        [GrammarRule("sql_plus_command")]
        private void sql_plus_command()
        {
            if(IsAnalyze())
                SkipToSemi();
            else if (IsExecute() && EvaluatePredicate(ExecuteStatement))
                ExecuteStatement();
            else
                SkipLine();
        }
        /// <summary>
        /// Parses EXECUTE or EXEC followed by one expression and passes that expression's links to
        /// CreateLinksForExpression.
        /// </summary>
        private void ExecuteStatement()
        {
            Talmerex.VisualExpert.ParserV2.Grammars.PLSQLALLV1Parser.expression_return expression4 =default(Talmerex.VisualExpert.ParserV2.Grammars.PLSQLALLV1Parser.expression_return);

            Talmerex.VisualExpert.ParserV2.Grammars.PLSQLALLV1Parser.into_clause_return into_clause5 =default(Talmerex.VisualExpert.ParserV2.Grammars.PLSQLALLV1Parser.into_clause_return);

            Talmerex.VisualExpert.ParserV2.Grammars.PLSQLALLV1Parser.using_clause_return using_clause6 =default(Talmerex.VisualExpert.ParserV2.Grammars.PLSQLALLV1Parser.using_clause_return);

            Talmerex.VisualExpert.ParserV2.Grammars.PLSQLALLV1Parser.using_clause_return using_clause7 =default(Talmerex.VisualExpert.ParserV2.Grammars.PLSQLALLV1Parser.using_clause_return);


            IToken st = null;
            IToken et = null;
            // Scopes are opened and links created only when not backtracking, so a speculative
            // pass over the same tokens adds nothing to the link model.
            if (this.state.backtracking == 0)
            {
                st = this.input.LT(1);
                this.OpenLinkScope();
                this.OpenSqlLinkScope();
            }

            try 
    		{
            	// PLSQLALLV1.g:? 
                	{
                        IToken LT24095 = this.input.LT(1);
                        // EXECUTE is recognised by its text alone and handed to execute_key. EXEC
                        // must also be a REGULAR_ID and is matched directly. Any other first token
                        // sets state.failed and returns without consuming anything.
                        if (Extensions.equalsIgnoreCase(Extensions.getText(LT24095), "execute"))
                		{
                    		this.PushFollow(Follow._execute_key_in_execute_immediate_statement34805);
                    		this.execute_key();
                    		this.PopFollow();

                        }
                        else if (LT24095.Type == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(LT24095), "exec"))
                        {
                            this.Match(input, REGULAR_ID, Follow._REGULAR_ID_in_execute_key69071); if (state.failed) return ;
                        }
                        else
                        {
                            state.failed = true;
                            return ;
                        }

                		if ( this.state.failed ) 
                			return ;
                		this.PushFollow(Follow._expression_in_execute_immediate_statement34813);
                		expression4 = this.expression();
                		this.PopFollow();

                		if ( this.state.failed ) 
                			return ;
                		// If expression4 is null, a null link list is passed on.
                		if ( this.state.backtracking == 0 )
                		{
                    		this.CreateLinksForExpression((expression4 != null) ? expression4.expLinks : default);
                		}

                		if ( this.state.backtracking == 0)
                		{
                    		this.CloseSqlLinkScope();
                		}

                	}

                	
            }
            	catch (RecognitionException re) 
    		{
    			// Errors are reported and recovered here, so ExecuteStatement never throws
    			// RecognitionException to sql_plus_command.
    			this.ReportError(re);
    			this.Recover(input, re);
            }
            finally 
    		{
            }
    		return ;
    	}

        /// <summary>
        /// Consumes tokens through the first SEMICOLON, consuming it too, or stops in front of end
        /// of file without consuming that token. Any exception ends the scan silently and leaves
        /// the stream wherever consumption stopped.
        /// </summary>
        private void SkipToSemi()
        {
            try 
		    { 
		        // Loop until we encounter a semicolon or the end of the file
		        while (true) 
		        {
		            int LA = this.input.LA(1); // We need to look at the next token type
		            if (LA == PLSQLALLV1Parser.SEMICOLON) 
		            {
		    	        Extensions.consume(this.input); // Consume the semicolon token
		    	        break; // Exit the loop
		    	    } 
		    	    else if (LA == TokenTypes.EndOfFile) 
		    	    {
		    	        break; // Exit if end of file is reached
		    	    } 
		    	    else 
		    	    {
		    	        Extensions.consume(this.input); // Otherwise, consume and continue
		    	    }
		        }
		    } 
			catch 
			{ 
			    // Handle the possibility of failure in lookahead or consumption 
			}
        }

        /// <summary>
        /// True when the current token's text is ANALYZE in any letter case; no current token gives
        /// false. The token type is not checked, so an identifier spelled analyze also matches.
        /// </summary>
        private bool IsAnalyze()
        {
            IToken tokenAnalyse = this.input.LT(1);

            if (tokenAnalyse == null)
                return false;

            return string.Equals(tokenAnalyse.Text, "ANALYZE", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Uses the same text test as IsAnalyze, accepting EXEC or EXECUTE in any letter case.
        /// </summary>
        private bool IsExecute()
        {
            IToken tokenExecute = input.LT(1);

            if (tokenExecute == null)
                return false;

            return string.Equals(tokenExecute.Text, "EXEC", System.StringComparison.OrdinalIgnoreCase) || string.Equals(tokenExecute.Text, "EXECUTE", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Requires two end-of-file lookaheads, so a single EOF followed by a token of another type
        /// is not treated as the end.
        /// </summary>
        private bool IsEndOfFile()
        {
            return this.input.LA(1) == TokenTypes.EndOfFile && this.input.LA(2) == TokenTypes.EndOfFile;
        }

        /// <summary>
        /// Looks only at the token after the current one; the current token may be anything.
        /// </summary>
        private bool IsEndOfFileNextToken()
        {
            return this.input.LA(2) == TokenTypes.EndOfFile;
        }

        /// <summary>
        /// Consumes from the current token up to the first token of the next line. After each
        /// Consume it passes the tokens between the previous Index and the new Index to
        /// IsNewLineFound, so tokens the stream passed over between positions are also inspected.
        /// It leaves LA(1) at the token after the line end, or stops at the double end of file.
        /// </summary>
        private void SkipLine()
        {
            if (this.IsEndOfFile())
                return;

            // Get the current index        
            int startIndex = this.input.Index;
            // The first token is consumed before any check, so every call that is not at end of
            // file moves the stream forward by at least one token.
            this.input.Consume();

            while (!this.IsEndOfFile())
            {
                // Get the current index        
                int endIndex = this.input.Index;

                if (this.IsNewLineFound(startIndex, endIndex))
                    return;

                // The new index becomes the start of the next span, so each buffered token is
                // examined once.
                startIndex = endIndex;
                this.input.Consume();                
            }
        }

        /// <summary>
        /// Scans the buffered tokens in [startIndex, endIndex) and returns true at the first line
        /// end. A type-127 token counts unless a MINUS_SIGN came earlier in the same span with only
        /// SEPARATOR tokens between them. A SEPARATOR counts when IsSingleLineComment accepts it,
        /// whatever precedes it. The continuation flag is local to one call.
        /// </summary>
        private bool IsNewLineFound(int startIndex, int endIndex)
        {
            bool isCheckLineContinued = false;

            for (int i = startIndex; i < endIndex; i++)
            {
                IToken t = this.input.Get(i);

                switch (t.Type)
                {
                    // After a continued type-127 token the flag is cleared, so for MINUS_SIGN
                    // followed by two type-127 tokens, the second one returns true.
                    case 127:
                        if (!isCheckLineContinued)
                            return true;

                        isCheckLineContinued = false;
                        break;

                    case PLSQLALLV1Parser.MINUS_SIGN:
                        isCheckLineContinued = true;
                        break;

                    // SEPARATOR tokens neither set nor clear the continuation flag. So MINUS_SIGN,
                    // then a space separator, then a type-127 token still counts as continued.
                    case PLSQLALLV1Parser.SEPARATOR:
                        if (this.IsSingleLineComment(t))
                            return true;

                        break;

                    default:
                        isCheckLineContinued = false;
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true when the token text, ignoring trailing spaces and tabs, ends in CR or LF. A
        /// text ending in LF and then two spaces gives true; a text of only spaces gives false;
        /// null or empty text gives false.
        /// </summary>
        private bool IsSingleLineComment(IToken t)
        {
            if (t == null)
                return false;

            string text = t.Text;

            if (string.IsNullOrEmpty(text))
                return false;

            for (int i = t.Text.Length - 1; i >= 0; i--)
            {
                if (text[i] == ' ' || text[i] == '\t')
                    continue;
                else
                {
                    char c = text[i];
                    return c == '\r' || c == '\n';
                }
            }
            return false;
        }

        /// <summary>
        /// Search for list
        /// All the SQL* Plus Command
        /// </summary>
        /// <returns>if it is SQL*Plus command or not</returns>
        private bool Is_SQL_PLUS_COMMAND()
        {
            IToken token1 = this.input.LT(1);

            // Returns false when there is no current token, or when both LT(1) and LA(2) are end
            // of file.
            if (token1 == null || (token1.Type == TokenTypes.EndOfFile && this.IsEndOfFileNextToken()))
                return false;

            // Matching uses only the trimmed, upper-cased text, not the token type. Any token
            // whose text is exactly one of these words or abbreviations is therefore treated as a
            // SQL*Plus command.
            switch (token1.Text.Trim().ToUpper())
            {
                case "ANALYZE":
                case "ACCEPT":
                case "ACC":
                case "APPEND":
                // One-letter abbreviations such as A, C, I, L and R are in the list, so a lone
                // token with that text at this point is accepted as a command.
                case "A":
                case "ARCHIVE":
                case "ATTRIBUTE":
                case "ATTR":
                case "BREAK":
                case "BRE":
                case "BTITLE":
                case "BTI":
                case "CHANGE":
                case "C":
                case "CLEAR":
                case "CL":
                case "COLUMN":
                case "COL":
                case "COMPUTE":
                case "COMP":
                case "CONNECT":
                case "CONN":
                case "COPY":
                case "DEFINE":
                case "DEF":
                case "DEL":
                case "DESCRIBE":
                case "DESC":
                case "DISCONNECT":
                case "DISC":
                case "EDIT":
                case "ED":
                case "EXECUTE":
                case "EXEC":
                case "EXIT":
                case "GET":
                case "HELP":
                case "HOST":
                case "HO":
                case "INPUT":
                case "I":
                case "LIST":
                case "L":
                case "PASSWORD":
                case "PASSW":
                case "PAUSE":
                case "PAU":
                case "PRINT":
                case "PROMPT":
                case "PRO":
                case "QUIT":
                case "RECOVER":
                case "REMARK":
                case "REM":
                case "RENAME":
                case "REPFOOTER":
                case "REPF":
                case "REPHEADER":
                case "REPH":
                case "RUN":
                case "R":
                case "SAVE":
                case "SAV":
                case "SET":
                case "SHOW":
                case "SHO":
                case "SHUTDOWN":
                case "SPOOL":
                case "SPO":
                case "START":
                case "STA":
                case "STARTUP":
                case "STORE":
                case "TIMING":
                case "TIMI":
                case "TTITLE":
                case "TTI":
                case "UNDEFINE":
                case "UNDEF":
                case "VARIABLE":
                case "VAR":
                case "WHENEVER":
                case "XQUERY":
                    return true;
            }

            // Token was not found in the searchlist,
            // it is not a regular SQL* Plus command
            return false;
        }

        /// <summary>
        /// True only when LT(1) reads default and LT(2) does not read directory, both compared
        /// without regard to case. DEFAULT TABLESPACE gives true, DEFAULT DIRECTORY gives false,
        /// and a missing first or second token gives false.
        /// </summary>
        private bool IsNotDefaultDiectory()
        {
            IToken t1 = input.LT(1);
            if (t1 == null)
                return false;

            IToken t2 = input.LT(2);

            if (t2 == null)
                return false;

            if (Extensions.equalsIgnoreCase(t1.Text, "default") && !Extensions.equalsIgnoreCase(t2.Text, "directory"))
                return true;

            return false;
        }

        private bool IsNewLine(char c)
        {
            return c == '\r' || c == '\n';
        }

        #endregion // TokenQueueManagmenet

        #region EvaluateManagement

        /// <summary>
        /// Applies the token-type test below to LA(1).
        /// </summary>
        private bool IsValidUnitStatement()
        {
            int type = this.input.LA(1);

            return this.IsValidUnitStatement(type);
        }

        /// <summary>
        /// Accepts a fixed set of token types, named constants and literal type numbers alike, as
        /// the first token of a unit statement; every other type gives false.
        /// </summary>
        private bool IsValidUnitStatement(int tokenType)
        {
            switch (tokenType)
            {
                case 9:
                case 28:
                case LEFT_PAREN:
                case 81:
                case 89:
                case REGULAR_ID :
                case 136:
                case 141:
                    return true;
                case SQL92_RESERVED_CONNECT :
                case SQL92_RESERVED_CREATE :
                case SQL92_RESERVED_DECLARE :
                case SQL92_RESERVED_DELETE :
                case SQL92_RESERVED_DESC :
                case 156 :
                case 166 :
                case 170 :
                case SQL92_RESERVED_PROCEDURE :
                case SQL92_RESERVED_REVOKE :
                case SQL92_RESERVED_SELECT :
                case SQL92_RESERVED_UPDATE :
                case SQL92_RESERVED_WITH:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Looks at tokens from startIndex up to the index returned by Mark and finds the first
        /// SEPARATOR whose text starts with CR or LF. It then rewinds the stream to the first later
        /// token whose channel differs from Preprocessor_END_KEYWORD and returns that index. With
        /// no such separator it returns -1 without rewinding.
        /// </summary>
        private int IsValidSQLPLUSCommand(int startIndex)
        {
            int endIndex = this.input.Mark();
            for (int i = startIndex; i < endIndex; i++)
            {
                IToken t = this.input.Get(i);

                if (t.Type == PLSQLALLV1Parser.SEPARATOR && this.IsNewLine(t.Text[0]))
                {
                    int validTokenIndex = this.GetValidVisibleToken(i, endIndex);
                    // Rewinding to validTokenIndex moves the stream back, so the tokens after the
                    // line end are read again by whatever parses next.
                    this.input.Rewind(validTokenIndex);

                    return validTokenIndex;
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns the first index after newLineIndex whose token channel is not
        /// Preprocessor_END_KEYWORD, capped at endIndex. Example: the line end is at 5, tokens 6
        /// and 7 are on that channel, token 8 is on another, and endIndex is 10; the result is 8.
        /// If tokens 6 to 9 are all on that channel, the result is 10.
        /// </summary>
        private int GetValidVisibleToken(int newLineIndex, int endIndex)
        {
            newLineIndex++;

            for (int i = newLineIndex; i < endIndex; i++)
            {
                if (this.input.Get(i).Channel != PLSQLALLV1Parser.Preprocessor_END_KEYWORD)
                    return i;
            }

            return endIndex;            
        }

        /// <summary>
        /// Walks backwards from i - 1 towards startIndex, skipping SEPARATOR tokens that do not
        /// start with CR or LF, and reports a continuation when the first other token is a
        /// MINUS_SIGN. Example: minus, space and LF sit at 3, 4 and 5, and i is 5; index 4 is
        /// skipped and index 3 gives true. A line-end separator, any other token, or reaching
        /// startIndex gives false.
        /// </summary>
        private bool IsLineContinued(int startIndex, int i)
        {
            // Before the new line, we can find a valid character or a
            // continuation character (multiple line statement)
            int j = i - 1;

            while (j >= startIndex)
            {
                IToken t2 = this.input.Get(j);

                if (t2.Type == PLSQLALLV1Parser.SEPARATOR && !this.IsNewLine(t2.Text[0]))
                {
                    j = j - 1;
                }
                else
                {
                    if (t2.Type == PLSQLALLV1Parser.MINUS_SIGN)
                        return true;

                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the marker from Mark, which callers use as the current token position; the
        /// marker is not released here.
        /// </summary>
        private int SetCurrentTokenIndex()
        {
            return this.input.Mark();
        }

        /// <summary>
        /// Decides whether LT(1) can be taken as a table alias: any REGULAR_ID except one spelled
        /// set, or one of the listed literal token types. All other types give false. LT(1) must
        /// exist, since its Type is read directly.
        /// </summary>
        private bool ValidateTableAlias()
        {
            IToken t = this.input.LT(1);

            switch (t.Type)
            {
                case PLSQLALLV1Parser.REGULAR_ID:
                     // The comparison ignores case, so SET, Set and set are all rejected while
                     // other identifiers are accepted.
                     if (string.Equals(t.Text, "set", System.StringComparison.OrdinalIgnoreCase))
                        return false;

                     return true;

                case 16:
                case 18:
                case 24:
                case 45:
                case 59:
                    return true;
            }

            return false;
        }
		#endregion // EvaluateManagement

		#region MethodExecuteImmediate
		// $ANTLR start "modify_single_column_clause"
        // PLSQLALLV1.g:? 
        [GrammarRule("modify_single_column_clause")]
        private void modify_single_column_clause()   
		{
		    // Parses ADD followed by either a parenthesised column list or a single column clause.
		    // ADD must be a REGULAR_ID spelled add, and the second token picks the branch. So ADD
		    // (c1 NUMBER) takes add_column_clause_list, and ADD c1 NUMBER, with c1 a REGULAR_ID,
		    // takes add_column_clause_single.
		    EnterRule("modify_single_column_clause", 185);
		    try 
		    {
		    	int alt344 = 2;
		    	try 
		    	{
		    		int LA344_0 = input.LA(1);
		    		if (LA344_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add"))
		    		{
		    			int LA344_1 = input.LA(2);
		    			// Both branches require LT(1) to still read add; LEFT_PAREN as the second
		    			// token selects the list form.
		    			if (LA344_1 == LEFT_PAREN && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add"))
		    			{
		    				alt344 = 1;
		    			}
		    			else if ((LA344_1 == 24 || LA344_1 == 45 || LA344_1 == 79 || LA344_1 == 81 || LA344_1 == REGULAR_ID || (LA344_1 >= SQL92_RESERVED_CURRENT && LA344_1 <= SQL92_RESERVED_CURSOR) || LA344_1 == SQL92_RESERVED_DELETE || (LA344_1 >= SQL92_RESERVED_EXCEPTION && LA344_1 <= SQL92_RESERVED_FALSE) || (LA344_1 >= SQL92_RESERVED_PRIOR && LA344_1 <= SQL92_RESERVED_PROCEDURE) || LA344_1 == SQL92_RESERVED_TRUE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add"))
		    			{
		    				alt344 = 2;
		    			}

		    			else
		    			{
		    				// Any second token outside both sets fails while backtracking or
		    				// throws NoViableAltException, which the catch below reports.
		    				if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    				NoViableAltException nvae = new NoViableAltException("", 406, 1, input);

		    				throw nvae;
		    			}
		    		}

		    		else
		    		{
		    			// Reached when the first token is not a REGULAR_ID spelled add.
		    			if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    			NoViableAltException nvae = new NoViableAltException("", 406, 0, input);

		    			throw nvae;
		    		}
		    	}
		    	finally {}
		    	switch (alt344) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:
		    	        {
		    	            this.PushFollow(Follow._add_column_clause_list_in_add_column_clause6242);
		    	            this.add_column_clause_list();
		    	            this.PopFollow();

		    	            if (state.failed) return ;
		    	        }

		    	        break;
		    	    case 2 :
		    	        // PLSQLALLV1.g:
		    	        {
		    	            this.PushFollow(Follow._add_column_clause_single_in_add_column_clause6246);
		    	            this.add_column_clause_single();
		    	            this.PopFollow();

		    	            if (state.failed) return ;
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
		        LeaveRule("add_column_clause", SQL92_RESERVED_PUBLIC);
		    }
		    return ;
		}
		// $ANTLR end "modify_single_column_clause"
		#endregion // MethodExecuteImmediate

        #region PL/SQL For SQL Server
        /// <summary>
        /// Handler The Solidus need to be execute all of the Sql Command
        /// </summary>
        public int BlockCounter { get; set; }

        /// <summary>
        /// Checks the tokens around LT(-1), the token most recently consumed, so it must run after
        /// the slash has been consumed, as ConsumeSolidusAll does. Both directions must pass
        /// IsNewLineToken. A slash with a line-end separator before and after it gives true; in a /
        /// b the space before the slash is skipped and a gives false.
        /// </summary>
        public bool IsSolidus()
        {
            // En mode block TSQL , ignorer la gestion du slash         
            if (this.BlockCounter > 0)
                return false;

            // Le / doit être seul sur la ligne, 
            // il n'y a pas de New Line sur le token suivant, , il y en a sur le token précédent

            if (this.IsNewLineToken(false) && this.IsNewLineToken(true))
                return true;


            return false;
        }

        /// <summary>
        /// SOLIDUS ( / )  use in TSQL to execute block 
        /// Check if token is alone in the line, in this case, end the line
        /// </summary>
        /// <returns>if the solidus is the first token in the line.</returns> 
        public bool IsOnlySolidus()
        {
            // Uses the same gate as IsSolidus, but both the backward and the forward test use
            // IsOnlySolidToken instead of IsNewLineToken.
            if (this.BlockCounter > 0)
                return false;

            // Le / doit être seul sur la ligne, 
            // il n'y a pas de New Line sur le token suivant, , il y en a sur le token précédent

            if (this.IsOnlySolidToken(false) && this.IsOnlySolidToken(true))
                return true;


            return false;
        }

        /// <summary>
        /// Handler The Solidus when is use in TSQL ,  
        /// the solidus not is alone in the line and it's seem to have a multiplocation operator , in the next line.
        /// </summary>
        public void ConsumeSolidusAll(bool solidusCheck)
        {
            // With solidusCheck set, one token is consumed tentatively under a mark and IsSolidus
            // judges it. If the check fails, Rewind restores the position and nothing is consumed;
            // otherwise the mark is released. Then every directly following SOLIDUS token is
            // consumed. With solidusCheck false no check is made, and only SOLIDUS tokens already
            // at LA(1) are consumed.
            if (solidusCheck)
            {
                int index = input.Mark();

                input.Consume();

                // On valide s'il faut reconnaitre le solidus ou le tokeniser
                if (!this.IsSolidus())
                {
                    // After the rewind, the slash stays at LA(1) for the caller to parse as an
                    // ordinary token.
                    input.Rewind(index);
                    return;
                }

                input.Release(index);
            }

            // Stops at the first LA(1) that is not SOLIDUS, so a run of consecutive slashes is
            // consumed in one call.
            while (true)
            {
                if (input.LA(1) == PLSQLALLV1Parser.SOLIDUS)  // Consume all avain
                    input.Consume();
                else
                    return;
            }
        }

        /// <summary>
        /// Check forward or backword if the token is new Line or the end of file
        /// </summary>
        private bool IsNewLineToken(bool lookForward)
        {
            // Reads tokens by absolute index with Get, starting next to LT(-1). Looking forward,
            // true comes from: no current token, a separator accepted by IsSingleLineComment, a
            // type-127 token, or an end of file with LA(2) also end of file. Other separators are
            // skipped, and any other token gives false.
            if (lookForward)
            {
                IToken ts2 = this.input.LT(1);
                if (ts2 == null)
                    return true;

                // The scan starts from LT(-1), the token just consumed, so that token itself is
                // never classified; only its neighbours are.
                int index = this.input.LT(-1).TokenIndex;

                while (true)
                {
                    index = index + 1;
                    IToken t = this.input.Get(index);

                    switch (t.Type)
                    {
                        // An end-of-file token is accepted only when LA(2) is also end of file;
                        // otherwise the scan moves on to the next index.
                        case TokenTypes.EndOfFile:
                            if (IsEndOfFileNextToken())
                                return true;

                            continue;

                        case PLSQLALLV1Parser.SEPARATOR:
                            if (this.IsSingleLineComment(t))
                                return true;

                            continue;

                        case 127:
                            return true;

                        default:
                            return false;
                    }
                }
            }
            else
            {
                // Looking backward, true comes from reaching index -1, from a separator that
                // IsSingleLineComment accepts, or from a type-127 token. Other separators are
                // skipped, and any other token gives false.
                int index = this.input.LT(-1).TokenIndex;

                while (true)
                {
                    index = index - 1;
                    // Running past the first token counts as a line start, so a slash at the very
                    // beginning of the stream passes this side.
                    if (index == -1)
                        return true;

                    IToken t = this.input.Get(index);

                    switch (t.Type)
                    {
                        case PLSQLALLV1Parser.SEPARATOR:
                            if (this.IsSingleLineComment(t))
                                return true;

                            // This break leaves only the switch; the while loop goes on with the
                            // previous index.
                            break;

                        case 127:
                            return true;

                        default:
                            return false;
                    }
                }
            }
        }
        /// <summary>
        /// Check forward or backword if the token is new Line or the end of file
        ///  exist a line comment but the independience is the last checking
        /// </summary>
        private bool IsOnlySolidToken(bool lookForward)
        {
            if (lookForward)
            {
                IToken ts = this.input.LT(1);
                if (ts == null)
                    return true;

                int index = this.input.LT(-1).TokenIndex;

                while (true)
                {
                    index = index + 1;
                    IToken t = this.input.Get(index);

                    switch (t.Type)
                    {
                        case TokenTypes.EndOfFile:
                            if (this.IsEndOfFileNextToken())
                                return true;

                            continue;

                        case PLSQLALLV1Parser.SEPARATOR:
                            if (this.IsSingleLineComment(t))
                                return true;

                            continue;

                        case 127:
                            return true;

                        // The line comparison uses LT(1), not LT(-1), so the result depends on
                        // which line the next token sits on.
                        default:

                            // Check if token has the independence respect to the Line
                            if (ts.Line != t.Line)
                                return true;
                            else
                                return false;
                    }
                }
            }
            else
            {
                // The backward branch also needs LT(1) for the line comparison, so with no current
                // token it returns true before any scan.
                IToken ts = this.input.LT(1);
                if (ts == null)
                    return true;

                int index = this.input.LT(-1).TokenIndex;

                while (true)
                {
                    index = index - 1;
                    if (index == -1)
                        return true;

                    IToken t = this.input.Get(index);

                    switch (t.Type)
                    {
                        case PLSQLALLV1Parser.SEPARATOR:
                            if (this.IsSingleLineComment(t))
                                return true;

                            break;

                        case 127:
                            return true;

                        default:
                            if (ts.Line != t.Line)
                                return true;
                            else
                                return false;
                    }
                }
            }
        }
        #endregion
    }
}
