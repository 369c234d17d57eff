/*
 * Helpers for writing ClosedXML worksheets. One writes a text value into a cell whose row and
 * column numbers arrive as strings. The other maps a VEMatrixCellStyle preset onto an IXLStyle by
 * setting alignment, font, fill and borders. The presets describe a matrix layout: a title,
 * rotated column headers, first-column cells and body cells. Their even and odd variants differ
 * only in background fill, so neighbouring rows or columns alternate between a shaded fill and
 * white.
 */
using ClosedXML.Excel;
using System;

namespace Talmerex.VisualExpert.Engine.API.Helper
{
    public static class ClosedXMLHelper
    {
   

        /// <summary>
        /// Presets understood by Applystyle. In each Even/Odd pair every property matches except
        /// the fill: the Even variant gets the shaded fill (220, 230, 241) and the Odd variant gets
        /// white.
        /// </summary>
        public enum VEMatrixCellStyle
        {
            TitleStyle,
            HeaderColOddStyle,
            HeaderColEvenStyle,
            MemberRowFixedColEvenStyle,
            MemberRowFixedColOddStyle,
            MemberRowEvenStyle,
            MemberRowOddStyle,
            FixedColumnStyle
        }

        /// <summary>
        /// Row and column are parsed with Convert.ToInt32 before the sheet is touched, so a
        /// non-numeric string throws FormatException and a too-large one throws OverflowException.
        /// ClosedXML numbers rows and columns from 1, so row "3" with col "2" writes into B3.
        /// </summary>
        public static void FillCellValue(string row, string col, string value, IXLWorksheet sheet)
        {
            sheet.Cell(Convert.ToInt32(row), Convert.ToInt32(col)).Value = value;
        }

        /// <summary>
        /// Each case assigns only the properties it lists and leaves the rest of the style as it
        /// was. For example, FixedColumnStyle sets rotation to 0 and the header styles set it to
        /// 90, but the member-row and title styles set no rotation, so a cell restyled from a
        /// header to a member row keeps its 90-degree text. A value without a case falls out of the
        /// switch with no change.
        /// </summary>
        public static void Applystyle(IXLStyle style, VEMatrixCellStyle cellStyle)
        {
            switch (cellStyle)
            {
                // Fixed column: bold 16pt white text centred both ways on a coloured fill with
                // thin black borders. Rotation is set back to 0 explicitly, so a cell that earlier
                // had a header style loses its rotated text.
                case VEMatrixCellStyle.FixedColumnStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Alignment.SetTextRotation(0);
                    style.Font.Bold = true;
                    style.Font.FontSize = 16;
                    style.Font.FontColor = XLColor.White;
                    style.Fill.BackgroundColor = XLColor.FromArgb(79, 129, 189);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;

                // First-column cell of an even member row: normal 11pt left-aligned text with thin
                // (149, 179, 215) borders and the shaded fill. It matches MemberRowEvenStyle
                // except for the left alignment.
                case VEMatrixCellStyle.MemberRowFixedColEvenStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.FromArgb(220, 230, 241);
                    break;

                // Odd counterpart of MemberRowFixedColEvenStyle; the only difference is the white
                // fill.
                case VEMatrixCellStyle.MemberRowFixedColOddStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.White;
                    break;

                // Body cell of an even member row: the same as the even first-column style, but
                // the text is centred.
                case VEMatrixCellStyle.MemberRowEvenStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.FromArgb(220, 230, 241);
                    break;

                // Odd body cell: the same as MemberRowEvenStyle except for the white fill.
                case VEMatrixCellStyle.MemberRowOddStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.White;
                    break;

                // Title: bold 17pt black text, centred, on a WhiteSmoke fill with thin black
                // borders. It is the only preset that sets Indent, so any indent left by an
                // earlier style is cleared to 0.
                case VEMatrixCellStyle.TitleStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Indent = 0;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = true;
                    style.Font.FontSize = 17;
                    style.Font.FontColor = XLColor.Black;
                    style.Fill.BackgroundColor = XLColor.WhiteSmoke;
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;

                // Even column header: 11pt text rotated 90 degrees and aligned to the bottom of
                // the cell, with the shaded fill and thin (149, 179, 215) borders.
                case VEMatrixCellStyle.HeaderColEvenStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;
                    style.Alignment.SetTextRotation(90);
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.FromArgb(220, 230, 241);
                    break;

                // Odd column header: the same as HeaderColEvenStyle except for the white fill.
                case VEMatrixCellStyle.HeaderColOddStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;
                    style.Alignment.SetTextRotation(90);
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.White;
                    break;
            }
        }
    }
}
