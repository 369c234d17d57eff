/*
 * Parses one table source of a T-SQL query and returns the TableSource records it can name.
 * table_source_inner picks one of five alternatives from the next few token types, calling
 * PredictTableSourceInnerAfterName and PredictTableSourceInnerEnd when the first token alone
 * cannot decide. It then matches that alternative with the parser's sub-rules. Only the
 * table-or-view and derived-table alternatives add entries, and only when not backtracking.
 * NoViableTableSourceInner is the shared failure path: while backtracking it marks the state
 * failed and returns 0, otherwise it throws, so every caller treats 0 as the signal to stop.
 */
using Antlr.Runtime;
namespace Talmerex.VisualExpert.ParserV2.Grammars {
  using System.Collections.Generic;
  using Talmerex.VisualExpert.ParserManagerV2;
  
  /// <summary>
  /// A Transact SQL (T-SQL) grammar, used to parse SQL Server 2008 statements.
  /// </summary>
  /// <url>http://technet.microsoft.com/en-us/library/bb510741(v=sql.100).aspx</url>
  public partial class transactSqlServerParser : BaseParser {
    /// <summary>
    /// Returns a list that is never null. It holds one entry for a named table or view; for a
    /// derived table it holds either the derived table's own entries or a single entry named by the
    /// alias. It stays empty for the other three alternatives. On a failed match during
    /// backtracking it returns whatever was added so far, and after a RecognitionException it
    /// reports, recovers and still returns the list.
    /// </summary>
    [GrammarRule("table_source_inner")]
    private List<TableSource> table_source_inner()
    {
        EnterRule("table_source_inner", ASC);
    
      	// One result object serves every return path, including the early returns on state.failed,
      	// so callers always receive a list.
      	List<TableSource> tableSource = new List<TableSource>();
      	
        // t, a and a2 hold the token spans of the table name, the first-alternative alias and the
        // derived-table alias. Their Start and Stop tokens are used to cut the text and tokens
        // stored in each TableSource.
        Antlr.Runtime.ParserRuleReturnScope<IToken> t = null;
        
        Antlr.Runtime.ParserRuleReturnScope<IToken> a = null;
        
        Antlr.Runtime.ParserRuleReturnScope<IToken> a2 = null;
        
        
    	// Holds the entries produced by derived_table; they are merged into the result only when
    	// no alias follows the derived table.
    	List<TableSource> vts = null;
    
        
    	// Set once an alias follows a derived table, so the derived table's own entries are
    	// replaced by one entry named after that alias.
    	bool isVariableTableSource = false;
    
    	// Most recently created TableSource; the alias step of the first alternative writes
    	// AliasName onto it.
    	TableSource source = null;
    	
        try 
    	{
            // transactSqlServer.g:1018:3: ( table_or_view_name ( ( AS )? table_alias )? ( tablesample_clause )? ( WITH '(' table_hint ( ',' table_hint )* ')' )? | rowset_function ( ( AS )? table_alias )? ( '(' bulk_column_alias ( ',' bulk_column_alias )* ')' )? | OPENXML openxml_clause | derived_table ( AS )? (a2= table_alias )? ( '(' column_alias ( ',' column_alias )* ')' )? | variable '.' function_call ( ( AS )? table_alias )? ( '(' column_alias ( ',' column_alias )* ')' )? )
            int alt5 = 5;
            // Chooses the alternative by the first token type. Types 61, 165 and 132 decide at
            // once (alternatives 1, 3 and 4), while 205 and 137 need the helper to look past the
            // first token. Example: tokens 205, 182, 205, Left_Paren reach
            // PredictTableSourceInnerEnd with the Left_Paren and yield 5, whereas tokens 205,
            // Comma yield 1 because Comma lies in the Colon..Comma range.
            switch (input.LA(1))
            {
                case 44 :
                    // Type 44 must be followed by a Regular_Identifier, so the helper starts its
                    // look at position 3 instead of 2.
                    if (input.LA(2) == Regular_Identifier)
                    {
                        alt5 = PredictTableSourceInnerAfterName(3, 2);
                    }
                    else
                    {
                        // A type-44 token without a Regular_Identifier after it matches no
                        // alternative; state number 1 is passed on to the exception.
                        alt5 = NoViableTableSourceInner(1);
                    }
                    break;
                case 205 :
                    alt5 = PredictTableSourceInnerAfterName(2, 2);
                    break;
                case 137 :
                    alt5 = PredictTableSourceInnerAfterName(2, 3);
                    break;
                case 61 :
                    alt5 = 1;
                    break;
                case 165 :
                    alt5 = 3;
                    break;
                case 132 :
                    alt5 = 4;
                    break;
                default :
                    // Any other first token fails with state number 0.
                    alt5 = NoViableTableSourceInner(0);
                    break;
            }
            // alt5 is 0 only when NoViableTableSourceInner ran during backtracking and set
            // state.failed, so the rule stops here with the list still empty.
            if (alt5 == 0) return tableSource;

            switch (alt5) 
            {
                case 1 :
                    // transactSqlServer.g:1019:3: table_or_view_name ( ( AS )? table_alias )? ( tablesample_clause )? ( WITH '(' table_hint ( ',' table_hint )* ')' )?
                    {
                    	// PushFollow and PopFollow bracket each sub-rule call so error recovery
                    	// inside it knows which tokens may follow at this point.
                    	PushFollow(Follow._table_or_view_name_in_table_source_inner1174);
                    	t = table_or_view_name();
                    	PopFollow();
                    	// During backtracking a failed sub-rule only sets state.failed, so each
                    	// such check returns at once and no later token is consumed.
                    	if (state.failed) return tableSource;
                    	
                    	// Actions run only when not backtracking, so a speculative pass creates no
                    	// TableSource objects and leaves the list untouched.
                    	if ( state.backtracking == 0 ) {
                    
                      	  	List<IToken> tsTokens = new List<IToken>();
                      		// Copies the tokens from the name's Start to its Stop into tsTokens;
                      		// when t is null, null bounds are passed through.
                      		AddTokensRange(tsTokens, (t != null) ? t.Start : null, (t != null) ? t.Stop : null);
                      	
                      		// The entry is named by the input text covering the tokens from the
                      		// name's first token to its last.
                      		source = TableSource.New(
                      		    (t != null) ? input.ToString(t.Start,t.Stop) : null, tsTokens
                      		);
                      		tableSource.Add(source);
                      	}
                      	
                      	// alt2 starts at 2, the skip choice; only the token test below switches it
                      	// to 1.
                      	int alt2 = 2;
                      	try 
                      	{
                      	    int LA2_1 = input.LA(1);
                      	    
                      	    // The alias branch is entered only when the next token is a
                      	    // Regular_Identifier or of type 12, 44 or 137. Any other token skips
                      	    // straight to the sample-clause check.
                      	    if ( (LA2_1 == Regular_Identifier || LA2_1 == 12 || LA2_1 == 44 || LA2_1 == 137) )
                      	    {
                      	        alt2 = 1;
                      	    }
                      	}
                      	finally 
                          	{
                      	}
                      	switch (alt2) 
                      	{
                      	   	case 1 :
                      	   	    // transactSqlServer.g:1037:4: ( AS )? table_alias
                      	   	    {
                      	   	    	int alt1 = 2;
                      	   	    	try 
                      	   	    	{
                      	   	    	    int LA1_1 = input.LA(1);
                      	   	    	    
                      	   	    	    if ( (LA1_1 == AS) )
                      	   	    	    {
                      	   	    	        alt1 = 1;
                      	   	    	    }
                      	   	    	}
                      	   	    	finally 
                      	       	    	{
                      	   	    	}
                      	   	    	switch (alt1) 
                      	   	    	{
                      	   	    	   	case 1 :
                      	   	    	   	    // transactSqlServer.g:0:0: AS
                      	   	    	   	    {
                      	   	    	   	    	// The optional AS keyword is consumed and discarded;
                      	   	    	   	    	// it does not become part of the stored alias.
                      	   	    	   	    	Match(input,AS,Follow._AS_in_table_source_inner1193); if (state.failed) return tableSource;
                      	   	    	   	    
                      	   	    	   	    }
                      	   	    	   	    break;
                      	   	    	
                      	   	    	}
                      	   	    
                      	   	    	PushFollow(Follow._table_alias_in_table_source_inner1205);
                      	   	    	a = table_alias();
                      	   	    	PopFollow();
                      	   	    	if (state.failed) return tableSource;
                      	   	    
                      	   	    	// source was created in the same non-backtracking block above,
                      	   	    	// so it is already set whenever this action runs.
                      	   	    	if ( state.backtracking == 0 ) {
                      	   	    	    
                      	   	    	    	// AliasName is the input text of the alias rule alone.
                      	   	    	    	source.AliasName =
                      	   	    	    	    (a != null) ? input.ToString(a.Start,a.Stop):null;
                      	   	    	    }
                      	   	    
                      	   	    }
                      	   	    break;
                      	
                      	}

                      	
                      	int alt3 = 2;
                      	try 
                      	{
                      	    int LA3_1 = input.LA(1);
                      	    
                      	    // TABLESAMPLE is parsed for syntax only; nothing from the clause is
                      	    // recorded.
                      	    if ( (LA3_1 == TABLESAMPLE) )
                      	    {
                      	        alt3 = 1;
                      	    }
                      	}
                      	finally 
                          	{
                      	}
                      	switch (alt3) 
                      	{
                      	   	case 1 :
                      	   	    // transactSqlServer.g:1059:4: tablesample_clause
                      	   	    {
                      	   	    	PushFollow(Follow._tablesample_clause_in_table_source_inner1229);
                      	   	    	tablesample_clause();
                      	   	    	PopFollow();
                      	   	    	if (state.failed) return tableSource;
                      	   	    }
                      	   	    break;
                      	
                      	}

                      	
                      	int alt4 = 2;
                      	try 
                      	{
                      	    int LA4_1 = input.LA(1);
                      	    
                      	    // WITH alone is not enough: the hint list is entered only when a
                      	    // Left_Paren follows, so a WITH that belongs to the surrounding
                      	    // statement is left for the caller.
                      	    if ( (LA4_1 == WITH) )
                      	    {
                      	        int LA4_2 = input.LA(2);
                      	        
                      	        if ( (LA4_2 == Left_Paren) )
                      	        {
                      	            alt4 = 1;
                      	        }
                      	    }
                      	}
                      	finally 
                          	{
                      	}
                      	switch (alt4) 
                      	{
                      	   	case 1 :
                      	   	    // transactSqlServer.g:1065:4: WITH '(' table_hint ( ',' table_hint )* ')'
                      	   	    {
                      	   	    	// Both tokens were already confirmed by the two-token
                      	   	    	// lookahead, so these matches simply consume them.
                      	   	    	Match(input,WITH,Follow._WITH_in_table_source_inner1246); if (state.failed) return tableSource;
                      	   	    	
                      	   	    	Match(input,Left_Paren,Follow._Left_Paren_in_table_source_inner1248); if (state.failed) return tableSource;
                      	   	    	
                      	   	    	PushFollow(Follow._table_hint_in_table_source_inner1250);
                      	   	    	table_hint();
                      	   	    	PopFollow();
                      	   	    	if (state.failed) return tableSource;
                      	   	    	
                      	   	    	// transactSqlServer.g:1066:32: ( ',' table_hint )*
                      	   	    	while (true) 
                      	   	    	{
                      	   	    	    // Each loop pass looks at one token. A Comma means another
                      	   	    	    // table hint follows; anything else ends the list before
                      	   	    	    // the closing parenthesis.
                      	   	    	    int alt16 = 2;
                      	   	    	    try 
                      	   	    	    {
                      	   	    	        int LA16_1 = input.LA(1);
                      	   	    	        
                      	   	    	        if ( (LA16_1 == Comma) )
                      	   	    	        {
                      	   	    	            alt16 = 1;
                      	   	    	        }
                      	   	    	    
                      	   	    	    }
                      	   	    	    finally 
                          	   	    	    {
                      	   	    	    }
                      	   	    	    
                      	   	    	    if (alt16 != 1)
                      	   	    	        break;
                      	   	    	    
                      	   	    	    // transactSqlServer.g:1066:33: ',' table_hint
                      	   	    	    Match(input,Comma,Follow._Comma_in_table_source_inner1253); if (state.failed) return tableSource;
                      	   	    	    
                      	   	    	    PushFollow(Follow._table_hint_in_table_source_inner1255);
                      	   	    	    table_hint();
                      	   	    	    PopFollow();
                      	   	    	    if (state.failed) return tableSource;
                      	   	    	}
                      	   	    	
                      	   	    	Match(input,Right_Paren,Follow._Right_Paren_in_table_source_inner1259); if (state.failed) return tableSource;
                      	   	    }
                      	   	    break;
                      	
                      	}
                      	    
                      	}
                      	break;
                  case 2 :
                      // transactSqlServer.g:1073:3: rowset_function ( ( AS )? table_alias )? ( '(' bulk_column_alias ( ',' bulk_column_alias )* ')' )?
                      {
                      	// Reached only when PredictTableSourceInnerAfterName sees type 132 after
                      	// the leading token or tokens. The alias and bulk column list are checked
                      	// for syntax, and no TableSource is added.
                      	PushFollow(Follow._rowset_function_in_table_source_inner1272);
                      	rowset_function();
                      	PopFollow();
                      	if (state.failed) return tableSource;
                      	
                      	int alt7 = 2;
                      	try 
                      	{
                      	    int LA7_1 = input.LA(1);
                      	    
                      	    // This alternative uses the same alias-start token set as the first
                      	    // alternative.
                      	    if ( (LA7_1 == Regular_Identifier || LA7_1 == 12 || LA7_1 == 44 || LA7_1 == 137) )
                      	    {
                      	        alt7 = 1;
                      	    }
                      	}
                      	finally 
                          	{
                      	}
                      	switch (alt7) 
                      	{
                      	   	case 1 :
                      	   	    // transactSqlServer.g:1073:19: ( AS )? table_alias
                      	   	    {
                      	   	    	// transactSqlServer.g:1073:19: ( AS )?
                      	   	    	int alt6 = 2;
                      	   	    	try 
                      	   	    	{
                      	   	    	    int LA6_1 = input.LA(1);
                      	   	    	    
                      	   	    	    if ( (LA6_1 == AS) )
                      	   	    	    {
                      	   	    	        alt6 = 1;
                      	   	    	    }
                      	   	    	}
                      	   	    	finally 
                          	   	    	{
                      	   	    	}
                      	   	    	switch (alt6) 
                      	   	    	{
                      	   	    	   	case 1 :
                      	   	    	   	    // transactSqlServer.g:0:0: AS
                      	   	    	   	    {
                      	   	    	   	    	Match(input,AS,Follow._AS_in_table_source_inner1278); if (state.failed) return tableSource;
                      	   	    	   	    
                      	   	    	   	    }
                      	   	    	   	    break;
                      	   	    	
                      	   	    	}
                      	   	    
                      	   	    	PushFollow(Follow._table_alias_in_table_source_inner1283);
                      	   	    	// The alias is matched, but its value is not kept.
                      	   	    	table_alias();
                      	   	    	PopFollow();
                      	   	    	if (state.failed) return tableSource;
                      	   	    
                      	   	    }
                      	   	    break;
                      	
                      	}

                      	
                      	int alt11 = 2;
                      	try 
                      	{
                      	    int LA11_1 = input.LA(1);
                      	    
                      	    // A Left_Paren after the function or its alias starts the bulk column
                      	    // alias list. The list needs at least one entry and takes another
                      	    // after each Comma.
                      	    if ( (LA11_1 == Left_Paren) )
                      	    {
                      	        alt11 = 1;
                      	    }
                      	}
                      	finally 
                          	{
                      	}
                      	switch (alt11) 
                      	{
                      	   	case 1 :
                      	   	    // transactSqlServer.g:1075:4: '(' bulk_column_alias ( ',' bulk_column_alias )* ')'
                      	   	    {
                      	   	    	Match(input,Left_Paren,Follow._Left_Paren_in_table_source_inner1301); if (state.failed) return tableSource;
                      	   	    	
                      	   	    	PushFollow(Follow._bulk_column_alias_in_table_source_inner1303);
                      	   	    	bulk_column_alias();
                      	   	    	PopFollow();
                      	   	    	if (state.failed) return tableSource;
                      	   	    	
                      	   	    	// transactSqlServer.g:1075:25: ( ',' bulk_column_alias )*
                      	   	    	while (true) 
                      	   	    	{
                      	   	    	    int alt8 = 2;
                      	   	    	    try 
                      	   	    	    {
                      	   	    	        int LA8_1 = input.LA(1);
                      	   	    	        
                      	   	    	        if ( (LA8_1 == Comma) )
                      	   	    	        {
                      	   	    	            alt8 = 1;
                      	   	    	        }
                      	   	    	    
                      	   	    	    }
                      	   	    	    finally 
                          	   	    	    {
                      	   	    	    }
                      	   	    	    
                      	   	    	    if (alt8 != 1)
                      	   	    	        break;
                      	   	    	    
                      	   	    	    // transactSqlServer.g:1075:26: ',' bulk_column_alias
                      	   	    	    Match(input,Comma,Follow._Comma_in_table_source_inner1306); if (state.failed) return tableSource;
                      	   	    	    
                      	   	    	    PushFollow(Follow._bulk_column_alias_in_table_source_inner1308);
                      	   	    	    bulk_column_alias();
                      	   	    	    PopFollow();
                      	   	    	    if (state.failed) return tableSource;
                      	   	    	}
                      	   	    	
                      	   	    	Match(input,Right_Paren,Follow._Right_Paren_in_table_source_inner1312); if (state.failed) return tableSource;
                      	   	    
                      	   	    }
                      	   	    break;
                      	
                      	}
                      	    
                      	}
                      	break;
                  case 3 :
                      // transactSqlServer.g:1081:3: OPENXML openxml_clause
                      {
                      	// The OPENXML keyword and its clause are matched, and the alternative
                      	// contributes no entries.
                      	Match(input,OPENXML,Follow._OPENXML_in_table_source_inner1331); if (state.failed) return tableSource;
                      	
                      	PushFollow(Follow._openxml_clause_in_table_source_inner1333);
                      	openxml_clause();
                      	PopFollow();
                      	if (state.failed) return tableSource;
                      	    
                      	}
                      	break;
                  case 4 :
                      // transactSqlServer.g:1085:3: derived_table ( AS )? (a= table_alias )?
                      {
                      	// The list returned by derived_table is held back until the alias check
                      	// below decides whether it is used.
                      	PushFollow(Follow._derived_table_in_table_source_inner1350);
                      	vts = derived_table();
                      	PopFollow();
                      	if (state.failed) return tableSource;
                      	
                      	int alt9 = 2;
                      	try 
                      	{
                      	    int LA9_1 = input.LA(1);
                      	    
                      	    // AS is tested on its own here, separately from the alias test that
                      	    // follows.
                      	    if ( (LA9_1 == AS) )
                      	    {
                      	        alt9 = 1;
                      	    }
                      	}
                      	finally 
                          	{
                      	}
                      	switch (alt9) 
                      	{
                      	   	case 1 :
                      	   	    // transactSqlServer.g:1085:17: ( AS )?
                      	   	    {
                      	   	    	Match(input,AS,Follow._AS_in_table_source_inner1354); if (state.failed) return tableSource;
                      	   	    
                      	   	    }
                      	   	    break;
                      	
                      	}

                      	
                      	int alt10 = 2;
                      	try 
                      	{
                      	    int LA10_1 = input.LA(1);
                      	    
                      	    // Here the alias may start only with a Regular_Identifier or token
                      	    // type 44 or 137.
                      	    if ( (LA10_1 == Regular_Identifier || LA10_1 == 44 || LA10_1 == 137) )
                      	    {
                      	        alt10 = 1;
                      	    }
                      	}
                      	finally 
                          	{
                      	}
                      	switch (alt10) 
                      	{
                      	   	case 1 :
                      	   	    // transactSqlServer.g:1085:28: a= table_alias
                      	   	    {
                      	   	    	PushFollow(Follow._table_alias_in_table_source_inner1366);
                      	   	    	a2 = table_alias();
                      	   	    	PopFollow();
                      	   	    	if (state.failed) return tableSource;
                      	   	    
                      	   	    	if ( state.backtracking == 0 ) {
                      	   	    	     
                      	   	    	    	// Records that the alias replaces the derived table's
                      	   	    	    	// own entries in the result.
                      	   	    	    	isVariableTableSource = true;
                      	   	    	    	
                      	   	    	    	List<IToken> a2Tokens = new List<IToken>();
                      	   	    	    	
                      	   	    	    	AddTokensRange(a2Tokens, (a2 != null) ? a2.Start : null, (a2 != null) ? a2.Stop : null);
                      	   	    	    	// The new entry is named by the alias text and carries
                      	   	    	    	// the alias tokens. For example, a derived table
                      	   	    	    	// followed by "AS d" yields one entry named d.
                      	   	    	    	source = TableSource.New((a2 != null) ? input.ToString(a2.Start,a2.Stop):null, a2Tokens);
                      	   	    	    	tableSource.Add(source);
                      	   	    	    
                      	   	    	    }
                      	   	    
                      	   	    }
                      	   	    break;
                      	
                      	}

                      	 
                      	 // Merges vts only when not backtracking and no alias was recorded.
                      	 // Without an alias, the caller therefore sees the entries found inside
                      	 // the derived table.
                      	 if ( state.backtracking == 0 ) {
                      	    if (!isVariableTableSource)
                      	        tableSource.AddRange(vts);
                      	  }
                      	
                      	int alt12 = 2;
                      	try 
                      	{
                      	    int LA12_1 = input.LA(1);
                      	    
                      	    if ( (LA12_1 == Left_Paren) )
                      	    {
                      	        alt12 = 1;
                      	    }
                      	}
                      	finally 
                          	{
                      	}
                      	switch (alt12) 
                      	{
                      	   	case 1 :
                      	   	    // transactSqlServer.g:1096:5: '(' column_alias ( ',' column_alias )* ')'
                      	   	    {
                      	   	    	// Column alias list after a derived table: at least one
                      	   	    	// column_alias, with another after each Comma. The names are
                      	   	    	// not stored.
                      	   	    	Match(input,Left_Paren,Follow._Left_Paren_in_table_source_inner1394); if (state.failed) return tableSource;
                      	   	    	
                      	   	    	PushFollow(Follow._column_alias_in_table_source_inner1396);
                      	   	    	column_alias();
                      	   	    	PopFollow();
                      	   	    	if (state.failed) return tableSource;
                      	   	    	
                      	   	    	// transactSqlServer.g:1096:22: ( ',' column_alias )*
                      	   	    	while (true) 
                      	   	    	{
                      	   	    	    int alt11 = 2;
                      	   	    	    try 
                      	   	    	    {
                      	   	    	        int LA11_1 = input.LA(1);
                      	   	    	        
                      	   	    	        if ( (LA11_1 == Comma) )
                      	   	    	        {
                      	   	    	            alt11 = 1;
                      	   	    	        }
                      	   	    	    
                      	   	    	    }
                      	   	    	    finally 
                          	   	    	    {
                      	   	    	    }
                      	   	    	    
                      	   	    	    if (alt11 != 1)
                      	   	    	        break;
                      	   	    	    
                      	   	    	    // transactSqlServer.g:1096:23: ',' column_alias
                      	   	    	    Match(input,Comma,Follow._Comma_in_table_source_inner1399); if (state.failed) return tableSource;
                      	   	    	    
                      	   	    	    PushFollow(Follow._column_alias_in_table_source_inner1401);
                      	   	    	    column_alias();
                      	   	    	    PopFollow();
                      	   	    	    if (state.failed) return tableSource;
                      	   	    	}
                      	   	    	
                      	   	    	Match(input,Right_Paren,Follow._Right_Paren_in_table_source_inner1405); if (state.failed) return tableSource;
                      	   	    
                      	   	    }
                      	   	    break;
                      	
                      	}
                      	
                      }
                      break;
                  case 5 :
                      // transactSqlServer.g:1102:4: variable '.' function_call ( ( AS )? table_alias )? ( '(' column_alias ( ',' column_alias )* ')' )?
                      {
                      	// Chosen only when PredictTableSourceInnerEnd returns 5, which happens
                      	// when a Left_Paren follows the tokens it looked past. Nothing is added to
                      	// the list for this alternative.
                      	PushFollow(Follow._variable_in_table_source_inner1422);
                      	variable();
                      	PopFollow();
                      	if (state.failed) return tableSource;
                      	
                      	// The Period between the variable and the function call is required; a
                      	// missing one ends the match here.
                      	Match(input,Period,Follow._Period_in_table_source_inner1424); if (state.failed) return tableSource;
                      	
                      	PushFollow(Follow._function_call_in_table_source_inner1426);
                      	function_call();
                      	PopFollow();
                      	if (state.failed) return tableSource;
                      	
                      	int alt14 = 2;
                      	try 
                      	{
                      	    int LA14_1 = input.LA(1);
                      	    
                      	    // This alternative uses the same alias-start token set as the first
                      	    // alternative, and the alias value is discarded.
                      	    if ( (LA14_1 == Regular_Identifier || LA14_1 == 12 || LA14_1 == 44 || LA14_1 == 137) )
                      	    {
                      	        alt14 = 1;
                      	    }
                      	}
                      	finally 
                          	{
                      	}
                      	switch (alt14) 
                      	{
                      	   	case 1 :
                      	   	    // transactSqlServer.g:1102:44: ( AS )? table_alias
                      	   	    {
                      	   	    	// transactSqlServer.g:1102:44: ( AS )?
                      	   	    	int alt12 = 2;
                      	   	    	try 
                      	   	    	{
                      	   	    	    int LA12_1 = input.LA(1);
                      	   	    	    
                      	   	    	    if ( (LA12_1 == AS) )
                      	   	    	    {
                      	   	    	        alt12 = 1;
                      	   	    	    }
                      	   	    	}
                      	   	    	finally 
                          	   	    	{
                      	   	    	}
                      	   	    	switch (alt12) 
                      	   	    	{
                      	   	    	   	case 1 :
                      	   	    	   	    // transactSqlServer.g:0:0: AS
                      	   	    	   	    {
                      	   	    	   	    	Match(input,AS,Follow._AS_in_table_source_inner1432); if (state.failed) return tableSource;
                      	   	    	   	    
                      	   	    	   	    }
                      	   	    	   	    break;
                      	   	    	
                      	   	    	}
                      	   	    
                      	   	    	PushFollow(Follow._table_alias_in_table_source_inner1437);
                      	   	    	table_alias();
                      	   	    	PopFollow();
                      	   	    	if (state.failed) return tableSource;
                      	   	    
                      	   	    }
                      	   	    break;
                      	
                      	}

                      	
                      	int alt15 = 2;
                      	try 
                      	{
                      	    int LA15_1 = input.LA(1);
                      	    
                      	    // An optional column alias list follows the call, parsed like the
                      	    // derived-table list and likewise not stored.
                      	    if ( (LA15_1 == Left_Paren) )
                      	    {
                      	        alt15 = 1;
                      	    }
                      	}
                      	finally 
                          	{
                      	}
                      	switch (alt15) 
                      	{
                      	   	case 1 :
                      	   	    // transactSqlServer.g:1105:4: '(' column_alias ( ',' column_alias )* ')'
                      	   	    {
                      	   	    	Match(input,Left_Paren,Follow._Left_Paren_in_table_source_inner1444); if (state.failed) return tableSource;
                      	   	    	
                      	   	    	PushFollow(Follow._column_alias_in_table_source_inner1446);
                      	   	    	column_alias();
                      	   	    	PopFollow();
                      	   	    	if (state.failed) return tableSource;
                      	   	    	
                      	   	    	// transactSqlServer.g:1105:22: ( ',' column_alias )*
                      	   	    	while (true) 
                      	   	    	{
                      	   	    	    int alt17 = 2;
                      	   	    	    try 
                      	   	    	    {
                      	   	    	        int LA17_1 = input.LA(1);
                      	   	    	        
                      	   	    	        if ( (LA17_1 == Comma) )
                      	   	    	        {
                      	   	    	            alt17 = 1;
                      	   	    	        }
                      	   	    	    
                      	   	    	    }
                      	   	    	    finally 
                          	   	    	    {
                      	   	    	    }
                      	   	    	    
                      	   	    	    if (alt17 != 1)
                      	   	    	        break;
                      	   	    	    
                      	   	    	    // transactSqlServer.g:1105:23: ',' column_alias
                      	   	    	    Match(input,Comma,Follow._Comma_in_table_source_inner1449); if (state.failed) return tableSource;
                      	   	    	    
                      	   	    	    PushFollow(Follow._column_alias_in_table_source_inner1451);
                      	   	    	    column_alias();
                      	   	    	    PopFollow();
                      	   	    	    if (state.failed) return tableSource;
                      	   	    	}
                      	   	    	
                      	   	    	Match(input,Right_Paren,Follow._Right_Paren_in_table_source_inner1455); if (state.failed) return tableSource;
                      	   	    
                      	   	    }
                      	   	    break;
                      	
                      	}
                      	   
                      }
                      break;
            
            }
        }
        catch (RecognitionException e)
    	{
            // ReportError records the problem, and Recover skips input to a point where parsing
            // can resume. The partly filled list is still returned after LeaveRule runs.
            ReportError(e);
            Recover(input,e);
        }
        finally 
    	{
            // Runs on every exit, including the early returns, so it always stays paired with
            // EnterRule.
            LeaveRule("table_source_inner", ASC);
        }
    	return tableSource;
    }

    /// <summary>
    /// Decides the alternative once the leading token or tokens of a name have been seen, looking
    /// at position k. Returns 1 for table-or-view, 2 for rowset_function, 5 through
    /// PredictTableSourceInnerEnd, or 0 while backtracking when nothing fits. Outside backtracking
    /// it throws instead of returning 0. stateNumber is used only for the failure when none of the
    /// checks at position k matches.
    /// </summary>
    private int PredictTableSourceInnerAfterName(int k, int stateNumber)
    {
        int LA_k = input.LA(k);

        // Type 182 at k means another name part follows, and the form of that part decides how far
        // the end check looks. A 44 needs a Regular_Identifier next and checks k+3, while 205 or
        // 137 checks k+2. Example with k=2: tokens 205, 182, 137, Comma give
        // PredictTableSourceInnerEnd(Comma, APPLY), which returns 1.
        if (LA_k == 182)
        {
            switch (input.LA(k + 1))
            {
                case 44 :
                    if (input.LA(k + 2) == Regular_Identifier)
                    {
                        return PredictTableSourceInnerEnd(input.LA(k + 3), ANY);
                    }
                    // A type-44 part with no Regular_Identifier after it fails with state number
                    // 9.
                    return NoViableTableSourceInner(9);
                case 205 :
                    return PredictTableSourceInnerEnd(input.LA(k + 2), ANY);
                case 137 :
                    return PredictTableSourceInnerEnd(input.LA(k + 2), APPLY);
                // A 61 after the 182 settles on the table-or-view alternative without further
                // lookahead.
                case 61 :
                    return 1;
                default :
                    // Any other token after the 182 fails with state number 7.
                    return NoViableTableSourceInner(7);
            }
        }

        // Type 132 at k selects the rowset_function alternative, for example a first token 205
        // followed by 132.
        if (LA_k == 132)
        {
            return 2;
        }

        // End of input (-1), AS, or a token in these ranges at k means the name is complete, so
        // the table-or-view alternative applies.
        if (LA_k == -1 || LA_k == AS || (LA_k >= CREATE && LA_k <= CROSS) || (LA_k >= Colon && LA_k <= Comma) || (LA_k >= EXCEPT && LA_k <= EXEC) || LA_k == FULL)
        {
            return 1;
        }

        // These further token types also end a complete name. This set differs from
        // IsTableSourceInnerFollow: it lists FULL, 168, 169, 275 and 276, and omits 90, 182 and
        // the ORDER..OUTER and WHERE..WITH ranges, so editing one set leaves the other unchanged.
        switch (LA_k)
        {
            case 94 :
            case 99 :
            case 115 :
            case 117 :
            case 121 :
            case 125 :
            case 137 :
            case 164 :
            case 168 :
            case 169 :
            case 179 :
            case 199 :
            case 205 :
            case 210 :
            case 213 :
            case 227 :
            case 243 :
            case 257 :
            case 261 :
            case 275 :
            case 276 :
                return 1;
        }

        // Anything else fails with the caller's state number, which is 2 or 3 when called from
        // table_source_inner.
        return NoViableTableSourceInner(stateNumber);
    }

    /// <summary>
    /// Looks at the token after a multi-part name. A token that may follow a table source means
    /// table-or-view (1), and a Left_Paren means the variable function-call form (5). stateNumber,
    /// here ANY or APPLY, is used only for the failure.
    /// </summary>
    private int PredictTableSourceInnerEnd(int LA_n, int stateNumber)
    {
        if (IsTableSourceInnerFollow(LA_n))
        {
            return 1;
        }
        if (LA_n == Left_Paren)
        {
            return 5;
        }
        return NoViableTableSourceInner(stateNumber);
    }

    /// <summary>
    /// Returns true when LA_n may follow a complete table source: end of input, AS, or any of the
    /// listed types and ranges.
    /// </summary>
    private bool IsTableSourceInnerFollow(int LA_n)
    {
        if (LA_n == -1 || LA_n == AS || (LA_n >= CREATE && LA_n <= CROSS) || (LA_n >= Colon && LA_n <= Comma) || (LA_n >= EXCEPT && LA_n <= EXEC))
        {
            return true;
        }

        switch (LA_n)
        {
            case 90 :
            case 94 :
            case 99 :
            case 115 :
            case 117 :
            case 121 :
            case 125 :
            case 137 :
            case 164 :
            case 179 :
            case 182 :
            case 199 :
            case 205 :
            case 210 :
            case 213 :
            case 227 :
            case 243 :
            case 257 :
            case 261 :
                return true;
        }

        // Both ranges are compared by token-type number, so they depend on the numeric order of
        // the token constants between their bounds.
        return (LA_n >= ORDER && LA_n <= OUTER) || (LA_n >= WHERE && LA_n <= WITH);
    }

    /// <summary>
    /// Shared failure path for the prediction code. While backtracking it sets state.failed and
    /// returns 0, letting callers unwind without an exception; table_source_inner checks for that 0
    /// before matching anything. Outside backtracking it throws NoViableAltException carrying
    /// stateNumber and the current input.
    /// </summary>
    private int NoViableTableSourceInner(int stateNumber)
    {
        if (state.backtracking > 0)
        {
            state.failed = true;
            return 0;
        }
        throw new NoViableAltException("", DOCUMENT, stateNumber, input);
    }
  }
}
