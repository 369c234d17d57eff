/*
 * Syntactic-predicate fragments that trial-parse a short slice of the grammar from the current
 * token, so the main parser can choose between alternatives: which CREATE statement follows,
 * whether a constraint or column option comes next, whether a SEMICOLON ends a statement. Each
 * fragment brackets its work with EnterRule and LeaveRule under the same name and number, with
 * LeaveRule in a finally block so the pair stays matched on an early return or an exception. Every
 * step pushes a follow set, runs a sub-rule or Match, pops the set, then checks state.failed; the
 * first failure returns at once. That flag is the only result a fragment reports, and because
 * fragments consume tokens as they match, restoring the stream position after a trial is up to the
 * caller.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    using IList 		= System.Collections.IList;
    using ArrayList 	= System.Collections.ArrayList;

    using IDictionary	= System.Collections.IDictionary;
    using Hashtable 	= System.Collections.Hashtable;

    public partial class TransactSQLParser : BaseParser {

    	/// <summary>
    	/// Passes only if create_role_statement parses from the current token; no token before or
    	/// after that rule is examined.
    	/// </summary>
    	public void synpred391_TransactSQL_fragment() {
    		// The name and number given here are repeated exactly in the LeaveRule call in the
    		// finally block, so the two always bracket the same invocation.
    		EnterRule("synpred391_TransactSQL_fragment", 1391);
    		try {
    			// DdlTransactSQL.g:2470:12: create_role_statement
    			this.PushFollow(TransactSQLParser.Follow._create_role_statement_in_synpred391_TransactSQL11475);
    			this.create_role_statement();
    			// PopFollow runs before the failure check, so the follow-set stack is back to its
    			// entry depth whether or not the sub-rule failed.
    			this.PopFollow();
    			// While backtracking, a failed sub-rule reports through state.failed rather than
    			// an exception; returning here still runs LeaveRule through the finally block.
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred391_TransactSQL_fragment", 1391);
    		}
    	}

    	/// <summary>
    	/// Trial parse of create_synonym_statement; the outcome is whatever state.failed holds when
    	/// the method returns.
    	/// </summary>
    	public void synpred393_TransactSQL_fragment() {
    		EnterRule("synpred393_TransactSQL_fragment", 1393);
    		try {
    			// DdlTransactSQL.g:2472:12: create_synonym_statement
    			this.PushFollow(TransactSQLParser.Follow._create_synonym_statement_in_synpred393_TransactSQL11487);
    			this.create_synonym_statement();
    			// The follow set is popped before the check, so an early return leaves no stale
    			// entry on the follow stack.
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred393_TransactSQL_fragment", 1393);
    		}
    	}

    	/// <summary>
    	/// Trial parse of create_sequence_statement from the current token, with the same push,
    	/// call, pop and check sequence as the other single-rule fragments.
    	/// </summary>
    	public void synpred394_TransactSQL_fragment() {
    		EnterRule("synpred394_TransactSQL_fragment", 1394);
    		try {
    			// DdlTransactSQL.g:2473:12: create_sequence_statement
    			this.PushFollow(TransactSQLParser.Follow._create_sequence_statement_in_synpred394_TransactSQL11493);
    			this.create_sequence_statement();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred394_TransactSQL_fragment", 1394);
    		}
    	}

    	/// <summary>
    	/// Passes when create_type_statement parses from the current position; a failure anywhere
    	/// inside that rule leaves state.failed set on return.
    	/// </summary>
    	public void synpred396_TransactSQL_fragment() {
    		EnterRule("synpred396_TransactSQL_fragment", 1396);
    		try {
    			// DdlTransactSQL.g:2475:12: create_type_statement
    			this.PushFollow(TransactSQLParser.Follow._create_type_statement_in_synpred396_TransactSQL11505);
    			this.create_type_statement();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred396_TransactSQL_fragment", 1396);
    		}
    	}

    	/// <summary>
    	/// Trial parse of create_function_statement; nothing else is matched, so the fragment
    	/// passes as soon as that rule completes.
    	/// </summary>
    	public void synpred401_TransactSQL_fragment() {
    		EnterRule("synpred401_TransactSQL_fragment", 1401);
    		try {
    			// DdlTransactSQL.g:2483:13: create_function_statement
    			this.PushFollow(TransactSQLParser.Follow._create_function_statement_in_synpred401_TransactSQL11535);
    			this.create_function_statement();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred401_TransactSQL_fragment", 1401);
    		}
    	}

    	/// <summary>
    	/// Trial parse of create_assembly_statement, reporting only through state.failed.
    	/// </summary>
    	public void synpred402_TransactSQL_fragment() {
    		EnterRule("synpred402_TransactSQL_fragment", 1402);
    		try {
    			// DdlTransactSQL.g:2484:13: create_assembly_statement
    			this.PushFollow(TransactSQLParser.Follow._create_assembly_statement_in_synpred402_TransactSQL11541);
    			this.create_assembly_statement();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred402_TransactSQL_fragment", 1402);
    		}
    	}

    	/// <summary>
    	/// Tests whether fullscan_key parses at the current token, letting the caller decide if
    	/// that optional keyword is present before committing to it.
    	/// </summary>
    	public void synpred403_TransactSQL_fragment() {
    		EnterRule("synpred403_TransactSQL_fragment", 1403);
    		try {
    			// DdlTransactSQL.g:2494:86: fullscan_key
    			this.PushFollow(TransactSQLParser.Follow._fullscan_key_in_synpred403_TransactSQL11588);
    			this.fullscan_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred403_TransactSQL_fragment", 1403);
    		}
    	}

    	/// <summary>
    	/// Tests whether sample_key parses at the current token, so the caller can tell the
    	/// sampling form from the alternatives around it.
    	/// </summary>
    	public void synpred404_TransactSQL_fragment() {
    		EnterRule("synpred404_TransactSQL_fragment", 1404);
    		try {
    			// DdlTransactSQL.g:2495:79: sample_key
    			this.PushFollow(TransactSQLParser.Follow._sample_key_in_synpred404_TransactSQL11596);
    			this.sample_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred404_TransactSQL_fragment", 1404);
    		}
    	}

    	/// <summary>
    	/// One-token test for a statement-ending SEMICOLON at the current position.
    	/// </summary>
    	public void synpred405_TransactSQL_fragment() {
    		EnterRule("synpred405_TransactSQL_fragment", 1405);
    		try {
    			// DdlTransactSQL.g:2507:7: SEMICOLON
    			this.Match((IIntStream)this.input,TransactSQLParser.SEMICOLON,TransactSQLParser.Follow._SEMICOLON_in_synpred405_TransactSQL11658); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred405_TransactSQL_fragment", 1405);
    		}
    	}

    	/// <summary>
    	/// Tests whether table_key parses at the current token; the fragment passes only if that
    	/// whole rule succeeds.
    	/// </summary>
    	public void synpred406_TransactSQL_fragment() {
    		EnterRule("synpred406_TransactSQL_fragment", 1406);
    		try {
    			// DdlTransactSQL.g:2535:12: table_key
    			this.PushFollow(TransactSQLParser.Follow._table_key_in_synpred406_TransactSQL11717);
    			this.table_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred406_TransactSQL_fragment", 1406);
    		}
    	}

    	/// <summary>
    	/// One-token test: passes only when the next token is a Variable token.
    	/// </summary>
    	public void synpred407_TransactSQL_fragment() {
    		EnterRule("synpred407_TransactSQL_fragment", 1407);
    		try {
    			// DdlTransactSQL.g:2538:9: Variable
    			this.Match((IIntStream)this.input,TransactSQLParser.Variable,TransactSQLParser.Follow._Variable_in_synpred407_TransactSQL11728); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred407_TransactSQL_fragment", 1407);
    		}
    	}

    	/// <summary>
    	/// Tests whether with_key parses at the current position, so an optional WITH clause is
    	/// only entered when it is really there.
    	/// </summary>
    	public void synpred408_TransactSQL_fragment() {
    		EnterRule("synpred408_TransactSQL_fragment", 1408);
    		try {
    			// DdlTransactSQL.g:2540:75: with_key
    			this.PushFollow(TransactSQLParser.Follow._with_key_in_synpred408_TransactSQL11754);
    			this.with_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred408_TransactSQL_fragment", 1408);
    		}
    	}

    	/// <summary>
    	/// Two-rule sequence test: external_key must parse and be followed at once by name_key for
    	/// the fragment to pass.
    	/// </summary>
    	public void synpred410_TransactSQL_fragment() {
    		EnterRule("synpred410_TransactSQL_fragment", 1410);
    		try {
    			// DdlTransactSQL.g:2559:50: external_key name_key
    			this.PushFollow(TransactSQLParser.Follow._external_key_in_synpred410_TransactSQL11805);
    			// If external_key fails, the method returns before name_key is tried, so a partial
    			// match never counts as success.
    			this.external_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			// Reached only after external_key succeeded; input that has external_key but
    			// something other than name_key after it fails here.
    			this.PushFollow(TransactSQLParser.Follow._name_key_in_synpred410_TransactSQL11807);
    			this.name_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred410_TransactSQL_fragment", 1410);
    		}
    	}

    	/// <summary>
    	/// Tests whether allStatements parses from the current token, which lets the caller decide
    	/// if a statement body follows.
    	/// </summary>
    	public void synpred411_TransactSQL_fragment() {
    		EnterRule("synpred411_TransactSQL_fragment", 1411);
    		try {
    			// DdlTransactSQL.g:2563:48: allStatements
    			this.PushFollow(TransactSQLParser.Follow._allStatements_in_synpred411_TransactSQL11821);
    			this.allStatements();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred411_TransactSQL_fragment", 1411);
    		}
    	}

    	/// <summary>
    	/// Tests for a type_schema_name immediately followed by DOT, a qualified-name prefix.
    	/// </summary>
    	public void synpred412_TransactSQL_fragment() {
    		EnterRule("synpred412_TransactSQL_fragment", 1412);
    		try {
    			// DdlTransactSQL.g:2583:64: type_schema_name DOT
    			this.PushFollow(TransactSQLParser.Follow._type_schema_name_in_synpred412_TransactSQL11876);
    			// type_schema_name alone is not enough; the DOT check below decides the result.
    			this.type_schema_name();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			// A name that is not followed by DOT fails here, so the caller can tell a
    			// schema-qualified type name from a bare one by the outcome.
    			this.Match((IIntStream)this.input,TransactSQLParser.DOT,TransactSQLParser.Follow._DOT_in_synpred412_TransactSQL11878); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred412_TransactSQL_fragment", 1412);
    		}
    	}

    	/// <summary>
    	/// Same external_key then name_key sequence as synpred410, but at a different grammar
    	/// position, so each caller uses its own follow sets.
    	/// </summary>
    	public void synpred413_TransactSQL_fragment() {
    		EnterRule("synpred413_TransactSQL_fragment", 1413);
    		try {
    			// DdlTransactSQL.g:2594:76: external_key name_key
    			this.PushFollow(TransactSQLParser.Follow._external_key_in_synpred413_TransactSQL12175);
    			// Failure of external_key ends the trial before name_key is attempted.
    			this.external_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			// Passes only if name_key follows external_key directly with no other token
    			// between them.
    			this.PushFollow(TransactSQLParser.Follow._name_key_in_synpred413_TransactSQL12177);
    			this.name_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred413_TransactSQL_fragment", 1413);
    		}
    	}

    	/// <summary>
    	/// Tests whether allStatements parses at this grammar position; it mirrors synpred411 but
    	/// uses its own follow set.
    	/// </summary>
    	public void synpred414_TransactSQL_fragment() {
    		EnterRule("synpred414_TransactSQL_fragment", 1414);
    		try {
    			// DdlTransactSQL.g:2596:69: allStatements
    			this.PushFollow(TransactSQLParser.Follow._allStatements_in_synpred414_TransactSQL12191);
    			this.allStatements();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred414_TransactSQL_fragment", 1414);
    		}
    	}

    	/// <summary>
    	/// Tests whether a full sql_statement parses from the current token.
    	/// </summary>
    	public void synpred415_TransactSQL_fragment() {
    		EnterRule("synpred415_TransactSQL_fragment", 1415);
    		try {
    			// DdlTransactSQL.g:2601:120: sql_statement
    			this.PushFollow(TransactSQLParser.Follow._sql_statement_in_synpred415_TransactSQL12211);
    			this.sql_statement();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred415_TransactSQL_fragment", 1415);
    		}
    	}

    	/// <summary>
    	/// Passes only for CREATE immediately followed by TABLE; both tokens are consumed on
    	/// success.
    	/// </summary>
    	public void synpred416_TransactSQL_fragment() {
    		EnterRule("synpred416_TransactSQL_fragment", 1416);
    		try {
    			// DdlTransactSQL.g:2612:76: CREATE TABLE
    			this.Match((IIntStream)this.input,TransactSQLParser.CREATE,TransactSQLParser.Follow._CREATE_in_synpred416_TransactSQL12226); 
    			if ((this.state.failed)) {
    				return;
    			}

    			// CREATE followed by anything other than TABLE (for example CREATE UNIQUE INDEX)
    			// fails on this Match.
    			this.Match((IIntStream)this.input,TransactSQLParser.TABLE,TransactSQLParser.Follow._TABLE_in_synpred416_TransactSQL12228); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred416_TransactSQL_fragment", 1416);
    		}
    	}

    	/// <summary>
    	/// Tests the CREATE [unique_key] [clustered_key | nonclustered_key] INDEX prefix, with both
    	/// optional parts decided by one token of look-ahead each. Trace for CREATE UNIQUE
    	/// NONCLUSTERED INDEX: CREATE matches, the next token is UNIQUE so alt1 becomes 1 and
    	/// unique_key runs, the next token is NONCLUSTERED so alt2 becomes 2 and nonclustered_key
    	/// runs, then INDEX matches and the fragment passes. For CREATE TABLE both options stay
    	/// skipped and the INDEX Match fails on TABLE.
    	/// </summary>
    	public void synpred417_TransactSQL_fragment() {
    		EnterRule("synpred417_TransactSQL_fragment", 1417);
    		try {
    			// DdlTransactSQL.g:2614:72: CREATE ( unique_key )? ( clustered_key | nonclustered_key )? INDEX
    			this.Match((IIntStream)this.input,TransactSQLParser.CREATE,TransactSQLParser.Follow._CREATE_in_synpred417_TransactSQL12239); 
    			if ((this.state.failed)) {
    				return;
    			}

    			// DdlTransactSQL.g:2614:79: ( unique_key )?
    			int alt1=2;
    			// alt1 starts at 2, the skip choice; only a next token of UNIQUE turns it to 1.
    			// LA(1) peeks at the next token without consuming it.
    			try {
    				// DdlTransactSQL.g:0:0: ()
    				// DdlTransactSQL.g:2614:80: unique_key
    				int LA1_0 = this.input.LA(1);

    				if ((LA1_0==TransactSQLParser.UNIQUE)) {
    					alt1 = 1;
    				}
    			} finally {
    			}
    			// With alt1 still 2 no case matches and the switch falls through, so the optional
    			// unique_key is skipped and no token is consumed.
    			switch (alt1) {
    				case 1 :
    					// DdlTransactSQL.g:2614:80: unique_key
    					this.PushFollow(TransactSQLParser.Follow._unique_key_in_synpred417_TransactSQL12242);
    					this.unique_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;

    			}
    			// DdlTransactSQL.g:2615:9: ( clustered_key | nonclustered_key )?
    			int alt2=3;
    			// alt2 starts at 3, the skip choice; CLUSTERED selects 1 and NONCLUSTERED selects
    			// 2, and any other token leaves both options out.
    			try {
    				// DdlTransactSQL.g:0:0: ()
    				{
    					int LA2_0 = this.input.LA(1);

    					if ((LA2_0==TransactSQLParser.CLUSTERED)) {
    						alt2 = 1;
    					} else if ((LA2_0==TransactSQLParser.NONCLUSTERED)) {
    						alt2 = 2;
    					}
    				}
    			} finally {
    			}
    			// Only one of clustered_key and nonclustered_key can run, because the look-ahead
    			// above picks at most one.
    			switch (alt2) {
    				case 1 :
    					// DdlTransactSQL.g:2615:11: clustered_key
    					this.PushFollow(TransactSQLParser.Follow._clustered_key_in_synpred417_TransactSQL12247);
    					this.clustered_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;
    				case 2 :
    					// DdlTransactSQL.g:2615:27: nonclustered_key
    					this.PushFollow(TransactSQLParser.Follow._nonclustered_key_in_synpred417_TransactSQL12250);
    					this.nonclustered_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;

    			}
    			// INDEX is mandatory after the optional parts, so CREATE followed straight by
    			// INDEX also passes, while CREATE CLUSTERED TABLE fails here.
    			this.Match((IIntStream)this.input,TransactSQLParser.INDEX,TransactSQLParser.Follow._INDEX_in_synpred417_TransactSQL12254); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred417_TransactSQL_fragment", 1417);
    		}
    	}

    	/// <summary>
    	/// One-token test for a SEMICOLON at this grammar position; it mirrors synpred405 but is
    	/// tied to a different follow set.
    	/// </summary>
    	public void synpred418_TransactSQL_fragment() {
    		EnterRule("synpred418_TransactSQL_fragment", 1418);
    		try {
    			// DdlTransactSQL.g:2620:78: SEMICOLON
    			this.Match((IIntStream)this.input,TransactSQLParser.SEMICOLON,TransactSQLParser.Follow._SEMICOLON_in_synpred418_TransactSQL12263); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred418_TransactSQL_fragment", 1418);
    		}
    	}

    	/// <summary>
    	/// One-token test for an optional SEMICOLON at this grammar position.
    	/// </summary>
    	public void synpred419_TransactSQL_fragment() {
    		EnterRule("synpred419_TransactSQL_fragment", 1419);
    		try {
    			// DdlTransactSQL.g:2751:7: SEMICOLON
    			this.Match((IIntStream)this.input,TransactSQLParser.SEMICOLON,TransactSQLParser.Follow._SEMICOLON_in_synpred419_TransactSQL12409); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred419_TransactSQL_fragment", 1419);
    		}
    	}

    	/// <summary>
    	/// Tests whether a full sql_statement parses at this position, apart from synpred415
    	/// because the follow sets differ.
    	/// </summary>
    	public void synpred420_TransactSQL_fragment() {
    		EnterRule("synpred420_TransactSQL_fragment", 1420);
    		try {
    			// DdlTransactSQL.g:2965:26: sql_statement
    			this.PushFollow(TransactSQLParser.Follow._sql_statement_in_synpred420_TransactSQL12644);
    			this.sql_statement();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred420_TransactSQL_fragment", 1420);
    		}
    	}

    	/// <summary>
    	/// Tests whether the statements rule parses from the current token; the caller weighs this
    	/// against the single sql_statement test.
    	/// </summary>
    	public void synpred421_TransactSQL_fragment() {
    		EnterRule("synpred421_TransactSQL_fragment", 1421);
    		try {
    			// DdlTransactSQL.g:2966:13: statements
    			this.PushFollow(TransactSQLParser.Follow._statements_in_synpred421_TransactSQL12654);
    			this.statements();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred421_TransactSQL_fragment", 1421);
    		}
    	}

    	/// <summary>
    	/// One-token test: passes only when the next token is DROP.
    	/// </summary>
    	public void synpred422_TransactSQL_fragment() {
    		EnterRule("synpred422_TransactSQL_fragment", 1422);
    		try {
    			// DdlTransactSQL.g:2433:9: DROP
    			this.Match((IIntStream)this.input,TransactSQLParser.DROP,TransactSQLParser.Follow._DROP_in_synpred422_TransactSQL12665); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred422_TransactSQL_fragment", 1422);
    		}
    	}

    	/// <summary>
    	/// One-token test: the literal type value passed to Match must equal the next token's type,
    	/// or state.failed is set while backtracking.
    	/// </summary>
    	public void synpred423_TransactSQL_fragment() {
    		EnterRule("synpred423_TransactSQL_fragment", 1423);
    		try {
    			// DdlTransactSQL.g:2433:41: ALTER
    			this.Match((IIntStream)this.input,6,TransactSQLParser.Follow._ALTER_in_synpred423_TransactSQL12677); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred423_TransactSQL_fragment", 1423);
    		}
    	}

    	/// <summary>
    	/// Same CREATE TABLE two-token test as synpred416, used at another grammar position with
    	/// its own follow sets.
    	/// </summary>
    	public void synpred424_TransactSQL_fragment() {
    		EnterRule("synpred424_TransactSQL_fragment", 1424);
    		try {
    			// DdlTransactSQL.g:2743:76: CREATE TABLE
    			this.Match((IIntStream)this.input,TransactSQLParser.CREATE,TransactSQLParser.Follow._CREATE_in_synpred424_TransactSQL12688); 
    			if ((this.state.failed)) {
    				return;
    			}

    			// CREATE followed by any token other than TABLE fails here, which separates table
    			// creation from the index form tested in synpred425.
    			this.Match((IIntStream)this.input,TransactSQLParser.TABLE,TransactSQLParser.Follow._TABLE_in_synpred424_TransactSQL12690); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred424_TransactSQL_fragment", 1424);
    		}
    	}

    	/// <summary>
    	/// Same CREATE [unique_key] [clustered_key | nonclustered_key] INDEX test as synpred417 at
    	/// another grammar position. Example: CREATE CLUSTERED INDEX leaves alt3 at 2 because the
    	/// next token is not UNIQUE, sets alt4 to 1 and runs clustered_key, then matches INDEX.
    	/// </summary>
    	public void synpred425_TransactSQL_fragment() {
    		EnterRule("synpred425_TransactSQL_fragment", 1425);
    		try {
    			// DdlTransactSQL.g:2745:72: CREATE ( unique_key )? ( clustered_key | nonclustered_key )? INDEX
    			this.Match((IIntStream)this.input,TransactSQLParser.CREATE,TransactSQLParser.Follow._CREATE_in_synpred425_TransactSQL12703); 
    			if ((this.state.failed)) {
    				return;
    			}

    			// DdlTransactSQL.g:2745:79: ( unique_key )?
    			int alt3=2;
    			// alt3 defaults to 2, meaning unique_key is skipped; only UNIQUE as the peeked
    			// token selects it.
    			try {
    				// DdlTransactSQL.g:0:0: ()
    				// DdlTransactSQL.g:2745:80: unique_key
    				int LA3_0 = this.input.LA(1);

    				if ((LA3_0==TransactSQLParser.UNIQUE)) {
    					alt3 = 1;
    				}
    			} finally {
    			}
    			// No case for 2, so a skipped option consumes nothing and control moves straight
    			// on to the clustering choice.
    			switch (alt3) {
    				case 1 :
    					// DdlTransactSQL.g:2745:80: unique_key
    					this.PushFollow(TransactSQLParser.Follow._unique_key_in_synpred425_TransactSQL12706);
    					this.unique_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;

    			}
    			// DdlTransactSQL.g:2746:9: ( clustered_key | nonclustered_key )?
    			int alt4=3;
    			// alt4 defaults to 3 for skip; CLUSTERED gives 1 and NONCLUSTERED gives 2, at most
    			// one of the two.
    			try {
    				// DdlTransactSQL.g:0:0: ()
    				{
    					int LA4_0 = this.input.LA(1);

    					if ((LA4_0==TransactSQLParser.CLUSTERED)) {
    						alt4 = 1;
    					} else if ((LA4_0==TransactSQLParser.NONCLUSTERED)) {
    						alt4 = 2;
    					}
    				}
    			} finally {
    			}
    			// The value chosen by the peek above sends control to the matching sub-rule, or
    			// past both when it is still 3.
    			switch (alt4) {
    				case 1 :
    					// DdlTransactSQL.g:2746:11: clustered_key
    					this.PushFollow(TransactSQLParser.Follow._clustered_key_in_synpred425_TransactSQL12711);
    					this.clustered_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;
    				case 2 :
    					// DdlTransactSQL.g:2746:27: nonclustered_key
    					this.PushFollow(TransactSQLParser.Follow._nonclustered_key_in_synpred425_TransactSQL12714);
    					this.nonclustered_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;

    			}
    			// INDEX must follow whatever optional keywords were taken; any other token here
    			// fails the trial.
    			this.Match((IIntStream)this.input,TransactSQLParser.INDEX,TransactSQLParser.Follow._INDEX_in_synpred425_TransactSQL12718); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred425_TransactSQL_fragment", 1425);
    		}
    	}

    	/// <summary>
    	/// One-token test for a SEMICOLON at this grammar position, reporting through state.failed.
    	/// </summary>
    	public void synpred426_TransactSQL_fragment() {
    		EnterRule("synpred426_TransactSQL_fragment", 1426);
    		try {
    			// DdlTransactSQL.g:3144:7: SEMICOLON
    			this.Match((IIntStream)this.input,TransactSQLParser.SEMICOLON,TransactSQLParser.Follow._SEMICOLON_in_synpred426_TransactSQL13293); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred426_TransactSQL_fragment", 1426);
    		}
    	}

    	/// <summary>
    	/// Tests for column_name followed by type_spec. It shares its first step with synpred428,
    	/// so the second rule decides which of the two passes.
    	/// </summary>
    	public void synpred427_TransactSQL_fragment() {
    		EnterRule("synpred427_TransactSQL_fragment", 1427);
    		try {
    			// DdlTransactSQL.g:3212:9: column_name type_spec
    			this.PushFollow(TransactSQLParser.Follow._column_name_in_synpred427_TransactSQL13312);
    			// If column_name fails, type_spec is never tried.
    			this.column_name();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			// Passes only when a type_spec follows the column name directly; a column name
    			// followed by as_key fails here.
    			this.PushFollow(TransactSQLParser.Follow._type_spec_in_synpred427_TransactSQL13314);
    			this.type_spec();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred427_TransactSQL_fragment", 1427);
    		}
    	}

    	/// <summary>
    	/// Tests for column_name followed by as_key, the counterpart of synpred427 at the next
    	/// alternative.
    	/// </summary>
    	public void synpred428_TransactSQL_fragment() {
    		EnterRule("synpred428_TransactSQL_fragment", 1428);
    		try {
    			// DdlTransactSQL.g:3213:9: column_name as_key
    			this.PushFollow(TransactSQLParser.Follow._column_name_in_synpred428_TransactSQL13324);
    			// The shared column_name prefix must parse first; failure returns before as_key is
    			// tried.
    			this.column_name();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			// Passes only if as_key comes straight after the column name.
    			this.PushFollow(TransactSQLParser.Follow._as_key_in_synpred428_TransactSQL13326);
    			this.as_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred428_TransactSQL_fragment", 1428);
    		}
    	}

    	/// <summary>
    	/// Three-rule sequence test: column_set_name, then xml_key, then column_set_key, each
    	/// needed in order.
    	/// </summary>
    	public void synpred429_TransactSQL_fragment() {
    		EnterRule("synpred429_TransactSQL_fragment", 1429);
    		try {
    			// DdlTransactSQL.g:3227:7: column_set_name xml_key column_set_key
    			this.PushFollow(TransactSQLParser.Follow._column_set_name_in_synpred429_TransactSQL13342);
    			// Each step returns early on failure, so the later rules run only after every
    			// earlier one succeeded.
    			this.column_set_name();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			this.PushFollow(TransactSQLParser.Follow._xml_key_in_synpred429_TransactSQL13344);
    			this.xml_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			// Even when the first two parts match, the fragment fails unless column_set_key
    			// follows.
    			this.PushFollow(TransactSQLParser.Follow._column_set_key_in_synpred429_TransactSQL13346);
    			this.column_set_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred429_TransactSQL_fragment", 1429);
    		}
    	}

    	/// <summary>
    	/// Tests an optional CONSTRAINT name prefix followed by exactly one of primary_key,
    	/// unique_key, foreign_key, check_key or default_key. Trace for CONSTRAINT pk UNIQUE: alt10
    	/// becomes 1, constraint_key and constraint_name consume the first two tokens, the next
    	/// token is UNIQUE so alt11 becomes 2 and unique_key runs. A token that selects no branch
    	/// ends the trial at the default case.
    	/// </summary>
    	public void synpred430_TransactSQL_fragment() {
    		EnterRule("synpred430_TransactSQL_fragment", 1430);
    		try {
    			// DdlTransactSQL.g:3333:41: ( constraint_key constraint_name )? ( primary_key | unique_key | foreign_key | check_key | default_key )
    			// DdlTransactSQL.g:3333:64: ( constraint_key constraint_name )?
    			int alt10=2;
    			// alt10 defaults to 2 for skip; only a next token of CONSTRAINT chooses the
    			// named-constraint prefix.
    			try {
    				// DdlTransactSQL.g:0:0: ()
    				// DdlTransactSQL.g:3333:65: constraint_key constraint_name
    				int LA10_0 = this.input.LA(1);

    				if ((LA10_0==TransactSQLParser.CONSTRAINT)) {
    					alt10 = 1;
    				}
    			} finally {
    			}
    			// When alt10 is 1 both constraint_key and constraint_name must parse; a CONSTRAINT
    			// keyword without a valid name fails the trial.
    			switch (alt10) {
    				case 1 :
    					// DdlTransactSQL.g:3333:65: constraint_key constraint_name
    					this.PushFollow(TransactSQLParser.Follow._constraint_key_in_synpred430_TransactSQL13356);
    					this.constraint_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					this.PushFollow(TransactSQLParser.Follow._constraint_name_in_synpred430_TransactSQL13358);
    					this.constraint_name();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;

    			}
    			// DdlTransactSQL.g:3335:9: ( primary_key | unique_key | foreign_key | check_key | default_key )
    			int alt11=6;
    			// alt11 starts at 6, but every listed case sets a value from 1 to 5 and the
    			// default returns or throws, so 6 never reaches the switch below.
    			try {
    				// DdlTransactSQL.g:0:0: ()
    				{
    					// The numeric labels are raw token types; each sets the branch whose
    					// sub-rule is called in the matching case below.
    					switch (this.input.LA(1)) {
    						case 201:
    							{
    							alt11 = 1;
    							}
    							break;
    						case TransactSQLParser.UNIQUE:
    							{
    							alt11 = 2;
    							}
    							break;
    						case 86:
    							{
    							alt11 = 3;
    							}
    							break;
    						case 29:
    							{
    							alt11 = 4;
    							}
    							break;
    						case 57:
    							{
    							alt11 = 5;
    							}
    							break;

    					default:
    						// While backtracking, an unlisted token only sets state.failed and
    						// returns; outside backtracking it becomes a NoViableAltException
    						// thrown to the caller.
    						if ((this.state.backtracking > 0)) {this.state.failed = true; return;}
    					    NoViableAltException nvae_d11s0 = new NoViableAltException("", 1424, 0, this.input);

    					    throw nvae_d11s0;
    					}
    				}
    			} finally {
    			}
    			// Exactly one of the five constraint sub-rules runs, chosen by the peeked token.
    			switch (alt11) {
    				case 1 :
    					// DdlTransactSQL.g:3335:12: primary_key
    					this.PushFollow(TransactSQLParser.Follow._primary_key_in_synpred430_TransactSQL13363);
    					this.primary_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;
    				case 2 :
    					// DdlTransactSQL.g:3336:12: unique_key
    					this.PushFollow(TransactSQLParser.Follow._unique_key_in_synpred430_TransactSQL13367);
    					this.unique_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;
    				case 3 :
    					// DdlTransactSQL.g:3337:12: foreign_key
    					this.PushFollow(TransactSQLParser.Follow._foreign_key_in_synpred430_TransactSQL13371);
    					this.foreign_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;
    				case 4 :
    					// DdlTransactSQL.g:3338:12: check_key
    					this.PushFollow(TransactSQLParser.Follow._check_key_in_synpred430_TransactSQL13375);
    					this.check_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;
    				case 5 :
    					// DdlTransactSQL.g:3339:12: default_key
    					this.PushFollow(TransactSQLParser.Follow._default_key_in_synpred430_TransactSQL13379);
    					this.default_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;

    			}
    		} finally {
    			LeaveRule("synpred430_TransactSQL_fragment", 1430);
    		}
    	}

    	/// <summary>
    	/// Tests whether precision_key parses at the current token, so an optional precision
    	/// keyword is only consumed when present.
    	/// </summary>
    	public void synpred431_TransactSQL_fragment() {
    		EnterRule("synpred431_TransactSQL_fragment", 1431);
    		try {
    			// DdlTransactSQL.g:3372:74: precision_key
    			this.PushFollow(TransactSQLParser.Follow._precision_key_in_synpred431_TransactSQL13420);
    			this.precision_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred431_TransactSQL_fragment", 1431);
    		}
    	}

    	/// <summary>
    	/// Tests whether filestream_key parses at the current token.
    	/// </summary>
    	public void synpred432_TransactSQL_fragment() {
    		EnterRule("synpred432_TransactSQL_fragment", 1432);
    		try {
    			// DdlTransactSQL.g:3380:63: filestream_key
    			this.PushFollow(TransactSQLParser.Follow._filestream_key_in_synpred432_TransactSQL13430);
    			this.filestream_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred432_TransactSQL_fragment", 1432);
    		}
    	}

    	/// <summary>
    	/// Tests whether collate_key parses at the current token, letting the caller take an
    	/// optional collation clause only when it starts here.
    	/// </summary>
    	public void synpred433_TransactSQL_fragment() {
    		EnterRule("synpred433_TransactSQL_fragment", 1433);
    		try {
    			// DdlTransactSQL.g:3402:118: collate_key
    			this.PushFollow(TransactSQLParser.Follow._collate_key_in_synpred433_TransactSQL13444);
    			this.collate_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred433_TransactSQL_fragment", 1433);
    		}
    	}

    	/// <summary>
    	/// Tests whether sparse_key parses at the current token.
    	/// </summary>
    	public void synpred434_TransactSQL_fragment() {
    		EnterRule("synpred434_TransactSQL_fragment", 1434);
    		try {
    			// DdlTransactSQL.g:3413:165: sparse_key
    			this.PushFollow(TransactSQLParser.Follow._sparse_key_in_synpred434_TransactSQL13456);
    			this.sparse_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred434_TransactSQL_fragment", 1434);
    		}
    	}

    	/// <summary>
    	/// Two-rule sequence test: masked_key immediately followed by with_key.
    	/// </summary>
    	public void synpred435_TransactSQL_fragment() {
    		EnterRule("synpred435_TransactSQL_fragment", 1435);
    		try {
    			// DdlTransactSQL.g:3425:128: masked_key with_key
    			this.PushFollow(TransactSQLParser.Follow._masked_key_in_synpred435_TransactSQL13466);
    			// A failure in masked_key returns before with_key is tried.
    			this.masked_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			// masked_key on its own is not enough; the fragment passes only when with_key
    			// follows it.
    			this.PushFollow(TransactSQLParser.Follow._with_key_in_synpred435_TransactSQL13468);
    			this.with_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred435_TransactSQL_fragment", 1435);
    		}
    	}

    	/// <summary>
    	/// Tests whether rowguidcol_key parses at the current token.
    	/// </summary>
    	public void synpred436_TransactSQL_fragment() {
    		EnterRule("synpred436_TransactSQL_fragment", 1436);
    		try {
    			// DdlTransactSQL.g:3445:101: rowguidcol_key
    			this.PushFollow(TransactSQLParser.Follow._rowguidcol_key_in_synpred436_TransactSQL13497);
    			this.rowguidcol_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred436_TransactSQL_fragment", 1436);
    		}
    	}

    	/// <summary>
    	/// Tests whether null_key parses at the current token, on its own without a preceding
    	/// not_key.
    	/// </summary>
    	public void synpred437_TransactSQL_fragment() {
    		EnterRule("synpred437_TransactSQL_fragment", 1437);
    		try {
    			// DdlTransactSQL.g:3455:36: null_key
    			this.PushFollow(TransactSQLParser.Follow._null_key_in_synpred437_TransactSQL13511);
    			this.null_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred437_TransactSQL_fragment", 1437);
    		}
    	}

    	/// <summary>
    	/// Tests for not_key directly followed by null_key, so the caller can tell the two-word
    	/// form from a bare null_key.
    	/// </summary>
    	public void synpred438_TransactSQL_fragment() {
    		EnterRule("synpred438_TransactSQL_fragment", 1438);
    		try {
    			// DdlTransactSQL.g:3465:28: not_key null_key
    			this.PushFollow(TransactSQLParser.Follow._not_key_in_synpred438_TransactSQL13528);
    			// If not_key fails the trial ends and null_key is not tried.
    			this.not_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			// not_key followed by anything other than null_key fails here.
    			this.PushFollow(TransactSQLParser.Follow._null_key_in_synpred438_TransactSQL13530);
    			this.null_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred438_TransactSQL_fragment", 1438);
    		}
    	}

    	/// <summary>
    	/// Tests whether constraint_key parses at the current token, so a named constraint is only
    	/// entered when the keyword is present.
    	/// </summary>
    	public void synpred439_TransactSQL_fragment() {
    		EnterRule("synpred439_TransactSQL_fragment", 1439);
    		try {
    			// DdlTransactSQL.g:3630:23: constraint_key
    			this.PushFollow(TransactSQLParser.Follow._constraint_key_in_synpred439_TransactSQL13576);
    			this.constraint_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred439_TransactSQL_fragment", 1439);
    		}
    	}

    	/// <summary>
    	/// Tests whether identity_key parses at the current token.
    	/// </summary>
    	public void synpred440_TransactSQL_fragment() {
    		EnterRule("synpred440_TransactSQL_fragment", 1440);
    		try {
    			// DdlTransactSQL.g:3677:31: identity_key
    			this.PushFollow(TransactSQLParser.Follow._identity_key_in_synpred440_TransactSQL13648);
    			this.identity_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred440_TransactSQL_fragment", 1440);
    		}
    	}

    	/// <summary>
    	/// Tests for a bare null_key at this grammar position, with follow sets of its own.
    	/// </summary>
    	public void synpred441_TransactSQL_fragment() {
    		EnterRule("synpred441_TransactSQL_fragment", 1441);
    		try {
    			// DdlTransactSQL.g:3712:111: null_key
    			this.PushFollow(TransactSQLParser.Follow._null_key_in_synpred441_TransactSQL13720);
    			this.null_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred441_TransactSQL_fragment", 1441);
    		}
    	}

    	/// <summary>
    	/// Same not_key then null_key test as synpred438, used at another grammar position.
    	/// </summary>
    	public void synpred442_TransactSQL_fragment() {
    		EnterRule("synpred442_TransactSQL_fragment", 1442);
    		try {
    			// DdlTransactSQL.g:3732:36: not_key null_key
    			this.PushFollow(TransactSQLParser.Follow._not_key_in_synpred442_TransactSQL13739);
    			// Failure of not_key returns before the second rule.
    			this.not_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			// Passes only if null_key follows not_key directly.
    			this.PushFollow(TransactSQLParser.Follow._null_key_in_synpred442_TransactSQL13741);
    			this.null_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred442_TransactSQL_fragment", 1442);
    		}
    	}

    	/// <summary>
    	/// Two-rule sequence test: generated_key followed by always_key.
    	/// </summary>
    	public void synpred443_TransactSQL_fragment() {
    		EnterRule("synpred443_TransactSQL_fragment", 1443);
    		try {
    			// DdlTransactSQL.g:3765:118: generated_key always_key
    			this.PushFollow(TransactSQLParser.Follow._generated_key_in_synpred443_TransactSQL13777);
    			// A failure in generated_key ends the trial before always_key is tried.
    			this.generated_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			// generated_key followed by any other rule or token fails here.
    			this.PushFollow(TransactSQLParser.Follow._always_key_in_synpred443_TransactSQL13779);
    			this.always_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred443_TransactSQL_fragment", 1443);
    		}
    	}

    	/// <summary>
    	/// Tests for a bare null_key at this grammar position.
    	/// </summary>
    	public void synpred444_TransactSQL_fragment() {
    		EnterRule("synpred444_TransactSQL_fragment", 1444);
    		try {
    			// DdlTransactSQL.g:3794:118: null_key
    			this.PushFollow(TransactSQLParser.Follow._null_key_in_synpred444_TransactSQL13819);
    			this.null_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred444_TransactSQL_fragment", 1444);
    		}
    	}

    	/// <summary>
    	/// Same not_key then null_key test at another grammar position, so each caller keeps its
    	/// own follow sets.
    	/// </summary>
    	public void synpred445_TransactSQL_fragment() {
    		EnterRule("synpred445_TransactSQL_fragment", 1445);
    		try {
    			// DdlTransactSQL.g:3815:28: not_key null_key
    			this.PushFollow(TransactSQLParser.Follow._not_key_in_synpred445_TransactSQL13836);
    			// Returning early here means a lone not_key never counts as a match.
    			this.not_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			// Passes only when null_key comes right after not_key.
    			this.PushFollow(TransactSQLParser.Follow._null_key_in_synpred445_TransactSQL13838);
    			this.null_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred445_TransactSQL_fragment", 1445);
    		}
    	}

    	/// <summary>
    	/// Tests whether rowguidcol_key parses at this grammar position, separate from synpred436.
    	/// </summary>
    	public void synpred446_TransactSQL_fragment() {
    		EnterRule("synpred446_TransactSQL_fragment", 1446);
    		try {
    			// DdlTransactSQL.g:3857:70: rowguidcol_key
    			this.PushFollow(TransactSQLParser.Follow._rowguidcol_key_in_synpred446_TransactSQL13867);
    			this.rowguidcol_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred446_TransactSQL_fragment", 1446);
    		}
    	}

    	/// <summary>
    	/// Tests for encrypted_key followed directly by the WITH token.
    	/// </summary>
    	public void synpred447_TransactSQL_fragment() {
    		EnterRule("synpred447_TransactSQL_fragment", 1447);
    		try {
    			// DdlTransactSQL.g:3869:48: encrypted_key WITH
    			this.PushFollow(TransactSQLParser.Follow._encrypted_key_in_synpred447_TransactSQL13879);
    			// If encrypted_key fails, the WITH token is never checked.
    			this.encrypted_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    			// WITH is matched as a single token rather than through with_key, and any other
    			// token after encrypted_key fails the trial.
    			this.Match((IIntStream)this.input,TransactSQLParser.WITH,TransactSQLParser.Follow._WITH_in_synpred447_TransactSQL13881); 
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred447_TransactSQL_fragment", 1447);
    		}
    	}

    	/// <summary>
    	/// Same shape as synpred430, but the mandatory choice offers references_key in place of
    	/// default_key. Trace for PRIMARY KEY with no name: alt14 stays 2 so the CONSTRAINT prefix
    	/// is skipped and nothing is consumed, then the peeked token selects the primary_key
    	/// branch.
    	/// </summary>
    	public void synpred448_TransactSQL_fragment() {
    		EnterRule("synpred448_TransactSQL_fragment", 1448);
    		try {
    			// DdlTransactSQL.g:4000:41: ( constraint_key constraint_name )? ( primary_key | unique_key | foreign_key | references_key | check_key )
    			// DdlTransactSQL.g:4000:64: ( constraint_key constraint_name )?
    			int alt14=2;
    			// alt14 defaults to 2 for skip; only CONSTRAINT as the next token selects the
    			// named prefix.
    			try {
    				// DdlTransactSQL.g:0:0: ()
    				// DdlTransactSQL.g:4000:65: constraint_key constraint_name
    				int LA14_0 = this.input.LA(1);

    				if ((LA14_0==TransactSQLParser.CONSTRAINT)) {
    					alt14 = 1;
    				}
    			} finally {
    			}
    			// A CONSTRAINT keyword commits the trial to parsing a constraint_name as well; a
    			// missing name fails it.
    			switch (alt14) {
    				case 1 :
    					// DdlTransactSQL.g:4000:65: constraint_key constraint_name
    					this.PushFollow(TransactSQLParser.Follow._constraint_key_in_synpred448_TransactSQL13977);
    					this.constraint_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					this.PushFollow(TransactSQLParser.Follow._constraint_name_in_synpred448_TransactSQL13979);
    					this.constraint_name();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;

    			}
    			// DdlTransactSQL.g:4002:9: ( primary_key | unique_key | foreign_key | references_key | check_key )
    			int alt15=6;
    			// alt15 starts at 6, yet every listed case overwrites it and the default returns
    			// or throws, so the switch below always sees 1 to 5.
    			try {
    				// DdlTransactSQL.g:0:0: ()
    				{
    					// Raw token-type labels map the next token to a branch; the set differs
    					// from synpred430, with one label leading to references_key.
    					switch (this.input.LA(1)) {
    						case 201:
    							{
    							alt15 = 1;
    							}
    							break;
    						case TransactSQLParser.UNIQUE:
    							{
    							alt15 = 2;
    							}
    							break;
    						case 86:
    							{
    							alt15 = 3;
    							}
    							break;
    						case 217:
    							{
    							alt15 = 4;
    							}
    							break;
    						case 29:
    							{
    							alt15 = 5;
    							}
    							break;

    					default:
    						// While backtracking an unmatched token just fails the trial;
    						// otherwise a NoViableAltException is thrown.
    						if ((this.state.backtracking > 0)) {this.state.failed = true; return;}
    					    NoViableAltException nvae_d15s0 = new NoViableAltException("", 1426, 0, this.input);

    					    throw nvae_d15s0;
    					}
    				}
    			} finally {
    			}
    			// Runs the one constraint sub-rule chosen by the peek; the fragment passes if it
    			// parses.
    			switch (alt15) {
    				case 1 :
    					// DdlTransactSQL.g:4002:12: primary_key
    					this.PushFollow(TransactSQLParser.Follow._primary_key_in_synpred448_TransactSQL13984);
    					this.primary_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;
    				case 2 :
    					// DdlTransactSQL.g:4003:12: unique_key
    					this.PushFollow(TransactSQLParser.Follow._unique_key_in_synpred448_TransactSQL13988);
    					this.unique_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;
    				case 3 :
    					// DdlTransactSQL.g:4004:12: foreign_key
    					this.PushFollow(TransactSQLParser.Follow._foreign_key_in_synpred448_TransactSQL13992);
    					this.foreign_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;
    				case 4 :
    					// DdlTransactSQL.g:4005:12: references_key
    					this.PushFollow(TransactSQLParser.Follow._references_key_in_synpred448_TransactSQL13996);
    					this.references_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;
    				case 5 :
    					// DdlTransactSQL.g:4006:12: check_key
    					this.PushFollow(TransactSQLParser.Follow._check_key_in_synpred448_TransactSQL13999);
    					this.check_key();
    					this.PopFollow();
    					if ((this.state.failed)) {
    						return;
    					}

    					break;

    			}
    		} finally {
    			LeaveRule("synpred448_TransactSQL_fragment", 1448);
    		}
    	}

    	/// <summary>
    	/// Tests whether default_key parses at the current token, kept apart from the constraint
    	/// choice in synpred448.
    	/// </summary>
    	public void synpred449_TransactSQL_fragment() {
    		EnterRule("synpred449_TransactSQL_fragment", 1449);
    		try {
    			// DdlTransactSQL.g:4009:84: default_key
    			this.PushFollow(TransactSQLParser.Follow._default_key_in_synpred449_TransactSQL14008);
    			this.default_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred449_TransactSQL_fragment", 1449);
    		}
    	}

    	/// <summary>
    	/// Tests whether identity_key parses at this grammar position, with follow sets apart from
    	/// synpred440.
    	/// </summary>
    	public void synpred450_TransactSQL_fragment() {
    		EnterRule("synpred450_TransactSQL_fragment", 1450);
    		try {
    			// DdlTransactSQL.g:4041:28: identity_key
    			this.PushFollow(TransactSQLParser.Follow._identity_key_in_synpred450_TransactSQL14019);
    			this.identity_key();
    			this.PopFollow();
    			if ((this.state.failed)) {
    				return;
    			}

    		} finally {
    			LeaveRule("synpred450_TransactSQL_fragment", 1450);
    		}
    	}
    }
}
