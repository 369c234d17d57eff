// 
// Generated from TransactSQL.g by ANTLR 3.4
// 
// ANTLR-Generated Source Code - Do Not Edit

#pragma warning disable 168, 169, 219, 162, 464, 219, 164

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
	using Antlr.Runtime.Debug;
	using Antlr.Runtime.Tree;
	using String = System.String;
	using StringBuilder = System.Text.StringBuilder;
	using RewriteRuleSubtreeStream = Antlr.Runtime.Tree.RewriteRuleSubtreeStream;
	using RewriteRuleTokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;
	using ObjectType = Talmerex.VisualExpert.Common.Model.VEItemType;
	using Talmerex.VisualExpert.Common.Model;

	/// <summary>ANTLR grammar for Transact SQL</summary>
	public partial class TransactSQLParser : BaseParser
	{
		// $ANTLR start "computed_column_definition"
		// TransactSQL.g:4183:1: computed_column_definition : column_name as_key expression ( persisted_key ( not_key null_key )? )? ( ( ( CONSTRAINT )=> constraint_key constraint_name )? ( ( primary_key key_key )=> primary_key key_key | unique_key ) ( clustered_key | nonclustered_key )? ( with_key fillfactor_key ASSIGNEQUAL fillfactor | with_key LPAREN index_option ( COMMA index_option )* RPAREN )? ( on_key ( ( partition_scheme_name LPAREN partition_column_name RPAREN )=> partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name ) )? | ( foreign_key key_key )? references_key referenced_table_name ( LPAREN ref_column RPAREN )? ( ( on_key delete_key ) => on_key delete_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...}) | ( on_key update_key ) => on_key update_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...}) | ( not_key for_key replication_key ) => not_key for_key replication_key )* | check_key ( not_key for_key replication_key )? LPAREN expression RPAREN )
		[GrammarRule("computed_column_definition")]
		private void computed_column_definition() // throws RecognitionException [1]
		{
		    EnterRule("computed_column_definition", NULL);
		    TraceIn("computed_column_definition", NULL);
		    
		    Antlr.Runtime.ParserRuleReturnScope<IToken> column_name1 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		    expression_return _expression12 = default(expression_return);
		    
		    Antlr.Runtime.ParserRuleReturnScope<IToken> constraint_name3 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		    
		    Antlr.Runtime.ParserRuleReturnScope<IToken> primary_key4 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		    Antlr.Runtime.ParserRuleReturnScope<IToken> key_key5 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		    Antlr.Runtime.ParserRuleReturnScope<IToken> foreign_key6 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		    Antlr.Runtime.ParserRuleReturnScope<IToken> referenced_table_name8 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		    Antlr.Runtime.ParserRuleReturnScope<IToken> ref_column9 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
		    
		            TSqlStatementReturnValue statement = new TSqlStatementReturnValue();
		            bool setConstraintReferences = false;
		            bool setConstraintPrimary = false;
		            VEParserItemBase constraintItem = null;
		            string updateAction = string.Empty;
		            string deleteAction = string.Empty;
		            bool inlineConstraint = true;
		            VEParserItemBase columnItem = null;
		            IToken columnToken = null;
		    
		    if ((state.backtracking == 0))
		    {
		    columnToken = (IToken)input.LT(1);
		    }
		    try { DebugEnterRule(GrammarFileName, "computed_column_definition");
		    DebugLocation(4183, 1);
		    	try
		    	{
		    		// TransactSQL.g:4189:17: ( column_name as_key expression ( persisted_key ( not_key null_key )? )? ( ( ( CONSTRAINT )=> constraint_key constraint_name )? ( ( primary_key key_key )=> primary_key key_key | unique_key ) ( clustered_key | nonclustered_key )? ( with_key fillfactor_key ASSIGNEQUAL fillfactor | with_key LPAREN index_option ( COMMA index_option )* RPAREN )? ( on_key ( ( partition_scheme_name LPAREN partition_column_name RPAREN )=> partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name ) )? | ( foreign_key key_key )? references_key referenced_table_name ( LPAREN ref_column RPAREN )? ( ( on_key delete_key ) => on_key delete_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...}) | ( on_key update_key ) => on_key update_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...}) | ( not_key for_key replication_key ) => not_key for_key replication_key )* | check_key ( not_key for_key replication_key )? LPAREN expression RPAREN ) )
		    		// TransactSQL.g:4190:3: column_name as_key expression ( persisted_key ( not_key null_key )? )? ( ( ( CONSTRAINT )=> constraint_key constraint_name )? ( ( primary_key key_key )=> primary_key key_key | unique_key ) ( clustered_key | nonclustered_key )? ( with_key fillfactor_key ASSIGNEQUAL fillfactor | with_key LPAREN index_option ( COMMA index_option )* RPAREN )? ( on_key ( ( partition_scheme_name LPAREN partition_column_name RPAREN )=> partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name ) )? | ( foreign_key key_key )? references_key referenced_table_name ( LPAREN ref_column RPAREN )? ( ( on_key delete_key ) => on_key delete_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...}) | ( on_key update_key ) => on_key update_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...}) | ( not_key for_key replication_key ) => not_key for_key replication_key )* | check_key ( not_key for_key replication_key )? LPAREN expression RPAREN )
		    		{
		    		DebugLocation(4190, 16);
		    		PushFollow(Follow._column_name_in_computed_column_definition14745);
		    		column_name1 = column_name();
		    		PopFollow();
		    		if (state.failed) return ;
		    		if ((state.backtracking == 0))
		    		{
		    		  
		    		    // Create columnItem with real start location of the column.
		    		    // By default, the column is set at its type declaration instead of its name
		    		    columnItem = CreateTableOrViewColumn(column_name1, ObjectType.TS_Column, true);
		    		    
		    		}
		    		DebugLocation(4197, 3);
		    		PushFollow(Follow._as_key_in_computed_column_definition14750);
		    		as_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		DebugLocation(4197, 10);
		    		PushFollow(Follow._expression_in_computed_column_definition14754);
		    		_expression12 = expression();
		    		PopFollow();
		    		if (state.failed) return ;
		    		if ((state.backtracking == 0))
		    		{
		    		  
		    		        AddColumnExpressionDetails(statement, _expression12.expDetails);
		    		        
		    		        SetDisplayIconOfComputedColumn(columnItem);
		    		}
		    		DebugLocation(4204, 15);
		    		// TransactSQL.g:4204:15: ( persisted_key ( not_key null_key )? )?
		    		int alt605 = 2;
		    		try { DebugEnterSubRule(605);
		    		try { DebugEnterDecision(605, false);
		    		int LA605_1 = input.LA(1);
		    		
		    		if ((LA605_1 == NonQuotedIdentifier))
		    		{
		    		    int LA605_2 = input.LA(2);
		    		    
		    		    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "persisted")))
		    		    {
		    		    	alt605 = 1;
		    		    }
		    		}
		    		} finally { DebugExitDecision(605); }
		    		switch (alt605) 
		    		{
		    		    case 1 :
		    		        DebugEnterAlt(1);
		    		        // TransactSQL.g:4204:16: persisted_key ( not_key null_key )?
		    		        {
		    		        DebugLocation(4204, 16);
		    		        PushFollow(Follow._persisted_key_in_computed_column_definition14760);
		    		        persisted_key();
		    		        PopFollow();
		    		        if (state.failed) return ;
		    		        DebugLocation(4204, 28);
		    		        // TransactSQL.g:4204:28: ( not_key null_key )?
		    		        int alt604 = 2;
		    		        try { DebugEnterSubRule(604);
		    		        try { DebugEnterDecision(604, false);
		    		        int LA604_1 = input.LA(1);
		    		        
		    		        if ((LA604_1 == NOT))
		    		        {
		    		        	alt604 = 1;
		    		        }
		    		        } finally { DebugExitDecision(604); }
		    		        switch (alt604) 
		    		        {
		    		            case 1 :
		    		                DebugEnterAlt(1);
		    		                // TransactSQL.g:4204:29: not_key null_key
		    		                {
		    		                DebugLocation(4204, 29);
		    		                PushFollow(Follow._not_key_in_computed_column_definition14764);
		    		                not_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                DebugLocation(4204, 35);
		    		                PushFollow(Follow._null_key_in_computed_column_definition14766);
		    		                null_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                
		    		                }
		    		                break;
		    		        
		    		        }
		    		        } finally { DebugExitSubRule(604); }
		    		
		    		        
		    		        }
		    		        break;
		    		
		    		}
		    		} finally { DebugExitSubRule(605); }
		    		
		    		DebugLocation(4206, 15);
		    		// TransactSQL.g:4206:15: ( ( ( CONSTRAINT )=> constraint_key constraint_name )? ( ( primary_key key_key )=> primary_key key_key | unique_key ) ( clustered_key | nonclustered_key )? ( with_key fillfactor_key ASSIGNEQUAL fillfactor | with_key LPAREN index_option ( COMMA index_option )* RPAREN )? ( on_key ( ( partition_scheme_name LPAREN partition_column_name RPAREN )=> partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name ) )? | ( foreign_key key_key )? references_key referenced_table_name ( LPAREN ref_column RPAREN )? ( ( on_key delete_key ) => on_key delete_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...}) | ( on_key update_key ) => on_key update_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...}) | ( not_key for_key replication_key ) => not_key for_key replication_key )* | check_key ( not_key for_key replication_key )? LPAREN expression RPAREN )
		    		int alt619 = 4;
		    		try { DebugEnterSubRule(619);
		    		try { DebugEnterDecision(619, false);
		    		switch (input.LA(1)) 
		    		{
		    		case CONSTRAINT:
		    		case PRIMARY:
		    		case UNIQUE:
		    			{
		    			alt619 = 1;
		    			}
		    			break;
		    		case FOREIGN:
		    			{
		    			if ((EvaluatePredicate(synpred456_TransactSQL_fragment)))
		    			{
		    				alt619 = 2;
		    			}
		    			}
		    			break;
		    		case REFERENCES:
		    			{
		    			switch (input.LA(2))
		    			{
		    			case 181:
		    				{
		    				int LA619_8 = input.LA(3);
		    				
		    				if ((EvaluatePredicate(synpred456_TransactSQL_fragment)))
		    				{
		    					alt619 = 2;
		    				}
		    				}
		    				break;
		    			case 135:
		    				{
		    				int LA619_9 = input.LA(3);
		    				
		    				if ((EvaluatePredicate(synpred456_TransactSQL_fragment)))
		    				{
		    					alt619 = 2;
		    				}
		    				}
		    				break;
		    			case 136:
		    				{
		    				int LA619_10 = input.LA(3);
		    				
		    				if ((EvaluatePredicate(synpred456_TransactSQL_fragment)))
		    				{
		    					alt619 = 2;
		    				}
		    				}
		    				break;
		    			case 228:
		    				{
		    				int LA619_11 = input.LA(3);
		    				
		    				if ((EvaluatePredicate(synpred456_TransactSQL_fragment)))
		    				{
		    					alt619 = 2;
		    				}
		    				}
		    				break;
		    			case 166:
		    				{
		    				int LA619_12 = input.LA(3);
		    				
		    				if ((EvaluatePredicate(synpred456_TransactSQL_fragment)))
		    				{
		    					alt619 = 2;
		    				}
		    				}
		    				break;
		    			case 125:
		    				{
		    				int LA619_13 = input.LA(3);
		    				
		    				if ((EvaluatePredicate(synpred456_TransactSQL_fragment)))
		    				{
		    					alt619 = 2;
		    				}
		    				}
		    				break;
		    			case 206:
		    				{
		    				int LA619_14 = input.LA(3);
		    				
		    				if ((EvaluatePredicate(synpred456_TransactSQL_fragment)))
		    				{
		    					alt619 = 2;
		    				}
		    				}
		    				break;
		    			case 15:
		    			case 18:
		    			case 20:
		    			case 34:
		    			case 38:
		    			case 43:
		    			case 46:
		    			case 68:
		    			case 76:
		    			case 77:
		    			case 80:
		    			case 81:
		    			case 85:
		    			case 130:
		    			case 146:
		    			case 152:
		    			case 153:
		    			case 160:
		    			case 164:
		    			case 165:
		    			case 172:
		    			case 174:
		    			case 194:
		    			case 196:
		    			case 209:
		    			case 213:
		    			case 215:
		    			case 217:
		    			case 218:
		    			case 219:
		    			case 225:
		    			case 227:
		    			case 229:
		    			case 237:
		    			case 244:
		    			case 251:
		    			case 252:
		    			case 253:
		    			case 255:
		    			case 270:
		    			case 272:
		    			case 278:
		    			case 279:
		    			case 289:
		    			case 290:
		    			case 291:
		    				{
		    				int LA619_15 = input.LA(3);
		    				
		    				if ((EvaluatePredicate(synpred456_TransactSQL_fragment)))
		    				{
		    					alt619 = 2;
		    				}
		    				}
		    				break;
		    			}
		    			
		    			}
		    			break;
		    		case CHECK:
		    			{
		    			if ((EvaluatePredicate(synpred457_TransactSQL_fragment)))
		    			{
		    				alt619 = 3;
		    			}
		    			}
		    			break;
		    		}
		    		
		    		} finally { DebugExitDecision(619); }
		    		switch (alt619) 
		    		{
		    		    case 1 :
		    		        DebugEnterAlt(1);
		    		        // TransactSQL.g:4217:23: ( ( CONSTRAINT )=> constraint_key constraint_name )? ( ( primary_key key_key )=> primary_key key_key | unique_key ) ( clustered_key | nonclustered_key )? ( with_key fillfactor_key ASSIGNEQUAL fillfactor | with_key LPAREN index_option ( COMMA index_option )* RPAREN )? ( on_key ( ( partition_scheme_name LPAREN partition_column_name RPAREN )=> partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name ) )?
		    		        {
		    		        DebugLocation(4217, 23);
		    		        // TransactSQL.g:4217:23: ( ( CONSTRAINT )=> constraint_key constraint_name )?
		    		        int alt606 = 2;
		    		        try { DebugEnterSubRule(606);
		    		        try { DebugEnterDecision(606, false);
		    		        int LA606_1 = input.LA(1);
		    		        
		    		        if ((LA606_1 == CONSTRAINT) && (EvaluatePredicate(synpred455_TransactSQL_fragment)))
		    		        {
		    		        	alt606 = 1;
		    		        }
		    		        } finally { DebugExitDecision(606); }
		    		        switch (alt606) 
		    		        {
		    		            case 1 :
		    		                DebugEnterAlt(1);
		    		                // TransactSQL.g:4217:24: ( CONSTRAINT )=> constraint_key constraint_name
		    		                {
		    		                DebugLocation(4217, 35);
		    		                PushFollow(Follow._constraint_key_in_computed_column_definition14801);
		    		                constraint_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                DebugLocation(4217, 49);
		    		                PushFollow(Follow._constraint_name_in_computed_column_definition14807);
		    		                constraint_name3 = constraint_name();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                if ((state.backtracking == 0))
		    		                {
		    		                  
		    		                		    // The constraint is declared, not inline
		    		                		    inlineConstraint = false;
		    		                		    constraintItem = CreateConstraintItem(constraint_name3);
		    		                		
		    		                }
		    		                
		    		                }
		    		                break;
		    		        
		    		        }
		    		        } finally { DebugExitSubRule(606); }
		    		
		    		        DebugLocation(4228, 3);
		    		        // TransactSQL.g:4228:3: ( ( primary_key key_key )=> primary_key key_key | unique_key )
		    		        int alt607 = 2;
		    		        try { DebugEnterSubRule(607);
		    		        try { DebugEnterDecision(607, false);
		    		        int LA607_1 = input.LA(1);
		    		        
		    		        if ((LA607_1 == PRIMARY))
		    		        {
		    		        	alt607 = 1;
		    		        }
		    		        else if ((LA607_1 == UNIQUE))
		    		        {
		    		        	alt607 = 2;
		    		        }
		    		        else 
		    		        {
		    		            if (state.backtracking > 0) {state.failed = true; return ;}
		    		            NoViableAltException nvae = new NoViableAltException("", 607, 0, input);
		    		        
		    		            DebugRecognitionException(nvae);
		    		            throw nvae;
		    		        }
		    		        } finally { DebugExitDecision(607); }
		    		        switch (alt607) 
		    		        {
		    		            case 1 :
		    		                DebugEnterAlt(1);
		    		                // TransactSQL.g:4229:4: ( primary_key key_key )=> primary_key key_key
		    		                {
		    		                DebugLocation(4231, 4);
		    		                PushFollow(Follow._primary_key_in_computed_column_definition14821);
		    		                primary_key4 = primary_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                DebugLocation(4231, 16);
		    		                PushFollow(Follow._key_key_in_computed_column_definition14825);
		    		                key_key5 = key_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                if ((state.backtracking == 0))
		    		                {
		    		                  
		    		                		    SetInlinePrimaryKey(inlineConstraint);
		    		                		    setConstraintPrimary = true;
		    		                		
		    		                }
		    		                
		    		                }
		    		                break;
		    		            case 2 :
		    		                DebugEnterAlt(2);
		    		                // TransactSQL.g:4235:5: unique_key
		    		                {
		    		                DebugLocation(4235, 5);
		    		                PushFollow(Follow._unique_key_in_computed_column_definition14831);
		    		                unique_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                
		    		                }
		    		                break;
		    		        
		    		        }
		    		        } finally { DebugExitSubRule(607); }
		    		
		    		        DebugLocation(4238, 3);
		    		        // TransactSQL.g:4238:3: ( clustered_key | nonclustered_key )?
		    		        int alt608 = 3;
		    		        try { DebugEnterSubRule(608);
		    		        try { DebugEnterDecision(608, false);
		    		        int LA608_1 = input.LA(1);
		    		        
		    		        if ((LA608_1 == CLUSTERED))
		    		        {
		    		        	alt608 = 1;
		    		        }
		    		        else if ((LA608_1 == NONCLUSTERED))
		    		        {
		    		        	alt608 = 2;
		    		        }
		    		        } finally { DebugExitDecision(608); }
		    		        switch (alt608) 
		    		        {
		    		            case 1 :
		    		                DebugEnterAlt(1);
		    		                // TransactSQL.g:4238:4: clustered_key
		    		                {
		    		                DebugLocation(4238, 4);
		    		                PushFollow(Follow._clustered_key_in_computed_column_definition14845);
		    		                clustered_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                
		    		                }
		    		                break;
		    		            case 2 :
		    		                DebugEnterAlt(2);
		    		                // TransactSQL.g:4239:5: nonclustered_key
		    		                {
		    		                DebugLocation(4239, 5);
		    		                PushFollow(Follow._nonclustered_key_in_computed_column_definition14849);
		    		                nonclustered_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                
		    		                }
		    		                break;
		    		        
		    		        }
		    		        } finally { DebugExitSubRule(608); }
		    		
		    		        DebugLocation(4242, 3);
		    		        // TransactSQL.g:4242:3: ( with_key fillfactor_key ASSIGNEQUAL fillfactor | with_key LPAREN index_option ( COMMA index_option )* RPAREN )?
		    		        int alt610 = 3;
		    		        try { DebugEnterSubRule(610);
		    		        try { DebugEnterDecision(610, false);
		    		        int LA610_1 = input.LA(1);
		    		        
		    		        if ((LA610_1 == WITH))
		    		        {
		    		            int LA610_2 = input.LA(2);
		    		            
		    		            if ((LA610_2 == FILLFACTOR))
		    		            {
		    		            	alt610 = 1;
		    		            }
		    		            else if ((LA610_2 == LPAREN))
		    		            {
		    		            	alt610 = 2;
		    		            }
		    		        }
		    		        } finally { DebugExitDecision(610); }
		    		        switch (alt610) 
		    		        {
		    		            case 1 :
		    		                DebugEnterAlt(1);
		    		                // TransactSQL.g:4242:4: with_key fillfactor_key ASSIGNEQUAL fillfactor
		    		                {
		    		                DebugLocation(4242, 4);
		    		                PushFollow(Follow._with_key_in_computed_column_definition14877);
		    		                with_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                DebugLocation(4242, 13);
		    		                PushFollow(Follow._fillfactor_key_in_computed_column_definition14879);
		    		                fillfactor_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                DebugLocation(4242, 25);
		    		                Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_computed_column_definition14881); if (state.failed) return ;
		    		                DebugLocation(4242, 36);
		    		                PushFollow(Follow._fillfactor_in_computed_column_definition14883);
		    		                fillfactor();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                
		    		                }
		    		                break;
		    		            case 2 :
		    		                DebugEnterAlt(2);
		    		                // TransactSQL.g:4243:5: with_key LPAREN index_option ( COMMA index_option )* RPAREN
		    		                {
		    		                DebugLocation(4243, 5);
		    		                PushFollow(Follow._with_key_in_computed_column_definition14898);
		    		                with_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                DebugLocation(4243, 14);
		    		                Match(input,LPAREN,Follow._LPAREN_in_computed_column_definition14900); if (state.failed) return ;
		    		                DebugLocation(4243, 21);
		    		                PushFollow(Follow._index_option_in_computed_column_definition14902);
		    		                index_option();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                DebugLocation(4243, 33);
		    		                // TransactSQL.g:4243:33: ( COMMA index_option )*
		    		                try { DebugEnterSubRule(609);
		    		                while (true)
		    		                {
		    		                    int alt609 = 2;
		    		                    try { DebugEnterDecision(609, false);
		    		                    int LA609_1 = input.LA(1);
		    		                    
		    		                    if ((LA609_1 == COMMA))
		    		                    {
		    		                    	alt609 = 1;
		    		                    }
		    		                    
		    		                    } finally { DebugExitDecision(609); }
		    		                    if (alt609 != 1)
		    		                        break;
		    		                    
		    		                    DebugEnterAlt(1);
		    		                    // TransactSQL.g:4243:34: COMMA index_option
		    		                    {
		    		                    DebugLocation(4243, 34);
		    		                    Match(input,COMMA,Follow._COMMA_in_computed_column_definition14905); if (state.failed) return ;
		    		                    DebugLocation(4243, 40);
		    		                    PushFollow(Follow._index_option_in_computed_column_definition14907);
		    		                    index_option();
		    		                    PopFollow();
		    		                    if (state.failed) return ;
		    		                    
		    		                    }
		    		                }
		    		                
		    		                } finally { DebugExitSubRule(609); }
		    		                
		    		                DebugLocation(4243, 55);
		    		                Match(input,RPAREN,Follow._RPAREN_in_computed_column_definition14911); if (state.failed) return ;
		    		                
		    		                }
		    		                break;
		    		        
		    		        }
		    		        } finally { DebugExitSubRule(610); }
		    		
		    		        DebugLocation(4245, 3);
		    		        // TransactSQL.g:4245:3: ( on_key ( ( partition_scheme_name LPAREN partition_column_name RPAREN )=> partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name ) )?
		    		        int alt612 = 2;
		    		        try { DebugEnterSubRule(612);
		    		        try { DebugEnterDecision(612, false);
		    		        int LA612_1 = input.LA(1);
		    		        
		    		        if ((LA612_1 == ON))
		    		        {
		    		        	alt612 = 1;
		    		        }
		    		        } finally { DebugExitDecision(612); }
		    		        switch (alt612) 
		    		        {
		    		            case 1 :
		    		                DebugEnterAlt(1);
		    		                // TransactSQL.g:4245:4: on_key ( ( partition_scheme_name LPAREN partition_column_name RPAREN )=> partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name )
		    		                {
		    		                DebugLocation(4245, 4);
		    		                PushFollow(Follow._on_key_in_computed_column_definition14934);
		    		                on_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                DebugLocation(4247, 5);
		    		                // TransactSQL.g:4247:5: ( ( partition_scheme_name LPAREN partition_column_name RPAREN )=> partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name )
		    		                int alt611 = 2;
		    		                try { DebugEnterSubRule(611);
		    		                try { DebugEnterDecision(611, false);
		    		                int LA611_1 = input.LA(1);
		    		                
		    		                if ((LA611_1 == NonQuotedIdentifier || LA611_1 == QuotedIdentifier))
		    		                {
		    		                    int LA611_2 = input.LA(2);
		    		                    
		    		                    if ((LA611_2 == LPAREN))
		    		                    {
		    		                        int LA611_3 = input.LA(3);
		    		                        
		    		                        if ((LA611_3 == NonQuotedIdentifier || LA611_3 == QuotedIdentifier))
		    		                        {
		    		                        	alt611 = 1;
		    		                        }
		    		                        else if ((LA611_3 == LPAREN || LA611_3 == SELECT))
		    		                        {
		    		                        	alt611 = 2;
		    		                        }
		    		                        else 
		    		                        {
		    		                            if (state.backtracking > 0) {state.failed = true; return ;}
		    		                            NoViableAltException nvae = new NoViableAltException("", 611, 3, input);
		    		                        
		    		                            DebugRecognitionException(nvae);
		    		                            throw nvae;
		    		                        }
		    		                    }
		    		                    else if ((LA611_2 == -1 || LA611_2 == 6 || LA611_2 == AUTO || LA611_2 == BASE64 || LA611_2 == BINARY || LA611_2 == BULK || (LA611_2 >= COLUMNS && LA611_2 <= COMMIT) || LA611_2 == CONCAT || (LA611_2 >= CONVERSATION && LA611_2 <= CREATE) || LA611_2 == 46 || LA611_2 == 54 || LA611_2 == 56 || LA611_2 == 58 || LA611_2 == 65 || (LA611_2 >= ELEMENTS && LA611_2 <= END) || (LA611_2 >= EXEC && LA611_2 <= EXECUTE) || (LA611_2 >= EXPAND && LA611_2 <= EXPLICIT) || (LA611_2 >= FAST && LA611_2 <= FETCH) || LA611_2 == FORCE || (LA611_2 >= GO && LA611_2 <= GOTO) || LA611_2 == HASH || (LA611_2 >= IDENTITY && LA611_2 <= IF) || LA611_2 == 143 || LA611_2 == 146 || (LA611_2 >= KEEP && LA611_2 <= KEEPFIXED) || LA611_2 == LOOP || (LA611_2 >= MATCHED && LA611_2 <= MERGE) || LA611_2 == 172 || LA611_2 == 174 || LA611_2 == 181 || LA611_2 == 188 || LA611_2 == 194 || LA611_2 == 196 || LA611_2 == 202 || LA611_2 == 206 || (LA611_2 >= RAISERROR && LA611_2 <= RAW) || (LA611_2 >= READPAST && LA611_2 <= REPEATABLEREAD) || LA611_2 == RETURN || (LA611_2 >= ROBUST && LA611_2 <= RPAREN) || LA611_2 == SAVE || (LA611_2 >= SELECT && LA611_2 <= SERIALIZABLE) || LA611_2 == 239 || LA611_2 == 244 || (LA611_2 >= TABLOCK && LA611_2 <= TARGET) || LA611_2 == 255 || LA611_2 == 262 || (LA611_2 >= UPDATE && LA611_2 <= USER) || (LA611_2 >= VIEW && LA611_2 <= VIEWS) || (LA611_2 >= WHILE && LA611_2 <= WRITETEXT) || (LA611_2 >= XLOCK && LA611_2 <= XMLDATA)))
		    		                    {
		    		                    	alt611 = 2;
		    		                    }
		    		                    else 
		    		                    {
		    		                        if (state.backtracking > 0) {state.failed = true; return ;}
		    		                        NoViableAltException nvae = new NoViableAltException("", 611, 1, input);
		    		                    
		    		                        DebugRecognitionException(nvae);
		    		                        throw nvae;
		    		                    }
		    		                }
		    		                else if ((LA611_1 == 12 || LA611_1 == PRIMARY || LA611_1 == UnicodeStringLiteral))
		    		                {
		    		                	alt611 = 2;
		    		                }
		    		                else 
		    		                {
		    		                    if (state.backtracking > 0) {state.failed = true; return ;}
		    		                    NoViableAltException nvae = new NoViableAltException("", 611, 0, input);
		    		                
		    		                    DebugRecognitionException(nvae);
		    		                    throw nvae;
		    		                }
		    		                } finally { DebugExitDecision(611); }
		    		                switch (alt611) 
		    		                {
		    		                    case 1 :
		    		                        DebugEnterAlt(1);
		    		                        // TransactSQL.g:4248:6: ( partition_scheme_name LPAREN partition_column_name RPAREN )=> partition_scheme_name LPAREN partition_column_name RPAREN
		    		                        {
		    		                        DebugLocation(4248, 6);
		    		                        PushFollow(Follow._partition_scheme_name_in_computed_column_definition14942);
		    		                        partition_scheme_name();
		    		                        PopFollow();
		    		                        if (state.failed) return ;
		    		                        DebugLocation(4248, 27);
		    		                        Match(input,LPAREN,Follow._LPAREN_in_computed_column_definition14944); if (state.failed) return ;
		    		                        DebugLocation(4248, 34);
		    		                        PushFollow(Follow._partition_column_name_in_computed_column_definition14946);
		    		                        partition_column_name();
		    		                        PopFollow();
		    		                        if (state.failed) return ;
		    		                        DebugLocation(4248, 56);
		    		                        Match(input,RPAREN,Follow._RPAREN_in_computed_column_definition14948); if (state.failed) return ;
		    		                        
		    		                        }
		    		                        break;
		    		                    case 2 :
		    		                        DebugEnterAlt(2);
		    		                        // TransactSQL.g:4250:6: filegroup_name
		    		                        {
		    		                        DebugLocation(4250, 6);
		    		                        PushFollow(Follow._filegroup_name_in_computed_column_definition14955);
		    		                        filegroup_name();
		    		                        PopFollow();
		    		                        if (state.failed) return ;
		    		                        
		    		                        }
		    		                        break;
		    		                
		    		                }
		    		                
		    		                }
		    		                finally { DebugExitSubRule(611); }
		    		
		    		                
		    		                }
		    		                break;
		    		        
		    		        }
		    		        } finally { DebugExitSubRule(612); }
		    		
		    		        
		    		        }
		    		        break;
		    		    case 2 :
		    		        DebugEnterAlt(2);
		    		        // TransactSQL.g:4256:23: ( foreign_key key_key )? references_key referenced_table_name ( LPAREN ref_column RPAREN )? ( ( on_key delete_key ) => on_key delete_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...}) | ( on_key update_key ) => on_key update_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...}) | ( not_key for_key replication_key ) => not_key for_key replication_key )*
		    		        {
		    		        DebugLocation(4256, 23);
		    		        // TransactSQL.g:4256:23: ( foreign_key key_key )?
		    		        int alt613 = 2;
		    		        try { DebugEnterSubRule(613);
		    		        try { DebugEnterDecision(613, false);
		    		        int LA613_1 = input.LA(1);
		    		        
		    		        if ((LA613_1 == FOREIGN))
		    		        {
		    		        	alt613 = 1;
		    		        }
		    		        } finally { DebugExitDecision(613); }
		    		        switch (alt613) 
		    		        {
		    		            case 1 :
		    		                DebugEnterAlt(1);
		    		                // TransactSQL.g:4256:24: foreign_key key_key
		    		                {
		    		                DebugLocation(4256, 24);
		    		                PushFollow(Follow._foreign_key_in_computed_column_definition14996);
		    		                foreign_key6 = foreign_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                DebugLocation(4258, 17);
		    		                PushFollow(Follow._key_key_in_computed_column_definition15000);
		    		                key_key5 = key_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                if ((state.backtracking == 0))
		    		                {
		    		                  
		    		                		    if (constraintItem is null)
		    		                		    {
		    		                		        constraintItem = CreateForeignKeyItem(foreign_key6, key_key5);
		    		                		    }
		    		                		    else
		    		                		    {
		    		                		        constraintItem.Type = ObjectType.TS_Foreign_Key;
		    		                		    }
		    		                		    SetConstraintItemType(GetCurrentScope(), false, true);
		    		                		
		    		                }
		    		                
		    		                }
		    		                break;
		    		        
		    		        }
		    		        } finally { DebugExitSubRule(613); }
		    		
		    		        DebugLocation(4268, 3);
		    		        PushFollow(Follow._references_key_in_computed_column_definition15014);
		    		        references_key();
		    		        PopFollow();
		    		        if (state.failed) return ;
		    		        DebugLocation(4268, 16);
		    		        PushFollow(Follow._referenced_table_name_in_computed_column_definition15018);
		    		        referenced_table_name8 = referenced_table_name();
		    		        PopFollow();
		    		        if (state.failed) return ;
		    		        if ((state.backtracking == 0))
		    		        {
		    		          
		    		        		    setConstraintReferences = true;
		    		        		    CreateReferenceTableLink(statement, referenced_table_name8);
		    		        		
		    		        }
		    		        DebugLocation(4273, 3);
		    		        // TransactSQL.g:4273:3: ( LPAREN ref_column RPAREN )?
		    		        int alt614 = 2;
		    		        try { DebugEnterSubRule(614);
		    		        try { DebugEnterDecision(614, false);
		    		        int LA614_1 = input.LA(1);
		    		        
		    		        if ((LA614_1 == LPAREN))
		    		        {
		    		            int LA614_2 = input.LA(2);
		    		            
		    		            if ((LA614_2 == 15 || LA614_2 == 18 || LA614_2 == 20 || LA614_2 == 34 || LA614_2 == 38 || LA614_2 == 43 || LA614_2 == 46 || LA614_2 == 68 || (LA614_2 >= EXPAND && LA614_2 <= EXPLICIT) || (LA614_2 >= FAST && LA614_2 <= FASTFIRSTROW) || LA614_2 == 85 || LA614_2 == 125 || LA614_2 == 130 || (LA614_2 >= IDENTITY && LA614_2 <= IDENTITYCOL) || LA614_2 == IO || (LA614_2 >= KEEP && LA614_2 <= KEEPFIXED) || LA614_2 == LOOP || (LA614_2 >= MATCHED && LA614_2 <= MERGE) || LA614_2 == 172 || LA614_2 == 174 || LA614_2 == 181 || LA614_2 == 194 || LA614_2 == 196 || LA614_2 == 206 || LA614_2 == 209 || LA614_2 == 213 || LA614_2 == 215 || (LA614_2 >= REFERENCES && LA614_2 <= REPEATABLEREAD) || LA614_2 == ROBUST || (LA614_2 >= ROLLUP && LA614_2 <= ROWLOCK) || LA614_2 == 237 || LA614_2 == 244 || (LA614_2 >= TABLOCK && LA614_2 <= TARGET) || LA614_2 == 255 || LA614_2 == 270 || LA614_2 == 272 || (LA614_2 >= VIEW && LA614_2 <= VIEWS) || (LA614_2 >= XLOCK && LA614_2 <= XMLDATA)))
		    		            {
		    		            	alt614 = 1;
		    		            }
		    		        }
		    		        } finally { DebugExitDecision(614); }
		    		        switch (alt614) 
		    		        {
		    		            case 1 :
		    		                DebugEnterAlt(1);
		    		                // TransactSQL.g:4274:4: LPAREN ref_column RPAREN
		    		                {
		    		                DebugLocation(4274, 4);
		    		                Match(input,LPAREN,Follow._LPAREN_in_computed_column_definition15023); if (state.failed) return ;
		    		                DebugLocation(4274, 12);
		    		                PushFollow(Follow._ref_column_in_computed_column_definition15027);
		    		                ref_column9 = ref_column();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                if ((state.backtracking == 0))
		    		                {
		    		                  
		    		                		    CreateReferenceColumnLink(statement, ref_column9, GetCurrentScope());
		    		                		
		    		                }
		    		                DebugLocation(4278, 4);
		    		                Match(input,RPAREN,Follow._RPAREN_in_computed_column_definition15030); if (state.failed) return ;
		    		                
		    		                }
		    		                break;
		    		        
		    		        }
		    		        } finally { DebugExitSubRule(614); }
		    		
		    		        DebugLocation(4280, 3);
		    		        // TransactSQL.g:4280:3: ( ( on_key delete_key ) => on_key delete_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...}) | ( on_key update_key ) => on_key update_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...}) | ( not_key for_key replication_key ) => not_key for_key replication_key )*
		    		        try { DebugEnterSubRule(617);
		    		        while (true)
		    		        {
		    		            int alt617 = 4;
		    		            try { DebugEnterDecision(617, false);
		    		            int LA617_1 = input.LA(1);
		    		            
		    		            if ((LA617_1 == ON))
		    		            {
		    		                int LA617_2 = input.LA(2);
		    		                
		    		                if ((LA617_2 == DELETE))
		    		                {
		    		                	alt617 = 1;
		    		                }
		    		                else if ((LA617_2 == UPDATE))
		    		                {
		    		                	alt617 = 2;
		    		                }
		    		                
		    		            }
		    		            else if ((LA617_1 == NOT))
		    		            {
		    		            	alt617 = 3;
		    		            }
		    		            
		    		            } finally { DebugExitDecision(617); }
		    		            if (alt617 == 4)
		    		                break;
		    		            
		    		            switch ( alt617 ) 
		    		        	{
		    		        		case 1 :
		    		        		    DebugEnterAlt(1);
		    		        		    // TransactSQL.g:4281:5: ( on_key delete_key ) => on_key delete_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...})
		    		        		    {
		    		        		    DebugLocation(4281, 5);
		    		        		    PushFollow(Follow._on_key_in_computed_column_definition15046);
		    		        		    on_key();
		    		        		    PopFollow();
		    		        		    if (state.failed) return ;
		    		        		    DebugLocation(4281, 13);
		    		        		    PushFollow(Follow._delete_key_in_computed_column_definition15048);
		    		        		    delete_key();
		    		        		    PopFollow();
		    		        		    if (state.failed) return ;
		    		        		    DebugLocation(4283, 5);
		    		        		    // TransactSQL.g:4283:5: ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...})
		    		        		    int alt615 = 4;
		    		        		    try { DebugEnterSubRule(615);
		    		        		    try { DebugEnterDecision(615, false);
		    		        		    int LA615_1 = input.LA(1);
		    		        		    
		    		        		    if ((LA615_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
		    		        		    {
		    		        		    	alt615 = 1;
		    		        		    }
		    		        		    else if ((LA615_1 == CASCADE))
		    		        		    {
		    		        		    	alt615 = 2;
		    		        		    }
		    		        		    else if ((LA615_1 == SET))
		    		        		    {
		    		        		        int LA615_3 = input.LA(2);
		    		        		        
		    		        		        if ((LA615_3 == NULL))
		    		        		        {
		    		        		        	alt615 = 3;
		    		        		        }
		    		        		        else if ((LA615_3 == DEFAULT))
		    		        		        {
		    		        		        	alt615 = 4;
		    		        		        }
		    		        		        else 
		    		        		        {
		    		        		            if (state.backtracking > 0) {state.failed = true; return ;}
		    		        		            NoViableAltException nvae = new NoViableAltException("", 615, 3, input);
		    		        		        
		    		        		            DebugRecognitionException(nvae);
		    		        		            throw nvae;
		    		        		        }
		    		        		    }
		    		        		    else 
		    		        		    {
		    		        		        if (state.backtracking > 0) {state.failed = true; return ;}
		    		        		        NoViableAltException nvae = new NoViableAltException("", 615, 0, input);
		    		        		    
		    		        		        DebugRecognitionException(nvae);
		    		        		        throw nvae;
		    		        		    }
		    		        		    
		    		        		    } finally { DebugExitDecision(615); }
		    		        		    switch (alt615) 
		    		        		    {
		    		        		        case 1 :
		    		        		            DebugEnterAlt(1);
		    		        		            // TransactSQL.g:4284:6: no_key action_key {...}
		    		        		            {
		    		        		            DebugLocation(4284, 6);
		    		        		            PushFollow(Follow._no_key_in_computed_column_definition15052);
		    		        		            no_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4284, 12);
		    		        		            PushFollow(Follow._action_key_in_computed_column_definition15054);
		    		        		            action_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4286, 7);
		    		        		            if ((state.backtracking == 0))
		    		        		            {
		    		        		              deleteAction = "NO ACTION";
		    		        		            }
		    		        		            
		    		        		            }
		    		        		            break;
		    		        		        case 2 :
		    		        		            DebugEnterAlt(2);
		    		        		            // TransactSQL.g:4288:6: cascade_key {...}
		    		        		            {
		    		        		            DebugLocation(4288, 6);
		    		        		            PushFollow(Follow._cascade_key_in_computed_column_definition15060);
		    		        		            cascade_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4290, 7);
		    		        		            if ((state.backtracking == 0))
		    		        		            {
		    		        		              deleteAction = "CASCADE DELETE";
		    		        		            }
		    		        		            
		    		        		            }
		    		        		            break;
		    		        		        case 3 :
		    		        		            DebugEnterAlt(3);
		    		        		            // TransactSQL.g:4292:6: set_key null_key {...}
		    		        		            {
		    		        		            DebugLocation(4292, 6);
		    		        		            PushFollow(Follow._set_key_in_computed_column_definition15066);
		    		        		            set_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4292, 12);
		    		        		            PushFollow(Follow._null_key_in_computed_column_definition15068);
		    		        		            null_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4294, 7);
		    		        		            if ((state.backtracking == 0))
		    		        		            {
		    		        		              deleteAction = "SET NULL";
		    		        		            }
		    		        		            
		    		        		            }
		    		        		            break;
		    		        		        case 4 :
		    		        		            DebugEnterAlt(4);
		    		        		            // TransactSQL.g:4296:6: set_key default_key {...}
		    		        		            {
		    		        		            DebugLocation(4296, 6);
		    		        		            PushFollow(Follow._set_key_in_computed_column_definition15074);
		    		        		            set_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4296, 12);
		    		        		            PushFollow(Follow._default_key_in_computed_column_definition15076);
		    		        		            default_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4298, 7);
		    		        		            if ((state.backtracking == 0))
		    		        		            {
		    		        		              deleteAction = "SET DEFAULT";
		    		        		            }
		    		        		            
		    		        		            }
		    		        		            break;
		    		        		    
		    		        		    }
		    		        		    } finally { DebugExitSubRule(615); }
		    		        		    
		    		        		    DebugLocation(4301, 5);
		    		        		    if ((state.backtracking == 0))
		    		        		    {
		    		        		      
		    		        		      	    SetOnRefAttribute(deleteAction, constraintItem, true);
		    		        		      
		    		        		    }
		    		        		    
		    		        		    }
		    		        		    break;
		    		        		case 2 :
		    		        		    DebugEnterAlt(2);
		    		        		    // TransactSQL.g:4304:5: ( on_key update_key ) => on_key update_key ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...})
		    		        		    {
		    		        		    DebugLocation(4304, 5);
		    		        		    PushFollow(Follow._on_key_in_computed_column_definition15089);
		    		        		    on_key();
		    		        		    PopFollow();
		    		        		    if (state.failed) return ;
		    		        		    DebugLocation(4304, 13);
		    		        		    PushFollow(Follow._update_key_in_computed_column_definition15091);
		    		        		    update_key();
		    		        		    PopFollow();
		    		        		    if (state.failed) return ;
		    		        		    DebugLocation(4306, 5);
		    		        		    // TransactSQL.g:4306:5: ( no_key action_key {...}| cascade_key {...}| set_key null_key {...}| set_key default_key {...})
		    		        		    int alt616 = 4;
		    		        		    try { DebugEnterSubRule(616);
		    		        		    try { DebugEnterDecision(616, false);
		    		        		    int LA616_1 = input.LA(1);
		    		        		    
		    		        		    if ((LA616_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
		    		        		    {
		    		        		    	alt616 = 1;
		    		        		    }
		    		        		    else if ((LA616_1 == CASCADE))
		    		        		    {
		    		        		    	alt616 = 2;
		    		        		    }
		    		        		    else if ((LA616_1 == SET))
		    		        		    {
		    		        		        int LA616_3 = input.LA(2);
		    		        		        
		    		        		        if ((LA616_3 == NULL))
		    		        		        {
		    		        		        	alt616 = 3;
		    		        		        }
		    		        		        else if ((LA616_3 == DEFAULT))
		    		        		        {
		    		        		        	alt616 = 4;
		    		        		        }
		    		        		        else 
		    		        		        {
		    		        		            if (state.backtracking > 0) {state.failed = true; return ;}
		    		        		            NoViableAltException nvae = new NoViableAltException("", 616, 3, input);
		    		        		        
		    		        		            DebugRecognitionException(nvae);
		    		        		            throw nvae;
		    		        		        }
		    		        		    }
		    		        		    else 
		    		        		    {
		    		        		        if (state.backtracking > 0) {state.failed = true; return ;}
		    		        		        NoViableAltException nvae = new NoViableAltException("", 616, 0, input);
		    		        		    
		    		        		        DebugRecognitionException(nvae);
		    		        		        throw nvae;
		    		        		    }
		    		        		    
		    		        		    } finally { DebugExitDecision(616); }
		    		        		    switch (alt616) 
		    		        		    {
		    		        		        case 1 :
		    		        		            DebugEnterAlt(1);
		    		        		            // TransactSQL.g:4307:6: no_key action_key {...}
		    		        		            {
		    		        		            DebugLocation(4307, 6);
		    		        		            PushFollow(Follow._no_key_in_computed_column_definition15095);
		    		        		            no_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4307, 12);
		    		        		            PushFollow(Follow._action_key_in_computed_column_definition15097);
		    		        		            action_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4309, 7);
		    		        		            if ((state.backtracking == 0))
		    		        		            {
		    		        		              updateAction = "NO ACTION";
		    		        		            }
		    		        		            
		    		        		            }
		    		        		            break;
		    		        		        case 2 :
		    		        		            DebugEnterAlt(2);
		    		        		            // TransactSQL.g:4311:6: cascade_key {...}
		    		        		            {
		    		        		            DebugLocation(4311, 6);
		    		        		            PushFollow(Follow._cascade_key_in_computed_column_definition15103);
		    		        		            cascade_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4313, 7);
		    		        		            if ((state.backtracking == 0))
		    		        		            {
		    		        		              updateAction = "CASCADE UPDATE";
		    		        		            }
		    		        		            
		    		        		            }
		    		        		            break;
		    		        		        case 3 :
		    		        		            DebugEnterAlt(3);
		    		        		            // TransactSQL.g:4315:6: set_key null_key {...}
		    		        		            {
		    		        		            DebugLocation(4315, 6);
		    		        		            PushFollow(Follow._set_key_in_computed_column_definition15109);
		    		        		            set_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4315, 12);
		    		        		            PushFollow(Follow._null_key_in_computed_column_definition15111);
		    		        		            null_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4317, 7);
		    		        		            if ((state.backtracking == 0))
		    		        		            {
		    		        		              updateAction = "SET NULL";
		    		        		            }
		    		        		            
		    		        		            }
		    		        		            break;
		    		        		        case 4 :
		    		        		            DebugEnterAlt(4);
		    		        		            // TransactSQL.g:4319:6: set_key default_key {...}
		    		        		            {
		    		        		            DebugLocation(4319, 6);
		    		        		            PushFollow(Follow._set_key_in_computed_column_definition15117);
		    		        		            set_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4319, 12);
		    		        		            PushFollow(Follow._default_key_in_computed_column_definition15119);
		    		        		            default_key();
		    		        		            PopFollow();
		    		        		            if (state.failed) return ;
		    		        		            DebugLocation(4321, 7);
		    		        		            if ((state.backtracking == 0))
		    		        		            {
		    		        		              updateAction = "SET DEFAULT";
		    		        		            }
		    		        		            
		    		        		            }
		    		        		            break;
		    		        		    
		    		        		    }
		    		        		    } finally { DebugExitSubRule(616); }
		    		        		    
		    		        		    DebugLocation(4324, 5);
		    		        		    if ((state.backtracking == 0))
		    		        		    {
		    		        		      
		    		        		      	    SetOnRefAttribute(updateAction, constraintItem, false);
		    		        		      	
		    		        		    }
		    		        		    
		    		        		    }
		    		        		    break;
		    		        		case 3 :
		    		        		    DebugEnterAlt(3);
		    		        		    // TransactSQL.g:4328:5: ( not_key for_key replication_key ) => not_key for_key replication_key
		    		        		    {
		    		        		    DebugLocation(4328, 5);
		    		        		    PushFollow(Follow._not_key_in_computed_column_definition15131);
		    		        		    not_key();
		    		        		    PopFollow();
		    		        		    if (state.failed) return ;
		    		        		    DebugLocation(4328, 13);
		    		        		    PushFollow(Follow._for_key_in_computed_column_definition15133);
		    		        		    for_key();
		    		        		    PopFollow();
		    		        		    if (state.failed) return ;
		    		        		    DebugLocation(4328, 21);
		    		        		    PushFollow(Follow._replication_key_in_computed_column_definition15135);
		    		        		    replication_key();
		    		        		    PopFollow();
		    		        		    if (state.failed) return ;
		    		        		    
		    		        		    }
		    		        		    break;
		    		            }
		    		        }

		    		        } finally { DebugExitSubRule(617); }

		    		        
		    		        }
		    		        break;
		    		    case 3 :
		    		        DebugEnterAlt(3);
		    		        // TransactSQL.g:4335:8: check_key ( not_key for_key replication_key )? LPAREN expression RPAREN
		    		        {
		    		        DebugLocation(4335, 8);
		    		        PushFollow(Follow._check_key_in_computed_column_definition15152);
		    		        check_key();
		    		        PopFollow();
		    		        if (state.failed) return ;
		    		        DebugLocation(4336, 5);
		    		        // TransactSQL.g:4336:5: ( not_key for_key replication_key )?
		    		        int alt618 = 2;
		    		        try { DebugEnterSubRule(618);
		    		        try { DebugEnterDecision(618, false);
		    		        int LA618_1 = input.LA(1);
		    		        
		    		        if ((LA618_1 == NOT))
		    		        {
		    		        	alt618 = 1;
		    		        }
		    		        } finally { DebugExitDecision(618); }
		    		        switch (alt618) 
		    		        {
		    		            case 1 :
		    		                DebugEnterAlt(1);
		    		                // TransactSQL.g:4337:6: not_key for_key replication_key
		    		                {
		    		                DebugLocation(4337, 6);
		    		                PushFollow(Follow._not_key_in_computed_column_definition15156);
		    		                not_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                DebugLocation(4337, 14);
		    		                PushFollow(Follow._for_key_in_computed_column_definition15158);
		    		                for_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                DebugLocation(4337, 22);
		    		                PushFollow(Follow._replication_key_in_computed_column_definition15160);
		    		                replication_key();
		    		                PopFollow();
		    		                if (state.failed) return ;
		    		                
		    		                }
		    		                break;
		    		        
		    		        }
		    		        } finally { DebugExitSubRule(618); }
		    		
		    		        DebugLocation(4340, 8);
		    		        Match(input,LPAREN,Follow._LPAREN_in_computed_column_definition15165); if (state.failed) return ;
		    		        DebugLocation(4340, 15);
		    		        PushFollow(Follow._expression_in_computed_column_definition15167);
		    		        expression();
		    		        PopFollow();
		    		        if (state.failed) return ;
		    		        DebugLocation(4340, 27);
		    		        Match(input,RPAREN,Follow._RPAREN_in_computed_column_definition15169); if (state.failed) return ;
		    		        
		    		        }
		    		        break;
		    		
		    		}
		    		} finally { DebugExitSubRule(619); }
		    		
		    		if ((state.backtracking == 0))
		    		{
		    		  
		    		        SetConstraintItemType(constraintItem, setConstraintPrimary, setConstraintReferences);
		    		        GenerateLinksFromStatement(statement.Statement);
		    		        CreateColumnHash(columnToken);
		    		        CloseItemScope();
		    		        
		    		    
		    		}
		    		
		    		}
		    	}
		    	catch (RecognitionException re)
		    	{
		    		ReportError(re);
		    		Recover(input,re);
		    	}
		    	finally
		    	{
		    	    TraceOut("computed_column_definition", NULL);
		    	    LeaveRule("computed_column_definition", NULL);
		    	}
		    	DebugLocation(4342, 1);
		    } finally { DebugExitRule(GrammarFileName, "computed_column_definition"); }
		    return ;

		}
		// $ANTLR end "computed_column_definition"

	}
}
