/*
 * Recognises the body of a CREATE TABLE … OF XMLTYPE statement and collects the columns the table
 * exposes into a QueryOutput. xmlType_table drives the parse and calls xmlType_virtual_columns and
 * oid_clause among other sub-rules. Columns come from four sources: a star column for the source
 * object, parenthesised object properties, virtual columns and the extended table properties,
 * joined through AddToColumns and MergeQueryOutputObject. Each rule checks state.failed after
 * every sub-call so that a speculative parse can back out quietly, and column-building actions run
 * only when backtracking is zero. Each rule reports and recovers from its own recognition errors,
 * and always leaves the rule in a finally block.
 */
using System.Diagnostics;
using System.Collections.Generic;
using Antlr.Runtime;
using Physical = Antlr.Runtime.Debug;
using IList 	= System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable		= System.Collections.Hashtable;


using System.CodeDom.Compiler;

using System.Collections;


using Talmerex.VisualExpert.Parser;
using Talmerex.VisualExpert.ParserManagerV2;


namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class PLSQLALLV1Parser : BaseParser {
	// $ANTLR start "xmlType_table"
	[GrammarRule("xmlType_table")]
	private QueryOutput xmlType_table()
	{   EnterRule("xmlType_table", 298);
		// Parses the mandatory OF and XMLTYPE keywords. These may be followed, in this order, by
		// object properties in parentheses, XMLType storage, an XML schema spec, an allow/disallow
		// clause, virtual columns, ON COMMIT, an OID clause, an OID index clause and physical
		// properties. The mandatory extended table properties come last. Each optional part is
		// chosen by lookahead on token types and, because many keywords are lexed as REGULAR_ID,
		// also on case-insensitive token text.
		TraceIn("xmlType_table", 298);
		QueryOutput queryOutput = default(QueryOutput);

		ParserRuleReturnScope<IToken> xmltype_key387 = default(ParserRuleReturnScope<IToken>);
		PLSQLALLV1Parser.object_properties_return object_properties388 = default(PLSQLALLV1Parser.object_properties_return);
		PLSQLALLV1Parser.xmlType_virtual_columns_return xmlType_virtual_columns389 = default(PLSQLALLV1Parser.xmlType_virtual_columns_return);
		PLSQLALLV1Parser.table_properties_extended_blank_return table_properties_extended_blank390 = default(PLSQLALLV1Parser.table_properties_extended_blank_return);


				// Created before the try, so every early return and the error path hand back a
				// non-null object holding whatever columns were gathered up to that point.
				queryOutput = new QueryOutput();
				// Becomes true once parenthesised object properties have added columns. It is
				// passed to each later MergeQueryOutputObject call so the merge knows such columns
				// are already present.
				bool objectPropertyColumnAdded = false;
			
		try 
    	{
			{
				DebugLocation(3856, 5);
				PushFollow(Follow._of_key_in_xmlType_table12263);
				of_key();
				PopFollow();
				// While backtracking, a mismatch sets state.failed instead of throwing. For that
				// reason every sub-rule call is followed by this check, which unwinds at once and
				// skips all later actions.
				if (state.failed) return queryOutput;
				DebugLocation(3856, 13);
				PushFollow(Follow._xmltype_key_in_xmlType_table12269);
				xmltype_key387 = xmltype_key();
				PopFollow();
				if (state.failed) return queryOutput;
				// Column actions run only outside speculation, because a predicate trial followed
				// by the real parse would otherwise add the same columns twice.
				if (state.backtracking == 0)
				{
				   	// The star column for the source object is added first, so the output carries
				   	// it even when no object properties or virtual columns follow.
				   	queryOutput.AddToColumns(StarColumnForSourceObject(xmltype_key387)); 
				}
				int alt694 = 2;
				try 
				{
					DebugEnterSubRule(694);
					try
					{
						int LA694_58 = input.LA(1);

						// A single LEFT_PAREN is enough to commit to the object-properties list.
						// Any other token leaves alt694 at 2 and the list is skipped.
						if ((LA694_58 == LEFT_PAREN))
						{
							alt694 = 1;
						}
					}
					finally
					{
					    DebugExitDecision(694);
					}

					switch (alt694) 
					{
					    case 1:
					    	DebugEnterAlt(1);
					    	{
					    		DebugLocation(3858, 9);
					    		{
					    			DebugLocation(3858, 11);
					    			Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_xmlType_table12275); if (state.failed) return queryOutput;
					    		}
					    		DebugLocation(3859, 11);
					    		PushFollow(Follow._object_properties_in_xmlType_table12281);
					    		object_properties388 = object_properties();
					    		PopFollow();
					    		if (state.failed) return queryOutput;
					    		if (state.backtracking == 0)
					    		{
					    		   	// If object_properties returned null, default(QueryOutput) is
					    		   	// passed to AddToColumns in place of its objectProperty value.
					    		   	objectPropertyColumnAdded = true; queryOutput.AddToColumns((object_properties388 != null ? object_properties388.objectProperty : default(QueryOutput))); 
					    		}
					    		DebugLocation(3865, 5);
					    		Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_xmlType_table12284); if (state.failed) return queryOutput;

					    	}
					    	break;

					}
				}
				finally 
				{
					DebugExitSubRule(694);
				}

				DebugLocation(3875, 9);
				int alt695 = 2;
				try 
				{
					DebugEnterSubRule(695);
					try
					{
						int LA695_271 = input.LA(1);

						// The storage clause is taken only for two four-token shapes whose first
						// token's text is xmltype. One shape is identifier, identifier, AS,
						// identifier. The other is identifier, identifier, ALL. Any other shape
						// leaves alt695 at 2 and the clause is skipped.
						if ((LA695_271 == REGULAR_ID))
						{
							int LA695_272 = input.LA(2);

							if ((LA695_272 == REGULAR_ID))
							{
								int LA695_273 = input.LA(3);

								if ((LA695_273 == SQL92_RESERVED_AS))
								{
									int LA695_274 = input.LA(4);

									if ((LA695_274 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"xmltype")))
									{
										alt695 = 1;
									}
								}
								else if ((LA695_273 == SQL92_RESERVED_ALL && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"xmltype")))
								{
									alt695 = 1;
								}
							}
						}
					}
					finally
					{
					    DebugExitDecision(695);
					}

					switch (alt695) 
					{
					    case 1:
					    	DebugEnterAlt(1);
					    	{
					    		DebugLocation(3876, 8);
					    		{
					    			DebugLocation(3876, 10);
					    			PushFollow(Follow._xmltype_key_in_xmlType_table12290);
					    			// This xmltype_key result is discarded; only the keyword at
					    			// the start of the rule feeds the star column.
					    			xmltype_key();
					    			PopFollow();
					    			if (state.failed) return queryOutput;
					    			DebugLocation(3877, 12);
					    			PushFollow(Follow._xmlType_storage_in_xmlType_table12292);
					    			xmlType_storage();
					    			PopFollow();
					    			if (state.failed) return queryOutput;

					    		}

					    	}
					    	break;

					}
				}
				finally 
				{
					DebugExitSubRule(695);
				}

				DebugLocation(3884, 9);
				int alt696 = 2;
				try 
				{
					DebugEnterSubRule(696);
					try
					{
						int LA696_289 = input.LA(1);

						// The schema spec is taken when the first token is an identifier whose
						// text is element or xmlschema and the second token is a DELIMITED_ID.
						if ((LA696_289 == REGULAR_ID))
						{
							int LA696_290 = input.LA(2);

							if ((LA696_290 == DELIMITED_ID))
							{
								int LA696_291 = input.LA(3);

								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"xmlschema")))
								{
									alt696 = 1;
								}
							}
						}
					}
					finally
					{
					    DebugExitDecision(696);
					}

					switch (alt696) 
					{
					    case 1:
					    	DebugEnterAlt(1);
					    	{
					    		DebugLocation(3886, 8);
					    		PushFollow(Follow._xmlschema_spec_in_xmlType_table12297);
					    		xmlschema_spec();
					    		PopFollow();
					    		if (state.failed) return queryOutput;

					    	}
					    	break;

					}
				}
				finally 
				{
					DebugExitSubRule(696);
				}

				DebugLocation(3896, 9);
				int alt697 = 2;
				try 
				{
					DebugEnterSubRule(697);
					try
					{
						int LA697_305 = input.LA(1);

						// The allow/disallow clause is taken when the first two tokens are
						// identifiers and the first one's text is allow or disallow.
						if ((LA697_305 == REGULAR_ID))
						{
							int LA697_306 = input.LA(2);

							if ((LA697_306 == REGULAR_ID))
							{
								int LA697_307 = input.LA(3);

								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disallow")))
								{
									alt697 = 1;
								}
							}
						}
					}
					finally
					{
					    DebugExitDecision(697);
					}

					switch (alt697) 
					{
					    case 1:
					    	DebugEnterAlt(1);
					    	{
					    		DebugLocation(3898, 8);
					    		PushFollow(Follow._schema_allow_disallow_in_xmlType_table12300);
					    		schema_allow_disallow();
					    		PopFollow();
					    		if (state.failed) return queryOutput;

					    	}
					    	break;

					}
				}
				finally 
				{
					DebugExitSubRule(697);
				}

				DebugLocation(3908, 9);
				int alt698 = 2;
				try 
				{
					DebugEnterSubRule(698);
					try
					{
						// Fixed lookahead cannot settle this decision, so the precomputed dfa698
						// predicts it. A NoViableAltException from the prediction is passed to the
						// debug listener and rethrown to the rule's catch block.
						alt698 = dfa698.Predict(input);
					}
					catch (NoViableAltException nvae)
					{
					    DebugRecognitionException(nvae);
						throw;
					}
					finally
					{
					    DebugExitDecision(698);
					}

					switch (alt698) 
					{
					    case 1:
					    	DebugEnterAlt(1);
					    	{
					    		DebugLocation(3910, 8);
					    		PushFollow(Follow._xmlType_virtual_columns_in_xmlType_table12309);
					    		xmlType_virtual_columns389 = xmlType_virtual_columns();
					    		PopFollow();
					    		if (state.failed) return queryOutput;
					    		if (state.backtracking == 0)
					    		{
					    		   	// Virtual columns are merged rather than appended, and the
					    		   	// merged object replaces queryOutput, so later merges build on
					    		   	// it.
					    		   	queryOutput = MergeQueryOutputObject(objectPropertyColumnAdded, queryOutput, (xmlType_virtual_columns389 != null ? xmlType_virtual_columns389.xmlTypeVirtualcolumns : default(QueryOutput))); 
					    		}

					    	}
					    	break;

					}
				}
				finally 
				{
					DebugExitSubRule(698);
				}

				DebugLocation(3920, 9);
				int alt700 = 2;
				try 
				{
					DebugEnterSubRule(700);
					try
					{
						int LA700_355 = input.LA(1);

						// ON opens the ON COMMIT clause. Once it is entered, COMMIT, then DELETE
						// or PRESERVE, then ROWS are all required.
						if ((LA700_355 == SQL92_RESERVED_ON))
						{
							alt700 = 1;
						}
					}
					finally
					{
					    DebugExitDecision(700);
					}

					switch (alt700) 
					{
					    case 1:
					    	DebugEnterAlt(1);
					    	{
					    		DebugLocation(3922, 8);
					    		PushFollow(Follow._on_key_in_xmlType_table12317);
					    		on_key();
					    		PopFollow();
					    		if (state.failed) return queryOutput;
					    		DebugLocation(3923, 7);
					    		PushFollow(Follow._commit_key_in_xmlType_table12319);
					    		commit_key();
					    		PopFollow();
					    		if (state.failed) return queryOutput;
					    		DebugLocation(3925, 12);
					    		int alt699 = 2;
					    		try 
					    		{
					    			DebugEnterSubRule(699);
					    			try
					    			{
					    				int LA699_357 = input.LA(1);

					    				// DELETE has its own token type, while PRESERVE is lexed
					    				// as REGULAR_ID and is recognised by its text.
					    				if ((LA699_357 == SQL92_RESERVED_DELETE))
					    				{
					    					alt699 = 1;
					    				}
					    				else if ((LA699_357 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"preserve")))
					    				{
					    					alt699 = 2;
					    				}
					    				else
					    				{
					    				    // Neither word follows ON COMMIT. While speculating,
					    				    // the failure is only flagged. Otherwise a
					    				    // NoViableAltException reaches the catch at the end of
					    				    // the rule, which reports it and recovers.
					    				    if (state.backtracking > 0) {state.failed = true; return queryOutput;}
					    				    NoViableAltException nvae_d699s0 =
					    				        new NoViableAltException("", 699, 0, input);

					    				    DebugRecognitionException(nvae_d699s0);
					    				    throw nvae_d699s0;
					    				}
					    			}
					    			finally 
					    			{
					    				DebugExitDecision(699);
					    			}

					    			switch (alt699) 
					    			{
					    			    case 1:
					    			    	DebugEnterAlt(1);
					    			    	{
					    			    		DebugLocation(3926, 13);
					    			    		PushFollow(Follow._delete_key_in_xmlType_table12322);
					    			    		delete_key();
					    			    		PopFollow();
					    			    		if (state.failed) return queryOutput;

					    			    	}
					    			    	break;
					    			    case 2:
					    			    	DebugEnterAlt(2);
					    			    	{
					    			    		DebugLocation(3928, 13);
					    			    		PushFollow(Follow._preserve_key_in_xmlType_table12326);
					    			    		preserve_key();
					    			    		PopFollow();
					    			    		if (state.failed) return queryOutput;

					    			    	}
					    			    	break;

					    			}
					    		}
					    		finally 
					    		{
					    			DebugExitSubRule(699);
					    		}

					    		DebugLocation(3932, 7);
					    		PushFollow(Follow._rows_key_in_xmlType_table12329);
					    		rows_key();
					    		PopFollow();
					    		if (state.failed) return queryOutput;

					    	}
					    	break;

					}
				}
				finally 
				{
					DebugExitSubRule(700);
				}

				DebugLocation(3935, 8);
				int alt701 = 2;
				try 
				{
					DebugEnterSubRule(701);
					try
					{
						int LA701_359 = input.LA(1);

						// The OID clause is taken for two shapes whose first token's text is
						// object. One is identifier, identifier, IS, identifier, as in OBJECT
						// IDENTIFIER IS SYSTEM. The other is four identifiers, as in OBJECT ID
						// PRIMARY KEY.
						if ((LA701_359 == REGULAR_ID))
						{
							int LA701_360 = input.LA(2);

							if ((LA701_360 == REGULAR_ID))
							{
								int LA701_361 = input.LA(3);

								if ((LA701_361 == SQL92_RESERVED_IS))
								{
									int LA701_362 = input.LA(4);

									if ((LA701_362 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"object")))
									{
										alt701 = 1;
									}
								}
								else if ((LA701_361 == REGULAR_ID))
								{
									int LA701_364 = input.LA(4);

									if ((LA701_364 == REGULAR_ID))
									{
										int LA701_369 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"object")))
										{
											alt701 = 1;
										}
									}
								}
							}
						}
					}
					finally
					{
					    DebugExitDecision(701);
					}

					switch (alt701) 
					{
					    case 1:
					    	DebugEnterAlt(1);
					    	{
					    		DebugLocation(3936, 10);
					    		PushFollow(Follow._oid_clause_in_xmlType_table12334);
					    		oid_clause();
					    		PopFollow();
					    		if (state.failed) return queryOutput;

					    	}
					    	break;

					}
				}
				finally 
				{
					DebugExitSubRule(701);
				}

				DebugLocation(3954, 58);
				int alt702 = 2;
				try 
				{
					DebugEnterSubRule(702);
					try
					{
						// dfa702 predicts whether an OID index clause follows; a failed prediction
						// is reported to the debug listener and rethrown.
						alt702 = dfa702.Predict(input);
					}
					catch (NoViableAltException nvae)
					{
					    DebugRecognitionException(nvae);
						throw;
					}
					finally
					{
					    DebugExitDecision(702);
					}

					switch (alt702) 
					{
					    case 1:
					    	DebugEnterAlt(1);
					    	{
					    		DebugLocation(3956, 10);
					    		PushFollow(Follow._oid_index_clause_in_xmlType_table12338);
					    		oid_index_clause();
					    		PopFollow();
					    		if (state.failed) return queryOutput;

					    	}
					    	break;

					}
				}
				finally 
				{
					DebugExitSubRule(702);
				}

				DebugLocation(3965, 5);
				int alt703 = 2;
				try 
				{
					DebugEnterSubRule(703);
					try
					{
						// Physical properties begin with one of the listed keywords, all lexed as
						// REGULAR_ID and compared without regard to case. Any other first word
						// skips them.
						int LA703_389 = input.LA(1);

						if ((LA703_389 == REGULAR_ID))
						{
							int LA703_390 = input.LA(2);

							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"organization") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"cluster") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clustering") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"segment") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctfree")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging"))
							{
								alt703 = 1;
							}
						}
					}
					finally
					{
					    DebugExitDecision(703);
					}

					switch (alt703) 
					{
					    case 1:
					    	DebugEnterAlt(1);
					    	{
					    		DebugLocation(3966, 6);
					    		PushFollow(Follow._physical_properties_in_xmlType_table12342);
					    		physical_properties();
					    		PopFollow();
					    		if (state.failed) return queryOutput;

					    	}
					    	break;

					}
				}
				finally 
				{
					DebugExitSubRule(703);
				}

				DebugLocation(3969, 4);
				PushFollow(Follow._table_properties_extended_blank_in_xmlType_table12349);
				// The extended table properties are always parsed. Their columns are merged last,
				// into a result that already holds the star column, any object properties and any
				// virtual columns.
				table_properties_extended_blank390 = table_properties_extended_blank();
				PopFollow();
				if (state.failed) return queryOutput;
				if (state.backtracking == 0)
				{
				   	queryOutput = MergeQueryOutputObject(objectPropertyColumnAdded, queryOutput, (table_properties_extended_blank390 != null ? table_properties_extended_blank390.tablePropertiesExtBlank : default(QueryOutput))); 
				}

			}
        }
        catch (RecognitionException re) 
    	{
            // After a recognition error is reported, Recover resynchronises the input so the
            // enclosing statement can go on. The partly filled queryOutput is still returned
            // below.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit, including the early returns on state.failed, so tracing and rule
            // entry and exit stay paired.
            TraceOut("xmlType_table", 298);
            LeaveRule("xmlType_table", 298);
        }
        DebugLocation(3970, 1);
		return queryOutput;
	}
	// $ANTLR end "xmlType_table"

	// $ANTLR start "xmlType_virtual_columns"
	[GrammarRule("xmlType_virtual_columns")]
	private PLSQLALLV1Parser.xmlType_virtual_columns_return xmlType_virtual_columns()
	{
		// Parses VIRTUAL COLUMNS ( name AS ( expression ) [, name AS ( expression )]… ) and builds
		// one column per entry from its name and defining expression. For example, VIRTUAL COLUMNS
		// (a AS (x+1), b AS (y)) adds a before the loop and b in one loop pass.
		EnterRule("xmlType_virtual_columns", 299);
		TraceIn("xmlType_virtual_columns", 299);
		PLSQLALLV1Parser.xmlType_virtual_columns_return retval = new PLSQLALLV1Parser.xmlType_virtual_columns_return(this);
		// Start is captured before any token is consumed, so the returned scope begins at VIRTUAL.
		retval.Start = input.LT(1);

		ParserRuleReturnScope<IToken> column_name391 = default(ParserRuleReturnScope<IToken>);
		PLSQLALLV1Parser.expression_return expression392 = default(PLSQLALLV1Parser.expression_return);
		ParserRuleReturnScope<IToken> column_name393 = default(ParserRuleReturnScope<IToken>);
		PLSQLALLV1Parser.expression_return expression394 = default(PLSQLALLV1Parser.expression_return);

		 // Created before parsing, so callers always receive a non-null column set, which may
		 // still be empty after an early failure or error.
		 retval.xmlTypeVirtualcolumns = new QueryOutput();
		try 
    	{
			{
				DebugLocation(3978, 5);
				PushFollow(Follow._virtual_key_in_xmlType_virtual_columns12373);
				virtual_key();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(3979, 5);
				PushFollow(Follow._columns_key_in_xmlType_virtual_columns12375);
				columns_key();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(3980, 5);
				Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_xmlType_virtual_columns12378); if (state.failed) return retval;
				DebugLocation(3981, 5);
				PushFollow(Follow._column_name_in_xmlType_virtual_columns12386);
				column_name391 = column_name();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(3982, 5);
				PushFollow(Follow._as_key_in_xmlType_virtual_columns12388);
				as_key();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(3983, 5);
				Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_xmlType_virtual_columns12390); if (state.failed) return retval;
				DebugLocation(3984, 5);
				PushFollow(Follow._expression_in_xmlType_virtual_columns12396);
				expression392 = expression();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(3985, 5);
				Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_xmlType_virtual_columns12398); if (state.failed) return retval;
				if (state.backtracking == 0)
				{
				   	// The first entry is parsed outside the loop because the list must hold at
				   	// least one column.
				   	retval.xmlTypeVirtualcolumns.AddToColumns(CreateColumnForObjectProperty(column_name391, expression392)); 
				}
				DebugLocation(3987, 5);
				try 
				{
					DebugEnterSubRule(704);
					while (true)
					{
						int alt704 = 2;
						try
						{
							DebugEnterDecision(704, decisionCanBacktrack[704]);
							int LA704_392 = input.LA(1);

							// The loop goes on only while the next token is a comma. Any other
							// token ends the list, and a closing parenthesis is then required.
							if ((LA704_392 == COMMA))
							{
								alt704 = 1;
							}


						}
						finally 
						{
							DebugExitDecision(704);
						}
						if (alt704 != 1)
						{
							break;
						}

						DebugEnterAlt(1);
						{
							DebugLocation(3988, 7);
							Match(input, COMMA, Follow._COMMA_in_xmlType_virtual_columns12406); if (state.failed) return retval;
							DebugLocation(3988, 13);
							PushFollow(Follow._column_name_in_xmlType_virtual_columns12412);
							column_name393 = column_name();
							PopFollow();
							if (state.failed) return retval;
							DebugLocation(3989, 7);
							PushFollow(Follow._as_key_in_xmlType_virtual_columns12414);
							as_key();
							PopFollow();
							if (state.failed) return retval;
							DebugLocation(3990, 7);
							Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_xmlType_virtual_columns12416); if (state.failed) return retval;
							DebugLocation(3991, 7);
							PushFollow(Follow._expression_in_xmlType_virtual_columns12422);
							expression394 = expression();
							PopFollow();
							if (state.failed) return retval;
							DebugLocation(3992, 7);
							Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_xmlType_virtual_columns12424); if (state.failed) return retval;
							if (state.backtracking == 0)
							{
							   	// Each entry's column is added as soon as that entry parses, so an
							   	// error later in the list keeps the columns already collected.
							   	retval.xmlTypeVirtualcolumns.AddToColumns(CreateColumnForObjectProperty(column_name393, expression394)); 
							}

						}
					}

				}
				finally 
				{
					DebugExitSubRule(704);
				}

				DebugLocation(3995, 5);
				Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_xmlType_virtual_columns12435); if (state.failed) return retval;

			}

			// Stop is the last consumed token, the closing parenthesis. This line is reached only
			// when the whole clause parsed without an exception.
			retval.Stop = input.LT(-1);

		}
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("xmlType_virtual_columns", 299);
            LeaveRule("xmlType_virtual_columns", 299);
        }
        DebugLocation(3996, 1);
		return retval;
	}
	// $ANTLR end "xmlType_virtual_columns"

	// $ANTLR start "oid_clause"
	[GrammarRule("oid_clause")]
	private void oid_clause()
	{
		// Parses OBJECT IDENTIFIER or OBJECT ID, then an optional IS, then SYSTEM GENERATED or
		// PRIMARY KEY. It builds no output and only consumes tokens.
		EnterRule("oid_clause", 300);
		TraceIn("oid_clause", 300);
		try 
    	{
			{
				DebugLocation(4000, 6);
				PushFollow(Follow._object_key_in_oid_clause12445);
				object_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(4001, 6);
				int alt705 = 2;
				try 
				{
					DebugEnterSubRule(705);
					try
					{
						DebugEnterDecision(705, decisionCanBacktrack[705]);
						int LA705_415 = input.LA(1);

						// IDENTIFIER and ID are both lexed as REGULAR_ID, so the branch is picked
						// by the first token's text. Any other first token is an error.
						if ((LA705_415 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"identifier"))))
						{
							int LA705_467 = input.LA(2);

							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"identifier")))
							{
								alt705 = 1;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id")))
							{
								alt705 = 2;
							}
							else
							{
							    // While speculating, the rule only flags the failure and returns.
							    // Otherwise it throws NoViableAltException, which the catch at the
							    // end of the rule reports.
							    if (state.backtracking > 0) {state.failed = true; return;}
							    NoViableAltException nvae_d705s1 =
							        new NoViableAltException("", 705, 1, input);

							    DebugRecognitionException(nvae_d705s1);
							    throw nvae_d705s1;
							}
						}
						else
						{
						    if (state.backtracking > 0) {state.failed = true; return;}
						    NoViableAltException nvae_d705s0 =
						        new NoViableAltException("", 705, 0, input);

						    DebugRecognitionException(nvae_d705s0);
						    throw nvae_d705s0;
						}
					}
					finally 
					{
						DebugExitDecision(705);
					}

					switch (alt705) 
					{
					    case 1:
					    	DebugEnterAlt(1);
					    	{
					    		DebugLocation(4001, 7);
					    		PushFollow(Follow._identifier_key_in_oid_clause12448);
					    		identifier_key();
					    		PopFollow();
					    		if (state.failed) return;

					    	}
					    	break;
					    case 2:
					    	DebugEnterAlt(2);
					    	{
					    		DebugLocation(4003, 7);
					    		PushFollow(Follow._id_key_in_oid_clause12452);
					    		id_key();
					    		PopFollow();
					    		if (state.failed) return;

					    	}
					    	break;

					}
				}
				finally 
				{
					DebugExitSubRule(705);
				}

				DebugLocation(4005, 6);
				int alt706 = 2;
				try 
				{
					DebugEnterSubRule(706);
					try
					{
						DebugEnterDecision(706, decisionCanBacktrack[706]);
						int LA706_421 = input.LA(1);

						// IS is consumed only when the synpred105 fragment succeeds on a trial
						// parse. Because IS is optional, the decision needs more than the IS token
						// alone.
						if ((LA706_421 == SQL92_RESERVED_IS && EvaluatePredicate(synpred105_PLSQLALLV1_fragment)))
						{
							alt706 = 1;
						}
					}
					finally 
					{
						DebugExitDecision(706);
					}

					switch (alt706) 
					{
					    case 1:
					    	DebugEnterAlt(1);
					    	{
					    		DebugLocation(4007, 7);
					    		PushFollow(Follow._is_key_in_oid_clause12462);
					    		is_key();
					    		PopFollow();
					    		if (state.failed) return;

					    	}
					    	break;

					}
				}
				finally 
				{
					DebugExitSubRule(706);
				}

				DebugLocation(4011, 9);
				int alt707 = 2;
				try 
				{
					DebugEnterSubRule(707);
					try
					{
						DebugEnterDecision(707, decisionCanBacktrack[707]);
						int LA707_426 = input.LA(1);

						// SYSTEM GENERATED and PRIMARY KEY are both two identifier tokens. The
						// second token must be REGULAR_ID, and the branch is then chosen by the
						// first token's text: system gives alt707 = 1 and primary gives alt707 =
						// 2.
						if ((LA707_426 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"system") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary"))))
						{
							int LA707_484 = input.LA(2);

							if ((LA707_484 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"system") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary"))))
							{
								int LA707_509 = input.LA(3);

								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"system")))
								{
									alt707 = 1;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary")))
								{
									alt707 = 2;
								}
								else
								{
								    // Both tokens are identifiers but the first is neither system
								    // nor primary, so the rule fails quietly during backtracking
								    // and throws otherwise.
								    if (state.backtracking > 0) {state.failed = true; return;}
								    NoViableAltException nvae_d707s2 =
								        new NoViableAltException("", 707, 2, input);

								    DebugRecognitionException(nvae_d707s2);
								    throw nvae_d707s2;
								}
							}
							else
							{
							    if (state.backtracking > 0) {state.failed = true; return;}
							    NoViableAltException nvae_d707s1 =
							        new NoViableAltException("", 707, 1, input);

							    DebugRecognitionException(nvae_d707s1);
							    throw nvae_d707s1;
							}
						}
						else
						{
						    if (state.backtracking > 0) {state.failed = true; return;}
						    NoViableAltException nvae_d707s0 =
						        new NoViableAltException("", 707, 0, input);

						    DebugRecognitionException(nvae_d707s0);
						    throw nvae_d707s0;
						}
					}
					finally 
					{
						DebugExitDecision(707);
					}

					switch (alt707) 
					{
					    case 1:
					    	DebugEnterAlt(1);
					    	{
					    		DebugLocation(4013, 12);
					    		PushFollow(Follow._system_key_in_oid_clause12472);
					    		system_key();
					    		PopFollow();
					    		if (state.failed) return;
					    		DebugLocation(4014, 12);
					    		PushFollow(Follow._generated_key_in_oid_clause12474);
					    		generated_key();
					    		PopFollow();
					    		if (state.failed) return;

					    	}
					    	break;
					    case 2:
					    	DebugEnterAlt(2);
					    	{
					    		DebugLocation(4017, 11);
					    		PushFollow(Follow._primary_key_in_oid_clause12480);
					    		primary_key();
					    		PopFollow();
					    		if (state.failed) return;
					    		DebugLocation(4018, 11);
					    		PushFollow(Follow._key_key_in_oid_clause12482);
					    		key_key();
					    		PopFollow();
					    		if (state.failed) return;

					    	}
					    	break;

					}
				}
				finally 
				{
					DebugExitSubRule(707);
				}

			}

		}
        catch (RecognitionException re) 
    	{
            // Errors from any of the three mandatory decisions are reported here, and Recover
            // skips ahead so the caller can continue parsing.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("oid_clause", 300);
            LeaveRule("oid_clause", 300);
        }
        DebugLocation(4021, 1);
	}
	// $ANTLR end "oid_clause"
}
}
