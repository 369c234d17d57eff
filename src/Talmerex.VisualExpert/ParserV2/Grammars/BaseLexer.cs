using System.Diagnostics;
using System.Text;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Grammars.Common;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    /// <summary>
    /// Derived from antlr class which enables the lexer rules to be written in csharp and to report
    /// error lists in VE Log.
    /// </summary>
    public abstract partial class BaseLexer : Lexer
    {         
        /// <summary>
        /// Formats a raw ANTLR message for the log; each lexer supplies its own wording.
        /// </summary>
        public abstract string GetMessage(string msg);

        public VELanguage Language { get; set; }

        public bool LoggedSource { get; set; }

        public SourceInfo Source { get; set; }

        public IVEProvider Engine { get; set; }

        public bool ProccessRules { get; set; }
        
        public BaseLexer()
        {
        }

        public BaseLexer(ICharStream input, RecognizerSharedState state) : base(input, state)
        {
        }

        public BaseLexer(ICharStream input, RecognizerSharedState state, IVEProvider engine)
            : base(input, state)
        {
            this.Engine = engine;
        }

        /// <summary>
        /// If error is found, logs error with message 'msg' 
        /// </summary>
        /// <param name="msg">Error message</param>
        public override void EmitErrorMessage(string msg)
        {
            base.EmitErrorMessage(msg);

            var logMsg = GetMessage(msg);

            ParserErrorLogger.WriteLexerError(logMsg);
            // Engine must be set; when it is null, this throws after the error has already gone to
            // ParserErrorLogger.
            this.Engine.WriteLog("Lexer Error", logMsg, TraceLevel.Warning, null);
        }
        
        /// <summary>
        /// Stores the source code in a SourceInfo object which enables it to report
        /// a particular source code's error 
        /// </summary>
        /// <param name="sourceInfo">Source code object</param>
        public virtual void SetSourceInfo(SourceInfo sourceInfo)
        {
            this.Source = sourceInfo;
        }

        /// <summary>
        /// Logs error and adds the error to the Rule Error Tracker.  
        /// </summary>
        /// <param name="e">Antlr error info</param>
        public override void ReportError(RecognitionException e)
        {
            base.ReportError(e);
            
            // The full details and source code are logged only for the first error of each lexer
            // instance, to keep the log from repeating the whole source for every error.
            if (!this.LoggedSource)
            {
                this.LoggedSource = true;
                var exMessage = this.GetExceptionDetails(e);
                this.Engine.WriteLog("Lexer Error", exMessage, TraceLevel.Warning, e);
            }

            AddSyntaxErrors(e);
        }

        /// <summary>
        /// Adds Antler error to VESyntaxErrorsRulesManager
        /// </summary>
        /// <param name="e">Antler error info</param>
        void AddSyntaxErrors(RecognitionException e)
        {
            if (!this.ProccessRules)
                return;
            
            // -1 marks an error whose source code is unknown.
            var sourceCodeId = -1;
            if (this.Source != null)
            {
                sourceCodeId = this.Source.SourceCodeId;
            }
            VESyntaxErrorsRulesManager.AddSyntaxErrors(e.Token, sourceCodeId, this.Language);
        }

        /// <summary>
        /// Gets Antler's expection details
        /// </summary>
        /// <param name="e">Antler error info</param>
        /// <returns> Report message </returns>
        private string GetExceptionDetails(RecognitionException e)
        {
            var result = new StringBuilder();

            // Any failure here, such as a null Source, ends the message at that point; the text
            // built so far is still returned.
            try
            {
                result.Append("Message :");
                result.AppendLine(e.Message);

                result.Append("Token :");
                result.AppendLine(e.Token == null ? "NULL TOKEN" : e.Token.ToString());

                result.Append("Line :");
                result.AppendLine(e.Line.ToString());

                result.Append("Column :");
                result.AppendLine(e.CharPositionInLine.ToString());

                result.Append("Source :");
                result.AppendLine(e.Source);

                result.Append("Source Code :");
                result.AppendLine(this.Source.Source);
            }
            catch
            {
            }

            return result.ToString();
        }
    }
}
