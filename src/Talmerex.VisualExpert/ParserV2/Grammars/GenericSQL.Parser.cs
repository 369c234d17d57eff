using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Antlr.Runtime;
using Tuple = System.Tuple;
using Stack = System.Collections.Generic.Stack<object>;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	[GeneratedCode("ANTLR", "3.4")]
	[CLSCompliant(false)]
	public partial class GenericSQLParser : BaseParser
	{
    // $ANTLR start "over_clause"
    // Line 2819:1: over_clause returns [List<ExpressionDetails> links] : over_key LPAREN ( partition_key BY exp << $links.Add($exp.expLinks); >> ( COMMA exp << $links.Add($exp.expLinks); >> )* ( COMMA )? | ORDER ( SIBLINGS )? BY keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> ( COMMA keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> )* ( COMMA )? | over_between_rows_clause ) + RPAREN ;
    [GrammarRule("over_clause")]
    private List<ExpressionDetails> over_clause()
    {
        EnterRule("over_clause", FIRST);
        List<ExpressionDetails> links = null;

        GenericSQLParser.exp_return exp1 = default(GenericSQLParser.exp_return);

        GenericSQLParser.exp_return exp2 = default(GenericSQLParser.exp_return);

        ExpressionDetails keep_part1 = default(ExpressionDetails);

        ExpressionDetails keep_part2 = default(ExpressionDetails);

        links = new List<ExpressionDetails>();

        try
        {
            // ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2821:3: ( over_key LPAREN ( partition_key BY exp << $links.Add($exp.expLinks); >> ( COMMA exp << $links.Add($exp.expLinks); >> )* ( COMMA )? | ORDER ( SIBLINGS )? BY keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> ( COMMA keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> )* ( COMMA )? | over_between_rows_clause ) + RPAREN )
            // ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2821:5: over_key LPAREN ( partition_key BY exp << $links.Add($exp.expLinks); >> ( COMMA exp << $links.Add($exp.expLinks); >> )* ( COMMA )? | ORDER ( SIBLINGS )? BY keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> ( COMMA keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> )* ( COMMA )? | over_between_rows_clause ) + RPAREN
            {
            	PushFollow(Follow._over_key_in_over_clause10501);
            	over_key();
            	PopFollow();
            	if (state.failed) return links;
            	Match(input, LPAREN, Follow._LPAREN_in_over_clause10511); if (state.failed) return links;
            	// ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2827:3: ( partition_key BY exp << $links.Add($exp.expLinks); >> ( COMMA exp << $links.Add($exp.expLinks); >> )* ( COMMA )? | ORDER ( SIBLINGS )? BY keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> ( COMMA keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> )* ( COMMA )? | over_between_rows_clause ) +
            	int cnt136 = 0;
            	bool more136 = true;
            	do 
            	{
            	    int alt136 = 4;
            	    try
            	    {
            	        // ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2828:3: ( partition_key BY exp << $links.Add($exp.expLinks); >> ( COMMA exp << $links.Add($exp.expLinks); >> )* ( COMMA )? | ORDER ( SIBLINGS )? BY keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> ( COMMA keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> )* ( COMMA )? | over_between_rows_clause )
            	        int LA136_0 = input.LA(1);

            	        if ( (LA136_0 == TOUTID) && (input.LT(1).getText().equalsIgnoreCase("partition") || input.LT(1).getText().equalsIgnoreCase("rows") || input.LT(1).getText().equalsIgnoreCase("range")) )
            	        {
            	            int LA136_3 = input.LA(2);

            	            if ( (LA136_3 == BY) && input.LT(1).getText().equalsIgnoreCase("partition") )
            	            {
            	                alt136 = 1;
            	            }
            	            else if ( (LA136_3 == BETWEEN) && (input.LT(1).getText().equalsIgnoreCase("rows") || input.LT(1).getText().equalsIgnoreCase("range")) )
            	            {
            	                alt136 = 3;
            	            }


            	        }
            	        else if ( (LA136_0 == ORDER) )
            	        {
            	            alt136 = 2;
            	        }


            	    }
            	    finally
            	    {
            	    }
            	    switch (alt136) 
            		{
            			case 1 :
            			    // ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2829:5: partition_key BY exp << $links.Add($exp.expLinks); >> ( COMMA exp << $links.Add($exp.expLinks); >> )* ( COMMA )?
            			    {
            			    	PushFollow(Follow._partition_key_in_over_clause10526);
            			    	partition_key();
            			    	PopFollow();
            			    	if (state.failed) return links;
            			    	Match(input, BY, Follow._BY_in_over_clause10528); if (state.failed) return links;
            			    	PushFollow(Follow._exp_in_over_clause10532);
            			    	exp1=exp();
            			    	PopFollow();
            			    	if (state.failed) return links;
            			    	if ( state.backtracking == 0 )
            			    	{links.Add(exp1.expLinks);}
            			    	// ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2830:5: ( COMMA exp << $links.Add($exp.expLinks); >> )*
            			    	bool more132 = true;
            			    	do 
            			    	{
            			    	    int alt132 = 2;
            			    	    try
            			    	    {
            			    	        int LA132_0 = input.LA(1);

            			    	        if ( (LA132_0 == COMMA) )
            			    	        {
            			    	            int LA132_3 = input.LA(2);

            			    	            if ( (LA132_3 == TOUTID) )
            			    	            {
            			    	                int LA132_6 = input.LA(3);

            			    	                if ( (LA132_6 == BETWEEN) )
            			    	                {
            			    	                    switch (input.LA(4)) 
            			    	                    {
            			    	                    case NOMBRE:
            			    	                    	{
            			    	                        int LA132_49 = input.LA(5);

            			    	                        if ( ((LA132_49 >= 6 && LA132_49 <= 7) || LA132_49 == AT || LA132_49 == BETWEEN || LA132_49 == CARET || LA132_49 == COLLATE || LA132_49 == COMMA || LA132_49 == 32 || LA132_49 == DIV || (LA132_49 >= EQUAL && LA132_49 <= ESCAPE) || LA132_49 == 75 || LA132_49 == 78 || LA132_49 == 90 || LA132_49 == 95 || (LA132_49 >= LESS && LA132_49 <= LIKE) || LA132_49 == MINUS || (LA132_49 >= MUL && LA132_49 <= MULEQUAL) || (LA132_49 >= NOT && LA132_49 <= NOTEQUAL) || (LA132_49 >= OR && LA132_49 <= ORDER) || (LA132_49 >= PERCENT && LA132_49 <= PIPE) || LA132_49 == 149 || LA132_49 == RPAREN || LA132_49 == TOUTID) )
            			    	                        {
            			    	                            alt132 = 1;
            			    	                        }


            			    	                        }
            			    	                        break;
            			    	                    case CURRENT:
            			    	                    	{
            			    	                        int LA132_50 = input.LA(5);

            			    	                        if ( ((LA132_50 >= 6 && LA132_50 <= 7) || LA132_50 == 9 || LA132_50 == AT || LA132_50 == BETWEEN || (LA132_50 >= CARET && LA132_50 <= CASE) || (LA132_50 >= CHECK && LA132_50 <= COLLATE) || LA132_50 == COMMA || LA132_50 == 32 || LA132_50 == 35 || (LA132_50 >= DATE && LA132_50 <= DECODE) || LA132_50 == DESC || LA132_50 == DIV || LA132_50 == DynamicIdentifier || (LA132_50 >= EQUAL && LA132_50 <= ESCAPE) || LA132_50 == EXEC || LA132_50 == EXTRACT || LA132_50 == 75 || LA132_50 == 78 || LA132_50 == 90 || LA132_50 == 95 || LA132_50 == 103 || (LA132_50 >= LESS && LA132_50 <= LIKE) || LA132_50 == MINUS || (LA132_50 >= MUL && LA132_50 <= MULEQUAL) || LA132_50 == 121 || LA132_50 == NO || (LA132_50 >= NOT && LA132_50 <= NOTEQUAL) || LA132_50 == NULLS || LA132_50 == 135 || (LA132_50 >= OR && LA132_50 <= ORDER) || (LA132_50 >= PERCENT && LA132_50 <= PIPE) || LA132_50 == 149 || LA132_50 == 156 || LA132_50 == RPAREN || LA132_50 == 178 || (LA132_50 >= TIME && LA132_50 <= TRIM) || LA132_50 == 204 || LA132_50 == VALUE || LA132_50 == YES) )
            			    	                        {
            			    	                            alt132 = 1;
            			    	                        }


            			    	                        }
            			    	                        break;
            			    	                    case 5:
            			    	                    case 9:
            			    	                    case AT:
            			    	                    case CASE:
            			    	                    case 22:
            			    	                    case 23:
            			    	                    case CHECK:
            			    	                    case 27:
            			    	                    case 32:
            			    	                    case CONNECT_BY_ROOT:
            			    	                    case 35:
            			    	                    case CONVERT:
            			    	                    case CURSOR:
            			    	                    case DATE:
            			    	                    case DECODE:
            			    	                    case DESC:
            			    	                    case DISTINCT:
            			    	                    case DISTINCTROW:
            			    	                    case DynamicIdentifier:
            			    	                    case EXEC:
            			    	                    case 64:
            			    	                    case EXTRACT:
            			    	                    case 70:
            			    	                    case 74:
            			    	                    case 87:
            			    	                    case 103:
            			    	                    case LCURLY:
            			    	                    case LEFT:
            			    	                    case LPAREN:
            			    	                    case LSQUARE:
            			    	                    case MINUS:
            			    	                    case MUL:
            			    	                    case 121:
            			    	                    case NO:
            			    	                    case NOCYCLE:
            			    	                    case NOT:
            			    	                    case NULL:
            			    	                    case NULLS:
            			    	                    case 149:
            			    	                    case 151:
            			    	                    case 153:
            			    	                    case 156:
            			    	                    case RIGHT:
            			    	                    case ROW:
            			    	                    case 178:
            			    	                    case TIME:
            			    	                    case 189:
            			    	                    case TOP:
            			    	                    case TOUTID:
            			    	                    case TRIM:
            			    	                    case 193:
            			    	                    case TRY_CAST:
            			    	                    case 204:
            			    	                    case VALUE:
            			    	                    case 214:
            			    	                    case XMLAGG:
            			    	                    case 219:
            			    	                    case 220:
            			    	                    case 221:
            			    	                    case 222:
            			    	                    case 223:
            			    	                    case 224:
            			    	                    case 225:
            			    	                    case 226:
            			    	                    case 227:
            			    	                    case 228:
            			    	                    case 229:
            			    	                    case 230:
            			    	                    case 231:
            			    	                    case 232:
            			    	                    case 233:
            			    	                    case XMLTRANSFORM:
            			    	                    case YES:
            			    	                    	{
            			    	                        alt132 = 1;
            			    	                        }
            			    	                        break;
            			    	                    }

            			    	                }
            			    	                else if ( ((LA132_6 >= 6 && LA132_6 <= 7) || LA132_6 == AT || LA132_6 == CARET || LA132_6 == 23 || LA132_6 == COLLATE || LA132_6 == COMMA || LA132_6 == 32 || (LA132_6 >= DIV && LA132_6 <= DOT) || (LA132_6 >= EQUAL && LA132_6 <= ESCAPE) || LA132_6 == 75 || LA132_6 == 78 || LA132_6 == 90 || LA132_6 == 95 || (LA132_6 >= LESS && LA132_6 <= LIKE) || (LA132_6 >= LPAREN && LA132_6 <= LSQUARE) || LA132_6 == MINUS || (LA132_6 >= MUL && LA132_6 <= MULEQUAL) || (LA132_6 >= NOT && LA132_6 <= NOTEQUAL) || (LA132_6 >= OR && LA132_6 <= ORDER) || (LA132_6 >= PERCENT && LA132_6 <= PIPE) || LA132_6 == 149 || LA132_6 == RPAREN || LA132_6 == TOUTID || LA132_6 == VALUE) )
            			    	                {
            			    	                    alt132 = 1;
            			    	                }


            			    	            }
            			    	            else if ( (LA132_3 == 5 || LA132_3 == 9 || LA132_3 == AT || (LA132_3 >= CASE && LA132_3 <= CHECK) || LA132_3 == 27 || LA132_3 == 32 || (LA132_3 >= CONNECT_BY_ROOT && LA132_3 <= CONVERT) || (LA132_3 >= CURRENT && LA132_3 <= CURSOR) || (LA132_3 >= DATE && LA132_3 <= DECODE) || LA132_3 == DESC || (LA132_3 >= DISTINCT && LA132_3 <= DISTINCTROW) || LA132_3 == DynamicIdentifier || (LA132_3 >= EXEC && LA132_3 <= EXTRACT) || LA132_3 == 70 || LA132_3 == 74 || LA132_3 == 87 || LA132_3 == 103 || (LA132_3 >= LCURLY && LA132_3 <= LEFT) || (LA132_3 >= LPAREN && LA132_3 <= LSQUARE) || LA132_3 == MINUS || LA132_3 == MUL || LA132_3 == 121 || (LA132_3 >= NO && LA132_3 <= NOCYCLE) || (LA132_3 >= NOMBRE && LA132_3 <= NOT) || (LA132_3 >= NULL && LA132_3 <= NULLS) || LA132_3 == 149 || LA132_3 == 151 || LA132_3 == 153 || LA132_3 == 156 || (LA132_3 >= RIGHT && LA132_3 <= ROW) || (LA132_3 >= TIME && LA132_3 <= TOP) || (LA132_3 >= TRIM && LA132_3 <= TRY_CAST) || LA132_3 == 178 || LA132_3 == 204 || LA132_3 == VALUE || LA132_3 == 214 || (LA132_3 >= XMLAGG && LA132_3 <= XMLTRANSFORM) || LA132_3 == YES) )
            			    	            {
            			    	                alt132 = 1;
            			    	            }


            			    	        }


            			    	    }
            			    	    finally
            			    	    {
            			    	    }
            			    	    switch (alt132) 
            			    		{
            			    			case 1 :
            			    			    // ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2831:7: COMMA exp << $links.Add($exp.expLinks); >>
            			    			    {
            			    			    	Match(input, COMMA, Follow._COMMA_in_over_clause10546); if (state.failed) return links;
            			    			    	PushFollow(Follow._exp_in_over_clause10550);
            			    			    	exp2=exp();
            			    			    	PopFollow();
            			    			    	if (state.failed) return links;
            			    			    	if ( state.backtracking == 0 )
            			    			    	{links.Add(exp2.expLinks);}

            			    			    }
            			    			    break;

            			    			default:
            			    			    more132 = false;
            			    			    break;
            			    	    }
            			    	} while (more132);

            			    	// ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2833:5: ( COMMA )?
            			    	int alt133 = 2;
            			    	try
            			    	{
            			    	    int LA133_0 = input.LA(1);

            			    	    if ( (LA133_0 == COMMA) )
            			    	    {
            			    	        alt133 = 1;
            			    	    }
            			    	}
            			    	finally
            			    	{
            			    	}
            			    	switch (alt133) 
            			    	{
            			    	    case 1 :
            			    	        // ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:0:0: COMMA
            			    	        {
            			    	        	Match(input, COMMA, Follow._COMMA_in_over_clause10564); if (state.failed) return links;

            			    	        }
            			    	        break;

            			    	}


            			    }
            			    break;
            			case 2 :
            			    // ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2834:5: ORDER ( SIBLINGS )? BY keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> ( COMMA keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> )* ( COMMA )?
            			    {
            			    	Match(input, ORDER, Follow._ORDER_in_over_clause10580); if (state.failed) return links;
            			    	// ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2835:3: ( SIBLINGS )?
            			    	int alt134 = 2;
            			    	try
            			    	{
            			    	    int LA134_0 = input.LA(1);

            			    	    if ( (LA134_0 == SIBLINGS) )
            			    	    {
            			    	        alt134 = 1;
            			    	    }
            			    	}
            			    	finally
            			    	{
            			    	}
            			    	switch (alt134) 
            			    	{
            			    	    case 1 :
            			    	        // ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:0:0: SIBLINGS
            			    	        {
            			    	        	Match(input, SIBLINGS, Follow._SIBLINGS_in_over_clause10582); if (state.failed) return links;

            			    	        }
            			    	        break;

            			    	}

            			    	Match(input, BY, Follow._BY_in_over_clause10585); if (state.failed) return links;
            			    	PushFollow(Follow._keep_part_in_over_clause10593);
            			    	keep_part1=keep_part();
            			    	PopFollow();
            			    	if (state.failed) return links;
            			    	if ( state.backtracking == 0 )
            			    	{links.Add(keep_part1); SetLinkLocationType(keep_part1, VELinkLocationType.SQL_OrderBy);}
            			    	// ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2838:5: ( COMMA keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >> )*
            			    	bool more135 = true;
            			    	do 
            			    	{
            			    	    int alt135 = 2;
            			    	    try
            			    	    {
            			    	        int LA135_0 = input.LA(1);

            			    	        if ( (LA135_0 == COMMA) )
            			    	        {
            			    	            int LA135_3 = input.LA(2);

            			    	            if ( (LA135_3 == TOUTID) )
            			    	            {
            			    	                int LA135_6 = input.LA(3);

            			    	                if ( (LA135_6 == BETWEEN) )
            			    	                {
            			    	                    switch (input.LA(4)) 
            			    	                    {
            			    	                    case NOMBRE:
            			    	                    	{
            			    	                        int LA135_49 = input.LA(5);

            			    	                        if ( ((LA135_49 >= 5 && LA135_49 <= 7) || (LA135_49 >= ASC && LA135_49 <= AT) || LA135_49 == BETWEEN || LA135_49 == CARET || LA135_49 == COLLATE || LA135_49 == COMMA || LA135_49 == 32 || LA135_49 == DESC || LA135_49 == DIV || (LA135_49 >= EQUAL && LA135_49 <= ESCAPE) || LA135_49 == 75 || LA135_49 == 78 || LA135_49 == 90 || LA135_49 == 95 || (LA135_49 >= LESS && LA135_49 <= LIKE) || LA135_49 == MINUS || (LA135_49 >= MUL && LA135_49 <= MULEQUAL) || (LA135_49 >= NOT && LA135_49 <= NOTEQUAL) || LA135_49 == NULLS || (LA135_49 >= OR && LA135_49 <= ORDER) || (LA135_49 >= PERCENT && LA135_49 <= PIPE) || LA135_49 == 149 || LA135_49 == RPAREN || LA135_49 == TOUTID) )
            			    	                        {
            			    	                            alt135 = 1;
            			    	                        }


            			    	                        }
            			    	                        break;
            			    	                    case CURRENT:
            			    	                    	{
            			    	                        int LA135_50 = input.LA(5);

            			    	                        if ( ((LA135_50 >= 5 && LA135_50 <= 7) || LA135_50 == 9 || (LA135_50 >= ASC && LA135_50 <= AT) || LA135_50 == BETWEEN || (LA135_50 >= CARET && LA135_50 <= CASE) || (LA135_50 >= CHECK && LA135_50 <= COLLATE) || LA135_50 == COMMA || LA135_50 == 32 || LA135_50 == 35 || (LA135_50 >= DATE && LA135_50 <= DECODE) || LA135_50 == DESC || LA135_50 == DIV || LA135_50 == DynamicIdentifier || (LA135_50 >= EQUAL && LA135_50 <= ESCAPE) || LA135_50 == EXEC || LA135_50 == EXTRACT || LA135_50 == 75 || LA135_50 == 78 || LA135_50 == 90 || LA135_50 == 95 || LA135_50 == 103 || (LA135_50 >= LESS && LA135_50 <= LIKE) || LA135_50 == MINUS || (LA135_50 >= MUL && LA135_50 <= MULEQUAL) || LA135_50 == 121 || LA135_50 == NO || (LA135_50 >= NOT && LA135_50 <= NOTEQUAL) || LA135_50 == NULLS || LA135_50 == 135 || (LA135_50 >= OR && LA135_50 <= ORDER) || (LA135_50 >= PERCENT && LA135_50 <= PIPE) || LA135_50 == 149 || LA135_50 == 156 || LA135_50 == RPAREN || LA135_50 == 178 || (LA135_50 >= TIME && LA135_50 <= TRIM) || LA135_50 == 204 || LA135_50 == VALUE || LA135_50 == YES) )
            			    	                        {
            			    	                            alt135 = 1;
            			    	                        }


            			    	                        }
            			    	                        break;
            			    	                    case 5:
            			    	                    case 9:
            			    	                    case AT:
            			    	                    case CASE:
            			    	                    case 22:
            			    	                    case 23:
            			    	                    case CHECK:
            			    	                    case 27:
            			    	                    case 32:
            			    	                    case CONNECT_BY_ROOT:
            			    	                    case 35:
            			    	                    case CONVERT:
            			    	                    case CURSOR:
            			    	                    case DATE:
            			    	                    case DECODE:
            			    	                    case DESC:
            			    	                    case DISTINCT:
            			    	                    case DISTINCTROW:
            			    	                    case DynamicIdentifier:
            			    	                    case EXEC:
            			    	                    case 64:
            			    	                    case EXTRACT:
            			    	                    case 70:
            			    	                    case 74:
            			    	                    case 87:
            			    	                    case 103:
            			    	                    case LCURLY:
            			    	                    case LEFT:
            			    	                    case LPAREN:
            			    	                    case LSQUARE:
            			    	                    case MINUS:
            			    	                    case MUL:
            			    	                    case 121:
            			    	                    case NO:
            			    	                    case NOCYCLE:
            			    	                    case NOT:
            			    	                    case NULL:
            			    	                    case NULLS:
            			    	                    case 149:
            			    	                    case 151:
            			    	                    case 153:
            			    	                    case 156:
            			    	                    case RIGHT:
            			    	                    case ROW:
            			    	                    case 178:
            			    	                    case TIME:
            			    	                    case 189:
            			    	                    case TOP:
            			    	                    case TOUTID:
            			    	                    case TRIM:
            			    	                    case 193:
            			    	                    case TRY_CAST:
            			    	                    case 204:
            			    	                    case VALUE:
            			    	                    case 214:
            			    	                    case XMLAGG:
            			    	                    case 219:
            			    	                    case 220:
            			    	                    case 221:
            			    	                    case 222:
            			    	                    case 223:
            			    	                    case 224:
            			    	                    case 225:
            			    	                    case 226:
            			    	                    case 227:
            			    	                    case 228:
            			    	                    case 229:
            			    	                    case 230:
            			    	                    case 231:
            			    	                    case 232:
            			    	                    case 233:
            			    	                    case XMLTRANSFORM:
            			    	                    case YES:
            			    	                    	{
            			    	                        alt135 = 1;
            			    	                        }
            			    	                        break;
            			    	                    }

            			    	                }
            			    	                else if ( ((LA135_6 >= 5 && LA135_6 <= 7) || (LA135_6 >= ASC && LA135_6 <= AT) || LA135_6 == CARET || LA135_6 == 23 || LA135_6 == COLLATE || LA135_6 == COMMA || LA135_6 == 32 || LA135_6 == DESC || (LA135_6 >= DIV && LA135_6 <= DOT) || (LA135_6 >= EQUAL && LA135_6 <= ESCAPE) || LA135_6 == 75 || LA135_6 == 78 || LA135_6 == 90 || LA135_6 == 95 || (LA135_6 >= LESS && LA135_6 <= LIKE) || (LA135_6 >= LPAREN && LA135_6 <= LSQUARE) || LA135_6 == MINUS || (LA135_6 >= MUL && LA135_6 <= MULEQUAL) || (LA135_6 >= NOT && LA135_6 <= NOTEQUAL) || LA135_6 == NULLS || (LA135_6 >= OR && LA135_6 <= ORDER) || (LA135_6 >= PERCENT && LA135_6 <= PIPE) || LA135_6 == 149 || LA135_6 == RPAREN || LA135_6 == TOUTID || LA135_6 == VALUE) )
            			    	                {
            			    	                    alt135 = 1;
            			    	                }


            			    	            }
            			    	            else if ( (LA135_3 == 5 || LA135_3 == 9 || LA135_3 == AT || (LA135_3 >= CASE && LA135_3 <= CHECK) || LA135_3 == 27 || LA135_3 == 32 || (LA135_3 >= CONNECT_BY_ROOT && LA135_3 <= CONVERT) || (LA135_3 >= CURRENT && LA135_3 <= CURSOR) || (LA135_3 >= DATE && LA135_3 <= DECODE) || LA135_3 == DESC || (LA135_3 >= DISTINCT && LA135_3 <= DISTINCTROW) || LA135_3 == DynamicIdentifier || (LA135_3 >= EXEC && LA135_3 <= EXTRACT) || LA135_3 == 70 || LA135_3 == 74 || LA135_3 == 87 || LA135_3 == 103 || (LA135_3 >= LCURLY && LA135_3 <= LEFT) || (LA135_3 >= LPAREN && LA135_3 <= LSQUARE) || LA135_3 == MINUS || LA135_3 == MUL || LA135_3 == 121 || (LA135_3 >= NO && LA135_3 <= NOCYCLE) || (LA135_3 >= NOMBRE && LA135_3 <= NOT) || (LA135_3 >= NULL && LA135_3 <= NULLS) || LA135_3 == 149 || LA135_3 == 151 || LA135_3 == 153 || LA135_3 == 156 || (LA135_3 >= RIGHT && LA135_3 <= ROW) || (LA135_3 >= TIME && LA135_3 <= TOP) || (LA135_3 >= TRIM && LA135_3 <= TRY_CAST) || LA135_3 == 178 || LA135_3 == 204 || LA135_3 == VALUE || LA135_3 == 214 || (LA135_3 >= XMLAGG && LA135_3 <= XMLTRANSFORM) || LA135_3 == YES) )
            			    	            {
            			    	                alt135 = 1;
            			    	            }


            			    	        }


            			    	    }
            			    	    finally
            			    	    {
            			    	    }
            			    	    switch (alt135) 
            			    		{
            			    			case 1 :
            			    			    // ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2839:7: COMMA keep_part << $links.Add($keep_part.linkKeep); SetLinkLocationType($keep_part.linkKeep, VELinkLocationType.OverOrder); >>
            			    			    {
            			    			    	Match(input, COMMA, Follow._COMMA_in_over_clause10606); if (state.failed) return links;
            			    			    	PushFollow(Follow._keep_part_in_over_clause10610);
            			    			    	keep_part2=keep_part();
            			    			    	PopFollow();
            			    			    	if (state.failed) return links;
            			    			    	if ( state.backtracking == 0 )
            			    			    	{links.Add(keep_part2); SetLinkLocationType(keep_part2, VELinkLocationType.SQL_OrderBy);}

            			    			    }
            			    			    break;

            			    			default:
            			    			    more135 = false;
            			    			    break;
            			    	    }
            			    	} while (more135);

            			    	// ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2841:5: ( COMMA )?
            			    	int alt137 = 2;
            			    	try
            			    	{
            			    	    int LA137_0 = input.LA(1);

            			    	    if ( (LA137_0 == COMMA) )
            			    	    {
            			    	        alt137 = 1;
            			    	    }
            			    	}
            			    	finally
            			    	{
            			    	}
            			    	switch (alt137) 
            			    	{
            			    	    case 1 :
            			    	        // ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:0:0: COMMA
            			    	        {
            			    	        	Match(input, COMMA, Follow._COMMA_in_over_clause10625); if (state.failed) return links;

            			    	        }
            			    	        break;

            			    	}


            			    }
            			    break;
            			case 3 :
            			    // ParserV3/Talmerex.VisualExpert.ParserV2.Grammars/GenericSQL.g:2842:4: over_between_rows_clause
            			    {
            			    	PushFollow(Follow._over_between_rows_clause_in_over_clause10638);
            			    	over_between_rows_clause();
            			    	PopFollow();
            			    	if (state.failed) return links;

            			    }
            			    break;

            			default:
            			    if ( cnt136 >= 1 )
            			    {
            			        more136 = false;
            			        break;
            				}

            			    if ( state.backtracking > 0 ) {state.failed = true; return links;}
            		            EarlyExitException eee136 =
            		                new EarlyExitException(355, input);
            		            throw eee136;
            	    }
            	    cnt136++;
            	} while (more136);

            	Match(input, RPAREN, Follow._RPAREN_in_over_clause10651); if (state.failed) return links;

            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("over_clause", FIRST);
        }
        return links;
    }
	}
}
