// Restored piece of the generated PL/SQL parser: the token types it names and does not declare,
// with the values PLSQLALLV1Lexer gives them (the generated code also writes some integer literals
// as the token name of that value). Written by tools/antlr-restore/plsql/gen_parser.py.
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser
    {
        public const int A = 4;
        public const int AMPERSAND = 5;
        public const int APPROXIMATE_NUM_LIT = 6;
        public const int ASSIGN_OP = 7;
        public const int ASTERISK = 8;
        /// <summary>
        /// unit_statement dispatches the literal 9, which equals this value, to sql_plus_command,
        /// and sql_script's optional-statement lookahead also accepts it after a separator.
        /// </summary>
        public const int AT_SIGN = 9;
        public const int J = 46;
        public const int K = 47;
        public const int L = 48;
        public const int LEFT_BRACE = 49;
        public const int M = 54;
        public const int MLCOMMENT_F = 56;
        public const int MODEL_KEYWORD = 57;
        public const int N = 58;
        public const int NATIONAL_CHAR_STRING_LIT_F = 60;
        public const int NEWLINE = 61;
        public const int O = 63;
        public const int P = 64;
        public const int PLSQL_RESERVED_CLUSTERS = 73;
        public const int PLSQL_RESERVED_CRASH = 76;
        public const int PLSQL_RESERVED_EXCLUSIVE = 77;
        public const int PLSQL_RESERVED_INDEX = 80;
        public const int PLSQL_RESERVED_MODE = 83;
        public const int PLSQL_RESERVED_TABAUTH = 90;
        public const int PLSQL_RESERVED_VIEWS = 91;
        public const int PLUS_SIGN = 93;
        public const int Preprocessor_ELSE = 94;
        public const int Preprocessor_ELSE_KEYWORD = 95;
        public const int Preprocessor_ELSIF = 96;
        public const int Preprocessor_ELSIF_KEYWORD = 97;
        public const int Preprocessor_END_KEYWORD = 99;
        public const int Preprocessor_ERROR = 100;
        public const int Preprocessor_ERROR_KEYWORD = 101;
        public const int Preprocessor_IF_KEYWORD = 103;
        public const int Preprocessor_THEN_KEYWORD = 106;
        public const int QS_OTHER_CH = 112;
        public const int QS_PAREN = 113;
        public const int QUESTION_MARK = 114;
        public const int QUOTE = 115;
        public const int R = 116;
        public const int REGULAR_ID_F = 118;
        public const int REMCOMMENT_F = 119;
        public const int RIGHT_BRACE = 120;
        public const int S = 123;
        /// <summary>
        /// SEPARATOR opens the upper range that swallow_to_semi_excluded consumes, so changing this
        /// value moves the point where tokens stop ending that rule and start being swallowed.
        /// </summary>
        public const int SEPARATOR = 126;
        public const int SEPARATOR_NEWLINE = 127;
        public const int SIMPLE_LETTER = 128;
        public const int SLASH = 129;
        public const int SLCOMMENT_F = 130;
        public const int SLSTARTER = 131;
        public const int SLSTARTEREX = 132;
        public const int SPACE = 134;
        /// <summary>
        /// In unit_statement this type, like the literal 141, selects unit_statement_block. It is
        /// also one of the first tokens sql_script accepts for a statement after a separator.
        /// </summary>
        public const int SQL92_RESERVED_DECLARE = 151;
        public const int SQL92_RESERVED_GOTO = 165;
        public const int SQL92_RESERVED_HAVING = 168;
        /// <summary>
        /// The literal 170 in unit_statement's dispatch and in sql_script's lookahead equals this
        /// value, so this type is routed to data_manipulation_language_statements.
        /// </summary>
        public const int SQL92_RESERVED_INSERT = 170;
        public const int SQL92_RESERVED_OPTION = 179;
        public const int SQL92_RESERVED_REMARK = 187;
        /// <summary>
        /// sql_script treats every type from SQL92_RESERVED_REVOKE up to SQL92_RESERVED_SELECT as a
        /// statement start, so any type numbered between the two is accepted as well; that range
        /// depends on this ordering.
        /// </summary>
        public const int SQL92_RESERVED_REVOKE = 188;
        public const int SQL92_RESERVED_UNIQUE = 198;
        public const int Simple_Latin_Lower_Case_Letter = 205;
        public const int Simple_Latin_Upper_Case_Letter = 206;
        public const int T = 207;
        public const int TILDE_OPERATOR_PART = 208;
        public const int U = 210;
        public const int UNDERSCORE = 211;
        public const int UNDERSCORE_SIGN = 212;
        public const int V = 215;
        public const int W = 217;
        public const int X = 218;
        public const int Y = 219;
        public const int Z = 220;
        public const int ZV = 221;
        /// <summary>
        /// T__222 is the highest value declared here and closes each accepted range in
        /// swallow_to_semi_excluded and swallow_to_as_excluded. A token type above it would fall
        /// outside those ranges and end the swallowing loop.
        /// </summary>
        public const int T__222 = 222;
    }
}
