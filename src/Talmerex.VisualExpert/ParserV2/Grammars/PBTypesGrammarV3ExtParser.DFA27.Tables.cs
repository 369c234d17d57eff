/*
 * Suppresses five compiler warnings by number, then declares two rule return scopes and the DFA27
 * decision tables. Each table is unpacked from a packed string by the runtime's DFA helpers in a
 * static initializer, and the DFA27 constructor points every instance at the results.
 */
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 168
#pragma warning disable 3021
#pragma warning disable 109
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    public partial class PBTypesGrammarV3ExtParser : global::Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
    {
    		private sealed partial class choose_case_part_return : ParserRuleReturnScope<IToken> {
    			/// <summary>
    			/// Holds only the Start and Stop tokens from ParserRuleReturnScope, and the grammar
    			/// argument is not kept.
    			/// </summary>
    			public choose_case_part_return(global::Talmerex.VisualExpert.ParserV2.Grammars.PBTypesGrammarV3ExtParser grammar) {}		};


    		private sealed class parameter_return : ParserRuleReturnScope<IToken> {
    			/// <summary>
    			/// An extra result a rule can fill with procedure parameter data, beside the base
    			/// token range.
    			/// </summary>
    			public global::Talmerex.VisualExpert.ParserV2.Grammars.PBTypesGrammarV3ExtParser.ProcedureParameterReturnValue spParam;
    			public parameter_return(global::Talmerex.VisualExpert.ParserV2.Grammars.PBTypesGrammarV3ExtParser grammar) {}		};

	    private partial class DFA27 : DFA
		{
		    private const string DFA27_eotS =
		        "Z\uFFFF";
		    private const string DFA27_eofS =
		        "Z\uFFFF";
		    private const string DFA27_minS =
		        "";
		    private const string DFA27_maxS =
		        "";
		    private const string DFA27_acceptS =
		        "";
		    private const string DFA27_specialS =
		        "";
		    private static readonly string[] DFA27_transitionS  = null;
    
		    /// <summary>
		    /// Unpacking runs once, when the type is first used. The min and max tables use the
		    /// char unpacker, and the rest use short arrays.
		    /// </summary>
		    private static readonly short[] DFA27_eot = DFA.UnpackEncodedString(DFA27_eotS);
		    private static readonly short[] DFA27_eof = DFA.UnpackEncodedString(DFA27_eofS);
		    private static readonly char[] DFA27_min = DFA.UnpackEncodedStringToUnsignedChars(DFA27_minS);
		    private static readonly char[] DFA27_max = DFA.UnpackEncodedStringToUnsignedChars(DFA27_maxS);
		    private static readonly short[] DFA27_accept = DFA.UnpackEncodedString(DFA27_acceptS);
		    private static readonly short[] DFA27_special = DFA.UnpackEncodedString(DFA27_specialS);
		    private static readonly short[][] DFA27_transition;
	    }
    
    }
}
