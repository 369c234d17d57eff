/*
 * Parses the column-level part of a T-SQL table definition with the Antlr runtime. column_details
 * looks up to four tokens ahead to pick one of four forms: a plain column, a computed column, an
 * XML column set or a table constraint. It then hands off to the rule for that form.
 * column_definition, the plain-column target, reads a name, records a new column against the table
 * on top of createTable_stack, and then consumes a data type followed by optional clauses in a
 * fixed order. Both rules share the parser's input stream, backtracking state and follow-set
 * stack, and each reports and recovers from its own recognition errors.
 */
using System.Collections.Generic;
using System.Collections;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using System.CodeDom.Compiler;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class transactSqlServerParser : BaseParser
{
    /// <summary>
    /// Picks one of four forms for an element of a column list using lookahead only, before any
    /// token is consumed. It then calls one sub-rule: column_definition (1),
    /// computed_column_definition (2), column_set_definition (3) or table_constraint (4).
    /// </summary>
    [GrammarRule("column_details")]
    private Talmerex.VisualExpert.ParserV2.Model.VEColumn column_details()
    {
    // EnterRule here and LeaveRule in the finally block bracket the rule, so the pair stays
    // balanced even on the early returns below.
    EnterRule("column_details", 50);
        Talmerex.VisualExpert.ParserV2.Model.VEColumn value = default(Talmerex.VisualExpert.ParserV2.Model.VEColumn);
    		try 
    		{
            // alt4 stays 0 until a branch assigns 1 to 4. Every path that assigns nothing either
            // returns or throws, so the dispatch switch further down never sees 0.
            int alt4=0;
            try 
    	    {
            // The first token splits the input: token types 44, Regular_Identifier, 137 and 61
            // need further lookahead, while a constraint keyword or Left_Paren decides at once.
            switch ( input.LA(1) ) 
            {
            // Type 44 only continues when a Regular_Identifier follows it, so the data-type test
            // moves to the third token and the XML test to the fourth.
            case 44:
                {
                int LA4_1 = input.LA(2);

                if ( (LA4_1 == Regular_Identifier) )
                {
                    // Example: 44, Regular_Identifier, INT picks alternative 1, while 44,
                    // Regular_Identifier, AS picks alternative 2 (computed column).
                    switch ( input.LA(3) ) 
                    {
                    case BIGINT:
                    case BINARY:
                    case BIT:
                    case CHAR:
                    case DATE:
                    case DATETIME:
                    case DATETIME2:
                    case DATETIMEOFFSET:
                    case DECIMAL:
                    case FLOAT:
                    case GEOGRAPHY:
                    case GEOMETRY:
                    case HIERARCHYID:
                    case IMAGE:
                    case INT:
                    case MONEY:
                    case NCHAR:
                    case NTEXT:
                    case NUMERIC:
                    case NVARCHAR:
                    case REAL:
                    case SMALLDATETIME:
                    case SMALLINT:
                    case SMALLMONEY:
                    case SQL_VARIANT:
                    case TEXT:
                    case TIME:
                    case TIMESTAMP:
                    case TINYINT:
                    case UNIQUEIDENTIFIER:
                    case VARBINARY:
                    case VARCHAR:
                        {
                        alt4 = 1;
                        }
                        break;
                    // XML alone is ambiguous. Followed by T__285 it starts a column set
                    // (alternative 3); followed by a token that may come after a column's data
                    // type, it is an ordinary XML column (alternative 1).
                    case XML:
                        {
                        int LA4_5 = input.LA(4);

                        if ( (LA4_5 == T__285) )
                        {
                            alt4 = 3;
                        }
                        else if ( (LA4_5 == CHECK||LA4_5 == COLLATE||LA4_5 == CONSTRAINT||LA4_5 == Comma||LA4_5 == DEFAULT||LA4_5 == FILESTREAM||LA4_5 == FOREIGN||LA4_5 == IDENTITY||LA4_5 == Left_Paren||LA4_5 == NOT||LA4_5 == NULL||LA4_5 == PRIMARY||LA4_5 == REFERENCES||LA4_5 == ROWGUIDCOL||LA4_5 == Right_Paren||LA4_5 == SPARSE||LA4_5 == UNIQUE) )
                        {
                            alt4 = 1;
                        }
                        else 
                        {
                            // While backtracking, a dead end is signalled by setting state.failed
                            // and returning rather than by an exception, so the caller testing
                            // alternatives can rewind and try another.
                            if (state.backtracking > 0) {state.failed = true; return value;}
                            NoViableAltException nvae_d4s5 =
                                new NoViableAltException("", 94, 7, input);

                            // Outside backtracking the exception is caught by this rule's own
                            // RecognitionException handler, which reports it and recovers.
                            throw nvae_d4s5;
                        }
                        }
                        break;
                    case AS:
                        {
                        alt4 = 2;
                        }
                        break;
                    // After 44 and a Regular_Identifier, any token other than a data type, XML or
                    // AS has no viable alternative.
                    default:
                        {
                        if (state.backtracking > 0) {state.failed = true; return value;}
                        NoViableAltException nvae_d4s2 =
                            new NoViableAltException("", 94, 2, input);

                        throw nvae_d4s2;
                        }
                    }
                }
                else 
                {
                    // Type 44 followed by anything but a Regular_Identifier is rejected at the
                    // second token.
                    if (state.backtracking > 0) {state.failed = true; return value;}
                    NoViableAltException nvae_d4s1 =
                        new NoViableAltException("", 94, 1, input);

                    throw nvae_d4s1;
                }
                }
                break;
            // Same split as the 44 branch, one token earlier. Example: Regular_Identifier, XML,
            // T__285 picks 3; Regular_Identifier, XML, Comma picks 1; Regular_Identifier, AS picks
            // 2.
            case Regular_Identifier:
                {
                switch ( input.LA(2) ) 
                {
                case BIGINT:
                case BINARY:
                case BIT:
                case CHAR:
                case DATE:
                case DATETIME:
                case DATETIME2:
                case DATETIMEOFFSET:
                case DECIMAL:
                case FLOAT:
                case GEOGRAPHY:
                case GEOMETRY:
                case HIERARCHYID:
                case IMAGE:
                case INT:
                case MONEY:
                case NCHAR:
                case NTEXT:
                case NUMERIC:
                case NVARCHAR:
                case REAL:
                case SMALLDATETIME:
                case SMALLINT:
                case SMALLMONEY:
                case SQL_VARIANT:
                case TEXT:
                case TIME:
                case TIMESTAMP:
                case TINYINT:
                case UNIQUEIDENTIFIER:
                case VARBINARY:
                case VARCHAR:
                    {
                    alt4 = 1;
                    }
                    break;
                case XML:
                    {
                    int LA4_18 = input.LA(3);

                    if ( (LA4_18 == T__285) )
                    {
                        alt4 = 3;
                    }
                    else if ( (LA4_18 == CHECK||LA4_18 == COLLATE||LA4_18 == CONSTRAINT||LA4_18 == Comma||LA4_18 == DEFAULT||LA4_18 == FILESTREAM||LA4_18 == FOREIGN||LA4_18 == IDENTITY||LA4_18 == Left_Paren||LA4_18 == NOT||LA4_18 == NULL||LA4_18 == PRIMARY||LA4_18 == REFERENCES||LA4_18 == ROWGUIDCOL||LA4_18 == Right_Paren||LA4_18 == SPARSE||LA4_18 == UNIQUE) )
                    {
                        alt4 = 1;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return value;}
                        NoViableAltException nvae_d4s7 =
                            new NoViableAltException("", 94, 7, input);

                        throw nvae_d4s7;
                    }
                    }
                    break;
                case AS:
                    {
                    alt4 = 2;
                    }
                    break;
                default:
                    {
                	// A Regular_Identifier followed by a token outside the data types, XML and AS
                	// is rejected here.
                	if (state.backtracking > 0) {state.failed = true; return value;}
                    NoViableAltException nvae_d4s2b =
                        new NoViableAltException("", 94, 2, input);

                    throw nvae_d4s2b;
                    }
                }
                }
                break;
            // Token type 137 follows the same decisions as Regular_Identifier; only the state
            // number in the default NoViableAltException differs.
            case 137:
                {
                switch ( input.LA(2) ) 
                {
                case BIGINT:
                case BINARY:
                case BIT:
                case CHAR:
                case DATE:
                case DATETIME:
                case DATETIME2:
                case DATETIMEOFFSET:
                case DECIMAL:
                case FLOAT:
                case GEOGRAPHY:
                case GEOMETRY:
                case HIERARCHYID:
                case IMAGE:
                case INT:
                case MONEY:
                case NCHAR:
                case NTEXT:
                case NUMERIC:
                case NVARCHAR:
                case REAL:
                case SMALLDATETIME:
                case SMALLINT:
                case SMALLMONEY:
                case SQL_VARIANT:
                case TEXT:
                case TIME:
                case TIMESTAMP:
                case TINYINT:
                case UNIQUEIDENTIFIER:
                case VARBINARY:
                case VARCHAR:
                    {
                    alt4 = 1;
                    }
                    break;
                case XML:
                    {
                    int LA4_3 = input.LA(3);

                    if ( (LA4_3 == T__285) )
                    {
                        alt4 = 3;
                    }
                    else if ( (LA4_3 == CHECK||LA4_3 == COLLATE||LA4_3 == CONSTRAINT||LA4_3 == Comma||LA4_3 == DEFAULT||LA4_3 == FILESTREAM||LA4_3 == FOREIGN||LA4_3 == IDENTITY||LA4_3 == Left_Paren||LA4_3 == NOT||LA4_3 == NULL||LA4_3 == PRIMARY||LA4_3 == REFERENCES||LA4_3 == ROWGUIDCOL||LA4_3 == Right_Paren||LA4_3 == SPARSE||LA4_3 == UNIQUE) )
                    {
                        alt4 = 1;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return value;}
                        NoViableAltException nvae_d4s10 =
                            new NoViableAltException("", 94, 7, input);

                        throw nvae_d4s10;
                    }
                    }
                    break;
                case AS:
                    {
                    alt4 = 2;
                    }
                    break;
                default:
                    {
                	if (state.backtracking > 0) {state.failed = true; return value;}
                    NoViableAltException nvae_d4s3 =
                        new NoViableAltException("", 94, 3, input);

                    throw nvae_d4s3;
                    }
                }
                }
                break;
            // For token type 61 the name is a single token. XML is split on the token after it,
            // as in the branches above.
            case 61:
                {
                int LA4_4 = input.LA(2);

                // These range tests must cover the same data-type keywords as the case lists in
                // the other branches. They depend on the numeric order of the token constants, so
                // renumbering tokens can change which types match.
                if ( ((LA4_4 >= BIGINT && LA4_4 <= BIT)||LA4_4 == CHAR||(LA4_4 >= DATE && LA4_4 <= DECIMAL)||LA4_4 == FLOAT||(LA4_4 >= GEOGRAPHY && LA4_4 <= GEOMETRY)||LA4_4 == HIERARCHYID||LA4_4 == IMAGE||LA4_4 == INT||LA4_4 == MONEY||LA4_4 == NCHAR||LA4_4 == NTEXT||(LA4_4 >= NUMERIC && LA4_4 <= NVARCHAR)||LA4_4 == REAL||(LA4_4 >= SMALLDATETIME && LA4_4 <= SMALLMONEY)||LA4_4 == SQL_VARIANT||LA4_4 == TEXT||(LA4_4 >= TIME && LA4_4 <= TINYINT)||LA4_4 == UNIQUEIDENTIFIER||(LA4_4 >= VARBINARY && LA4_4 <= VARCHAR)) )
                {
                    alt4 = 1;
                }
                else if ( (LA4_4 == XML) )
                {
                    // XML after type 61 is split on the third token, with the same T__285 and
                    // follow-token rules as the other branches.
                    int LA4_19 = input.LA(3);

                    if ( (LA4_19 == T__285) )
                    {
                        alt4 = 3;
                    }
                    else if ( (LA4_19 == CHECK||LA4_19 == COLLATE||LA4_19 == CONSTRAINT||LA4_19 == Comma||LA4_19 == DEFAULT||LA4_19 == FILESTREAM||LA4_19 == FOREIGN||LA4_19 == IDENTITY||LA4_19 == Left_Paren||LA4_19 == NOT||LA4_19 == NULL||LA4_19 == PRIMARY||LA4_19 == REFERENCES||LA4_19 == ROWGUIDCOL||LA4_19 == Right_Paren||LA4_19 == SPARSE||LA4_19 == UNIQUE) )
                    {
                        alt4 = 1;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return value;}
                        NoViableAltException nvae_d4s19 =
                            new NoViableAltException("", 94, 7, input);

                        throw nvae_d4s19;
                    }
                }
                else if ( (LA4_4 == AS) )
                {
                    // AS right after the first token marks a computed column here too.
                    alt4 = 2;
                }
                else 
                {
                    if (state.backtracking > 0) {state.failed = true; return value;}
                    NoViableAltException nvae_d4s4 =
                        new NoViableAltException("", 94, 4, input);

                    throw nvae_d4s4;
                }
                }
                break;
            // A constraint keyword or Left_Paren at the start means a table-level constraint,
            // alternative 4, with no further lookahead.
            case CHECK:
            case CONSTRAINT:
            case FOREIGN:
            case Left_Paren:
            case PRIMARY:
            case REFERENCES:
            case UNIQUE:
                {
                alt4 = 4;
                }
                break;
            // Any other first token, including end of input, has no viable alternative.
            default:
                {
                if (state.backtracking > 0) {state.failed = true; return value;}
                NoViableAltException nvae_d4s0 =
                    new NoViableAltException("", 94, 0, input);

                throw nvae_d4s0;
                }
            }
            } 
        
    		finally 
    		{
            }
            
            // Input is consumed only from here. Each branch pushes the follow set used for error
            // recovery, calls its rule, pops the set, and stops at once if the sub-rule failed
            // while backtracking.
            switch (alt4) 
            {
        	case 1 :
        	    {
        	    		PushFollow(Follow._column_definition_in_column_details2973);
        	    		column_definition ();
        	    		PopFollow();
        	    		if (state.failed) return value;
        	    }
                break;
        	case 2 :
        	    {
        	    		PushFollow(Follow._computed_column_definition_in_column_details2980);
        	    		computed_column_definition ();
        	    		PopFollow();
        	    		if (state.failed) return value;
        	    }
                break;
        	case 3 :
        	    {
        	    		PushFollow(Follow._column_set_definition_in_column_details2987);
        	    		column_set_definition ();
        	    		PopFollow();
        	    		if (state.failed) return value;
        	    }
                break;
        	case 4 :
        	    {
        	    		PushFollow(Follow._table_constraint_in_column_details2994);
        	    		table_constraint ();
        	    		PopFollow();
        	    		if (state.failed) return value;
        	    }
                break;
            }
        }
        catch (RecognitionException re) 
    	{
    		// ReportError records the problem and Recover resyncs the stream, after which the rule
    		// returns normally to its caller.
    		ReportError(re);
    		Recover(input,re);
        }
        finally
    	{
            LeaveRule("column_details", 50);
        }
        return value;
    }

    /// <summary>
    /// Parses one full column: name, data type, then optional FILESTREAM, COLLATE, nullability, a
    /// DEFAULT or IDENTITY clause, ROWGUIDCOL, any number of column constraints and SPARSE. These
    /// are accepted only in that order; for example, SPARSE is recognized only after the
    /// constraints.
    /// </summary>
    [GrammarRule("column_definition")]
    private Talmerex.VisualExpert.ParserV2.Model.VEColumn column_definition()
    {   	
    	EnterRule("column_definition", 51);
    	// Each call pushes a fresh scope that the finally block pops, so every call sees its own
    	// ColumnID through Peek. The stack stays balanced on early return or error.
    	column_definition_stack.Push(new column_definition_scope(this));
        Talmerex.VisualExpert.ParserV2.Model.VEColumn value = default(Talmerex.VisualExpert.ParserV2.Model.VEColumn);
    	Antlr.Runtime.ParserRuleReturnScope<IToken> column_name5 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
    	try 
    	{
            {
            	PushFollow(Follow._column_name_in_column_definition3024);
            	column_name5 = column_name();
            	PopFollow();
            	if (state.failed) return value;
            	// The column is created only when not backtracking, so speculative passes over the
            	// same tokens do not create extra columns.
            	if ( state.backtracking == 0 )
            	{

            	  		 IToken start = ((column_name5 != null) ? (column_name5.Start as IToken) : null); 
            			 // Peek on createTable_stack ties the column to the innermost table being
            			 // parsed, so this step needs that stack to hold an entry whenever it runs
            			 // outside backtracking.
            			 VEParserItemBase column = CreateColumn(column_name5, createTable_stack.Peek().TableID);
            			 // Storing ParserId on this rule's scope makes the new column reachable
            			 // through column_definition_stack while this rule is still running.
            			 column_definition_stack.Peek().ColumnID = column.ParserId;
            			
            	}
            	// data_type is required. The clauses after it are optional, and most are chosen by
            	// looking only at the next token.
            	PushFollow(Follow._data_type_in_column_definition3034);
            	data_type();
            	PopFollow();
            	if (state.failed) return value;
            	// alt6 starts at 2, meaning skip; the same default-to-skip pattern repeats for
            	// each optional clause below.
            	int alt6=2;
            	int LA6_1 = input.LA(1);

            	if ( (LA6_1 == FILESTREAM) )
            	{
            	    alt6 = 1;
            	}
            	switch (alt6) 
            	{
            	    case 1 :
            	        {
            	        	Match(input,FILESTREAM,Follow._FILESTREAM_in_column_definition3039); if (state.failed) return value;

            	        }
            	        break;

            	}

            	int alt7=2;
            	int LA7_1 = input.LA(1);

            	if ( (LA7_1 == COLLATE) )
            	{
            	    alt7 = 1;
            	}
            	switch (alt7) 
            	{
            	    case 1 :
            	        {
            	        	// COLLATE must be followed by a collation_name; a missing name makes
            	        	// the rule fail rather than skip the clause.
            	        	Match(input,COLLATE,Follow._COLLATE_in_column_definition3046); if (state.failed) return value;
            	        	PushFollow(Follow._collation_name_in_column_definition3048);
            	        	collation_name();
            	        	PopFollow();
            	        	if (state.failed) return value;

            	        }
            	        break;

            	}

            	// alt8 is 1 for NULL, 2 for NOT, which then requires NULL, and 3 for anything
            	// else, which consumes nothing. A NOT here followed by anything but NULL fails at
            	// Match.
            	int alt8=3;
            	int LA8_1 = input.LA(1);

            	if ( (LA8_1 == NULL) )
            	{
            	    alt8 = 1;
            	}
            	else if ( (LA8_1 == NOT) )
            	{
            	    alt8 = 2;
            	}
            	switch (alt8) 
            	{
            	    case 1 :
            	        {
            	        	Match(input,NULL,Follow._NULL_in_column_definition3057); if (state.failed) return value;

            	        }
            	        break;
            	    case 2 :
            	        {
            	        	Match(input,NOT,Follow._NOT_in_column_definition3061); if (state.failed) return value;
            	        	Match(input,NULL,Follow._NULL_in_column_definition3063); if (state.failed) return value;

            	        }
            	        break;

            	}

            	// alt12 picks a DEFAULT clause (1), an IDENTITY clause (2) or neither (3). A
            	// leading CONSTRAINT counts as DEFAULT only when DEFAULT follows its name.
            	// Example: CONSTRAINT Regular_Identifier DEFAULT picks 1, but CONSTRAINT
            	// Regular_Identifier PRIMARY leaves 3, and the constraint loop further on parses
            	// it.
            	int alt12=3;
            	switch ( input.LA(1) ) 
            	{
            	case CONSTRAINT:
            	    {
            	    switch ( input.LA(2) ) 
            	    {
            	    // After CONSTRAINT and 44, a Regular_Identifier must follow, so DEFAULT is
            	    // checked one token later than in the other two cases.
            	    case 44:
            	        {
            	        int LA12_4 = input.LA(3);

            	        if ( (LA12_4 == Regular_Identifier) )
            	        {
            	            int LA12_7 = input.LA(4);

            	            if ( (LA12_7 == DEFAULT) )
            	            {
            	                alt12 = 1;
            	            }
            	        }
            	        }
            	        break;
            	    case Regular_Identifier:
            	        {
            	        int LA12_5 = input.LA(3);

            	        if ( (LA12_5 == DEFAULT) )
            	        {
            	            alt12 = 1;
            	        }
            	        }
            	        break;
            	    case 137:
            	        {
            	        int LA12_6 = input.LA(3);

            	        if ( (LA12_6 == DEFAULT) )
            	        {
            	            alt12 = 1;
            	        }
            	        }
            	        break;
            	    }
            	    }
            	    break;
            	case DEFAULT:
            	    {
            	    alt12 = 1;
            	    }
            	    break;
            	case IDENTITY:
            	    {
            	    alt12 = 2;
            	    }
            	    break;
            	}
            	switch (alt12) 
            	{
            	    case 1 :
            	        {
            	        	// The lookahead above has already confirmed that DEFAULT follows the
            	        	// name, so the CONSTRAINT prefix can be consumed without further
            	        	// checks.
            	        	int alt10=2;
            	        	int LA10_1 = input.LA(1);

            	        	if ( (LA10_1 == CONSTRAINT) )
            	        	{
            	        	    alt10 = 1;
            	        	}
            	        	switch (alt10) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	Match(input,CONSTRAINT,Follow._CONSTRAINT_in_column_definition3087); if (state.failed) return value;
            	        	        	PushFollow(Follow._constraint_name_in_column_definition3089);
            	        	        	constraint_name();
            	        	        	PopFollow();
            	        	        	if (state.failed) return value;

            	        	        }
            	        	        break;

            	        	}

            	        	// DEFAULT takes a constant_expression; a failed expression while
            	        	// backtracking ends the rule at once.
            	        	Match(input,DEFAULT,Follow._DEFAULT_in_column_definition3094); if (state.failed) return value;
            	        	PushFollow(Follow._constant_expression_in_column_definition3096);
            	        	constant_expression();
            	        	PopFollow();
            	        	if (state.failed) return value;

            	        }
            	        break;
            	    case 2 :
            	        {
            	        	Match(input,IDENTITY,Follow._IDENTITY_in_column_definition3109); if (state.failed) return value;
            	        	// Seed and increment are optional as a pair. When Left_Paren is
            	        	// present, both must be given, separated by Comma and closed by
            	        	// Right_Paren.
            	        	int alt9=2;
            	        	int LA9_1 = input.LA(1);

            	        	if ( (LA9_1 == Left_Paren) )
            	        	{
            	        	    alt9 = 1;
            	        	}
            	        	switch (alt9) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	Match(input,Left_Paren,Follow._Left_Paren_in_column_definition3113); if (state.failed) return value;
            	        	        	PushFollow(Follow._seed_in_column_definition3115);
            	        	        	seed();
            	        	        	PopFollow();
            	        	        	if (state.failed) return value;
            	        	        	Match(input,Comma,Follow._Comma_in_column_definition3117); if (state.failed) return value;
            	        	        	PushFollow(Follow._increment_in_column_definition3119);
            	        	        	increment();
            	        	        	PopFollow();
            	        	        	if (state.failed) return value;
            	        	        	Match(input,Right_Paren,Follow._Right_Paren_in_column_definition3121); if (state.failed) return value;

            	        	        }
            	        	        break;

            	        	}

            	        	// After IDENTITY, NOT is resolved by the second token: NOT FOR gives
            	        	// 1, NOT NULL gives 2, and a lone NULL gives 3. A NOT followed by
            	        	// anything else leaves 4, so nothing is consumed and the NOT stays in
            	        	// the input. This adds a second place for nullability, after IDENTITY.
            	        	int alt11=4;
            	        	int LA11_1 = input.LA(1);

            	        	if ( (LA11_1 == NOT) )
            	        	{
            	        	    int LA11_2 = input.LA(2);

            	        	    if ( (LA11_2 == FOR) )
            	        	    {
            	        	        alt11 = 1;
            	        	    }
            	        	    else if ( (LA11_2 == NULL) )
            	        	    {
            	        	        alt11 = 2;
            	        	    }
            	        	}
            	        	else if ( (LA11_1 == NULL) )
            	        	{
            	        	    alt11 = 3;
            	        	}
            	        	switch (alt11) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	Match(input,NOT,Follow._NOT_in_column_definition3135); if (state.failed) return value;
            	        	        	Match(input,FOR,Follow._FOR_in_column_definition3137); if (state.failed) return value;
            	        	        	Match(input,REPLICATION,Follow._REPLICATION_in_column_definition3139); if (state.failed) return value;

            	        	        }
            	        	        break;
            	        	    case 2 :
            	        	        {
            	        	        	Match(input,NOT,Follow._NOT_in_column_definition3143); if (state.failed) return value;
            	        	        	Match(input,NULL,Follow._NULL_in_column_definition3145); if (state.failed) return value;

            	        	        }
            	        	        break;
            	        	    case 3 :
            	        	        {
            	        	        	Match(input,NULL,Follow._NULL_in_column_definition3149); if (state.failed) return value;

            	        	        }
            	        	        break;

            	        	}


            	        }
            	        break;

            	}

            	// ROWGUIDCOL is accepted at most once, after the DEFAULT or IDENTITY part.
            	int alt13=2;
            	int LA13_1 = input.LA(1);

            	if ( (LA13_1 == ROWGUIDCOL) )
            	{
            	    alt13 = 1;
            	}
            	switch (alt13) 
            	{
            	    case 1 :
            	        {
            	        	Match(input,ROWGUIDCOL,Follow._ROWGUIDCOL_in_column_definition3171); if (state.failed) return value;

            	        }
            	        break;

            	}

            	// Calls column_constraint while the next token can start one, so zero or more
            	// constraints are accepted. Left_Paren is not in this set, unlike the
            	// table-constraint start tokens in column_details.
            	while (true) 
            	{
            	    int alt14=2;
            	    int LA14_1 = input.LA(1);

            	    if ( (LA14_1 == CHECK||LA14_1 == CONSTRAINT||LA14_1 == FOREIGN||LA14_1 == PRIMARY||LA14_1 == REFERENCES||LA14_1 == UNIQUE) )
            	    {
            	        alt14 = 1;
            	    }

            	    if (alt14 != 1)
            	    {
            	        break;
            	    }

            	    PushFollow(Follow._column_constraint_in_column_definition3177);
            	    column_constraint();
            	    PopFollow();
            	    // A constraint that fails while backtracking ends the rule at once instead of
            	    // looping again.
            	    if (state.failed) return value;
            	}

            	// SPARSE is tested last, so it is accepted only after any constraints.
            	int alt15=2;
            	int LA15_1 = input.LA(1);

            	if ( (LA15_1 == SPARSE) )
            	{
            	    alt15 = 1;
            	}
            	switch (alt15) 
            	{
            	    case 1 :
            	        {
            	        	Match(input,SPARSE,Follow._SPARSE_in_column_definition3184); if (state.failed) return value;

            	        }
            	        break;

            	}


            }

        }
        catch (RecognitionException re) 
    	{
    		// On a recognition error the rule reports it and resyncs, and the finally block still
    		// runs, popping the scope pushed at entry.
    		ReportError(re);
    		Recover(input,re);
        }
        finally
    	{
            // LeaveRule and the Pop run on every exit, including the early returns on
            // state.failed, so column_definition_stack keeps no stale scope for a finished column.
            LeaveRule("column_definition", 51);
            column_definition_stack.Pop();
        }
        return value;
    }

}
}
