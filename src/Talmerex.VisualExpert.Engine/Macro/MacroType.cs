using System;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Define the type of a macro
    /// </summary>
    [Flags]
    public enum MacroType
    {
        /// <summary>
        /// Result is 0, so HasFlag(Result) is always true; compare by equality.
        /// </summary>
        Result = 0,
        Execute = 1
    }
}
