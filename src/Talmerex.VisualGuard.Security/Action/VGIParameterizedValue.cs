/*
 * Contract for a value that SetValue writes into a target's field or property at run time, given a
 * permission and event arguments. CheckArguments checks the setup ahead of time and returns text,
 * and RenamePermissionArgument returns a bool. The attribute hides it from IntelliSense.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Talmerex.VisualGuard.Security.Permission;
using System.Reflection;
using Talmerex.VisualGuard.Security.Scripting.Expressions.Reflection.Dynamic;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Action;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface VGIParameterizedValue : ICloneable
{
    void SetValue(object field, SafeProperty prop, VGRuntimePermission permission, object target, Type targetType, object[] eventArgs);
    string CheckArguments(string fieldName, Type targetType, PropertyInfo prop, VGIGrantedPermission permission, string eventName);
    string Expression { get; }
    bool RenamePermissionArgument(VGIGrantedPermission permission);
}
