// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code detected.
#pragma warning disable 162
// Missing XML comment for publicly visible type or member.
#pragma warning disable 1591
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

/// <summary>
/// Grammar for Transact-SQL.
/// </summary>
public partial class TransactSQLParser : BaseParser
{
    private partial class DFA1241 : DFA
    {

        public DFA1241(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)        
        {
            this.recognizer = recognizer;
            this.decisionNumber = 1241;
            this.eot = DFA1241_eot;
            this.eof = DFA1241_eof;
            this.min = DFA1241_min;
            this.max = DFA1241_max;
            this.accept = DFA1241_accept;
            this.special = DFA1241_special;
            this.transition = DFA1241_transition;
        }

        public override string Description { get { return "5497:1: alter_table_column_options : ( ( column_name type_spec )=> column_definition | ( column_name as_key )=> computed_column_definition | ( column_set_name xml_key column_set_key )=> column_set_definition | ( ( constraint_key constraint_name )? ( primary_key | unique_key | foreign_key | check_key | default_key ) )=> table_constraint );"; } }

        public override void Error(NoViableAltException nvae)
        {
        }
    }

    private partial class DFA1280 : DFA
    {
        const string DFA1280_eotS =
            "5\uffff";
        const string DFA1280_eofS =
            "";
        const string DFA1280_minS =
            "";
        const string DFA1280_maxS =
            "";
        const string DFA1280_acceptS =
            "";
        const string DFA1280_specialS =
            "";
        static readonly string[] DFA1280_transitionS;

        static readonly short[] DFA1280_eot;
        static readonly short[] DFA1280_eof;
        static readonly char[] DFA1280_min;
        static readonly char[] DFA1280_max;
        static readonly short[] DFA1280_accept;
        static readonly short[] DFA1280_special;
        static readonly short[][] DFA1280_transition;

    }
}
}
