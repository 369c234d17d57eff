/*
 * Recognises the physical storage part of an Oracle table definition and steers the parser through
 * its sub-clauses. physical_properties picks one of three forms: a SEGMENT CREATION clause
 * followed by segment attributes or an ORGANIZATION clause, the same choice without that prefix,
 * or a CLUSTER placement with a column list. physical_properties_organization_options then handles
 * what follows ORGANIZATION (HEAP, INDEX or EXTERNAL), and deferred_segment_creation reads SEGMENT
 * CREATION IMMEDIATE or DEFERRED. Most option words arrive as plain REGULAR_ID tokens, so the
 * choices compare the text of input.LT(1) against keyword lists. All three rules share the
 * parser's input stream, follow-set stack and backtracking state.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	using Talmerex.VisualExpert.Common;
	

	using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.ParserV2.Model;



	public partial class PLSQLALLV1Parser : BaseParser
	{
		#region Rules
		// $ANTLR start "physical_properties"
		// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8124:1: physical_properties : ( deferred_segment_creation ( segment_attributes_clause ( key_table_compression )? | organization_key physical_properties_organization_options ) | ( segment_attributes_clause ( key_table_compression )? | organization_key physical_properties_organization_options ) | cluster_key cluster_name LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN );
		[GrammarRuleAttribute("physical_properties")]
		private void physical_properties()
		{
			// Paired with LeaveRule in the finally block, so every exit reaches LeaveRule with the
			// same name and number 234, including the early returns on state.failed and a caught
			// RecognitionException.
			EnterRule("physical_properties", 234);
			try
			{
				#region Block 234

				// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8125:5: ( deferred_segment_creation ( segment_attributes_clause ( key_table_compression )? | organization_key physical_properties_organization_options ) | ( segment_attributes_clause ( key_table_compression )? | organization_key physical_properties_organization_options ) | cluster_key cluster_name LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )
				int alt524 = 3;
				try
				{
					// The whole decision rests on the first token: every alternative begins with a
					// word lexed as REGULAR_ID. Anything else, such as a reserved word or
					// punctuation, falls to the outer else.
					int LA524_0 = input.LA(1);
					if((LA524_0==REGULAR_ID))
					{
						int LA524_1 = input.LA(2);
						// Only the text of the first word picks the branch. "segment" selects the
						// SEGMENT CREATION prefix form. A segment-attribute keyword or
						// "organization" selects the form without the prefix. "cluster" selects
						// cluster placement.
						if(((input.LT(1).getText().equalsIgnoreCase("segment"))))
						{
							alt524 = 1;
						}
						else if((((input.LT(1).getText().equalsIgnoreCase("opaque")) || (input.LT(1).getText().equalsIgnoreCase("monitoring")) || (input.LT(1).getText().equalsIgnoreCase("organization")) || (input.LT(1).getText().equalsIgnoreCase("id")) || (input.LT(1).getText().equalsIgnoreCase("nologging")) || (input.LT(1).getText().equalsIgnoreCase("compute")) || (input.LT(1).getText().equalsIgnoreCase("initrans")) || (input.LT(1).getText().equalsIgnoreCase("maxtrans")) || (input.LT(1).getText().equalsIgnoreCase("clustering")) || (input.LT(1).getText().equalsIgnoreCase("pctused")) || (input.LT(1).getText().equalsIgnoreCase("tablespace")) || (input.LT(1).getText().equalsIgnoreCase("logging")) || (input.LT(1).getText().equalsIgnoreCase("storage")) || (input.LT(1).getText().equalsIgnoreCase("usage")) || (input.LT(1).getText().equalsIgnoreCase("pctfree"))) || ((input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))))
						{
							// This list must match the openings that branch 2 tests again below. A
							// word accepted here but rejected there ends in NoViableAltException
							// at decision 522 rather than here.
							alt524 = 2;
						}
						else if(((input.LT(1).getText().equalsIgnoreCase("cluster"))))
						{
							alt524 = 3;
						}
						else
						{
							// While a speculative parse is running (backtracking above zero),
							// failure is signalled through state.failed and a plain return rather
							// than an exception, so the enclosing attempt can try another path.
							// Outside backtracking the exception reaches the catch at the bottom
							// of the rule.
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 524, 1, input);
							throw nvae;
						}
					}
					else
					{
						// Reached when the first token is not a REGULAR_ID, for example "(" or a
						// reserved keyword. The 0 marks the decision state at which prediction
						// failed.
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 524, 0, input);
						throw nvae;
					}
				}
				finally
				{
				}
				// Each sub-rule call below is bracketed by PushFollow/PopFollow, so that during
				// error recovery the runtime knows which tokens may legally follow the sub-rule.
				// Each call is also followed by a state.failed check that hands a backtracking
				// failure straight back to the caller.
				switch (alt524)
				{
				case 1:
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8126:9: deferred_segment_creation ( segment_attributes_clause ( key_table_compression )? | organization_key physical_properties_organization_options )
					{
					PushFollow(Follow._deferred_segment_creation_in_physical_properties9084);
					deferred_segment_creation();
					PopFollow();
					// From here the same choice as branch 2 is repeated, now after SEGMENT
					// CREATION IMMEDIATE or DEFERRED.
					if (state.failed) return;
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8127:9: ( segment_attributes_clause ( key_table_compression )? | organization_key physical_properties_organization_options )
					int alt520 = 3;
					try
					{
						int LA520_0 = input.LA(1);
						// Unlike branch 2, this prediction also looks at the second token.
						// "ORGANIZATION" wins only when the next token is INDEX or another
						// REGULAR_ID such as HEAP or EXTERNAL.
						if((LA520_0==REGULAR_ID))
						{
							int LA520_1 = input.LA(2);
							if(((LA520_1==PLSQL_RESERVED_INDEX || LA520_1==REGULAR_ID)) && ((input.LT(1).getText().equalsIgnoreCase("organization"))))
							{
								alt520 = 2;
							}
							else if((((input.LT(1).getText().equalsIgnoreCase("opaque")) || (input.LT(1).getText().equalsIgnoreCase("monitoring")) || (input.LT(1).getText().equalsIgnoreCase("id")) || (input.LT(1).getText().equalsIgnoreCase("nologging")) || (input.LT(1).getText().equalsIgnoreCase("compute")) || (input.LT(1).getText().equalsIgnoreCase("initrans")) || (input.LT(1).getText().equalsIgnoreCase("maxtrans")) || (input.LT(1).getText().equalsIgnoreCase("clustering")) || (input.LT(1).getText().equalsIgnoreCase("pctused")) || (input.LT(1).getText().equalsIgnoreCase("tablespace")) || (input.LT(1).getText().equalsIgnoreCase("logging")) || (input.LT(1).getText().equalsIgnoreCase("storage")) || (input.LT(1).getText().equalsIgnoreCase("usage")) || (input.LT(1).getText().equalsIgnoreCase("pctfree"))) || ((input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))))
							{
								// The attribute list here omits "organization", so ORGANIZATION
								// followed by anything other than INDEX or an identifier takes
								// neither alternative.
								alt520 = 1;
							}
						}
					}
					finally
					{
					}
					switch (alt520)
					{
					case 1:
						// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8128:13: segment_attributes_clause ( key_table_compression )?
						{
						PushFollow(Follow._segment_attributes_clause_in_physical_properties9090);
						segment_attributes_clause();
						PopFollow();
						if (state.failed) return;
						// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8129:13: ( key_table_compression )?
						int alt514 = 2;
						// Optional compression after the attributes. It is entered at once on the
						// reserved COMPRESS or NOCOMPRESS token. The identifier form needs three
						// tokens: a first word "column" or "row", then another identifier, then
						// COMPRESS, e.g. ROW STORE COMPRESS.
						try
						{
							int LA514_0 = input.LA(1);
							if((LA514_0==PLSQL_RESERVED_COMPRESS || LA514_0==PLSQL_RESERVED_NOCOMPRESS))
							{
								alt514 = 1;
							}
							else if((LA514_0==REGULAR_ID))
							{
								int LA514_24 = input.LA(2);
								if((LA514_24==REGULAR_ID))
								{
									int LA514_30 = input.LA(3);
									if((LA514_30==PLSQL_RESERVED_COMPRESS))
									{
										int LA514_41 = input.LA(4);
										// Only the first word's text is checked. The second
										// identifier and the fourth token are read but do not
										// affect the choice. If any test fails, alt514 stays 2 and
										// compression is skipped.
										if((((input.LT(1).getText().equalsIgnoreCase("column")) || (input.LT(1).getText().equalsIgnoreCase("row")))))
										{
											alt514 = 1;
										}
									}
								}
							}
						}
						finally
						{
						}
						switch (alt514)
						{
						case 1:
							// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:0:0: key_table_compression
							{
							// Entered only when the lookahead above matched, so
							// key_table_compression always begins on COMPRESS, NOCOMPRESS or a
							// column/row identifier.
							PushFollow(Follow._key_table_compression_in_physical_properties9092);
							key_table_compression();
							PopFollow();
							if (state.failed) return;
							}
							break;
						}
						}
						break;
					case 2:
						// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8131:13: organization_key physical_properties_organization_options
						{
						// ORGANIZATION is consumed first. The HEAP, INDEX or EXTERNAL word and its
						// options are left to physical_properties_organization_options.
						PushFollow(Follow._organization_key_in_physical_properties9099);
						organization_key();
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._physical_properties_organization_options_in_physical_properties9101);
						physical_properties_organization_options();
						PopFollow();
						if (state.failed) return;
						}
						break;
					}
					}
					break;
				case 2:
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8133:9: ( segment_attributes_clause ( key_table_compression )? | organization_key physical_properties_organization_options )
					{
					// Without the SEGMENT CREATION prefix, the same two alternatives need deeper
					// lookahead. Some words such as "logging" or "tablespace" can open segment
					// attributes, so the second and sometimes third tokens decide.
					int alt522 = 2;
					try
					{
						int LA522_0 = input.LA(1);
						// The first word must already be a segment-attribute keyword or
						// "organization". Otherwise prediction fails at state 0 in the else block
						// below.
						if((LA522_0==REGULAR_ID) && ((((input.LT(1).getText().equalsIgnoreCase("opaque")) || (input.LT(1).getText().equalsIgnoreCase("monitoring")) || (input.LT(1).getText().equalsIgnoreCase("organization")) || (input.LT(1).getText().equalsIgnoreCase("id")) || (input.LT(1).getText().equalsIgnoreCase("nologging")) || (input.LT(1).getText().equalsIgnoreCase("compute")) || (input.LT(1).getText().equalsIgnoreCase("initrans")) || (input.LT(1).getText().equalsIgnoreCase("maxtrans")) || (input.LT(1).getText().equalsIgnoreCase("clustering")) || (input.LT(1).getText().equalsIgnoreCase("pctused")) || (input.LT(1).getText().equalsIgnoreCase("tablespace")) || (input.LT(1).getText().equalsIgnoreCase("logging")) || (input.LT(1).getText().equalsIgnoreCase("storage")) || (input.LT(1).getText().equalsIgnoreCase("usage")) || (input.LT(1).getText().equalsIgnoreCase("pctfree"))) || ((input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))))))
						{
							int LA522_1 = input.LA(2);
							// Numeric attributes are recognised by a number-like second token
							// (type 6, 33 or UNSIGNED_INTEGER) after pctused, id, initrans,
							// pctfree or maxtrans. E.g. "PCTFREE 10" gives LT(1)="pctfree" and
							// LA(2)=UNSIGNED_INTEGER, so alt522=1.
							bool numericAttribute = (LA522_1==6 || LA522_1==33 || LA522_1==UNSIGNED_INTEGER) && ((input.LT(1).getText().equalsIgnoreCase("pctused")) || (input.LT(1).getText().equalsIgnoreCase("id")) || (input.LT(1).getText().equalsIgnoreCase("initrans")) || (input.LT(1).getText().equalsIgnoreCase("pctfree")) || (input.LT(1).getText().equalsIgnoreCase("maxtrans")));
							if (numericAttribute)
							{
								alt522 = 1;
							}
							else if((LA522_1==REGULAR_ID) && (((input.LT(1).getText().equalsIgnoreCase("opaque")) || (input.LT(1).getText().equalsIgnoreCase("monitoring")) || (input.LT(1).getText().equalsIgnoreCase("organization")) || (input.LT(1).getText().equalsIgnoreCase("tablespace")) || (input.LT(1).getText().equalsIgnoreCase("logging")) || (input.LT(1).getText().equalsIgnoreCase("nologging")) || (input.LT(1).getText().equalsIgnoreCase("compute")) || (input.LT(1).getText().equalsIgnoreCase("usage"))) || (input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))))
							{
								// Two identifiers in a row, e.g. "TABLESPACE users" or
								// "ORGANIZATION HEAP". The third token is read, but the choice
								// again depends only on the first word's text.
								int LA522_3 = input.LA(3);
								if((((input.LT(1).getText().equalsIgnoreCase("opaque")) || (input.LT(1).getText().equalsIgnoreCase("monitoring")) || (input.LT(1).getText().equalsIgnoreCase("tablespace")) || (input.LT(1).getText().equalsIgnoreCase("logging")) || (input.LT(1).getText().equalsIgnoreCase("nologging")) || (input.LT(1).getText().equalsIgnoreCase("compute")) || (input.LT(1).getText().equalsIgnoreCase("usage"))) || (input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))))
								{
									// A first word other than "organization" makes the pair an
									// attribute with an identifier value, e.g. TABLESPACE users,
									// so segment attributes are parsed.
									alt522 = 1;
								}
								else if(((input.LT(1).getText().equalsIgnoreCase("organization"))))
								{
									// "ORGANIZATION HEAP" or "ORGANIZATION EXTERNAL": the second
									// word is an identifier, so the organization branch is taken.
									alt522 = 2;
								}
								else
								{
									if (state.backtracking > 0) { state.failed = true; return; }
									NoViableAltException nvae = new NoViableAltException("", 522, 3, input);
									throw nvae;
								}
							}
							else if((LA522_1==-1 || LA522_1==PLSQL_RESERVED_COMPRESS || LA522_1==PLSQL_RESERVED_NOCOMPRESS || LA522_1==RIGHT_PAREN || LA522_1==SEMICOLON || LA522_1==SOLIDUS || LA522_1==SQL92_RESERVED_AS || LA522_1==SQL92_RESERVED_CREATE || LA522_1==SQL92_RESERVED_GRANT) && (((input.LT(1).getText().equalsIgnoreCase("monitoring")) || (input.LT(1).getText().equalsIgnoreCase("logging")) || (input.LT(1).getText().equalsIgnoreCase("nologging"))) || (input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))))
							{
								// Flag-style attributes that stand alone. The second token is end
								// of input, COMPRESS/NOCOMPRESS, a closing parenthesis, a
								// statement terminator, or a following AS, CREATE or GRANT. E.g.
								// "NOLOGGING;" picks alt 1.
								alt522 = 1;
							}
							else if((LA522_1==LEFT_PAREN) && (((input.LT(1).getText().equalsIgnoreCase("monitoring")) || (input.LT(1).getText().equalsIgnoreCase("logging")) || (input.LT(1).getText().equalsIgnoreCase("nologging")) || (input.LT(1).getText().equalsIgnoreCase("storage"))) || (input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))))
							{
								// A parenthesis after the keyword, e.g. "STORAGE (INITIAL 64K)",
								// also selects segment attributes.
								alt522 = 1;
							}
							else if((LA522_1==24 || LA522_1==45 || (LA522_1>=PLSQL_NON_RESERVED_PIVOT && LA522_1<=PLSQL_NON_RESERVED_UNPIVOT) || LA522_1==PLSQL_RESERVED_LOCK || (LA522_1>=SQL92_RESERVED_CURRENT && LA522_1<=SQL92_RESERVED_CURSOR) || LA522_1==SQL92_RESERVED_DELETE || (LA522_1>=SQL92_RESERVED_EXCEPTION && LA522_1<=SQL92_RESERVED_FETCH) || LA522_1==SQL92_RESERVED_PRIOR || LA522_1==SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("tablespace"))))
							{
								// After "tablespace", these reserved or non-reserved token types
								// are still accepted as the tablespace name, so a name spelled
								// like a keyword still selects segment attributes.
								alt522 = 1;
							}
							else if((LA522_1==SQL92_RESERVED_BY) && ((input.LT(1).getText().equalsIgnoreCase("clustering"))))
							{
								// "CLUSTERING BY" opens an attribute clause. BY arrives as a
								// reserved token rather than an identifier, which is why it has
								// its own test.
								alt522 = 1;
							}
							else if((LA522_1==PLSQL_RESERVED_INDEX) && ((input.LT(1).getText().equalsIgnoreCase("organization"))))
							{
								// "ORGANIZATION INDEX": INDEX is a reserved token, so it gets its
								// own test here rather than the identifier path above.
								alt522 = 2;
							}
							else
							{
								// The first word was acceptable, but the second token fits none of
								// the patterns above. With backtracking the rule fails quietly;
								// otherwise the error is raised from decision state 1.
								if (state.backtracking > 0) { state.failed = true; return; }
								NoViableAltException nvae = new NoViableAltException("", 522, 1, input);
								throw nvae;
							}
						}
						else
						{
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 522, 0, input);
							throw nvae;
						}
					}
					finally
					{
					}
					switch (alt522)
					{
					case 1:
						// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8133:9: segment_attributes_clause ( key_table_compression )?
						{
						// The rest of this alternative matches branch 1's first alternative, with
						// its own decision number and follow sets.
						PushFollow(Follow._segment_attributes_clause_in_physical_properties9112);
						segment_attributes_clause();
						PopFollow();
						if (state.failed) return;
						// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8133:35: ( key_table_compression )?
						int alt521 = 2;
						try
						{
							// Same three-token compression test as in branch 1: reserved
							// COMPRESS/NOCOMPRESS, or column/row, identifier, COMPRESS.
							int LA521_0 = input.LA(1);
							if((LA521_0==PLSQL_RESERVED_COMPRESS || LA521_0==PLSQL_RESERVED_NOCOMPRESS))
							{
								alt521 = 1;
							}
							else if((LA521_0==REGULAR_ID))
							{
								int LA521_24 = input.LA(2);
								if((LA521_24==REGULAR_ID))
								{
									int LA521_30 = input.LA(3);
									if((LA521_30==PLSQL_RESERVED_COMPRESS))
									{
										int LA521_41 = input.LA(4);
										if((((input.LT(1).getText().equalsIgnoreCase("column")) || (input.LT(1).getText().equalsIgnoreCase("row")))))
										{
											alt521 = 1;
										}
									}
								}
							}
						}
						finally
						{
						}
						switch (alt521)
						{
						case 1:
							// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:0:0: key_table_compression
							{
							PushFollow(Follow._key_table_compression_in_physical_properties9114);
							key_table_compression();
							PopFollow();
							if (state.failed) return;
							}
							break;
						}
						}
						break;
					case 2:
						// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8135:9: organization_key physical_properties_organization_options
						{
						// Here too, ORGANIZATION is consumed before the organization options are
						// parsed.
						PushFollow(Follow._organization_key_in_physical_properties9121);
						organization_key();
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._physical_properties_organization_options_in_physical_properties9123);
						physical_properties_organization_options();
						PopFollow();
						if (state.failed) return;
						}
						break;
					}
					}
					break;
				case 3:
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8137:9: cluster_key cluster_name LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN
					{
					// CLUSTER cluster_name ( col [, col ...] ) ties the table to a cluster. At
					// least one column is required.
					PushFollow(Follow._cluster_key_in_physical_properties9133);
					cluster_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._cluster_name_in_physical_properties9135);
					cluster_name();
					PopFollow();
					if (state.failed) return;
					// The parenthesis is matched directly. If it is missing, Match raises or flags
					// failure, and the column list is never attempted.
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_physical_properties9137); if (state.failed) return;
					PushFollow(Follow._column_name_in_physical_properties9139);
					column_name();
					PopFollow();
					if (state.failed) return;
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8139:17: ( COMMA column_name )*
					try
					{
						// Loop over further columns. E.g. "(a, b)": after a, LA(1) is COMMA so b
						// is consumed. Then LA(1) is RIGHT_PAREN, alt523 stays 2 and the loop
						// exits.
						while (true)
						{
							int alt523 = 2;
							try
							{
								int LA523_0 = input.LA(1);
								if((LA523_0==COMMA))
								{
									alt523 = 1;
								}
							}
							finally
							{
							}
							// Any token other than a comma ends the list. Whether it is really the
							// closing parenthesis is checked only by the Match after the loop.
							if (alt523 != 1)
								break;
							// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8140:21: COMMA column_name
							Match(input,COMMA,Follow._COMMA_in_physical_properties9142); if (state.failed) return;
							PushFollow(Follow._column_name_in_physical_properties9144);
							column_name();
							PopFollow();
							if (state.failed) return;
						}
					}
					finally
					{
					}
					// A list like "(a b)" fails here, because b is not RIGHT_PAREN.
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_physical_properties9148); if (state.failed) return;
					}
					break;

				}
				#endregion
			}
			catch (RecognitionException x)
			{
				// Error handling is local: the error is reported, Recover skips input, and the
				// rule returns normally, so the caller continues. A single bad storage clause does
				// not abort the whole statement.
				ReportError(x);
				Recover(input,x);
			}
			finally
			{
				// Runs on every exit path, keeping the EnterRule/LeaveRule calls balanced.
				LeaveRule("physical_properties", 234);
			}
			return /* void */;
		}

		// $ANTLR start "physical_properties_organization_options"
		// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8154:1: physical_properties_organization_options : ( heap_key ( segment_attributes_clause )? ( key_table_compression )? | index_key ( segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank )* | external_key external_table_clause );
		[GrammarRuleAttribute("physical_properties_organization_options")]
		private void physical_properties_organization_options()
		{
			// Called right after ORGANIZATION has been consumed, so LA(1) must be HEAP, EXTERNAL
			// or INDEX.
			EnterRule("physical_properties_organization_options", 235);
			try
			{
				#region Block 235

				// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8155:5: ( heap_key ( segment_attributes_clause )? ( key_table_compression )? | index_key ( segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank )* | external_key external_table_clause )
				int alt528 = 3;
				try
				{
					// HEAP and EXTERNAL are plain identifiers told apart by text, while INDEX is
					// its own reserved token type. The second token is read but plays no part in
					// the choice.
					int LA528_0 = input.LA(1);
					if((LA528_0==REGULAR_ID))
					{
						int LA528_1 = input.LA(2);
						if(((input.LT(1).getText().equalsIgnoreCase("heap"))))
						{
							alt528 = 1;
						}
						else if(((input.LT(1).getText().equalsIgnoreCase("external"))))
						{
							// "external" selects the external-table branch.
							alt528 = 3;
						}
						else
						{
							// Any other identifier after ORGANIZATION, e.g. ORGANIZATION FOO,
							// cannot be predicted.
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 528, 1, input);
							throw nvae;
						}
					}
					else if((LA528_0==PLSQL_RESERVED_INDEX))
					{
						// ORGANIZATION INDEX: an index-organised table, whose options are handled
						// by the loop in branch 2.
						alt528 = 2;
					}
					else
					{
						// A non-identifier, non-INDEX token after ORGANIZATION is rejected at
						// decision state 0.
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 528, 0, input);
						throw nvae;
					}
				}
				finally
				{
				}
				switch (alt528)
				{
				case 1:
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8156:9: heap_key ( segment_attributes_clause )? ( key_table_compression )?
					{
					// HEAP can be followed by segment attributes, compression, both in that order,
					// or neither.
					PushFollow(Follow._heap_key_in_physical_properties_organization_options9169);
					heap_key();
					PopFollow();
					if (state.failed) return;
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8157:9: ( segment_attributes_clause )?
					int alt525 = 2;
					try
					{
						// Segment attributes start only on one of the listed identifier keywords.
						// The list excludes "organization", since a second ORGANIZATION would make
						// no sense here.
						int LA525_0 = input.LA(1);
						if((LA525_0==REGULAR_ID))
						{
							int LA525_1 = input.LA(2);
							if((((input.LT(1).getText().equalsIgnoreCase("opaque")) || (input.LT(1).getText().equalsIgnoreCase("monitoring")) || (input.LT(1).getText().equalsIgnoreCase("id")) || (input.LT(1).getText().equalsIgnoreCase("nologging")) || (input.LT(1).getText().equalsIgnoreCase("compute")) || (input.LT(1).getText().equalsIgnoreCase("initrans")) || (input.LT(1).getText().equalsIgnoreCase("maxtrans")) || (input.LT(1).getText().equalsIgnoreCase("clustering")) || (input.LT(1).getText().equalsIgnoreCase("pctused")) || (input.LT(1).getText().equalsIgnoreCase("tablespace")) || (input.LT(1).getText().equalsIgnoreCase("logging")) || (input.LT(1).getText().equalsIgnoreCase("storage")) || (input.LT(1).getText().equalsIgnoreCase("usage")) || (input.LT(1).getText().equalsIgnoreCase("pctfree"))) || ((input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))))
							{
								alt525 = 1;
							}
						}
					}
					finally
					{
					}
					switch (alt525)
					{
					case 1:
						// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:0:0: segment_attributes_clause
						{
						PushFollow(Follow._segment_attributes_clause_in_physical_properties_organization_options9171);
						segment_attributes_clause();
						PopFollow();
						if (state.failed) return;
						}
						break;
					}
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8159:9: ( key_table_compression )?
					int alt526 = 2;
					try
					{
						int LA526_0 = input.LA(1);
						// Same compression test as in physical_properties: a reserved
						// COMPRESS/NOCOMPRESS, or a column/row word, an identifier, then COMPRESS.
						if((LA526_0==PLSQL_RESERVED_COMPRESS || LA526_0==PLSQL_RESERVED_NOCOMPRESS))
						{
							alt526 = 1;
						}
						else if((LA526_0==REGULAR_ID))
						{
							int LA526_24 = input.LA(2);
							if((LA526_24==REGULAR_ID))
							{
								int LA526_30 = input.LA(3);
								if((LA526_30==PLSQL_RESERVED_COMPRESS))
								{
									int LA526_41 = input.LA(4);
									if((((input.LT(1).getText().equalsIgnoreCase("column")) || (input.LT(1).getText().equalsIgnoreCase("row")))))
									{
										alt526 = 1;
									}
								}
							}
						}
					}
					finally
					{
					}
					switch (alt526)
					{
					case 1:
						// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:0:0: key_table_compression
						{
						PushFollow(Follow._key_table_compression_in_physical_properties_organization_options9174);
						key_table_compression();
						PopFollow();
						if (state.failed) return;
						}
						break;
					}
					}
					break;
				case 2:
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8161:9: index_key ( segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank )*
					{
					// INDEX is followed by zero or more combined segment-attribute or overflow
					// clauses, in any order and any number.
					PushFollow(Follow._index_key_in_physical_properties_organization_options9179);
					index_key();
					PopFollow();
					if (state.failed) return;
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8163:13: ( segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank )*
					try
					{
						// Each pass parses one clause. The loop ends as soon as the next token
						// cannot start one, so ORGANIZATION INDEX with nothing after it is
						// accepted.
						while (true)
						{
							int alt527 = 2;
							try
							{
								int LA527_0 = input.LA(1);
								// This list extends the segment-attribute keywords with the
								// index-organised words including, mapping, nomapping, overflow
								// and pctthreshold.
								if((LA527_0==REGULAR_ID))
								{
									int LA527_24 = input.LA(2);
									if((((input.LT(1).getText().equalsIgnoreCase("opaque")) || (input.LT(1).getText().equalsIgnoreCase("nomapping")) || (input.LT(1).getText().equalsIgnoreCase("monitoring")) || (input.LT(1).getText().equalsIgnoreCase("id")) || (input.LT(1).getText().equalsIgnoreCase("nologging")) || (input.LT(1).getText().equalsIgnoreCase("compute")) || (input.LT(1).getText().equalsIgnoreCase("initrans")) || (input.LT(1).getText().equalsIgnoreCase("maxtrans")) || (input.LT(1).getText().equalsIgnoreCase("mapping")) || (input.LT(1).getText().equalsIgnoreCase("including")) || (input.LT(1).getText().equalsIgnoreCase("pctused")) || (input.LT(1).getText().equalsIgnoreCase("tablespace")) || (input.LT(1).getText().equalsIgnoreCase("logging")) || (input.LT(1).getText().equalsIgnoreCase("storage")) || (input.LT(1).getText().equalsIgnoreCase("overflow")) || (input.LT(1).getText().equalsIgnoreCase("pctthreshold")) || (input.LT(1).getText().equalsIgnoreCase("usage")) || (input.LT(1).getText().equalsIgnoreCase("pctfree"))) || ((input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))))
									{
										alt527 = 1;
									}
								}
								else if((LA527_0==PLSQL_RESERVED_COMPRESS || LA527_0==PLSQL_RESERVED_NOCOMPRESS))
								{
									// Compression is also accepted inside the loop, but only
									// through the reserved COMPRESS/NOCOMPRESS tokens, not the
									// column/row identifier form.
									alt527 = 1;
								}
							}
							finally
							{
							}
							// No matching keyword ends the loop without error. The following token
							// is left for the caller.
							if (alt527 != 1)
								break;
							// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8164:17: segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank
							PushFollow(Follow._segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank_in_physical_properties_organization_options9181);
							// One call consumes one clause, so every pass advances the input and
							// the loop cannot spin on the same token.
							segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank();
							PopFollow();
							if (state.failed) return;
						}
					}
					finally
					{
					}
					}
					break;
				case 3:
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8168:9: external_key external_table_clause
					{
					// EXTERNAL must be followed by the external table clause. There is no optional
					// part in this branch.
					PushFollow(Follow._external_key_in_physical_properties_organization_options9186);
					external_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._external_table_clause_in_physical_properties_organization_options9188);
					external_table_clause();
					PopFollow();
					if (state.failed) return;
					}
					break;

				}
				#endregion
			}
			catch (RecognitionException x)
			{
				// Recovery here returns to physical_properties as a normal completion. Its
				// state.failed check only reacts to backtracking failures.
				ReportError(x);
				Recover(input,x);
			}
			finally
			{
				// Keeps EnterRule/LeaveRule balanced for rule 235 on every path.
				LeaveRule("physical_properties_organization_options", 235);
			}
			return /* void */;
		}

		// $ANTLR start "deferred_segment_creation"
		// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8246:1: deferred_segment_creation : segment_key creation_key ( immediate_key | deferred_key ) ;
		[GrammarRuleAttribute("deferred_segment_creation")]
		private void deferred_segment_creation()
		{
			// Reached from physical_properties only when the first word is "segment", so
			// segment_key starts on a known token.
			EnterRule("deferred_segment_creation", 236);
			try
			{
				#region Block 236

				// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8247:5: ( segment_key creation_key ( immediate_key | deferred_key ) )
				// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8247:9: segment_key creation_key ( immediate_key | deferred_key )
				{
				// The order is fixed: SEGMENT, then CREATION, then exactly one of IMMEDIATE or
				// DEFERRED.
				PushFollow(Follow._segment_key_in_deferred_segment_creation9198);
				segment_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._creation_key_in_deferred_segment_creation9200);
				creation_key();
				PopFollow();
				if (state.failed) return;
				// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8249:9: ( immediate_key | deferred_key )
				int alt529 = 2;
				try
				{
					int LA529_0 = input.LA(1);
					// Checks both the token type and the text in one test. Any other word after
					// SEGMENT CREATION goes straight to the failure branch at state 0.
					if((LA529_0==REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("immediate") || input.LT(1).getText().equalsIgnoreCase("deferred"))))
					{
						int LA529_1 = input.LA(2);
						// The inner choice repeats the text test to pick the sub-rule. "immediate"
						// gives alternative 1 and "deferred" gives alternative 2.
						if((input.LT(1).getText().equalsIgnoreCase("immediate")))
						{
							alt529 = 1;
						}
						else if((input.LT(1).getText().equalsIgnoreCase("deferred")))
						{
							alt529 = 2;
						}
						else
						{
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 529, 1, input);
							throw nvae;
						}
					}
					else
					{
						// E.g. SEGMENT CREATION LATER reaches here. Outside backtracking it
						// throws, and the catch below reports the error and recovers.
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 529, 0, input);
						throw nvae;
					}
				}
				finally
				{
				}
				// Each keyword has its own sub-rule, so exactly one of immediate_key or
				// deferred_key consumes the final token.
				switch (alt529)
				{
				case 1:
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8250:13: immediate_key
					{
					PushFollow(Follow._immediate_key_in_deferred_segment_creation9203);
					immediate_key();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 2:
					// C:\\KDevelop.working\\VisualExpert\\Talmerex.VisualExpert.ParserV2\\Grammars\\PLSQLALLV1.g:8251:13: deferred_key
					{
					PushFollow(Follow._deferred_key_in_deferred_segment_creation9207);
					deferred_key();
					PopFollow();
					if (state.failed) return;
					}
					break;
				}
				}
				#endregion
			}
			catch (RecognitionException x)
			{
				ReportError(x);
				Recover(input,x);
			}
			finally
			{
				// Runs on every exit path, keeping EnterRule/LeaveRule balanced for rule 236.
				LeaveRule("deferred_segment_creation", 236);
			}
			return /* void */;
		}
		#endregion
	}
}
