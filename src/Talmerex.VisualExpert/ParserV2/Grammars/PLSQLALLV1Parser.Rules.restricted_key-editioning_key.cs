/*
 * Each rule method here accepts one word of PL/SQL text that the lexer delivers as an ordinary
 * identifier rather than as its own token type. Every method runs the same sequence: EnterRule,
 * then a case-insensitive text test on the lookahead token, then Match on token type REGULAR_ID,
 * then LeaveRule in a finally block. The methods share the parser's input stream and its state
 * object, whose backtracking depth decides between two outcomes on a wrong word. The first outcome
 * is a silent failure flagged in state.failed; the second is a thrown exception that the method
 * reports and recovers from itself. Only globally_key also hands back the span of the token it
 * consumed.
 */
namespace	Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using Stack = System.Collections.Stack;
    using Antlr.Runtime.Tree;

	public partial class PLSQLALLV1Parser : BaseParser
	{
        /// <summary>
        /// Token type number that Match compares against the type of the lookahead token; every
        /// rule below accepts only tokens of this type, whatever their text.
        /// </summary>
        /// <summary>
        /// Accepts the word restricted in any letter case, consuming exactly one token on success
        /// and none when the text test fails. A caller learns of failure only through state.failed
        /// while backtracking, or through the reported error otherwise.
        /// </summary>
        [GrammarRule("restricted_key")]
	    private void restricted_key()
	    {
	        // The same name and number go to LeaveRule in the finally block, so the two calls stay
	        // paired on every exit path.
	        EnterRule("restricted_key", 1226);
		
	        try
	        {
	            {
	            // The text test only peeks at LT(1) and consumes nothing, so a failed test leaves
	            // the stream exactly where it was. For example, "RESTRICTED" and "Restricted" both
	            // pass, while "restrict" fails because the whole text must match.
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"restricted")) )
	            {
	                // While backtracking, the rule fails without raising an error, so the
	                // enclosing decision can rewind and try another alternative. The return still
	                // runs the finally block below.
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                // Outside backtracking this exception is caught by the catch block of this
	                // same method, so it never reaches the caller. The third argument is the
	                // predicate's source text, carried for the error message.
	                throw new FailedPredicateException(input, "restricted_key", "input.LT(1).getText().equalsIgnoreCase(\"restricted\")");
	            }
	            // Match runs after the text test because Match consumes the token; testing
	            // afterwards would already have moved past it. A token spelled "restricted" but
	            // with a type other than REGULAR_ID passes the test yet fails here.
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_restricted_key67546); 
                // While backtracking, Match flags a mismatch in state.failed instead of throwing,
                // so this check is what stops the rule from carrying on as if it had matched.
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				// ReportError runs before Recover so that the message refers to the offending
				// token while the input still sits on it.
				ReportError(re);
				// Recover may skip input to resynchronise. Afterwards the method returns normally
				// and the caller continues parsing as though the word had been present.
				Recover(input,re);
			}finally 
			{
		    	// The finally block runs on the normal path, on the early backtracking returns and
		    	// after recovery alike.
		    	LeaveRule("restricted_key", 1226);
		        
			}
	    	// The method returns no value; its effect is only the consumed token and the flags
	    	// left in state.
	    	return ;
	    }
        /// <summary>
        /// Accepts "backup", "BACKUP" or "Backup" as one REGULAR_ID token; any other spelling fails
        /// the text test before anything is consumed.
        /// </summary>
        [GrammarRule("backup_key")]
	    private void backup_key()
	    {
	        EnterRule("backup_key", 1227);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"backup")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "backup_key", "input.LT(1).getText().equalsIgnoreCase(\"backup\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_backup_key67556); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("backup_key", 1227);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word become. Both checks must hold: the right text and the REGULAR_ID type.
        /// A same-spelled token of another type fails at Match instead.
        /// </summary>
        [GrammarRule("become_key")]
	    private void become_key()
	    {
	        EnterRule("become_key", 1228);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"become")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "become_key", "input.LT(1).getText().equalsIgnoreCase(\"become\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_become_key67566); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("become_key", 1228);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word change. The text test comes first so that a wrong word is rejected
        /// without consuming input.
        /// </summary>
        [GrammarRule("change_key")]
	    private void change_key()
	    {
	        EnterRule("change_key", 1229);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"change")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "change_key", "input.LT(1).getText().equalsIgnoreCase(\"change\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_change_key67576); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("change_key", 1229);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word notification. When backtracking, a wrong word sets state.failed and
        /// leaves the stream position untouched, so the next alternative starts from the same
        /// token.
        /// </summary>
        [GrammarRule("notification_key")]
	    private void notification_key()
	    {
	        EnterRule("notification_key", 1230);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"notification")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "notification_key", "input.LT(1).getText().equalsIgnoreCase(\"notification\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_notification_key67586); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("notification_key", 1230);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word access. Outside backtracking, a wrong word produces one reported error
        /// and a recovery inside this method, and no exception escapes to the caller.
        /// </summary>
        [GrammarRule("access_key")]
	    private void access_key()
	    {
	        EnterRule("access_key", 1231);
	        
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"access")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "access_key", "input.LT(1).getText().equalsIgnoreCase(\"access\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_access_key67596); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("access_key", 1231);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts exactly "privilege". Because the whole text is compared, the token "privileges"
        /// fails here and is matched only by privileges_key.
        /// </summary>
        [GrammarRule("privilege_key")]
	    private void privilege_key()
	    {
	        EnterRule("privilege_key", 1232);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"privilege")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "privilege_key", "input.LT(1).getText().equalsIgnoreCase(\"privilege\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_privilege_key67606); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("privilege_key", 1232);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word admin. On failure the exception message quotes the predicate text
        /// passed as its third argument.
        /// </summary>
        [GrammarRule("admin_key")]
	    private void admin_key()
	    {
	        EnterRule("admin_key", 1233);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"admin")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "admin_key", "input.LT(1).getText().equalsIgnoreCase(\"admin\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_admin_key67619); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("admin_key", 1233);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word hierarchy. Every return inside the try, including the backtracking
        /// exits, still passes through finally, so LeaveRule always follows EnterRule.
        /// </summary>
        [GrammarRule("hierarchy_key")]
	    private void hierarchy_key()
	    {
	        EnterRule("hierarchy_key", 1234);
	        
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"hierarchy")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "hierarchy_key", "input.LT(1).getText().equalsIgnoreCase(\"hierarchy\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_hierarchy_key67629); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("hierarchy_key", 1234);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts exactly "privileges". For example, "PRIVILEGES" passes, and "privilege" without
        /// the final s fails the text test.
        /// </summary>
        [GrammarRule("privileges_key")]
	    private void privileges_key()
	    {
	        EnterRule("privileges_key", 1235);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"privileges")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "privileges_key", "input.LT(1).getText().equalsIgnoreCase(\"privileges\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_privileges_key67639); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("privileges_key", 1235);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word without. The state.failed check after Match matters only while
        /// backtracking, because only then does Match flag a mismatch instead of throwing.
        /// </summary>
        [GrammarRule("without_key")]
	    private void without_key()
	    {
	        EnterRule("without_key", 1236);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"without")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "without_key", "input.LT(1).getText().equalsIgnoreCase(\"without\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_without_key67649); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("without_key", 1236);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word managed. Nothing is returned, so callers observe success only by the
        /// input having advanced one token.
        /// </summary>
        [GrammarRule("managed_key")]
	    private void managed_key()
	    {
	        EnterRule("managed_key", 1237);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"managed")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "managed_key", "input.LT(1).getText().equalsIgnoreCase(\"managed\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_managed_key67659); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("managed_key", 1237);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word quota. The number 1238 appears in both EnterRule and LeaveRule, and the
        /// two must be changed together.
        /// </summary>
        [GrammarRule("quota_key")]
	    private void quota_key()
	    {
	        EnterRule("quota_key", 1238);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"quota")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "quota_key", "input.LT(1).getText().equalsIgnoreCase(\"quota\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_quota_key67669); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("quota_key", 1238);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word password as a single token and reads no further input. Any value that
        /// follows is left for the calling rule.
        /// </summary>
        [GrammarRule("password_key")]
	    private void password_key()
	    {
	        EnterRule("password_key", 1239);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"password")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "password_key", "input.LT(1).getText().equalsIgnoreCase(\"password\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_password_key67679); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("password_key", 1239);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word expire. The Follow set passed to Match is what recovery from a
        /// mismatched token uses.
        /// </summary>
        [GrammarRule("expire_key")]
	    private void expire_key()
	    {
	        EnterRule("expire_key", 1240);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"expire")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "expire_key", "input.LT(1).getText().equalsIgnoreCase(\"expire\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_expire_key67689); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("expire_key", 1240);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word account and consumes just that token. In "ACCOUNT UNLOCK", only ACCOUNT
        /// is taken, and the next word is left for unlock_key.
        /// </summary>
        [GrammarRule("account_key")]
	    private void account_key()
	    {
	        EnterRule("account_key", 1241);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"account")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "account_key", "input.LT(1).getText().equalsIgnoreCase(\"account\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_account_key67699); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("account_key", 1241);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word unlock. As in the other rules, errors are reported before recovery
        /// moves the input.
        /// </summary>
        [GrammarRule("unlock_key")]
	    private void unlock_key()
	    {
	        EnterRule("unlock_key", 1242);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unlock")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "unlock_key", "input.LT(1).getText().equalsIgnoreCase(\"unlock\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_unlock_key67709); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("unlock_key", 1242);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts exactly "editions". "editioning" shares the prefix but fails here, because the
        /// comparison covers the whole token text.
        /// </summary>
        [GrammarRule("editions_key")]
	    private void editions_key()
	    {
	        EnterRule("editions_key", 1243);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"editions")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "editions_key", "input.LT(1).getText().equalsIgnoreCase(\"editions\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_editions_key67719); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("editions_key", 1243);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts exactly "resolve". "resolver" fails this test and is accepted only by
        /// resolver_key.
        /// </summary>
        [GrammarRule("resolve_key")]
	    private void resolve_key()
	    {
	        EnterRule("resolve_key", 1244);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"resolve")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "resolve_key", "input.LT(1).getText().equalsIgnoreCase(\"resolve\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_resolve_key67729); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("resolve_key", 1244);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts "noforce" written as one token. A lookahead of "no" fails, because only LT(1) is
        /// compared.
        /// </summary>
        [GrammarRule("noforce_key")]
	    private void noforce_key()
	    {
	        EnterRule("noforce_key", 1245);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"noforce")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "noforce_key", "input.LT(1).getText().equalsIgnoreCase(\"noforce\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_noforce_key67739); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("noforce_key", 1245);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word named. While backtracking, a mismatch returns with state.failed set to
        /// true for the caller to act on.
        /// </summary>
        [GrammarRule("named_key")]
	    private void named_key()
	    {
	        EnterRule("named_key", 1246);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"named")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "named_key", "input.LT(1).getText().equalsIgnoreCase(\"named\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_named_key67749); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("named_key", 1246);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts exactly "resolver". The shorter "resolve" fails the whole-text comparison.
        /// </summary>
        [GrammarRule("resolver_key")]
	    private void resolver_key()
	    {
	        EnterRule("resolver_key", 1247);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"resolver")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "resolver_key", "input.LT(1).getText().equalsIgnoreCase(\"resolver\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_resolver_key67759); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("resolver_key", 1247);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word binding. Outside backtracking, a wrong word is reported once, then the
        /// caller continues after recovery.
        /// </summary>
        [GrammarRule("binding_key")]
	    private void binding_key()
	    {
	        EnterRule("binding_key", 1248);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binding")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "binding_key", "input.LT(1).getText().equalsIgnoreCase(\"binding\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binding_key67769); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("binding_key", 1248);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word ancillary in any letter case, as a REGULAR_ID token only.
        /// </summary>
        [GrammarRule("ancillary_key")]
	    private void ancillary_key()
	    {
	        EnterRule("ancillary_key", 1249);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ancillary")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "ancillary_key", "input.LT(1).getText().equalsIgnoreCase(\"ancillary\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_ancillary_key67778); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("ancillary_key", 1249);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word scan. "SCAN" and "scan" pass; "scans" fails, because the full text must
        /// be equal.
        /// </summary>
        [GrammarRule("scan_key")]
	    private void scan_key()
	    {
	        EnterRule("scan_key", 1250);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"scan")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "scan_key", "input.LT(1).getText().equalsIgnoreCase(\"scan\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_scan_key67787); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("scan_key", 1250);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word compute. A failed text test leaves the input unconsumed.
        /// </summary>
        [GrammarRule("compute_key")]
	    private void compute_key()
	    {
	        EnterRule("compute_key", 1251);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compute")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "compute_key", "input.LT(1).getText().equalsIgnoreCase(\"compute\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_compute_key67796); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("compute_key", 1251);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word opaque. It follows the same text-then-type order as the other rules.
        /// </summary>
        [GrammarRule("opaque_key")]
	    private void opaque_key()
	    {
	        EnterRule("opaque_key", 1252);
	        
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"opaque")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "opaque_key", "input.LT(1).getText().equalsIgnoreCase(\"opaque\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_opaque_key67805); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("opaque_key", 1252);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word externally as a single REGULAR_ID token.
        /// </summary>
        [GrammarRule("externally_key")]
	    private void externally_key()
	    {
	        EnterRule("externally_key", 1253);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"externally")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "externally_key", "input.LT(1).getText().equalsIgnoreCase(\"externally\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_externally_key67813); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("externally_key", 1253);
		        
			}
	    	return ;
	    }
        /// <summary>
        /// Accepts the word globally and, unlike the other rules here, returns a scope recording
        /// the token span it covered, so a caller can locate the matched word in the input.
        /// </summary>
        [GrammarRule("globally_key")]
	    private ParserRuleReturnScope<IToken> globally_key()
	    {
	        EnterRule("globally_key", 1254);
		
	        // The scope is created before any check so that even the failure paths have a non-null
	        // object to return.
	        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is taken before anything is consumed, so it is the globally token itself
			// whenever the rule succeeds.
			retval.Start = input.LT(1);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"globally")) )
	            {
	                // The backtracking exit returns a scope with Start set and Stop still unset.
	                if ( state.backtracking > 0 ) { state.failed = true; return retval; }
	                throw new FailedPredicateException(input, "globally_key", "input.LT(1).getText().equalsIgnoreCase(\"globally\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_globally_key67821); 
                // The same partial scope is returned when Match fails during backtracking.
                if (state.failed) return retval;
	            
	            }
	            // LT(-1) is the token just consumed by Match, so on success Start and Stop are the
	            // same single token. This line is skipped when an exception is caught, leaving
	            // Stop unset on the error path.
	            retval.Stop = input.LT(-1);
	
	        }
	        catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("globally_key", 1254);
		        
			}
	    	// On success, and after reported errors, the same scope object is returned; callers
	    	// should expect Stop to be unset when matching failed.
	    	return retval;
	    }
        /// <summary>
        /// Accepts exactly "editioning". "editions" fails this test and belongs to editions_key.
        /// </summary>
        [GrammarRule("editioning_key")]
	    private void editioning_key()
	    {
	        EnterRule("editioning_key", 1255);
		
	        try
	        {
	            {
	            if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"editioning")) )
	            {
	                if ( state.backtracking > 0 ) { state.failed = true; return ; }
	                throw new FailedPredicateException(input, "editioning_key", "input.LT(1).getText().equalsIgnoreCase(\"editioning\")");
	            }
	            Match(input,REGULAR_ID,Follow._REGULAR_ID_in_editioning_key67829); 
                if (state.failed) return ;
	           
	            }
	        	}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}finally 
			{
		    	LeaveRule("editioning_key", 1255);
		        
			}
	    	return ;
	    }
    }
}
