#pragma warning disable 168, 219
#pragma warning disable 162
#pragma warning disable 252, 253


using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")] 
[System.CLSCompliant(false)]
public partial class transactSqlServerParser : BaseParser
{
    public const int DESC = 57;
    public const int DISTINCT = 58;
    public const int DOCUMENT = 59;
    public const int DOT_Asterisk = 60;
    public const int DQUOTED_STRING = 61;
    public const int Digit = 62;
    public const int Dollar_Identity = 63;
    public const int Dollar_ROWGUID = 64;
    public const int NVARCHAR = 154;
    public const int Period = 182;
    public const int Regular_Identifier = 205;
    [GrammarRule("table_name")]
    private ParserRuleReturnScope<IToken> table_name()
    {
        EnterRule("table_name", DESC);
        var retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);
        try {
            {
            PushFollow(Follow._quoted_identifier_in_table_name4221);
            quoted_identifier();
            PopFollow();
            if (state.failed) return retval;
            int alt57 = 2;
            try {
                switch (input.LA(1)) {
                case Period:
                    {
                    alt57 = 1;
                    }
                    break;
                }

            }
            finally
            {}

			switch (alt57) 
			{
			    case 1 :
			        {
			        Match(input, Period, Follow._Period_in_table_name4224); if (state.failed) return retval;
			        PushFollow(Follow._quoted_identifier_in_table_name4226);
			        quoted_identifier();
			        PopFollow();
			        if (state.failed) return retval;
			        int alt58 = 2;
			        try {
			            switch (input.LA(1)) {
			            case Period:
			                {
			                alt58 = 1;
			                }
			                break;
			            }

			        }
			        finally
			        {}

					switch (alt58) 
					{
					    case 1 :
					        {
					        Match(input, Period, Follow._Period_in_table_name4229); if (state.failed) return retval;
					        PushFollow(Follow._quoted_identifier_in_table_name4232);
					        quoted_identifier();
					        PopFollow();
					        if (state.failed) return retval;
					        int alt59 = 2;
					        try {
					            switch (input.LA(1)) {
					            case Period:
					                {
					                alt59 = 1;
					                }
					                break;
					            }

					        }
					        finally
					        {}

							switch (alt59) 
							{
							    case 1 :
							        {
							        Match(input, Period, Follow._Period_in_table_name4235); if (state.failed) return retval;
							        PushFollow(Follow._quoted_identifier_in_table_name4237);
							        quoted_identifier();
							        PopFollow();
							        if (state.failed) return retval;

							        }
							        break;

							}

					        }
					        break;

					}

			        }
			        break;

			}

            }
            retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    }
        finally {
            LeaveRule("table_name", DESC);
        }
        return retval;

    }
    [GrammarRule("table_name_extended")]
    private void table_name_extended()
    {
        EnterRule("table_name_extended", DISTINCT);
        try {
            {
            PushFollow(Follow._quoted_identifier_in_table_name_extended4258);
            quoted_identifier();
            PopFollow();
            if (state.failed) return;
            int alt60 = 2;
            try {
                switch (input.LA(1)) {
                case Period:
                    {
                    alt60 = 1;
                    }
                    break;
                }

            }
            finally
            {}

			switch (alt60) 
			{
			    case 1 :
			        {
			        Match(input, Period, Follow._Period_in_table_name_extended4261); if (state.failed) return;
			        PushFollow(Follow._quoted_identifier_in_table_name_extended4263);
			        quoted_identifier();
			        PopFollow();
			        if (state.failed) return;
			        int alt61 = 2;
			        try {
			            switch (input.LA(1)) {
			            case Period:
			                {
			                alt61 = 1;
			                }
			                break;
			            }

			        }
			        finally
			        {}

					switch (alt61) 
					{
					    case 1 :
					        {
					        Match(input, Period, Follow._Period_in_table_name_extended4266); if (state.failed) return;
					        PushFollow(Follow._quoted_identifier_in_table_name_extended4269);
					        quoted_identifier();
					        PopFollow();
					        if (state.failed) return;
					        int alt62 = 2;
					        try {
					            switch (input.LA(1)) {
					            case Period:
					                {
					                alt62 = 1;
					                }
					                break;
					            }

					        }
					        finally
					        {}

							switch (alt62) 
							{
							    case 1 :
							        {
							        Match(input, Period, Follow._Period_in_table_name_extended4272); if (state.failed) return;
							        PushFollow(Follow._quoted_identifier_in_table_name_extended4274);
							        quoted_identifier();
							        PopFollow();
							        if (state.failed) return;
							        int alt63 = 2;
							        try {
							            switch (input.LA(1)) {
							            case Period:
							                {
							                alt63 = 1;
							                }
							                break;
							            }

							        }
							        finally
							        {}

									switch (alt63) 
									{
									    case 1 :
									        {
									        Match(input, Period, Follow._Period_in_table_name_extended4277); if (state.failed) return;
									        PushFollow(Follow._quoted_identifier_in_table_name_extended4279);
									        quoted_identifier();
									        PopFollow();
									        if (state.failed) return;

									        }
									        break;

									}

							        }
							        break;

							}

					        }
					        break;

					}

			        }
			        break;

			}

            }
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    }
        finally {
            LeaveRule("table_name_extended", DISTINCT);
        }
    }
    [GrammarRule("quoted_identifier")]
    private void quoted_identifier()
    {
        EnterRule("quoted_identifier", DOCUMENT);
        try {
            {
            int alt64 = 2;
            try {
                int LA64_0 = input.LA(1);

                if ( (LA64_0 == 44 || LA64_0 == 137 || LA64_0 == Regular_Identifier) )
                {
                    alt64 = 1;
                }
                else if ( (LA64_0 == DQUOTED_STRING) )
                {
                    alt64 = 2;
                }
                else
                {
                    if (state.backtracking > 0) {state.failed = true; return;}
                    NoViableAltException nvae =
                        new NoViableAltException("", 154, 0, input);

                    throw nvae;
                }
            }
            finally
            {}

			switch (alt64) 
			{
			    case 1 :
			        {
			        PushFollow(Follow._identifier_in_quoted_identifier4302);
			        identifier();
			        PopFollow();
			        if (state.failed) return;

			        }
			        break;
			    case 2 :
			        {
			        Match(input, DQUOTED_STRING, Follow._DQUOTED_STRING_in_quoted_identifier4306); if (state.failed) return;
			        }
			        break;

			}

            }
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    }
        finally {
            LeaveRule("quoted_identifier", DOCUMENT);
        }
    }
    [GrammarRule("column_name")]
    private ParserRuleReturnScope<IToken> column_name()
    {
        EnterRule("column_name", DOT_Asterisk);
        var retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);
        try {
            {
            PushFollow(Follow._quoted_identifier_in_column_name4316);
            quoted_identifier();
            PopFollow();
            if (state.failed) return retval;
            }
            retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    }
        finally {
            LeaveRule("column_name", DOT_Asterisk);
        }
        return retval;

    }
    [GrammarRule("collation_name")]
    private void collation_name()
    {
        EnterRule("collation_name", DQUOTED_STRING);
        try {
            {
            PushFollow(Follow._identifier_in_collation_name4323);
            identifier();
            PopFollow();
            if (state.failed) return;
            }
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    }
        finally {
            LeaveRule("collation_name", DQUOTED_STRING);
        }
    }
    [GrammarRule("constraint_name")]
    private void constraint_name()
    {
        EnterRule("constraint_name", Digit);
        try {
            {
            PushFollow(Follow._identifier_in_constraint_name4330);
            identifier();
            PopFollow();
            if (state.failed) return;
            }
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    }
        finally {
            LeaveRule("constraint_name", Digit);
        }
    }
    [GrammarRule("seed")]
    private void seed()
    {
        EnterRule("seed", Dollar_Identity);
        try {
            {
            PushFollow(Follow._numeric_literal_in_seed4339);
            numeric_literal();
            PopFollow();
            if (state.failed) return;
            }
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    }
        finally {
            LeaveRule("seed", Dollar_Identity);
        }
    }
    [GrammarRule("increment")]
    private void increment()
    {
        EnterRule("increment", Dollar_ROWGUID);
        try {
            {
            PushFollow(Follow._numeric_literal_in_increment4348);
            numeric_literal();
            PopFollow();
            if (state.failed) return;
            }
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    }
        finally {
            LeaveRule("increment", Dollar_ROWGUID);
        }
    }


}
}
