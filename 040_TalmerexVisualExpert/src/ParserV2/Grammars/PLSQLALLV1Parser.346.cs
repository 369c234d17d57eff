namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;
	using DataStreamInterfaceSection = Talmerex.VisualExpert.ParserV2.DataStreamInterfaceSection;
	using Expression = Talmerex.VisualExpert.Common.Parser.Expression;
	using DataStreamParameter = Talmerex.VisualExpert.ParserV2.DataStreamParameter;
	using ProcedureStatement = Talmerex.VisualExpert.ParserV2.ProcedureStatement;
	using Statement = Talmerex.VisualExpert.Common.Parser.Statement;
	using Grammar = Antlr.Runtime.Grammar;
	using BaseProcedure = Talmerex.VisualExpert.ParserV2.BaseProcedure;
	using StatementBlock = Talmerex.VisualExpert.Common.Parser.StatementBlock;
	using Items = Talmerex.VisualExpert.ParserV2.Items;
	using Part = Talmerex.VisualExpert.ParserV2.Part;
	using Element = Talmerex.VisualExpert.ParserV2.Element;
	using DataStreamElement = Talmerex.VisualExpert.ParserV2.DataStreamElement;
	using Int32 = System.Int32;
	using InvalidOperationException = System.InvalidOperationException;
	using StringBuilder = System.Text.StringBuilder;
	using CultureInfo = System.Globalization.CultureInfo;
	using NotSupportedException = System.NotSupportedException;
	using Regex = System.Text.RegularExpressions.Regex;
	using StringComparison = System.StringComparison;
	using Option = Talmerex.VisualExpert.ParserV2.Option;
	using RuleReturnScope = Antlr.Runtime.RuleReturnScope;
	using ErrorManager = Talmerex.VisualExpert.ParserV2.ErrorManager;

#pragma warning disable 169
#pragma warning disable 219
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")][System.CLSCompliant(false)]
public partial class PLSQLALLV1Parser : BaseParser {
	private partial class DFA2213 : DFA {
		private const string DFA2213_eotS =
			"ࣹ\uFFFF";
		private const string DFA2213_eofS =
			"";
		private const string DFA2213_minS =
			"";
		private const string DFA2213_maxS =
			"";
		private const string DFA2213_acceptS =
			"";
		private const string DFA2213_specialS =
			"";
		private static readonly string[] DFA2213_transitionS = {
		};

		private static readonly short[] DFA2213_eot = DFA.UnpackEncodedString(DFA2213_eotS);
		private static readonly short[] DFA2213_eof = DFA.UnpackEncodedString(DFA2213_eofS);
		private static readonly char[] DFA2213_min = DFA.UnpackEncodedStringToUnsignedChars(DFA2213_minS);
		private static readonly char[] DFA2213_max = DFA.UnpackEncodedStringToUnsignedChars(DFA2213_maxS);
		private static readonly short[] DFA2213_accept = DFA.UnpackEncodedString(DFA2213_acceptS);
		private static readonly short[] DFA2213_special = DFA.UnpackEncodedString(DFA2213_specialS);
		private static readonly short[][] DFA2213_transition;
	}
}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
