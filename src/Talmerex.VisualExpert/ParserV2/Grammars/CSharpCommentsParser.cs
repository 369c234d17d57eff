using System;
using System.Text;



using Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;

using System;
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
[System.CLSCompliant(false)]
public class CSharpCommentsParser : BaseParser {
	internal static readonly string[] tokenNames = new string[] {
		"<invalid>", "<EOR>", "<DOWN>", "<UP>", "Character_literal", "DOC_LINE_COMMENT", "DOC_LINE_COMMENTS", "EscapeSequence", "HEX_DIGIT", "ML_COMMENT", "ML_COMMENTS", "OTHERS", "SLSTARTER", "SPACE_DOC_LINE_COMMENT", "SPACE_ML_COMMENT", "STRINGLITERAL", "TS", "Verbatim_string_literal", "Verbatim_string_literal_character", "WS"
	};
	public const int EOF=-1;
	public const int Character_literal=4;
	public const int DOC_LINE_COMMENT=5;
	public const int DOC_LINE_COMMENTS=6;
	public const int EscapeSequence=7;
	public const int HEX_DIGIT=8;
	public const int ML_COMMENT=9;
	public const int ML_COMMENTS=10;
	public const int OTHERS=11;
	public const int SLSTARTER=12;
	public const int SPACE_DOC_LINE_COMMENT=13;
	public const int SPACE_ML_COMMENT=14;
	public const int STRINGLITERAL=15;
	public const int TS=16;
	public const int Verbatim_string_literal=17;
	public const int Verbatim_string_literal_character=18;
	public const int WS=19;

    public CSharpCommentsParser(ITokenStream input)
		: this(input, new RecognizerSharedState()) {
	}

	public CSharpCommentsParser(ITokenStream input, RecognizerSharedState state)
		: base(input, state) {
		Comments = new List<VECSharpItem>();
		
	}

		
	override public string[] TokenNames {
		get { return CSharpCommentsParser.tokenNames; }
	}

	override public string GrammarFileName {
		get { return "E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV3\\Grammar\\CSharpComments\\CSharpComments.g"; }
	}

	    private void EnterRule(string ruleName, int ruleIndex)
	    {
	         base.EnterRule(ruleName,ruleIndex);
	    }

	    private void LeaveRule(string ruleName, int ruleIndex)
	    {
	        base.LeaveRule(ruleName,ruleIndex);
	    }
	

	// $ANTLR start "start"
	// src/Projects/Talmerex.VisualExpert/Parser/Grammar/CSharpComments/CSharpComments.g:114:1: start : ( comment )* ;
	[GrammarRule("start")]
	public void start() {
		EnterRule("start", 1);
		try {
			// src/Projects/Talmerex.VisualExpert/Parser/Grammar/CSharpComments/CSharpComments.g:115:2: ( ( comment )* )
			// src/Projects/Talmerex.VisualExpert/Parser/Grammar/CSharpComments/CSharpComments.g:116:3: ( comment )*
			{
			// src/Projects/Talmerex.VisualExpert/Parser/Grammar/CSharpComments/CSharpComments.g:116:3: ( comment )*
			bool loop1 = true;
			while (loop1)
			{
				int alt1 = 2;
				try { DebugEnterDecision(1, false);
				int LA1_1 = input.LA(1);
				if((LA1_1==DOC_LINE_COMMENTS || LA1_1==ML_COMMENTS))
				{
					alt1 = 1;
				}

				} finally { DebugExitDecision(1); }
				switch (alt1)
				{
				case 1:
					DebugEnterAlt(1);
					// src/Projects/Talmerex.VisualExpert/Parser/Grammar/CSharpComments/CSharpComments.g:117:5: comment
					{
					DebugLocation(117, 5);
					PushFollow(Follow._comment_in_start72);
					comment();
					PopFollow();


					}
					break;

				default:
					loop1 = false;
					break;
				}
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
				LeaveRule("start", 1);
				
		}
		return ;
	}
	// $ANTLR end "start"

	// $ANTLR start "comment"
	// src/Projects/Talmerex.VisualExpert/Parser/Grammar/CSharpComments/CSharpComments.g:122:1: comment : ( DOC_LINE_COMMENTS | ml= ML_COMMENTS );
	[GrammarRule("comment")]
	private void comment() {
		EnterRule("comment", 2);
		Antlr.Runtime.IToken ml = null;
		Antlr.Runtime.IToken DOC_LINE_COMMENTS1 = null;

		try {
			// src/Projects/Talmerex.VisualExpert/Parser/Grammar/CSharpComments/CSharpComments.g:123:2: ( DOC_LINE_COMMENTS | ml= ML_COMMENTS )
			int alt2 = 2;
			try { DebugEnterDecision(2, false);
			int LA2_2 = input.LA(1);
			if((LA2_2==DOC_LINE_COMMENTS))
			{
				alt2 = 1;
			}
			else if((LA2_2==ML_COMMENTS))
			{
				alt2 = 2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", 2, 0, input);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(2); }
			switch (alt2)
			{
			case 1:
				DebugEnterAlt(1);
				// src/Projects/Talmerex.VisualExpert/Parser/Grammar/CSharpComments/CSharpComments.g:124:5: DOC_LINE_COMMENTS
				{
				DebugLocation(124, 5);
				DOC_LINE_COMMENTS1=(Antlr.Runtime.IToken)Match(input,DOC_LINE_COMMENTS,Follow._DOC_LINE_COMMENTS_in_comment99);
				DebugLocation(127, 5);
				 CreateCommentItem(DOC_LINE_COMMENTS1); 
				}
				break;
			case 2:
				DebugEnterAlt(2);
				// src/Projects/Talmerex.VisualExpert/Parser/Grammar/CSharpComments/CSharpComments.g:128:4: ml= ML_COMMENTS
				{
				DebugLocation(128, 6);
				ml=(Antlr.Runtime.IToken)Match(input,ML_COMMENTS,Follow._ML_COMMENTS_in_comment121);
				DebugLocation(129, 4);
				CreateCommentItem(ml);

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
				LeaveRule("comment", 2);
				
		}
		return ;
	}
	// $ANTLR end "comment"

	#region Constructors

	/// <summary>Create a new CSharpCommentsParser.</summary>
	public CSharpCommentsParser(ITokenStream input, IVEProvider engine) 
		: base(input, new RecognizerSharedState(), engine)
	{
		Comments = new List<VECSharpItem>();
	}

	#endregion Constructors

	#region Properties


	/// <summary> Returns the list of items contained in the source parsed
	/// by this fileParser.</summary>
	/// <value> all the items contained in the source parsed by this fileParser</value>
	public List<VECSharpItem> Comments
	{
		get;
		set;
		 
	}

	#endregion Properties

	#region Debug methods

	/// <summary> Get the message with the filename prepend.</summary>
	/// <param name="msg"> message to be displayed</param>
	/// <returns> a message with the filename prepend.</returns>
	public override string GetMessage(string msg)
	{
		StringBuilder builder = new StringBuilder();
		builder.Append("CSharpComments Parser: ");

		if (this.Source != null)
		{
			builder.Append(this.Source.ToString());
			
			builder.Append(":::");
		}

		builder.AppendLine(msg);
		builder.AppendLine();
		builder.AppendLine();
		
		return builder.ToString();
	}
	#endregion Debug methods
	#region Item creation methods

	/// <summary> 
	/// creates a new VECSharpItem from the current comment found.
	/// </summary>
	/// <param name = "commentToken"> the comment token </param>
	private void CreateCommentItem(Antlr.Runtime.IToken commentToken)
	{
		if (commentToken == null)
            return;
        CreateAndAddCommentItem(commentToken);
	}

	private void CreateAndAddCommentItem(Antlr.Runtime.IToken commentToken)
	{
		VECSharpItem comment = new VECSharpItem();
		
		comment.StartIndex = commentToken.StartIndex;
		comment.LineNumber = commentToken.Line;
		comment.CharPositionInLine = commentToken.CharPositionInLine;
		comment.Name = "COMMENT#C";
		comment.EndIndex = commentToken.StopIndex;
		comment.Type = VEItemType.CS_Comment;
		
		Comments.Add(comment);
		
	}
	#endregion Item creation methods

	#region Follow sets
	private static class Follow
	{
		public static readonly BitSet _comment_in_start72 = new BitSet(new ulong[]{0x442UL});
		public static readonly BitSet _DOC_LINE_COMMENTS_in_comment99 = new BitSet(new ulong[]{0x2UL});
		public static readonly BitSet _ML_COMMENTS_in_comment121 = new BitSet(new ulong[]{0x2UL});
	}
	#endregion Follow sets
}


	}
