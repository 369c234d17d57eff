using System;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// Combinable display styles for an item template. For example, Fullname | GreyTitle gives 17.
    /// </summary>
    [Flags]
    public enum VEItemTemplateOptions
    {
        None = 0,
        Fullname = 1,
        RedDescription = 2,
        GreyItalicDescription = 4,
        GreyItalicTitle = 8,
        GreyTitle = 16,
        BoldUnderline = 32
    }
}
