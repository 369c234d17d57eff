namespace Talmerex.VisualExpert.ParserV2.Model
{
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common.Model;

    /// <summary>
    /// Contains the position of an attribute value text in the file
    /// </summary>
    public class VEDWAttributeValuePositionInfo
    {
        /// <summary>
        /// Starting position of the string
        /// </summary>
        public int StartIndex { get; set; }

        /// <summary>
        /// Last position of the string
        /// </summary>
        public int EndIndex { get; set; }

        /// <summary>
        /// Line of the attribute value text
        /// </summary>
        public int Line { get; set; }

        /// <summary>
        /// Column of the attribute value text
        /// </summary>
        public int CharPosition { get; set; }

        /// <summary>
        /// Create new element with set information
        /// </summary>
        /// <param name="startIndex">Element start index in the file</param>
        /// <param name="endIndex">Element last string position</param>
        public VEDWAttributeValuePositionInfo(int startIndex, int endIndex, int line, int charPos)
        {
            this.StartIndex = startIndex;
            this.EndIndex = endIndex;
            this.Line = line;
            this.CharPosition = charPos;
        }

        /// <summary>
        /// When Stop is null the span ends where the start token ends.
        /// </summary>
        public VEDWAttributeValuePositionInfo(ParserRuleReturnScope<IToken> attributeValueTextToken)
            : this(attributeValueTextToken.Start.StartIndex, attributeValueTextToken.Stop == null ? attributeValueTextToken.Start.StopIndex : attributeValueTextToken.Stop.StopIndex,
                attributeValueTextToken.Start.Line, attributeValueTextToken.Start.CharPositionInLine)
        {
        }

        /// <summary>
        /// Position of a single token.
        /// </summary>
        public VEDWAttributeValuePositionInfo(IToken attributeValueTextToken)
            : this(attributeValueTextToken.StartIndex, attributeValueTextToken.StopIndex, attributeValueTextToken.Line, attributeValueTextToken.CharPositionInLine)
        {
        }
    }
}
