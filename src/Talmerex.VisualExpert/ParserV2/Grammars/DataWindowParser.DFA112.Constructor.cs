namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;

public partial class DataWindowParser : BaseParser
{
	private partial class DFA112 : DFA
	{
		/// <summary>
		/// Binds decision 112's static tables to the base DFA fields, so base prediction can pick
		/// between repeating the loop and leaving it.
		/// </summary>
		public DFA112(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			decisionNumber = 112;
			eot = DFA112_eot;
			eof = DFA112_eof;
			min = DFA112_min;
			max = DFA112_max;
			accept = DFA112_accept;
			special = DFA112_special;
			transition = DFA112_transition;
		}

		override public string Description
		{
			// Grammar fragment whose loop this decision drives.
			get { return "()* loopback of 1496:5: ( ( NUMBER ) | DOT ( ( NUMBER | chain | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )? ) )*"; }
		}

		/// <summary>
		/// Empty override: no-viable-alternative errors get no extra handling here.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{
		}
	}
}
}
