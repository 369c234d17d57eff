/*
 * PBLinesOfCode carries the three counts and can be added field by field. PBLinesOfCodeInfo wraps
 * one PBLinesOfCode with three display items whose names are filled in by Format. Until Format
 * runs, the total item shows its raw "{0}" pattern and the other two items have empty names.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;
using System;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeMetrics
{
  class PBLinesOfCodeInfo
  {
    private string TotalLinesName = "Total lines in scripts : {0}";
    private string InstructionLinesName = "Lines of instructions : {0}";
    private string CommentedLinesName = "Lines of comments : {0}";

    internal PBLinesOfCodeInfo()
    {
      LinesOfCode = new PBLinesOfCode();

      TotalLinesItem = new VEItemUI();
      TotalLinesItem.Name = TotalLinesName;
      TotalLinesItem.Type = VEItemType.PBElement;
      TotalLinesItem.DisplayIcon = VEDisplayIconType.Shared;

      InstructionLinesItem = new VEItemUI();
      InstructionLinesItem.Name = "";
      InstructionLinesItem.Type = VEItemType.PBElement;
      InstructionLinesItem.DisplayIcon = VEDisplayIconType.Shared;

      CommentedLinesItem = new VEItemUI();
      CommentedLinesItem.Name = "";
      CommentedLinesItem.Type = VEItemType.PBElement;
      CommentedLinesItem.DisplayIcon = VEDisplayIconType.Shared;

    }

    /// <summary>
    /// Builds each name with "N0", which adds group separators for the current culture: for
    /// example, 1234 gives "1,234" in English settings.
    /// </summary>
    public void Format()
    {
      TotalLinesItem.Name = string.Format(TotalLinesName, LinesOfCode.TotalLines.ToString("N0"));
      InstructionLinesItem.Name = string.Format(InstructionLinesName, LinesOfCode.InstructionLines.ToString("N0"));
      CommentedLinesItem.Name = string.Format(CommentedLinesName, LinesOfCode.CommentedLines.ToString("N0"));
    }

    public PBLinesOfCode LinesOfCode{

      get;
      set;
    }

    internal VEItemUI TotalLinesItem
    {
      get;
      private set;
    }
    internal VEItemUI InstructionLinesItem
    {
      get;
      private set;
    }
    internal VEItemUI CommentedLinesItem
    {
      get;
      private set;
    }
  }

  public class PBLinesOfCode
  {
    /// <summary>
    /// Returns a new instance holding the field-by-field sums and leaves both operands unchanged; a
    /// null operand throws NullReferenceException.
    /// </summary>
    public static PBLinesOfCode operator+(PBLinesOfCode c1, PBLinesOfCode c2)
    {
      return new PBLinesOfCode()
      {
        CommentedLines = c1.CommentedLines + c2.CommentedLines, 
        InstructionLines = c1.InstructionLines + c2.InstructionLines, 
        TotalLines = c1.TotalLines + c2.TotalLines
      };
    }

    public int CommentedLines { get; set; }
    public int TotalLines { get; set; }
    public int InstructionLines { get; set; }

    public PBLinesOfCode()
    {
    }
  }
}
