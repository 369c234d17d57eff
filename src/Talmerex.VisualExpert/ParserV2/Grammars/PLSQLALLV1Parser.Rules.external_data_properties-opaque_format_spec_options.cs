/*
 * Recursive-descent rules that parse an external table's data properties: a required default
 * directory, an optional access clause, and a required parenthesised list of file locations.
 * external_data_properties drives the sequence and calls opaque_format_spec when the access clause
 * is parenthesised. opaque_format_spec repeats opaque_format_spec_options, which picks a sub-rule
 * from the text of the current token. Every rule brackets its work with EnterRule and LeaveRule,
 * checks state.failed after each sub-rule so a failed speculative attempt unwinds at once, and,
 * outside backtracking, reports and recovers from recognition errors instead of letting them
 * escape.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;

    public partial class PLSQLALLV1Parser : BaseParser
    {
        [GrammarRule("external_data_properties")]
		private void external_data_properties()
		{
			// Paired with LeaveRule in the outer finally, so the rule is always left, even on an
			// early return or an exception.
			EnterRule("external_data_properties", 242);
			// Assigned only in the USING CLOB branch; stays null when the access clause is absent
			// or parenthesised.
			PLSQLALLV1Parser.subquery_return subquery40 = null;

			try
			{
				try
				{
                    this.PushFollow(Follow._default_key_in_external_data_properties9391);
                    this.default_key();
                    PopFollow();
                    // state.failed is set only while backtracking; returning at once abandons the
                    // attempt, and the finally still calls LeaveRule.
                    if (state.failed)
                        return;

                    this.PushFollow(Follow._directory_key_in_external_data_properties9393);
                    this.directory_key();
                    PopFollow();
                    if (state.failed)
                        return;

                    this.PushFollow(Follow._directory_name_in_external_data_properties9395);
                    this.directory_name();
                    PopFollow();
                    if (state.failed)
                        return;

                    // 2 means the optional access clause is skipped; only the test below switches
                    // it to 1.
                    int num = 2;
					try
					{
						int num2 = this.input.LA(1);
                        // The clause is taken when the current token is a REGULAR_ID reading
                        // "access" (any case) and the next token is also a REGULAR_ID. For
                        // example, ACCESS followed by a REGULAR_ID sets num to 1, while LOCATION
                        // leaves num at 2 and parsing moves straight to the location clause.
                        if (num2 == PLSQLALLV1Parser.REGULAR_ID && (this.input.LT(1).getText().equalsIgnoreCase("access") || this.input.LT(1).getText().equalsIgnoreCase("location")))
                        {
                            int num11 = this.input.LA(2);
                            if(num11 == PLSQLALLV1Parser.REGULAR_ID && this.input.LT(1).getText().equalsIgnoreCase("access"))
                            {
                                num = 1;
                            }
                        }
					}
					finally
					{
					}
					switch (num)
					{
						case 1:
                            this.PushFollow(Follow._access_key_in_external_data_properties9402);
                            this.access_key();
                            PopFollow();
                            if (state.failed)
                                return;

                            this.PushFollow(Follow._parameters_key_in_external_data_properties9404);
                            this.parameters_key();
                            PopFollow();
                            if (state.failed)
                                return;

                            // Picks between a parenthesised format spec (token 51, the left
                            // parenthesis) and the USING CLOB form (token 72).
                            int num3 = 2;
							try
							{
								int num4 = this.input.LA(1);
								if (num4 == 51)
								{
									num3 = 1;
								}
								else
								{
									if (num4 != 72)
									{
										// While backtracking, an unmatched token only flags
										// failure so the caller can try another path; otherwise a
										// NoViableAltException goes to the catch block below.
										if (this.state.backtracking > 0)
										{
											this.state.failed = true;
											return;
										}
										NoViableAltException ex = new NoViableAltException("", 540, 0, this.input);
										throw ex;
									}
									num3 = 2;
								}
							}
							finally
							{
							}
							switch (num3)
							{
								case 1:
                                    // The opaque spec must sit between the left parenthesis
                                    // matched here and the right parenthesis (token 122) matched
                                    // after it.
                                    this.Match(this.input, 51, PLSQLALLV1Parser.Follow._LEFT_PAREN_in_external_data_properties9413);
                                    if (this.state.failed)
										return;

                                    this.PushFollow(Follow._opaque_format_spec_in_external_data_properties9415);
									this.opaque_format_spec();
                                    PopFollow();
                                    if (this.state.failed)
										return;

                                    this.Match(this.input, 122, PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_external_data_properties9417);
                                    if (this.state.failed)
										return;

                                    break;
								case 2:
                                    this.PushFollow(Follow._using_key_in_external_data_properties9424);
                                    this.using_key();
                                    PopFollow();
                                    if (this.state.failed)
										return;

                                    this.PushFollow(Follow._clob_key_in_external_data_properties9426);
                                    this.clob_key();
                                    PopFollow();
                                    if (this.state.failed)
										return;

                                    this.PushFollow(Follow._subquery_in_external_data_properties9433);
                                    subquery40 = this.subquery();
                                    PopFollow();
                                    if (this.state.failed)
										return;

                                    // Actions run only on the real parse, so a speculative pass
                                    // that later fails leaves no link data behind.
                                    if (this.state.backtracking == 0)
									{
                                        // Null-conditional access passes null to both calls if
                                        // subquery returned no result; links are generated before
                                        // the link scope is set from the same output.
                                        GenerateLinksFromStatement(subquery40?.subQueryOutput);
                                        SetLinkScope(subquery40?.subQueryOutput);
                                    }

                                    break;
                            }

                            break;
					}

                    // After the optional access clause, the LOCATION keyword and its opening
                    // parenthesis are required.
                    this.PushFollow(Follow._location_key_in_external_data_properties9446);
					this.location_key();
                    PopFollow();
                    if (this.state.failed)
						return;

                    this.Match(this.input, 51, PLSQLALLV1Parser.Follow._LEFT_PAREN_in_external_data_properties9449);
                    if (this.state.failed)
						return;

                    // 2 means the first location has no directory prefix; the token set below
                    // decides.
                    int num5 = 2;
					try
					{
						int num6 = this.input.LA(1);
						// Token types that may begin a directory_name. One token of lookahead
						// commits the parser. For example, num6 = 160 falls in 159..162, so
						// directory_name is parsed and a COLON (token 20) must follow; any type
						// outside the set goes straight to quoted_string.
						bool flag = num6 == 24 || num6 == 45 || num6 == 81 || num6 == 117 || 
                            num6 >= 148 && num6 <= 149 || num6 == 153 || 
                            num6 >= 159 && num6 <= 162 || num6 == 183 || 
                            (num6 >= 70 && num6 <= 71) || num6 == 196;
						if (flag)
						{
							num5 = 1;
						}
					}
					finally
					{

					}
					switch (num5)
					{
						case 1:
                            this.PushFollow(Follow._directory_name_in_external_data_properties9453);
                            this.directory_name();
                            PopFollow();
                            if (this.state.failed)
								return;

                            this.Match(this.input, 20, PLSQLALLV1Parser.Follow._COLON_in_external_data_properties9455);
                            if (this.state.failed)
								return;

                            break;
					}

                    this.PushFollow(Follow._quoted_string_in_external_data_properties9459);
					this.quoted_string();
                    PopFollow();
                    if (this.state.failed)
						return;

                    // Each COMMA (token 21) adds another location entry. The first token that is
                    // not a comma ends the loop, and the closing parenthesis is then required. For
                    // ('a', d:'b'), the loop runs once.
                    while (true)
					{
						int num7 = 2;
						try
						{
							int num8 = this.input.LA(1);

							if (num8 == 21)
							{
								num7 = 1;
							}
						}
						finally
						{
						}
						switch (num7)
						{
							case 1:
                                this.Match(this.input, 21, PLSQLALLV1Parser.Follow._COMMA_in_external_data_properties9462);
                                if (this.state.failed)
									return;

                                int num9 = 2;
								try
								{
									int num10 = this.input.LA(1);
									// Same lookahead set as for the first entry, so each location
									// after a comma may carry its own directory prefix.
									bool flag2 = num10 == 24 || num10 == 45 || num10 == 81 || num10 == 117 || 
                                        num10 >= 148 && num10 <= 149 || num10 == 153 || 
                                        num10 >= 159 && num10 <= 162 || num10 == 183 || 
                                        (num10 >= 70 && num10 <= 71) || num10 == 196;
									if (flag2)
									{
										num9 = 1;
									}
								}
								finally
								{
								}
								switch (num9)
								{
									case 1:
                                        this.PushFollow(Follow._directory_name_in_external_data_properties9465);
                                        this.directory_name();
                                        PopFollow();
                                        if (this.state.failed)
											return;

                                        this.Match(this.input, 20, PLSQLALLV1Parser.Follow._COLON_in_external_data_properties9467);
                                        if (this.state.failed)
											return;

                                        break;
								}

                                this.PushFollow(Follow._quoted_string_in_external_data_properties9471);
								this.quoted_string();
                                PopFollow();
                                if (this.state.failed)
									return;

                                // Jumps back to look for another comma; the break after the switch
                                // runs only when no comma was found.
                                continue;
						}

                        break;
					}

                    this.Match(this.input, 122, PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_external_data_properties9476);
                    if (this.state.failed)
						return;
				}
				catch (RecognitionException ex2)
				{
					// The error is reported and the input resynchronised, and the method then
					// returns normally, so callers never see the exception.
					this.ReportError(ex2);
					this.Recover(this.input, ex2);
				}
			}
			finally
			{
				LeaveRule("external_data_properties", 242);
			}
		}

        [GrammarRule("opaque_format_spec")]
		private void opaque_format_spec()
		{
			EnterRule("opaque_format_spec", 243);

			try
			{
				try
				{
					// Counts the options parsed so far; the loop needs at least one before it may
					// stop.
					int num = 0;
					try
					{
						while (true)
						{
							int num2 = 2;
							try
							{
								// Only token type 117 can start an option; any other type ends the
								// repetition.
								int num3 = this.input.LA(1);
								if (num3 == 117)
								{
									num2 = 1;
								}
							}
							finally
							{
							}
							switch (num2)
							{
								case 1:
                                    this.PushFollow(Follow._opaque_format_spec_options_in_opaque_format_spec9488);
                                    this.opaque_format_spec_options();
                                    PopFollow();
                                    if (this.state.failed)
										return;

                                    num++;
                                    break;
								default:
								{
									// Once one or more options have been read, a non-matching
									// token simply ends the rule. For example, with two options
									// num is 2 and the method returns.
									if (num >= 1)
									{
										return;
									}
									// With no option read, a backtracking attempt only fails;
									// otherwise an EarlyExitException reaches the catch block
									// below.
									if (this.state.backtracking > 0)
									{
										this.state.failed = true;
										return;
									}
									EarlyExitException ex = new EarlyExitException(545, this.input);
									throw ex;
								}
							}
						}
					}
					finally
					{
					}
				}
				catch (RecognitionException ex2)
				{
					this.ReportError(ex2);
					this.Recover(this.input, ex2);
				}
			}
			finally
			{
				LeaveRule("opaque_format_spec", 243);
			}
		}

        [GrammarRule("opaque_format_spec_options")]
		private void opaque_format_spec_options()
		{
			EnterRule("opaque_format_spec_options", 244);

			try
			{
				try
				{
					// Every path that does not return or throw overwrites this value, so the
					// starting value never picks an alternative.
					int num = 4;
					try
					{
						int num2 = this.input.LA(1);
						if (num2 == 117)
						{
							int num3 = this.input.LA(2);
							// Alternatives are chosen from the current token's text, compared
							// without case. Any of these five words selects access_parameters,
							// "records" selects record_format_info, "fields" selects
							// field_definitions and "column" selects column_transforms.
							if (this.input.LT(1).getText().equalsIgnoreCase("version") || 
                                this.input.LT(1).getText().equalsIgnoreCase("logfile") ||
                                this.input.LT(1).getText().equalsIgnoreCase("encryption") ||
                                this.input.LT(1).getText().equalsIgnoreCase("nologfile") ||
                                this.input.LT(1).getText().equalsIgnoreCase("compression"))
							{
								num = 1;
							}
							else if (this.input.LT(1).getText().equalsIgnoreCase("records"))
							{
								num = 2;
							}
							else if (this.input.LT(1).getText().equalsIgnoreCase("fields"))
							{
								num = 3;
							}
							else if (this.input.LT(1).getText().equalsIgnoreCase("column"))
							{
								num = 4;
							}
							else
							{
								// A token of type 117 with any other text has no viable
								// alternative: it fails while backtracking and otherwise throws.
								if (this.state.backtracking > 0)
								{
									this.state.failed = true;
									return;
								}
								NoViableAltException ex = new NoViableAltException("", 546, 1, this.input);
								throw ex;
							}
						}
						else
						{
							// A token of any type other than 117 cannot start an option and is
							// rejected the same way.
							if (this.state.backtracking > 0)
							{
								this.state.failed = true;
								return;
							}
							NoViableAltException ex2 = new NoViableAltException("", 546, 0, this.input);
							throw ex2;
						}
					}
					finally
					{
					}
					switch (num)
					{
						case 1:
                            this.PushFollow(Follow._access_parameters_in_opaque_format_spec_options9506);
                            this.access_parameters();
                            PopFollow();
                            if (this.state.failed)
								return;

                            break;
						case 2:
                            this.PushFollow(Follow._record_format_info_in_opaque_format_spec_options9510);
                            this.record_format_info();
                            PopFollow();
                            if (this.state.failed)
								return;

                            break;
						case 3:
                            this.PushFollow(Follow._field_definitions_in_opaque_format_spec_options9514);
                            this.field_definitions();
                            PopFollow();
                            if (this.state.failed)
								return;

                            break;
						case 4:
                            this.PushFollow(Follow._column_transforms_in_opaque_format_spec_options9518);
                            this.column_transforms();
                            PopFollow();
                            if (this.state.failed)
								return;

                            break;
					}
				}
				catch (RecognitionException ex3)
				{
					// Recovery matches the other rules here, so opaque_format_spec keeps looping
					// after this rule returns, and state.failed stays unset outside backtracking.
					this.ReportError(ex3);
					this.Recover(this.input, ex3);
				}
			}
			finally
			{
				LeaveRule("opaque_format_spec_options", 244);
			}
		}
	}
}
