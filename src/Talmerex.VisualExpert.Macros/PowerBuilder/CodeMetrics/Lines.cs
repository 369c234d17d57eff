/*
 * Records a category for each source line number and tallies instruction and comment lines from
 * those categories. A line set to Instruction_Comment counts on both sides.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeMetrics
{
  class Lines
  {
    public const int Comment = 1;
    public const int Instruction_Comment = 2;
    public const int Instruction = 3;

    /// <summary>
    /// Line number to category code; each line number has at most one entry, and the latest set
    /// wins.
    /// </summary>
    private Dictionary<int, int> _lines = new Dictionary<int, int>();

    /// <summary>
    /// Reading a line never recorded returns 0, which matches none of the categories.
    /// </summary>
    public int this[int index]
    {
      get
      {
        int returnValue = 0;

        if (_lines.TryGetValue(index, out returnValue))
        {
          return returnValue;
        }

        return 0;
      }
      set
      {
        if (_lines.ContainsKey(index))
        {
          _lines[index] = value;
        }
        else
        {
          _lines.Add(index, value);
        }
      }
    }

    /// <summary>
    /// Tallies recorded lines by category; any value other than 1, 2 or 3 is ignored.
    /// </summary>
    public void Count(out int instruction, out int comment)
    {
      instruction = 0;
      comment = 0;

      foreach (int value in _lines.Values)
      {
        switch (value)
        {
          case Comment:
            comment++;
            break;
          case Instruction_Comment:
            comment++;
            instruction++;
            break;
          case Instruction:
            instruction++;
            break;
        }
      }
    }
  }
}
