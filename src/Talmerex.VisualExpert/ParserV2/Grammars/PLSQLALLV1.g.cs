using System;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;



#pragma warning disable CS0109
#pragma warning disable CS0219
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "case_statement"
		// case_statement[bool isStatement] returns [PlSqlExpressionDetails expLinks] : ( ( CASE WHEN ) =>s= searched_case_statement | simp= simple_case_statement );
		[GrammarRule("case_statement")]
		private PLSQLALLV1Parser.case_statement_return case_statement(bool isStatementParameter)
		{
			EnterRule("case_statement", 861);
			case_statement_stack.Push(new case_statement_scope(this));

			var retval = new PLSQLALLV1Parser.case_statement_return(this) { Start = input.LT(1) };

			PLSQLALLV1Parser.searched_case_statement_return s = default(PLSQLALLV1Parser.searched_case_statement_return);

			PLSQLALLV1Parser.simple_case_statement_return simp = default(PLSQLALLV1Parser.simple_case_statement_return);



			case_statement_stack.Peek().isStatement = isStatementParameter;
			retval.expLinks = new PlSqlExpressionDetails();

			try
			{
				try
				{
				// ( ( CASE WHEN ) =>s= searched_case_statement | simp= simple_case_statement )
			int alt359 = 2;
			switch ( input.LA(1) )
			{
			case 117:
				{
				int LA359_1 = input.LA(2);

				if ( (LA359_1 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CHAR_STRING, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, 1, input);
					throw nvae;
				}
				}
				break;
			case 24:
				{
				int LA359_2 = input.LA(2);

				if ( (LA359_2 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, 2, input);
					throw nvae;
				}
				}
				break;
			case 160:
				{
				int LA359_3 = input.LA(2);

				if ( (LA359_3 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, 3, input);
					throw nvae;
				}
				}
				break;
			case 153:
				{
				int LA359_4 = input.LA(2);

				if ( (LA359_4 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, 4, input);
					throw nvae;
				}
				}
				break;
			case 149:
				{
				int LA359_5 = input.LA(2);

				if ( (LA359_5 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, 5, input);
					throw nvae;
				}
				}
				break;
			case 183:
				{
				int LA359_6 = input.LA(2);

				if ( (LA359_6 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, 6, input);
					throw nvae;
				}
				}
				break;
			case 81:
				{
				int LA359_7 = input.LA(2);

				if ( (LA359_7 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, 7, input);
					throw nvae;
				}
				}
				break;
			case 148:
				{
				int LA359_8 = input.LA(2);

				if ( (LA359_8 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, 8, input);
					throw nvae;
				}
				}
				break;
			case 196:
				{
				int LA359_9 = input.LA(2);

				if ( (LA359_9 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, 9, input);
					throw nvae;
				}
				}
				break;
			case 161:
				{
				int LA359_10 = input.LA(2);

				if ( (LA359_10 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, B, input);
					throw nvae;
				}
				}
				break;
			case 159:
				{
				int LA359_11 = input.LA(2);

				if ( (LA359_11 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, BAD, input);
					throw nvae;
				}
				}
				break;
			case 70:
				{
				int LA359_12 = input.LA(2);

				if ( (LA359_12 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, BINDVAR_QUESTION_MARK, input);
					throw nvae;
				}
				}
				break;
			case 71:
				{
				int LA359_13 = input.LA(2);

				if ( (LA359_13 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, BIT_STRING_LIT, input);
					throw nvae;
				}
				}
				break;
			case 162:
				{
				int LA359_14 = input.LA(2);

				if ( (LA359_14 == SQL92_RESERVED_CASE) )
				{
					int LA359_15 = input.LA(3);

					if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
					{
						alt359 = 1;
					}
					else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
					{
						alt359 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae =
							new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, C, input);
					throw nvae;
				}
				}
				break;
			case SQL92_RESERVED_CASE:
				{
				int LA359_15 = input.LA(2);

				if ( (LA359_15 == SQL92_RESERVED_WHEN) && (EvaluatePredicate(synpred359_PLSQLALLV1_fragment)) )
				{
					alt359 = 1;
				}
				else if ( (LA359_15 == 6 || LA359_15 == 12 || LA359_15 == 16 || LA359_15 == 18 || LA359_15 == 20 || LA359_15 == 24 || LA359_15 == 33 || LA359_15 == 45 || LA359_15 == 51 || LA359_15 == 55 || LA359_15 == 59 || LA359_15 == 67 || (LA359_15 >= PLSQL_NON_RESERVED_PIVOT && LA359_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA359_15 == 79 || LA359_15 == 81 || LA359_15 == 93 || LA359_15 == 104 || LA359_15 == 117 || LA359_15 == 135 || LA359_15 == 138 || LA359_15 == SQL92_RESERVED_CASE || (LA359_15 >= SQL92_RESERVED_CURRENT && LA359_15 <= SQL92_RESERVED_DATE) || (LA359_15 >= SQL92_RESERVED_DEFAULT && LA359_15 <= SQL92_RESERVED_DELETE) || LA359_15 == SQL92_RESERVED_DISTINCT || (LA359_15 >= SQL92_RESERVED_END && LA359_15 <= SQL92_RESERVED_FETCH) || (LA359_15 >= SQL92_RESERVED_NOT && LA359_15 <= SQL92_RESERVED_NULL) || (LA359_15 >= SQL92_RESERVED_PRIOR && LA359_15 <= SQL92_RESERVED_PROCEDURE) || LA359_15 == 191 || LA359_15 == 196 || LA359_15 == 198 || LA359_15 == UNSIGNED_INTEGER) )
				{
					alt359 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae =
						new NoViableAltException("", 1876, CARRET_OPERATOR_PART, input);
					throw nvae;
				}
				}
				break;
			default:
				{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae =
					new NoViableAltException("", 1876, 0, input);

				throw nvae;
				}
			}

			switch (alt359)
			{
				case 1:
					// ( CASE WHEN ) =>s= searched_case_statement
					{
					PushFollow(Follow._searched_case_statement_in_case_statement50432);
					s = searched_case_statement();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					 retval.expLinks = (s != null ? s.expLinks : null); 
					}

					}
					break;
				case 2:
					// simp= simple_case_statement
					{
					PushFollow(Follow._simple_case_statement_in_case_statement50449);
					simp = simple_case_statement();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					 retval.expLinks = (simp != null ? simp.expLinks : null); 
					}

					}
					break;

			}
			retval.Stop = input.LT(-1);

				}
				catch (RecognitionException e)
				{
					ReportError(e);
					Recover(input,e);
				}
			}
			finally
			{
				LeaveRule("case_statement", 861);
				case_statement_stack.Pop();

			}
			return retval;
		}
	}
}
