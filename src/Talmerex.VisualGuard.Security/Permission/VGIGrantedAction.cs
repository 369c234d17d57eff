/*
 * Cloneable granted action exposing its id, action type, display name and description.
 */
using System;

namespace Talmerex.VisualGuard.Security.Permission
{
    public interface VGIGrantedAction: ICloneable
    {
        Guid Id { get; }
        string ActionType { get; }
        string DisplayName { get; }
        string Description { get; }
    }
}
