/*
 * A NoViableAltException that hands itself to the parser's AddSyntaxErrors in every constructor
 * that takes a parser, so an error is recorded as soon as the exception is created. Every one of
 * those constructors calls the base first, so AddSyntaxErrors receives a fully initialised
 * exception. The parameterless constructor and the serialization constructor record nothing.
 */
using System;
using System.Runtime.Serialization;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    /// <summary>
    /// Custom VE Recognition Exception
    /// this will enable to add the Token to the error list
    /// so it can be eventually converted / transferred to Rule Error Tracker.
    /// </summary>
    public class VENoViableAltException : NoViableAltException
    {
        /// <summary>
        /// Records no syntax error, because there is no parser to hand it to.
        /// </summary>
        public VENoViableAltException()
        {
        }

        /// <summary>
        /// The parser must not be null, since AddSyntaxErrors is called on it right after the base
        /// constructor runs.
        /// </summary>
        public VENoViableAltException(BaseParser parser, string grammarDecisionDescription) : base(
            grammarDecisionDescription)
        {
            parser.AddSyntaxErrors(this);
        }

        public VENoViableAltException(BaseParser parser, string message, string grammarDecisionDescription) : base(
            message, grammarDecisionDescription)
        {
            parser.AddSyntaxErrors(this);
        }

        public VENoViableAltException(BaseParser parser, string message, string grammarDecisionDescription,
            Exception innerException) : base(message, grammarDecisionDescription, innerException)
        {
            parser.AddSyntaxErrors(this);
        }

        /// <summary>
        /// The decision number, state number and input stream go to the base before AddSyntaxErrors
        /// is called.
        /// </summary>
        public VENoViableAltException(BaseParser parser, string grammarDecisionDescription, int decisionNumber,
            int stateNumber, IIntStream input)
            : base(grammarDecisionDescription, decisionNumber, stateNumber, input)
        {
            parser.AddSyntaxErrors(this);
        }


        public VENoViableAltException(BaseParser parser, string message, string grammarDecisionDescription,
            int decisionNumber, int stateNumber, IIntStream input) : base(message,
            grammarDecisionDescription, decisionNumber, stateNumber, input)
        {
            parser.AddSyntaxErrors(this);
        }

        public VENoViableAltException(BaseParser parser, string message, string grammarDecisionDescription,
            int decisionNumber, int stateNumber, IIntStream input, Exception innerException)
            : base(message, grammarDecisionDescription, decisionNumber, stateNumber, input, innerException)
        {
            parser.AddSyntaxErrors(this);
        }


        /// <summary>
        /// Nothing is read from info or context, so a deserialised instance holds only what the
        /// parameterless base constructor sets, and it is not registered with any parser.
        /// </summary>
        protected VENoViableAltException(SerializationInfo info, StreamingContext context) : base() // the netstandard Antlr3.Runtime 3.5.1 has no serialization constructor
        {
        }
    }
}
