/*
 * Pairs a TSLinesOfCode count holder with three TS_Label items that display it. The constructor
 * creates zero counts and the labels, and names only the total label, with its raw template.
 * Format must be called after LinesOfCode holds the final numbers, so that all three names are
 * written. TSLinesOfCode holds three integer counts, and + adds them field by field into a new
 * instance.
 */
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeMetrics
{
    internal class TSLinesOfCodeInfo
    {
        /// <summary>
        /// Each template has one {0} slot, which Format fills with the count rendered as "N0":
        /// digits grouped by the current culture with no decimals, so 12345 becomes "12,345" under
        /// en-US.
        /// </summary>
        private string TotalLinesName = "Total lines in scripts : {0}";
        private string InstructionLinesName = "Lines of instructions : {0}";
        private string CommentedLinesName = "Lines of comments : {0}";
        internal TSLinesOfCodeInfo()
        {
            LinesOfCode = new TSLinesOfCode();
            TotalLinesItem = new VEItemUI();
            TotalLinesItem.Name = TotalLinesName;
            TotalLinesItem.Type = Common.Model.VEItemType.TS_Label;
            TotalLinesItem.DisplayIcon = Common.Model.VEDisplayIconType.LogIcon;

            InstructionLinesItem = new VEItemUI();
            InstructionLinesItem.Name = "";
            InstructionLinesItem.Type = Common.Model.VEItemType.TS_Label;
            InstructionLinesItem.DisplayIcon = Common.Model.VEDisplayIconType.LogIcon;

            CommentedLinesItem = new VEItemUI();
            CommentedLinesItem.Name = "";
            CommentedLinesItem.Type = Common.Model.VEItemType.TS_Label;
            CommentedLinesItem.DisplayIcon = Common.Model.VEDisplayIconType.LogIcon;
        }
        public void Format()
        {
            TotalLinesItem.Name = string.Format(TotalLinesName, this.LinesOfCode.TotalLines.ToString("N0"));
            InstructionLinesItem.Name = string.Format(InstructionLinesName, this.LinesOfCode.InstructionLines.ToString("N0"));
            CommentedLinesItem.Name = string.Format(CommentedLinesName, this.LinesOfCode.CommentedLines.ToString("N0"));
        }
        /// <summary>
        /// Replacing this after Format leaves the labels showing the old numbers until Format runs
        /// again.
        /// </summary>
        public TSLinesOfCode LinesOfCode { get; set; }
        internal VEItemUI TotalLinesItem { get; private set; }
        internal VEItemUI InstructionLinesItem { get; private set; }
        internal VEItemUI CommentedLinesItem { get; private set; }
    }
    public class TSLinesOfCode
    {
        /// <summary>
        /// Neither operand is changed, and a null operand throws NullReferenceException.
        /// </summary>
        public static TSLinesOfCode operator +(TSLinesOfCode c1, TSLinesOfCode c2)
        {
            return new TSLinesOfCode
            {
                CommentedLines = c1.CommentedLines + c2.CommentedLines,
                InstructionLines = c1.InstructionLines + c2.InstructionLines,
                TotalLines = c1.TotalLines + c2.TotalLines
            };
        }
        public int CommentedLines { get; set; }
        public int TotalLines { get; set; }
        public int InstructionLines { get; set; }
    }
}
