namespace Talmerex.VisualExpert.ParserV2.Grammars 
{

using System;
using System.Text;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using CommonToken=Antlr.Runtime.CommonToken;
using Model=Talmerex.VisualExpert.ParserV2.Model;

public partial class PBTypesGrammarV3ExtLexer : BaseLexer 
{
	private int SpecialStateTransition28(DFA dfa, int s, IIntStream _input)
	{
		IIntStream input = _input;
		int _s = s;
		// Each case is a special DFA state; the lookahead character picks the next state, and s
		// stays -1 when no branch matches.
		switch (s)
		{
		case 0:
			int input_0 = input.LA(1);

			// State 0 has no default branch, so a character outside every listed set leaves s at
			// -1 and reaches the error path below.
			s = -1;
			if ( (input_0 == DIGIT) ) { s = 1; }

			else if ( (input_0 == END) ) { s = 2; }

			else if ( (input_0 == DELETE) ) { s = 3; }

			else if ( (input_0 == DESCRIBE) ) { s = 4; }

			else if ( (input_0 == ELSEIF) ) { s = 5; }

			else if ( (input_0 == DIV) ) { s = 6; }

			else if ( (input_0 == D) ) { s = 7; }

			else if ( (input_0 == DESTROY) ) { s = 8; }

			else if ( (input_0 == DISCONNECT) ) { s = 9; }

			else if ( (input_0 == DESCRIPTOR) ) { s = 10; }

			else if ( (input_0 == DIVEQUAL) ) { s = 11; }

			else if ( (input_0 == MERGE) ) { s = 12; }

			else if ( (input_0 == ID) ) { s = 13; }

			else if ( (input_0 == HashEND) ) { s = 14; }

			else if ( (input_0 == I) ) { s = 15; }

			else if ( (input_0 == EQUAL) ) { s = 16; }

			else if ( (input_0 == M) ) { s = 17; }

			else if ( (input_0 == MINUS) ) { s = 18; }

			else if ( (input_0 == IF) ) { s = 19; }

			else if ( (input_0 == ENUM) ) { s = 20; }

			else if ( (input_0 == ESC_SEQ) ) { s = 21; }

			else if ( (input_0 == FUNCTION || input_0 == LESS) ) { s = 22; }

			else if ( (input_0 == EXIT || input_0 == IMMEDIATE) ) { s = 23; }

			else if ( (input_0 == FROM || input_0 == LCURLY) ) { s = 24; }

			else if ( (input_0 == GREATER || input_0 == LOCAL) ) { s = 25; }

			else if ( (input_0 == 'F' || input_0 == 'f' || input_0 == 65318 || input_0 == 65350) ) { s = 26; }

			else if ( (input_0 == EXPORT_HEADER || input_0 == IN) ) { s = 27; }

			else if ( (input_0 == EXTERNAL || input_0 == INDIRECT) ) { s = 28; }

			else if ( (input_0 == E_DOUBLE_QUOTE || input_0 == INPUT) ) { s = 29; }

			else if ( (input_0 == 'I' || input_0 == 'i' || input_0 == 65321 || input_0 == 65353) ) { s = 30; }

			else if ( (input_0 == FOR || input_0 == L) ) { s = 31; }

			else if ( (input_0 == GLOBALCALL || input_0 == LIBRARY) ) { s = 32; }

			else if ( (input_0 == GOTO || input_0 == LINE_CONTINUATION) ) { s = 33; }

			else if ( (input_0 == GREATEREQUAL || input_0 == LONG) ) { s = 34; }

			else if ( (input_0 == H || input_0 == LONGPTR) ) { s = 35; }

			else if ( (input_0 == FALSE || input_0 == INTO) ) { s = 36; }

			else if ( (input_0 == GREATERLESS || input_0 == LONGLONG) ) { s = 37; }

			else if ( (input_0 == E_QUOTE || input_0 == INSERT) ) { s = 38; }

			else if ( (input_0 == DATETIME) ) { s = 39; }

			else if ( (input_0 == F || input_0 == INTEGER) ) { s = 40; }

			else if ( (input_0 == G) ) { s = 41; }

			else if ( (input_0 == FORWARD || input_0 == LAST) ) { s = 42; }

			else if ( (input_0 == DECLARE) ) { s = 43; }

			else if ( (input_0 == '%' || input_0 == '@' || (input_0 >= FINALLY && input_0 <= FIRST) || input_0 == GLOBAL || (input_0 >= HALT && input_0 <= HashELSEIF) || input_0 == ID_PARTS || (input_0 >= J && input_0 <= K) || input_0 == LF || (input_0 >= LOOP && input_0 <= LSQUARE) || (input_0 >= MINUS_F && input_0 <= 65317) || (input_0 >= 65319 && input_0 <= 65320) || (input_0 >= 65322 && input_0 <= 65349) || (input_0 >= 65351 && input_0 <= 65352) || (input_0 >= 65354 && input_0 <= 65534)) ) { s = 44; }

			else if ( ((input_0 >= DO && input_0 <= ELSE)) ) { s = 45; }

			else if ( (input_0 == '\t' || input_0 == CREATE) ) { s = 46; }

			else if ( (input_0 == BOOLEAN) ) { s = 47; }

			else if ( (input_0 == B) ) { s = 48; }

			else if ( (input_0 == DECIMAL) ) { s = 49; }

			else if ( (input_0 == DATETYPE) ) { s = 50; }

			else if ( (input_0 == LESSEQUAL) ) { s = 51; }

			else if ( ((input_0 >= '\u0000' && input_0 <= '\b') || (input_0 >= BAD && input_0 <= BLOB) || (input_0 >= BYTE && input_0 <= CR) || input_0 == '!' || input_0 == '?' || input_0 == '\\' || (input_0 >= MINUSEQUAL && input_0 <= MINUSMINUS) || input_0 == 65535) ) { s = 52; }

			// A non-negative s is the next DFA state; a break falls through to the shared failure
			// handling after the switch.
			if ( s >= 0 ) return s;
			break;

		case 1:
			int input_1 = input.LA(1);

			s = -1;
			if ( (input_1 == CURSOR) ) { s = 698; }

			else if ( ((input_1 >= DATETIME && input_1 <= DEC) || input_1 == DISCONNECT || (input_1 >= DO && input_1 <= ELSE) || (input_1 >= EVENT && input_1 <= HashELSEIF) || input_1 == ID_PARTS || (input_1 >= IMMEDIATE && input_1 <= LSQUARE) || (input_1 >= MINUS_F && input_1 <= 65534)) ) { s = 699; }

			else if ( ((input_1 >= '\u0000' && input_1 <= '\t') || (input_1 >= BAD && input_1 <= BLOB) || (input_1 >= BYTE && input_1 <= CREATE) || input_1 == D || (input_1 >= DECIMAL && input_1 <= DIGIT) || (input_1 >= DIV && input_1 <= DIVEQUAL) || (input_1 >= ELSEIF && input_1 <= ESC_SEQ) || (input_1 >= HashEND && input_1 <= ID) || input_1 == IF || (input_1 >= M && input_1 <= MINUSMINUS) || input_1 == 65535) ) { s = 700; }

			else { s = 87; }

			if ( s >= 0 ) return s;
			break;

		case 2:
			int input_2 = input.LA(1);

			s = -1;
			if ( ((input_2 >= '\u0000' && input_2 <= '\t') || (input_2 >= BAD && input_2 <= BLOB) || (input_2 >= BYTE && input_2 <= 65535)) ) { s = 700; }

			else { s = 93; }

			if ( s >= 0 ) return s;
			break;

		case 3:
			int input_3 = input.LA(1);

			s = -1;
			// Any character from 0 to 65535 goes one way, and only a lookahead outside that range,
			// such as the stream's end value, takes the else branch.
			if ( ((input_3 >= '\u0000' && input_3 <= 65535)) ) { s = 62; }

			else { s = 61; }

			if ( s >= 0 ) return s;
			break;

		case 4:
			int input_4 = input.LA(1);

			s = -1;
			if ( ((input_4 >= '\u0000' && input_4 <= 65535)) ) { s = 162; }

			else { s = 52; }

			if ( s >= 0 ) return s;
			break;

		case 5:
			int input_5 = input.LA(1);

			s = -1;
			// Cases 1 and 5 have identical transitions.
			if ( (input_5 == CURSOR) ) { s = 698; }

			else if ( ((input_5 >= DATETIME && input_5 <= DEC) || input_5 == DISCONNECT || (input_5 >= DO && input_5 <= ELSE) || (input_5 >= EVENT && input_5 <= HashELSEIF) || input_5 == ID_PARTS || (input_5 >= IMMEDIATE && input_5 <= LSQUARE) || (input_5 >= MINUS_F && input_5 <= 65534)) ) { s = 699; }

			else if ( ((input_5 >= '\u0000' && input_5 <= '\t') || (input_5 >= BAD && input_5 <= BLOB) || (input_5 >= BYTE && input_5 <= CREATE) || input_5 == D || (input_5 >= DECIMAL && input_5 <= DIGIT) || (input_5 >= DIV && input_5 <= DIVEQUAL) || (input_5 >= ELSEIF && input_5 <= ESC_SEQ) || (input_5 >= HashEND && input_5 <= ID) || input_5 == IF || (input_5 >= M && input_5 <= MINUSMINUS) || input_5 == 65535) ) { s = 700; }

			else { s = 87; }

			if ( s >= 0 ) return s;
			break;
		}
		// During speculative matching, failure is signalled through state.failed instead of an
		// exception. Otherwise a NoViableAltException for decision 28 carries the state the call
		// started in (_s), not the overwritten s.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		NoViableAltException nvae = new NoViableAltException(dfa.Description, 28, _s, input);
		dfa.Error(nvae);
		throw nvae;
	}

	private bool SwallowNewLine
	{
		get;
		set;
	}

	/// <summary>
	/// Nesting counter raised by SetNewLineSwallowFlag; CreateCommentItem skips multiline comments
	/// while it is non-zero.
	/// </summary>
	private int MultilineLevel
	{
		get;
		set;
	}

	/// <summary>
	/// The last token returned by NextToken, whatever its type; GetMessage appends it to error
	/// text.
	/// </summary>
	public IToken PreviousToken
	{
		get;
		set;
	}

	/// <summary>
	/// The last returned token that IsValidToken accepts, so comments and bad tokens never become
	/// the context for Emit's checks.
	/// </summary>
	public IToken ValidToken
	{
		get;
		set;
	}

	/// <summary>
	/// When true, the newline hooks return INDIRECT or emit nothing, regardless of what precedes
	/// the token.
	/// </summary>
	public bool HideNewLine
	{
		get;
		set;
	}

	/// <summary>
	/// Must be set before any token follows a DOT or a comment item is added, because Emit and
	/// AddTo dereference it.
	/// </summary>
	public PBTypesGrammarV3ExtParser Parser
	{
		get;
		set;
	}

    /// <summary>
    /// Each lexer gets its own fresh RecognizerSharedState rather than sharing one.
    /// </summary>
    public PBTypesGrammarV3ExtLexer(ICharStream input, IVEProvider engine)
		: base(input, new RecognizerSharedState(), engine) {
    }

	/// <summary>
	/// The message is prefixed with the lexer label and, when Source is set, the source followed by
	/// ":::". When there is a PreviousToken, a line with ":" and that token follows the message.
	/// Two blank lines end the text.
	/// </summary>
	public override string GetMessage(string msg)
	{
		StringBuilder sb = new StringBuilder();
		
		sb.Append("PBScript Lexer: ");
		if (Source != null)
		{
			sb.Append(Source.ToString());
			sb.Append(":::");
		}

		if (PreviousToken != null)
		{
			sb.AppendLine(msg);
			sb.Append(":");
			sb.AppendLine(PreviousToken.ToString());
		}
		else
		{
			sb.AppendLine(msg);
		}

		sb.AppendLine();
		sb.AppendLine();

		return sb.ToString();
	}

	private void SetNewLineSwallowFlag()
	{
		MultilineLevel++;

		if (MultilineLevel > 1)
		{
			return;
		}
		
		if (state.tokenStartCharIndex == 0)
		{
			SwallowNewLine = true;
			return;
		}

		int counter = state.tokenStartCharIndex;
		bool isValid = false;

		// The post-decrement makes the first index read tokenStartCharIndex - 1 and the last one
		// 0.
		while (counter-- != 0)
		{
			char singleCh = input.Substring(counter, 1)[0];
			if (singleCh.Equals('\n'))
			{
				break;
			}
			
			if (singleCh.Equals(';'))
			{
				break;
			}
			
			int nextCounter = counter - 1;
			if (nextCounter >= 0)
			{
				if (singleCh.Equals('/') &&
				    input.Substring(nextCounter, 1)[0].Equals('*'))
				{
					return;
				}
			} 		
			
			if (singleCh.Equals(' ') == false && singleCh.Equals('\t') == false)
			{
				isValid = true;
				break;
			}
		}
	
		this.SwallowNewLine = !isValid;
	}
	
	private int ProcessNewLine()
	{
		if (state.tokenStartCharIndex == 0)
			return INDIRECT;

		int counter = state.tokenStartCharIndex;
		bool isValid = false;

		while (counter-- != 0)
		{
			char singleCh = input.Substring(counter, 1)[0];
			// Unlike the other scanners, this one also stops at '\r'. A line break found here is
			// kept (0) only when the line before it ends in an uncommented '&' continuation.
			if (singleCh.Equals('\n') || singleCh.Equals('\r'))
			{
				if (IsLineContinuationChar(counter))
				{
					if (HideNewLine)
					{
						return INDIRECT;
					}
					else
					{
						return 0;
					}
				}
				break;
			}
			
			if (singleCh.Equals(';'))
			{
				break;
			}
			
			int nextCounter = counter - 1;
			if (nextCounter >= 0)
			{
				if (singleCh.Equals('/') &&
				    input.Substring(nextCounter, 1)[0].Equals('*'))
				{
					if (SwallowNewLine) return INDIRECT;
					if (HideNewLine) return INDIRECT;
					return 0;
				}
			}

			if (singleCh.Equals(' ') == false && singleCh.Equals('\t') == false)
			{
				isValid = true;
				break;
			}
		}
		
		if (!isValid)
		{
			return INDIRECT;
		}

		if (HideNewLine)
		{
			return INDIRECT;
		}
		
		return 0;
	}
	
	private int ProcessNewLineBackup()
	{
		if (state.tokenStartCharIndex == 0)
			return INDIRECT;

		int counter = state.tokenStartCharIndex;
		bool isValid = false;

		while (counter-- != 0)
		{
			char singleCh = input.Substring(counter, 1)[0];
			if (singleCh.Equals('\n'))
			{
				break;
			}
			
			if (singleCh.Equals(';'))
			{
				break;
			}
			
			int nextCounter = counter - 1;
			if (nextCounter >= 0)
			{
				if (singleCh.Equals('/') 
				    && input.Substring(nextCounter, 1)[0].Equals('*'))
				{
					break;
				}
			}

			if (singleCh.Equals(' ') == false 
			    && singleCh.Equals('\t') == false)
			{
				isValid = true;
				break;
			}
		}
		
		if (!isValid)
		{
			return INDIRECT;
		}
		
		return 0;
	}

	private void ProcessSLComment(IToken commentStartToken, IToken newLineToken)
	{
		if (commentStartToken.StartIndex == 0 || HideNewLine || newLineToken.Type == -1)
			return;

		int counter = commentStartToken.StartIndex;
		bool isValid = false;

		while (counter-- != 0)
		{
			char singleCh = input.Substring(counter, 1)[0];
			if (singleCh.Equals('\n'))
			{
				if (IsLineContinuationChar(counter))
				{
					newLineToken.Type = NEWLINE;
					Emit(newLineToken);
					return;
				}
				break;
			}
			
			if (singleCh.Equals(';'))
			{
				break;
			}
			
			int nextCounter = counter - 1;
			if (nextCounter >= 0)
			{
				if (singleCh.Equals('/') &&
				    input.Substring(nextCounter, 1)[0].Equals('*'))
				{
					if (SwallowNewLine)
					{
						break;
					}
					
					isValid = true;
					break;					
				}
			}

			if (!singleCh.Equals(' ') && !singleCh.Equals('\t'))
			{
				isValid = true;
				break;
			}
		}

		if (isValid)
		{
			newLineToken.Type = NEWLINE;
			Emit(newLineToken);
		}
	}

	/// <summary>
	/// Variant of ProcessSLComment that scans from the current token start instead of a given
	/// comment token and has no end-of-file guard.
	/// </summary>
	private void ProcessSLCommentBackup(IToken newLineToken)
	{
		if (state.tokenStartCharIndex == 0 || HideNewLine)
			return;

		int counter = state.tokenStartCharIndex;
		bool isValid = false;

		while (counter-- != 0)
		{
			char singleCh = input.Substring(counter, 1)[0];
			if (singleCh.Equals('\n'))
			{
				if (IsLineContinuationChar(counter))
				{
					newLineToken.Type = NEWLINE;
					Emit(newLineToken);
					return;
				}
				break;
			}
			
			if (singleCh.Equals(';'))
			{
				break;
			}
			
			int nextCounter = counter - 1;
			if (nextCounter >= 0)
			{
				if (singleCh.Equals('/') &&
				    input.Substring(nextCounter, 1)[0].Equals('*'))
				{
					if (SwallowNewLine)
					{
						break;
					}
					
					isValid = true;
					break;					
				}
			}

			if (!singleCh.Equals(' ') && !singleCh.Equals('\t'))
			{
				isValid = true;
				break;
			}
		}

		if (isValid)
		{
			newLineToken.Type = NEWLINE;
			Emit(newLineToken);
		}
	}

	/// <summary>
	/// Walks back from a line break over spaces, tabs and '\r'. Returns true only if the first
	/// other character is '&amp;' and no `//` sits earlier on that line, so "a &amp;\n" continues
	/// the line while "// a &amp;\n" does not.
	/// </summary>
	private bool IsLineContinuationChar(int currentPosition)
	{
		int counter = currentPosition;

		while (counter-- != 0)
		{
			char singleCh = input.Substring(counter, 1)[0];
			if (singleCh.Equals('\n')) 
			{
				return false;
			}

			if (singleCh.Equals(' ') || singleCh.Equals('\t') || singleCh.Equals('\r'))
			{
				continue;
			}

			if (singleCh.Equals('&'))
			{
				if (!IsComment(counter))
				{
					return true;
				}
			}

			break;
		}
		return false;
	}

	/// <summary>
	/// Looks for a "//" pair between counter and the previous '\n' or the input start; any such
	/// pair counts, including one inside a string.
	/// </summary>
	private bool IsComment(int counter)
	{
		while (counter-- != 0)
		{
			char singleCh = input.Substring(counter, 1)[0];
			if (singleCh.Equals('\n'))
			{
				return false;
			}

			if (singleCh.Equals('/'))
			{
				int nextCounter = counter - 1;
				if (nextCounter >= 0)
				{
					if (input.Substring(nextCounter, 1)[0].Equals('/'))
					{
						return true;
					}
				}
			}
		}

		return false;
	}

	/// <summary>
	/// base.NextToken is expected to fill TokenList through Emit. Only the first buffered token is
	/// returned, and replacing the list drops anything else emitted in the same call. An empty list
	/// yields a new end-of-file token.
	/// </summary>
	public override IToken NextToken()
	{
		base.NextToken();

		if (TokenList.Count == 0)
		{
			return new CommonToken(TokenTypes.EndOfFile);
		}

		var token = TokenList[0];
		PreviousToken = token;
		if(IsValidToken(token)) ValidToken = token;
		TokenList = new List<IToken>();

		return token;
	}

	/// <summary>
	/// BAD, SL_COMMENTS and the three numbered types are not recorded as ValidToken.
	/// </summary>
	bool IsValidToken(IToken token)
	{
		switch(token.Type)
		{
			case BAD:
			case 130:
			case 188:
			case SL_COMMENTS:
			case 226:
				return false;
		}
		return true;
	}

	/// <summary>
	/// A DOUBLECOLON becomes a GLOBALCALL token with text "global" when ValidToken allows it; that
	/// path returns before the DOT check. Every other token is stored as state.token and appended
	/// to TokenList.
	/// </summary>
	public override void Emit(IToken token)
	{
		if (token.Type == DOUBLECOLON)
		{
			if (IsGlobalCallToken(ValidToken))
			{
				CommonToken tok = new CommonToken(input, GLOBALCALL, state.channel, state.tokenStartCharIndex, CharIndex);
				tok.Text = "global";
				state.token = tok;
				TokenList.Add(tok);
				return;
			}
		}

		// A token right after a DOT is passed to the parser, so Parser must be non-null here.
		if(ValidToken != null && ValidToken.Type == DOT)
		{
			this.Parser.CheckAndSetDynamciIdentifierType(token);
		}

		state.token = token;
		TokenList.Add(token);
	}

	/// <summary>
	/// A null token (no valid token yet) gives true, so a leading `::` becomes GLOBALCALL.
	/// Identifiers, type keywords, LOCAL and the numbered types give false. Example: after an ID,
	/// `w::x` keeps DOUBLECOLON, while after any unlisted type the `::` is rewritten.
	/// </summary>
	bool IsGlobalCallToken(IToken token)
	{
		if(token == null) return true;
		int tokenType = token.Type;
		switch(tokenType)
		{
			case 8:
			case BLOB:
			case BOOLEAN:
			case BYTE:
			case CHAR:
			case CHARACTER:
			case DATETIME:
			case DATETYPE:
			case DEC:
			case DECIMAL:
			case DESCRIBE:
			case DOUBLE:
			case ID:
			case 102:
			case INTEGER:
			case LOCAL:
			case LONG:
			case LONGLONG:
			case 139:
			case 163:
			case 174:
			case 176:
			case 192:
			case 194:
			case 204:
			case 211:
			case 212:
			case 213:
			case 214:
			case 223:
								 return false;
			default: 			return true;
		}
	}

	/// <summary>
	/// Multiline comments are recorded only at MultilineLevel 0. The item spans from start to stop,
	/// or to the end of start alone when stop is null. The PB_TotalLines attribute is added only
	/// when the count from start to the lexer's current Line is positive.
	/// </summary>
	void CreateCommentItem(IToken start, IToken stop, bool isMultilineComment)
	{
		if(isMultilineComment && MultilineLevel != 0)
			return;

		Model.VEPowerBuilderObjectItem item = new Model.VEPowerBuilderObjectItem();
		item.StartIndex = start.StartIndex;
		item.LineNumber = start.Line;
		item.CharPositionInLine = start.CharPositionInLine;
		item.Name = "COMMENT#C";
		item.Type = Talmerex.VisualExpert.Common.Model.VEItemType.PBComment;
		if (stop != null)
			item.EndIndex = stop.StopIndex;
		else
			item.EndIndex = start.StopIndex;

		int totalLines = SourceCodeLinesProcessor.GetTotalLines(start, Line, isMultilineComment, false);
		if (totalLines > 0)
			item.AddOrUpdateAttribute(Talmerex.VisualExpert.Common.Model.VEAttributeType.PB_TotalLines, totalLines.ToString());

		AddTo(item);
	}

	/// <summary>
	/// Requires Parser and its MainApplication to be set.
	/// </summary>
	void AddTo(Model.VEPowerBuilderObjectItem item)
	{
		Parser.MainApplication.Comments.Add(item);
	}

	/// <summary>
	/// Returns whether the second lookahead equals DIVEQUAL. When it does not, it also changes the
	/// token being built, setting its type to SL_COMMENTS and its channel to INDIRECT.
	/// </summary>
	private bool IsSL_COMMENT()
	{
		bool result = input.LA(2) == DIVEQUAL;
		if (!result)
		{
			state.type = SL_COMMENTS;
			state.channel = INDIRECT;
		}
		return result;
	}

	/// <summary>
	/// Table-driven prediction for decision 7, which chooses among the number alternatives given in
	/// Description.
	/// </summary>
	private class DFA7 : DFA
	{
		const string DFA7_eotS =
			"\x7\uffff";
		const string DFA7_eofS =
			"\x7\uffff";
		const string DFA7_minS =
			"\x1\x2e\x1\x0\x1\x30\x4\x0";
		const string DFA7_maxS =
			"\x1\x39\x1\x0\x1\x39\x4\x0";
		const string DFA7_acceptS =
			"\x3\uffff\x1\x3\x1\uffff\x1\x1\x1\x2";
		const string DFA7_specialS =
			"\x1\uffff\x1\x0\x2\uffff\x1\x1\x2\uffff}>";
		static readonly string[] DFA7_transitionS =
			{
				"\x1\x2\x1\uffff\xa\x1",
				"",
				"\xa\x6",
				"",
				"",
				"",
				""
			};

		static readonly short[] DFA7_eot = DFA.UnpackEncodedString(DFA7_eotS);
		static readonly short[] DFA7_eof = DFA.UnpackEncodedString(DFA7_eofS);
		static readonly char[] DFA7_min = DFA.UnpackEncodedStringToUnsignedChars(DFA7_minS);
		static readonly char[] DFA7_max = DFA.UnpackEncodedStringToUnsignedChars(DFA7_maxS);
		static readonly short[] DFA7_accept = DFA.UnpackEncodedString(DFA7_acceptS);
		static readonly short[] DFA7_special = DFA.UnpackEncodedString(DFA7_specialS);
		static readonly short[][] DFA7_transition;

		/// <summary>
		/// ANTLR's UnpackEncodedString expands each run-length encoded row into one transition
		/// array per state.
		/// </summary>
		static DFA7()
		{
			int numStates = DFA7_transitionS.Length;
			DFA7_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				DFA7_transition[i] = DFA.UnpackEncodedString(DFA7_transitionS[i]);
			}
		}

		public DFA7(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 7;
			this.eot = DFA7_eot;
			this.eof = DFA7_eof;
			this.min = DFA7_min;
			this.max = DFA7_max;
			this.accept = DFA7_accept;
			this.special = DFA7_special;
			this.transition = DFA7_transition;

		}

		public override string Description { get { return "3608:9: ( ( NUM POINT ( NUM )? )=> NUM POINT ( NUM )? | POINT NUM | NUM )"; } }

		/// <summary>
		/// The override is empty, so this DFA adds no reporting of its own before a
		/// NoViableAltException propagates.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{
		}
	}
}

}
