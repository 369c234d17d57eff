/*
 * Flag set for module operation status; Pending is 0, and as an example Success combined with
 * MessageBox gives 10.
 */
using System;

namespace Talmerex.VisualGuard.Security.Module
{
    [Flags]
    public enum VGStatusModuleOperation
    {
        Pending = 0,
        Failed = 1,
        Success = 2,
        Action = 4,
        MessageBox = 8,
        DisplaySelection = 16,
        DisplaySelectionMultiSelection = 32,
        SenderEmail = 64,
    }
}
