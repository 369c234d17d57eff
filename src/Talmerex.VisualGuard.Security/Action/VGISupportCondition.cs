/*
 * Lets an implementer list the condition names predefined for a given target type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Action;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface VGISupportCondition
{
    string[] GetPredefinedConditionList(Type targetType);
}
