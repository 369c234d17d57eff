/*
 * Holds a CSLinesOfCode count set, plus three display items for total, instruction and comment
 * lines. Format writes the current counts into the item names. CSLinesOfCode sums count sets with
 * +.
 */
using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.CSharp.CodeMetrics
{
    class CSLinesOfCodeInfo
    {
        /// <summary>
        /// Composite format templates, where {0} receives the count formatted by Format.
        /// </summary>
        String TotalLinesName = "Total lines in scripts : {0}";
        String InstructionLinesName = "Lines of instructions :{0}";
        String CommentedLinesName = "Lines of comments : {0}";

        internal CSLinesOfCodeInfo()
        {
            LinesOfCode = new CSLinesOfCode();

            TotalLinesItem = new VEItemUI();
            // Until Format runs, this name still shows the raw {0} placeholder, and the other two
            // names are empty.
            TotalLinesItem.Name = TotalLinesName;
            TotalLinesItem.Type = VEItemType.None;
            TotalLinesItem.DisplayIcon = VEDisplayIconType.VE402;

            InstructionLinesItem = new VEItemUI();
            InstructionLinesItem.Name = "";
            InstructionLinesItem.Type = VEItemType.None;
            InstructionLinesItem.DisplayIcon = VEDisplayIconType.VE402;

            CommentedLinesItem = new VEItemUI();
            CommentedLinesItem.Name = "";
            CommentedLinesItem.Type = VEItemType.None;
            CommentedLinesItem.DisplayIcon = VEDisplayIconType.VE402;
        }

        /// <summary>
        /// Must be called after LinesOfCode holds its final counts. "N0" adds group separators with
        /// no decimals in the current culture, so 12345 shows as "12,345" in en-US.
        /// </summary>
        public void Format()
        {
            TotalLinesItem.Name = String.Format(TotalLinesName, LinesOfCode.TotalLines.ToString("N0"));
            InstructionLinesItem.Name = String.Format(InstructionLinesName, LinesOfCode.InstructionLines.ToString("N0"));
            CommentedLinesItem.Name = String.Format(CommentedLinesName, LinesOfCode.CommentedLines.ToString("N0"));
        }

        /// <summary>
        /// The setter can replace the whole object, and Format reads whichever instance is current.
        /// </summary>
        public CSLinesOfCode LinesOfCode { get; set; }

        internal VEItemUI TotalLinesItem { get; private set; }
        internal VEItemUI InstructionLinesItem { get; private set; }
        internal VEItemUI CommentedLinesItem { get; private set; }
    }

    public class CSLinesOfCode
    {
        /// <summary>
        /// Returns a new object and leaves both operands unchanged. A null operand throws
        /// NullReferenceException, and the int sums wrap on overflow in the default unchecked
        /// context.
        /// </summary>
        public static CSLinesOfCode operator +(CSLinesOfCode c1, CSLinesOfCode c2)
        {
            CSLinesOfCode temp = new CSLinesOfCode();
            temp.CommentedLines = c1.CommentedLines + c2.CommentedLines;
            temp.InstructionLines = c1.InstructionLines + c2.InstructionLines;
            temp.TotalLines = c1.TotalLines + c2.TotalLines;
            return temp;
        }

        public int CommentedLines { get; set; }

        public int TotalLines { get; set; }

        public int InstructionLines { get; set; }
    }
}
