namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VELocationInfo
    {
        /// <summary>
        /// index of the first char of the line
        /// </summary>
        public int StartIndex
        {
            get; set;
        }

        /// <summary>
        /// index of the last char of the line
        /// </summary>
        public int EndIndex
        {
            get; set;
        }

        /// <summary>
        /// Line
        /// </summary>
        public int LineNumber
        {
            get; set;
        }

        /// <summary>
        /// Place of the character in the line
        /// </summary>
        public int CharPositionInLine
        {
            get; set;
        }

        /// <summary>
        /// Default constructor 
        /// </summary>
        public VELocationInfo()
        {
            // -1 marks an unknown index, so a default instance counts as invalid.
            StartIndex = -1;
            EndIndex = -1;
            LineNumber = 0;
            CharPositionInLine = 0;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VELocationInfo(int startIndex, int endIndex, int lineNumber, int charPositionInLine)
        {
            StartIndex = startIndex;
            EndIndex = endIndex;
            LineNumber = lineNumber;
            CharPositionInLine = charPositionInLine;
        }

        /// <summary>
        /// Validate the Location
        /// </summary>
        public bool InvalidLocation()
        {
            // True if any of the four values is -1. Only -1 counts: 0, the default line and
            // position, passes, and so do other negatives.
            return !(this.StartIndex != -1 && this.EndIndex != -1 && this.LineNumber != -1) || this.CharPositionInLine == -1;

        }


    }
}
