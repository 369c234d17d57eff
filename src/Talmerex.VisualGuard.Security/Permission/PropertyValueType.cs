/*
 * Origin kind of a permission property value, with None as 0.
 */
using System;

namespace Talmerex.VisualGuard.Security.Permission
{
    [Serializable]
    public enum PropertyValueType
    {
        None,
        System,
        VisualGuard,
        External
    }
}
