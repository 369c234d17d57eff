using System;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Keyboard keys and modifiers of the console shortcuts; values are those of the Windows
    /// virtual-key codes, so they convert one to one to the UI toolkit's key values.
    /// </summary>
    [Flags]
    public enum Keys
    {
        None = 0,
        D = 68,
        F = 70,
        Control = 0x20000,
    }
}
