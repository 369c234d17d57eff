using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class TransactSQLParser : BaseParser
    {
        // $ANTLR start "create_index_statement"
        // TransactSQL.g:1465:1: create_index_statement : create_key ( unique_key )? ( ( clustered_key ) | nonclustered_key )? index_key index_name on_key dbObject LPAREN column_list_asc_desc RPAREN ( include_key LPAREN column_list RPAREN )? ( where_key expression )? ( with_key ( ( LPAREN )=> ( LPAREN relational_index_option ( COMMA relational_index_option )* RPAREN ) | ( backward_compatible_index_option ( COMMA backward_compatible_index_option )* ) ) )? ( on_key ( ( filegroup_name ) | ( partition_scheme_name LPAREN column_name RPAREN ) ) )? ( ( filestream_on_key filestream_filegroup_name ) )? ( SEMICOLON )? ;
        [global::Antlr.Runtime.GrammarRule("create_index_statement")]
        private void create_index_statement()
        {
            EnterRule("create_index_statement", PARTITION);
            global::Antlr.Runtime.ParserRuleReturnScope<global::Antlr.Runtime.IToken> index_name153 = default(global::Antlr.Runtime.ParserRuleReturnScope<global::Antlr.Runtime.IToken>);
            global::Antlr.Runtime.ParserRuleReturnScope<global::Antlr.Runtime.IToken> dbObject154 = default(global::Antlr.Runtime.ParserRuleReturnScope<global::Antlr.Runtime.IToken>);
            TransactSQLParser.column_list_asc_desc_return column_list_asc_desc155 = default(TransactSQLParser.column_list_asc_desc_return);

            TransactSQLParser.column_list_return column_list156 = default(TransactSQLParser.column_list_return);

            TransactSQLParser.expression_return expression157 = default(TransactSQLParser.expression_return);


            TSqlStatementReturnValue returnValue = new TSqlStatementReturnValue();
            bool unique = false;
            bool clustered = false;
            bool nonClustered = false;

            global::Antlr.Runtime.IToken ssaref = null;
            if ( state.backtracking == 0 )
            {
                ssaref = input.LT(1) ;
            }

            try { DebugEnterRule(GrammarFileName, "create_index_statement");
            DebugLocation(1465, 13);
            try
            {
            	// TransactSQL.g:1466:2: ( create_key ( unique_key )? ( ( clustered_key ) | nonclustered_key )? index_key index_name on_key dbObject LPAREN column_list_asc_desc RPAREN ( include_key LPAREN column_list RPAREN )? ( where_key expression )? ( with_key ( ( LPAREN )=> ( LPAREN relational_index_option ( COMMA relational_index_option )* RPAREN ) | ( backward_compatible_index_option ( COMMA backward_compatible_index_option )* ) ) )? ( on_key ( ( filegroup_name ) | ( partition_scheme_name LPAREN column_name RPAREN ) ) )? ( ( filestream_on_key filestream_filegroup_name ) )? ( SEMICOLON )? )
            	DebugEnterAlt(1);
            	// TransactSQL.g:1466:4: create_key ( unique_key )? ( ( clustered_key ) | nonclustered_key )? index_key index_name on_key dbObject LPAREN column_list_asc_desc RPAREN ( include_key LPAREN column_list RPAREN )? ( where_key expression )? ( with_key ( ( LPAREN )=> ( LPAREN relational_index_option ( COMMA relational_index_option )* RPAREN ) | ( backward_compatible_index_option ( COMMA backward_compatible_index_option )* ) ) )? ( on_key ( ( filegroup_name ) | ( partition_scheme_name LPAREN column_name RPAREN ) ) )? ( ( filestream_on_key filestream_filegroup_name ) )? ( SEMICOLON )?
            	{
            	DebugLocation(1466, 4);
            	PushFollow(Follow._create_key_in_create_index_statement17445);
            	create_key();
            	PopFollow();
            	if (state.failed) return ;

            	DebugLocation(1468, 3);
            	// TransactSQL.g:1468:3: ( unique_key )?
            	int alt160 = 2;
            	try { DebugEnterSubRule(160);
            	try
            	{
            		int LA160_1 = input.LA(1);

            		if ((LA160_1==UNIQUE))
            		{
            			alt160 = 1;
            		}
            	}
            	finally { DebugExitDecision(160); }
            	switch (alt160)
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // TransactSQL.g:1468:4: unique_key
            	        {
            	        DebugLocation(1468, 4);
            	        PushFollow(Follow._unique_key_in_create_index_statement17448);
            	        unique_key();
            	        PopFollow();
            	        if (state.failed) return ;

            	        DebugLocation(1468, 16);
            	        if ( state.backtracking == 0 )
            	        {
            	           unique = true;  
            	        }

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(160); }

            	DebugLocation(1469, 2);
            	// TransactSQL.g:1469:2: ( ( clustered_key ) | nonclustered_key )?
            	int alt161 = 3;
            	try { DebugEnterSubRule(161);
            	try
            	{
            		int LA161_1 = input.LA(1);

            		if ((LA161_1==CLUSTERED))
            		{
            			alt161 = 1;
            		}
            		else if ((LA161_1==NONCLUSTERED))
            		{
            			alt161 = 2;
            		}
            	}
            	finally { DebugExitDecision(161); }
            	switch (alt161)
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // TransactSQL.g:1469:3: ( clustered_key )
            	        {
            	        DebugLocation(1469, 3);
            	        // TransactSQL.g:1469:3: ( clustered_key )
            	        DebugEnterAlt(1);
            	        // TransactSQL.g:1469:4: clustered_key
            	        {
            	        DebugLocation(1469, 4);
            	        PushFollow(Follow._clustered_key_in_create_index_statement17456);
            	        clustered_key();
            	        PopFollow();
            	        if (state.failed) return ;

            	        DebugLocation(1469, 20);
            	        if ( state.backtracking == 0 )
            	        {
            	          clustered = true; 
            	        }

            	        }


            	        }
            	        break;
            	    case 2:
            	        DebugEnterAlt(2);
            	        // TransactSQL.g:1470:4: nonclustered_key
            	        {
            	        DebugLocation(1470, 4);
            	        PushFollow(Follow._nonclustered_key_in_create_index_statement17461);
            	        nonclustered_key();
            	        PopFollow();
            	        if (state.failed) return ;

            	        DebugLocation(1470, 23);
            	        if ( state.backtracking == 0 )
            	        {
            	             nonClustered = true; 
            	        }

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(161); }

            	DebugLocation(1473, 2);
            	PushFollow(Follow._index_key_in_create_index_statement17469);
            	index_key();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(1473, 12);
            	PushFollow(Follow._index_name_in_create_index_statement17473);
            	index_name153 = index_name();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(1473, 22);
            	if ( state.backtracking == 0 )
            	{
            	   VEParserItemBase item = CreateSqlServerItem(index_name153, VEItemType.TS_Index);
            	                     SetIndexAttributes(item, unique, clustered, nonClustered); 
            	}
            	DebugLocation(1476, 2);
            	PushFollow(Follow._on_key_in_create_index_statement17478);
            	on_key();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(1477, 2);
            	PushFollow(Follow._dbObject_in_create_index_statement17484);
            	dbObject154 = dbObject();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(1477, 11);
            	if ( state.backtracking == 0 )
            	{
            	   CreateTableLink(returnValue, dbObject154); 
            	}
            	DebugLocation(1478, 2);
            	Match(input,LPAREN,Follow._LPAREN_in_create_index_statement17488); if (state.failed) return ;
            	DebugLocation(1478, 13);
            	PushFollow(Follow._column_list_asc_desc_in_create_index_statement17492);
            	column_list_asc_desc155 = column_list_asc_desc();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(1478, 34);
            	if ( state.backtracking == 0 )
            	{
            	   returnValue.QueryOutput.AddColumns(column_list_asc_desc155.columnList); AddColumnExpressionDetails(returnValue, column_list_asc_desc155.columnList, false); 
            	}
            	DebugLocation(1479, 2);
            	Match(input,RPAREN,Follow._RPAREN_in_create_index_statement17495); if (state.failed) return ;
            	DebugLocation(1480, 3);
            	// TransactSQL.g:1480:3: ( include_key LPAREN column_list RPAREN )?
            	int alt162 = 2;
            	try { DebugEnterSubRule(162);
            	try
            	{
            		int LA162_1 = input.LA(1);

            		if ((LA162_1==NonQuotedIdentifier))
            		{
            			int LA162_2 = input.LA(2);

            			if ((LA162_2==LPAREN))
            			{
            				int LA162_3 = input.LA(3);

            				if (((LA162_3==15||LA162_3==18||LA162_3==20||LA162_3==34||LA162_3==38||LA162_3==43||LA162_3==46||LA162_3==68||(LA162_3>=EXPAND && LA162_3<=EXPLICIT)||(LA162_3>=FAST && LA162_3<=FASTFIRSTROW)||LA162_3==85||LA162_3==125||LA162_3==130||(LA162_3>=IDENTITY && LA162_3<=IDENTITYCOL)||LA162_3==IO||(LA162_3>=KEEP && LA162_3<=KEEPFIXED)||LA162_3==LOOP||(LA162_3>=MATCHED && LA162_3<=MERGE)||LA162_3==172||LA162_3==174||LA162_3==181||LA162_3==194||LA162_3==196||LA162_3==206||LA162_3==209||LA162_3==213||LA162_3==215||(LA162_3>=REFERENCES && LA162_3<=REPEATABLEREAD)||LA162_3==ROBUST||(LA162_3>=ROLLUP && LA162_3<=ROWLOCK)||LA162_3==237||LA162_3==244||(LA162_3>=TABLOCK && LA162_3<=TARGET)||LA162_3==255||LA162_3==270||LA162_3==272||(LA162_3>=VIEW && LA162_3<=VIEWS)||(LA162_3>=XLOCK && LA162_3<=XMLDATA)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "include"))))
            				{
            					alt162 = 1;
            				}
            			}
            		}
            	}
            	finally { DebugExitDecision(162); }
            	switch (alt162)
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // TransactSQL.g:1480:4: include_key LPAREN column_list RPAREN
            	        {
            	        DebugLocation(1480, 4);
            	        PushFollow(Follow._include_key_in_create_index_statement17499);
            	        include_key();
            	        PopFollow();
            	        if (state.failed) return ;
            	        DebugLocation(1480, 16);
            	        Match(input,LPAREN,Follow._LPAREN_in_create_index_statement17501); if (state.failed) return ;
            	        DebugLocation(1480, 27);
            	        PushFollow(Follow._column_list_in_create_index_statement17507);
            	        column_list156 = column_list();
            	        PopFollow();
            	        if (state.failed) return ;
            	        DebugLocation(1480, 38);
            	        if ( state.backtracking == 0 )
            	        {
            	           returnValue.QueryOutput.AddColumns(column_list156.columnList); AddColumnExpressionDetails(returnValue, column_list156.columnList, false); 
            	        }
            	        DebugLocation(1481, 7);
            	        Match(input,RPAREN,Follow._RPAREN_in_create_index_statement17510); if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(162); }

            	DebugLocation(1483, 3);
            	// TransactSQL.g:1483:3: ( where_key expression )?
            	int alt163 = 2;
            	try { DebugEnterSubRule(163);
            	try
            	{
            		int LA163_1 = input.LA(1);

            		if ((LA163_1==WHERE))
            		{
            			alt163 = 1;
            		}
            	}
            	finally { DebugExitDecision(163); }
            	switch (alt163)
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // TransactSQL.g:1483:4: where_key expression
            	        {
            	        DebugLocation(1483, 4);
            	        PushFollow(Follow._where_key_in_create_index_statement17517);
            	        where_key();
            	        PopFollow();
            	        if (state.failed) return ;
            	        DebugLocation(1483, 14);
            	        PushFollow(Follow._expression_in_create_index_statement17521);
            	        expression157 = expression();
            	        PopFollow();
            	        if (state.failed) return ;
            	        DebugLocation(1483, 25);
            	        if ( state.backtracking == 0 )
            	        {
            	           AddColumnExpressionDetails(returnValue, expression157.expDetails); 
            	        }

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(163); }

            	DebugLocation(1485, 3);
            	// TransactSQL.g:1485:3: ( with_key ( ( LPAREN )=> ( LPAREN relational_index_option ( COMMA relational_index_option )* RPAREN ) | ( backward_compatible_index_option ( COMMA backward_compatible_index_option )* ) ) )?
            	int alt169 = 2;
            	try { DebugEnterSubRule(169);
            	try
            	{
            		int LA169_1 = input.LA(1);

            		if ((LA169_1==WITH))
            		{
            			int LA169_2 = input.LA(2);

            			if ((LA169_2==FILLFACTOR||LA169_2==LPAREN))
            			{
            				alt169 = 1;
            			}
            			else if ((LA169_2==NonQuotedIdentifier))
            			{
            				int LA169_4 = input.LA(3);

            				if ((LA169_4==-1||LA169_4==6||LA169_4==AUTO||LA169_4==BASE64||LA169_4==BINARY||LA169_4==BULK||(LA169_4>=COLUMNS && LA169_4<=COMMIT)||LA169_4==CONCAT||(LA169_4>=CONVERSATION && LA169_4<=CREATE)||LA169_4==46||LA169_4==54||LA169_4==56||LA169_4==58||LA169_4==65||(LA169_4>=ELEMENTS && LA169_4<=END)||(LA169_4>=EXEC && LA169_4<=EXECUTE)||(LA169_4>=EXPAND && LA169_4<=EXPLICIT)||(LA169_4>=FAST && LA169_4<=FETCH)||LA169_4==FORCE||(LA169_4>=GO && LA169_4<=GOTO)||LA169_4==HASH||(LA169_4>=IDENTITY && LA169_4<=IF)||LA169_4==143||LA169_4==146||(LA169_4>=KEEP && LA169_4<=KEEPFIXED)||LA169_4==LOOP||(LA169_4>=MATCHED && LA169_4<=MERGE)||LA169_4==172||LA169_4==174||LA169_4==181||(LA169_4>=ON && LA169_4<=OPEN)||LA169_4==194||LA169_4==196||LA169_4==202||LA169_4==206||(LA169_4>=RAISERROR && LA169_4<=RAW)||(LA169_4>=READPAST && LA169_4<=REPEATABLEREAD)||LA169_4==RETURN||(LA169_4>=ROBUST && LA169_4<=ROWLOCK)||LA169_4==SAVE||(LA169_4>=SELECT && LA169_4<=SERIALIZABLE)||LA169_4==239||LA169_4==244||(LA169_4>=TABLOCK && LA169_4<=TARGET)||LA169_4==255||LA169_4==262||(LA169_4>=UPDATE && LA169_4<=USER)||(LA169_4>=VIEW && LA169_4<=VIEWS)||(LA169_4>=WHILE && LA169_4<=WRITETEXT)||(LA169_4>=XLOCK && LA169_4<=XMLDATA)))
            				{
            					alt169 = 1;
            				}
            				else if ((LA169_4==LPAREN))
            				{
            					int LA169_5 = input.LA(4);

            					if ((LA169_5==LPAREN||LA169_5==SELECT))
            					{
            						alt169 = 1;
            					}
            				}
            			}
            		}
            	}
            	finally { DebugExitDecision(169); }
            	switch (alt169)
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // TransactSQL.g:1485:4: with_key ( ( LPAREN )=> ( LPAREN relational_index_option ( COMMA relational_index_option )* RPAREN ) | ( backward_compatible_index_option ( COMMA backward_compatible_index_option )* ) )
            	        {
            	        DebugLocation(1485, 4);
            	        PushFollow(Follow._with_key_in_create_index_statement17529);
            	        with_key();
            	        PopFollow();
            	        if (state.failed) return ;
            	        DebugLocation(1486, 5);
            	        // TransactSQL.g:1486:5: ( ( LPAREN )=> ( LPAREN relational_index_option ( COMMA relational_index_option )* RPAREN ) | ( backward_compatible_index_option ( COMMA backward_compatible_index_option )* ) )
            	        int alt168 = 2;
            	        try { DebugEnterSubRule(168);
            	        try
            	        {
            	        	int LA168_1 = input.LA(1);

            	        	if ((LA168_1==LPAREN))
            	        	{
            	        		alt168 = 1;
            	        	}
            	        	else if ((LA168_1==NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_dup_key")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "drop_existing")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pad_index")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "statistics_norecompute")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sort_in_tempdb"))))
            	        	{
            	        		alt168 = 2;
            	        	}
            	        	else if ((LA168_1==FILLFACTOR))
            	        	{
            	        		alt168 = 2;
            	        	}
            	        	else
            	        	{
            	        		if (state.backtracking>0) {state.failed=true; return;}
            	        		global::Antlr.Runtime.NoViableAltException nvae = new global::Antlr.Runtime.NoViableAltException("", 728, 0, input);
            	        		throw nvae;
            	        	}
            	        }
            	        finally { DebugExitDecision(168); }
            	        switch (alt168)
            	        {
            	            case 1:
            	                DebugEnterAlt(1);
            	                // TransactSQL.g:1486:6: ( LPAREN )=> ( LPAREN relational_index_option ( COMMA relational_index_option )* RPAREN )
            	                {
            	                DebugLocation(1486, 10);
            	                // TransactSQL.g:1487:7: ( LPAREN relational_index_option ( COMMA relational_index_option )* RPAREN )
            	                DebugEnterAlt(1);
            	                // TransactSQL.g:1487:19: LPAREN relational_index_option ( COMMA relational_index_option )* RPAREN
            	                {
            	                DebugLocation(1487, 19);
            	                Match(input,LPAREN,Follow._LPAREN_in_create_index_statement17535); if (state.failed) return ;
            	                DebugLocation(1488, 9);
            	                PushFollow(Follow._relational_index_option_in_create_index_statement17537);
            	                relational_index_option();
            	                PopFollow();
            	                if (state.failed) return ;
            	                DebugLocation(1489, 10);
            	                // TransactSQL.g:1489:10: ( COMMA relational_index_option )*
            	                try { DebugEnterSubRule(164);
            	                while (true)
            	                {
            	                    int alt164 = 2;
            	                    try
            	                    {
            	                    	int LA164_1 = input.LA(1);

            	                    	if ((LA164_1==COMMA))
            	                    	{
            	                    		alt164 = 1;
            	                    	}
            	                    }
            	                    finally { DebugExitDecision(164); }
            	                    if (alt164 != 1)
            	                        break;

            	                    DebugEnterAlt(1);
            	                    // TransactSQL.g:1489:14: COMMA relational_index_option
            	                    {
            	                    DebugLocation(1489, 14);
            	                    Match(input,COMMA,Follow._COMMA_in_create_index_statement17540); if (state.failed) return ;
            	                    DebugLocation(1490, 13);
            	                    PushFollow(Follow._relational_index_option_in_create_index_statement17542);
            	                    relational_index_option();
            	                    PopFollow();
            	                    if (state.failed) return ;

            	                    }
            	                }

            	                } finally { DebugExitSubRule(164); }

            	                DebugLocation(1491, 9);
            	                Match(input,RPAREN,Follow._RPAREN_in_create_index_statement17546); if (state.failed) return ;

            	                }


            	                }
            	                break;
            	            case 2:
            	                DebugEnterAlt(2);
            	                // TransactSQL.g:1493:8: ( backward_compatible_index_option ( COMMA backward_compatible_index_option )* )
            	                {
            	                DebugLocation(1493, 8);
            	                PushFollow(Follow._backward_compatible_index_option_in_create_index_statement17553);
            	                backward_compatible_index_option();
            	                PopFollow();
            	                if (state.failed) return ;
            	                // ( COMMA backward_compatible_index_option )*
            	                try { DebugEnterSubRule(166);
            	                while (true)
            	                {
            	                    int alt166 = 2;
            	                    try
            	                    {
            	                    	int LA166_1 = input.LA(1);

            	                    	if ((LA166_1==COMMA))
            	                    	{
            	                    		alt166 = 1;
            	                    	}
            	                    }
            	                    finally { DebugExitDecision(166); }
            	                    if (alt166 != 1)
            	                        break;

            	                    DebugEnterAlt(1);
            	                    // COMMA backward_compatible_index_option
            	                    {
            	                    Match(input,COMMA,Follow._COMMA_in_create_index_statement17556); if (state.failed) return ;
            	                    PushFollow(Follow._backward_compatible_index_option_in_create_index_statement17558);
            	                    backward_compatible_index_option();
            	                    PopFollow();
            	                    if (state.failed) return ;

            	                    }
            	                }

            	                } finally { DebugExitSubRule(166); }

            	                }
            	                break;

            	        }
            	        } finally { DebugExitSubRule(168); }


            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(169); }

            	DebugLocation(1516, 3);
            	// TransactSQL.g:1516:3: ( on_key ( ( filegroup_name ) | ( partition_scheme_name LPAREN column_name RPAREN ) ) )?
            	int alt173 = 2;
            	try { DebugEnterSubRule(173);
            	try
            	{
            		int LA173_1 = input.LA(1);

            		if ((LA173_1==ON))
            		{
            			alt173 = 1;
            		}
            	}
            	finally { DebugExitDecision(173); }
            	switch (alt173)
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // TransactSQL.g:1516:4: on_key ( ( filegroup_name ) | ( partition_scheme_name LPAREN column_name RPAREN ) )
            	        {
            	        DebugLocation(1516, 4);
            	        PushFollow(Follow._on_key_in_create_index_statement17571);
            	        on_key();
            	        PopFollow();
            	        if (state.failed) return ;
            	        DebugLocation(1517, 5);
            	        // TransactSQL.g:1517:5: ( ( filegroup_name ) | ( partition_scheme_name LPAREN column_name RPAREN ) )
            	        int alt172 = 2;
            	        try { DebugEnterSubRule(172);
            	        try
            	        {
            	        	int LA172_1 = input.LA(1);

            	        	if ((LA172_1==NonQuotedIdentifier||LA172_1==QuotedIdentifier))
            	        	{
            	        		int LA172_2 = input.LA(2);

            	        		if ((LA172_2==LPAREN))
            	        		{
            	        			int LA172_3 = input.LA(3);

            	        			if ((LA172_3==SELECT||LA172_3==LPAREN) && (EvaluatePredicate(synpred467_TransactSQL_fragment)))
            	        			{
            	        				alt172 = 1;
            	        			}
            	        			else if ((LA172_3==15||LA172_3==18||LA172_3==20||LA172_3==34||LA172_3==38||LA172_3==43||LA172_3==46||LA172_3==68||(LA172_3>=EXPAND && LA172_3<=EXPLICIT)||(LA172_3>=FAST && LA172_3<=FASTFIRSTROW)||LA172_3==85||LA172_3==125||LA172_3==130||(LA172_3>=IDENTITY && LA172_3<=IDENTITYCOL)||LA172_3==IO||(LA172_3>=KEEP && LA172_3<=KEEPFIXED)||LA172_3==LOOP||(LA172_3>=MATCHED && LA172_3<=MERGE)||LA172_3==172||LA172_3==174||LA172_3==181||LA172_3==194||LA172_3==196||LA172_3==206||LA172_3==209||LA172_3==213||LA172_3==215||(LA172_3>=REFERENCES && LA172_3<=REPEATABLEREAD)||LA172_3==ROBUST||(LA172_3>=ROLLUP && LA172_3<=ROWLOCK)||LA172_3==237||LA172_3==244||(LA172_3>=TABLOCK && LA172_3<=TARGET)||LA172_3==255||LA172_3==270||LA172_3==272||(LA172_3>=VIEW && LA172_3<=VIEWS)||(LA172_3>=XLOCK && LA172_3<=XMLDATA)))
            	        			{
            	        				alt172 = 2;
            	        			}
            	        			else
            	        			{
            	        				if (state.backtracking>0) {state.failed=true; return;}
            	        				global::Antlr.Runtime.NoViableAltException nvae = new global::Antlr.Runtime.NoViableAltException("", 730, ASC, input);
            	        				throw nvae;
            	        			}
            	        		}
            	        		else if ((LA172_2==NonQuotedIdentifier||LA172_2==SEMICOLON||LA172_2==END||LA172_2==WITH||LA172_2==UPDATE||LA172_2==DELETE||LA172_2==SELECT||LA172_2==INSERT||LA172_2==BULK||LA172_2==WRITETEXT||LA172_2==READTEXT||LA172_2==UPDATETEXT||LA172_2==MERGE||LA172_2==PRINT||LA172_2==OPEN||LA172_2==EXEC||LA172_2==EXECUTE||LA172_2==DECLARE||LA172_2==FETCH||LA172_2==RECEIVE||LA172_2==ROLLBACK||LA172_2==SAVE||LA172_2==COMMIT||LA172_2==IF||LA172_2==GOTO||LA172_2==RETURN||LA172_2==WHILE||LA172_2==SET||LA172_2==RAISERROR||LA172_2==USE||LA172_2==QuotedIdentifier||LA172_2==GO||LA172_2==TRUNCATE||LA172_2==DBCC||LA172_2==IDENTITY||LA172_2==IDENTITYCOL||LA172_2==ROWGUIDCOL||LA172_2==CREATE||LA172_2==DROP||LA172_2==6||LA172_2==ELSE||LA172_2==-1||LA172_2==15||LA172_2==18||LA172_2==20||LA172_2==34||LA172_2==38||LA172_2==43||LA172_2==46||LA172_2==68||(LA172_2>=EXPAND && LA172_2<=EXPLICIT)||(LA172_2>=FAST && LA172_2<=FASTFIRSTROW)||LA172_2==85||LA172_2==130||LA172_2==146||(LA172_2>=KEEP && LA172_2<=KEEPFIXED)||LA172_2==LOOP||(LA172_2>=MATCHED && LA172_2<=MAXDOP)||LA172_2==172||LA172_2==174||LA172_2==194||LA172_2==196||LA172_2==209||LA172_2==213||LA172_2==215||(LA172_2>=REFERENCES && LA172_2<=REPEATABLEREAD)||LA172_2==225||LA172_2==227||LA172_2==229||LA172_2==237||LA172_2==244||(LA172_2>=TABLOCK && LA172_2<=TARGET)||LA172_2==255||LA172_2==270||LA172_2==272||(LA172_2>=VIEW && LA172_2<=VIEWS)||(LA172_2>=XLOCK && LA172_2<=XMLDATA)) && (EvaluatePredicate(synpred467_TransactSQL_fragment)))
            	        		{
            	        			alt172 = 1;
            	        		}
            	        		else
            	        		{
            	        			if (state.backtracking>0) {state.failed=true; return;}
            	        			global::Antlr.Runtime.NoViableAltException nvae = new global::Antlr.Runtime.NoViableAltException("", 730, 1, input);
            	        			throw nvae;
            	        		}
            	        	}
            	        	else if ((LA172_1==ASCIIStringLiteral||LA172_1==UnicodeStringLiteral||LA172_1==PRIMARY) && (EvaluatePredicate(synpred467_TransactSQL_fragment)))
            	        	{
            	        		alt172 = 1;
            	        	}
            	        	else
            	        	{
            	        		if (state.backtracking>0) {state.failed=true; return;}
            	        		global::Antlr.Runtime.NoViableAltException nvae = new global::Antlr.Runtime.NoViableAltException("", 730, 0, input);
            	        		throw nvae;
            	        	}
            	        }
            	        finally { DebugExitDecision(172); }
            	        switch (alt172)
            	        {
            	            case 1:
            	                DebugEnterAlt(1);
            	                // TransactSQL.g:1517:7: ( filegroup_name )
            	                {
            	                DebugLocation(1517, 7);
            	                // TransactSQL.g:1518:7: ( filegroup_name )
            	                DebugEnterAlt(1);
            	                // TransactSQL.g:1518:9: filegroup_name
            	                {
            	                DebugLocation(1518, 9);
            	                PushFollow(Follow._filegroup_name_in_create_index_statement17579);
            	                filegroup_name();
            	                PopFollow();
            	                if (state.failed) return ;

            	                }


            	                }
            	                break;
            	            case 2:
            	                DebugEnterAlt(2);
            	                // TransactSQL.g:1519:9: ( partition_scheme_name LPAREN column_name RPAREN )
            	                {
            	                DebugLocation(1519, 9);
            	                // TransactSQL.g:1521:7: ( partition_scheme_name LPAREN column_name RPAREN )
            	                DebugEnterAlt(1);
            	                // TransactSQL.g:1521:9: partition_scheme_name LPAREN column_name RPAREN
            	                {
            	                DebugLocation(1521, 9);
            	                PushFollow(Follow._partition_scheme_name_in_create_index_statement17585);
            	                partition_scheme_name();
            	                PopFollow();
            	                if (state.failed) return ;
            	                DebugLocation(1521, 32);
            	                Match(input,LPAREN,Follow._LPAREN_in_create_index_statement17587); if (state.failed) return ;
            	                DebugLocation(1521, 43);
            	                PushFollow(Follow._column_name_in_create_index_statement17589);
            	                column_name();
            	                PopFollow();
            	                if (state.failed) return ;
            	                DebugLocation(1521, 54);
            	                Match(input,RPAREN,Follow._RPAREN_in_create_index_statement17591); if (state.failed) return ;

            	                }


            	                }
            	                break;

            	        }
            	        } finally { DebugExitSubRule(172); }


            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(173); }

            	DebugLocation(1526, 3);
            	// TransactSQL.g:1526:3: ( ( filestream_on_key filestream_filegroup_name ) )?
            	int alt174 = 2;
            	try { DebugEnterSubRule(174);
            	try
            	{
            		int LA174_1 = input.LA(1);

            		if ((LA174_1==NonQuotedIdentifier))
            		{
            			int LA174_2 = input.LA(2);

            			if ((LA174_2==NonQuotedIdentifier))
            			{
            				int LA174_3 = input.LA(3);

            				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream_on")))
            				{
            					alt174 = 1;
            				}
            			}
            			else if ((LA174_2==QuotedIdentifier))
            			{
            				int LA174_4 = input.LA(3);

            				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream_on")))
            				{
            					alt174 = 1;
            				}
            			}
            		}
            	}
            	finally { DebugExitDecision(174); }
            	switch (alt174)
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // TransactSQL.g:1526:4: ( filestream_on_key filestream_filegroup_name )
            	        {
            	        DebugLocation(1526, 4);
            	        // TransactSQL.g:1527:4: ( filestream_on_key filestream_filegroup_name )
            	        DebugEnterAlt(1);
            	        // TransactSQL.g:1527:6: filestream_on_key filestream_filegroup_name
            	        {
            	        DebugLocation(1527, 6);
            	        PushFollow(Follow._filestream_on_key_in_create_index_statement17604);
            	        filestream_on_key();
            	        PopFollow();
            	        if (state.failed) return ;
            	        DebugLocation(1527, 25);
            	        PushFollow(Follow._filestream_filegroup_name_in_create_index_statement17608);
            	        filestream_filegroup_name();
            	        PopFollow();
            	        if (state.failed) return ;

            	        }


            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(174); }

            	DebugLocation(1532, 3);
            	// TransactSQL.g:1532:3: ( SEMICOLON )?
            	int alt175 = 2;
            	try { DebugEnterSubRule(175);
            	try
            	{
            		int LA175_1 = input.LA(1);

            		if ((LA175_1==SEMICOLON))
            		{
            			int LA175_2 = input.LA(2);

            			if ((EvaluatePredicate(synpred468_TransactSQL_fragment)))
            			{
            				alt175 = 1;
            			}
            		}
            	}
            	finally { DebugExitDecision(175); }
            	switch (alt175)
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // TransactSQL.g:1532:5: SEMICOLON
            	        {
            	        DebugLocation(1532, 5);
            	        Match(input,SEMICOLON,Follow._SEMICOLON_in_create_index_statement17633);
            	        if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(175); }

            	DebugLocation(1512, 46);
            	if ( state.backtracking == 0 )
            	{

            	  	  GenerateLinksFromStatement(returnValue.Statement); 
            	      UpdateStartAndEndIndex(ssaref);
            	      CloseItemScope();
            	  
            	}

            	}

            }
            	catch (global::Antlr.Runtime.RecognitionException re)
            	{
            		ReportError(re);
            		Recover(input,re);
            	}
            finally
            	{
            	}
            	DebugLocation(1546, 2);

            }
            finally { DebugExitRule(GrammarFileName, "create_index_statement");
            LeaveRule("create_index_statement", PARTITION); }
            return ;
        }
    }
}
