namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using System.Text;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common;

    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserV2.Model;

    
    /// <summary>
    /// The lexical analyzer / scanner / tokenizer for TransactSql lexer.
    /// </summary>    
    public partial class TransactSQLLexer
    {
        /// <summary>
        /// Gets or sets the Comments of SQL blocks.
        /// </summary>
        public List<VESqlServerItem> Comments { get; set; }

     
    }

    /// <summary>
    /// The Transact Sql Lexer.
    /// </summary>
    public partial class TransactSQLLexer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TransactSQLLexer" /> class.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <param name="engine">The engine.</param>
        public TransactSQLLexer(ICharStream input, IVEProvider engine)
            : base(input, new RecognizerSharedState(), engine)
        {
            this.Comments = new List<VESqlServerItem>();
        }
        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <param name="msg">The msg.</param>
        /// <returns>
        /// The error messages.
        /// </returns>
        public override string GetMessage(string msg)
        {
            var result = new StringBuilder();
            result.Append("TransactSqlServer Lexer: ");

            if (this.Source != null)
            {
                result.Append(this.Source.ToString());
                result.Append(":::");
            }

            result.AppendLine(msg);
            result.AppendLine();
            result.AppendLine();

            return result.ToString();
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <param name="ex">The ex.</param>
        /// <returns>The message.</returns>
        private string GetMessage(System.Exception ex)
        {
            var result = new StringBuilder();
            result.Append("TransactSqlServer Lexer: ");

            if (this.Source != null)
            {
                result.Append(this.Source.ToString());
                result.Append(":::");
            }

            result.AppendLine(ex.ToString());
            result.AppendLine();
            result.AppendLine();

            return result.ToString();
        }

        /// <summary>
        /// Creates the comment item.
        /// </summary>
        /// <param name="commentToken">The comment token.</param>        
        private void CreateCommentItem(IToken commentToken)
        {
            var item = new VESqlServerItem();
            item.StartIndex = commentToken.StartIndex;           
            item.LineNumber = commentToken.Line;
            item.CharPositionInLine = commentToken.CharPositionInLine;
            item.Name = "COMMENT#C";
            item.EndIndex = commentToken.StopIndex;
            item.Type = VEItemType.TS_Comment;

            int totalLines = SourceCodeLinesProcessor.GetTotalLines(commentToken, this.Line, false, true);
            if (totalLines > 0)
            {
                item.AddOrUpdateAttribute(VEAttributeType.TS_TotalLines, totalLines.ToString());
            }

            this.Comments.Add(item);
        }

        /// <summary>
        /// Dfa15 Class.
        /// </summary>
        private partial class DFA15 : DFA
        {
            /// <summary>
            /// DFA15_eot Value.
            /// </summary>
            private const string DFA15_eotS =
                "\x8\uffff";

            /// <summary>
            /// DFA15_eof value.
            /// </summary>
            private const string DFA15_eofS =
                "\x8\uffff";

            /// <summary>
            /// DFA15_min value.
            /// </summary>
            private const string DFA15_minS =
                "\x1\x2e\x1\uffff\x1\x30\x1\uffff\x1\x30\x3\uffff";

            /// <summary>
            /// DFA15_max declaration.
            /// </summary>
            private const string DFA15_maxS =
                "\x1\x66\x1\uffff\x1\x39\x1\uffff\x1\x39\x3\uffff";

            /// <summary>
            /// DFA15_accept value.
            /// </summary>
            private const string DFA15_acceptS =
                "\x2\uffff\x1\x2\x1\uffff\x1\x2\x1\x4\x1\x1";

            /// <summary>
            /// DFA15_special value
            /// </summary>
            private const string DFA15_specialS =
                "\x8\uffff}>";

            /// <summary>
            /// DFA15_transition first dimension.
            /// </summary>
            private static readonly string[] DFA15_transitionS =
            {
            "\x1\x3\x1\uffff\xa\x1\x5\uffff\x1\x5\x15\uffff\x1\x5\x28\uffff"+
            "\x1\x5",
            "",
            "\n\x5",
            "",
            "\n\x6",
            "",
            "",
            ""
            
            };

            /// <summary>
            /// DFA15_eot value.
            /// </summary>
            private static readonly short[] DFA15_eot =
                Antlr.Runtime.DFA.UnpackEncodedString(DFA15_eotS);

            /// <summary>
            /// DFA15_eof  value.
            /// </summary>
            private static readonly short[] DFA15_eof =
                Antlr.Runtime.DFA.UnpackEncodedString(DFA15_eofS);

            /// <summary>
            /// DFA15_min  value.
            /// </summary>
            private static readonly char[] DFA15_min =
                Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA15_minS);

            /// <summary>
            /// DFA15_max value
            /// </summary>
            private static readonly char[] DFA15_max =
                Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA15_maxS);

            /// <summary>
            /// DFA15_accept  value
            /// </summary>
            private static readonly short[] DFA15_accept =
                Antlr.Runtime.DFA.UnpackEncodedString(DFA15_acceptS);

            /// <summary>
            /// DFA15_special value
            /// </summary>
            private static readonly short[] DFA15_special =
                Antlr.Runtime.DFA.UnpackEncodedString(DFA15_specialS);

            /// <summary>
            /// DFA15_transition value
            /// </summary>
            private static readonly short[][] DFA15_transition;

            /// <summary>
            /// Initializes the <see cref="DFA15" /> class.
            /// </summary>
            static DFA15()
            {
                int numStates = DFA15_transitionS.Length;
                DFA15_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA15_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA15_transitionS[i]);
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="DFA15"/> class.
            /// </summary>
            /// <param name="recognizer">The recognizer.</param>
            /// <param name="specialStateTransition">The special state transition.</param>
            public DFA15(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 15;
                this.eot = DFA15_eot;
                this.eof = DFA15_eof;
                this.min = DFA15_min;
                this.max = DFA15_max;
                this.accept = DFA15_accept;
                this.special = DFA15_special;
                this.transition = DFA15_transition;
            }

            /// <summary>
            /// Gets Description.
            /// </summary>
            public override string Description
            {
                get { return "7910:1: Number : ( ( ( Digit )+ ( '.' | E ) )=> ( Digit )+ ( '.' ( Digit )* ( Exponent )? | Exponent ) | '.' ( ( Digit )+ ( Exponent )? )? | ( Digit )+ | '0x' ( 'a' .. 'f' | 'A' .. 'F' | Digit )* );"; }
            }

            /// <summary>
            /// Errors the specified NVAE.
            /// </summary>
            /// <param name="nvae">The NVAE.</param>
            public override void Error(NoViableAltException nvae)
            {
            }
        }

      

    }
}
