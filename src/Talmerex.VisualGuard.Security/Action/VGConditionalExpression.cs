using System;
using CodeDom = System.CodeDom;
using System.ComponentModel;
using System.Reflection.Emit;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Scripting.Expressions;

namespace Talmerex.VisualGuard.Security.Action
{
  /// <summary>
  /// Defines a conditional expression including a boolean expression and a custom error message.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class VGConditionalExpression: VGRuntimeExpression
  {
    internal VGConditionalExpression(string expression)
      : base(expression)
    { }


    /// <summary>
    /// Evaluates the conditional expression.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="eventArgs">The event args.</param>
    /// <param name="permission">The VGIGrantedPermission object associated with this policy. The VGIGrantedPermission object must be a VGRuntimePermission object to allow expressions evaluation.</param>
    /// <param name="targetType">The target type.</param>
    /// <returns>Evaluated expression.</returns>
    public bool EvaluateCondition(object target, object[] eventArgs, VGRuntimePermission permission, Type targetType)
    {
      // An empty condition always passes, so an action without a condition runs unconditionally.
      if (IsEmpty)
      {
        return true;
      }
      else
      {

        object result = base.Evaluate(target, eventArgs, permission);
        // Non-bool results go through BooleanConverter, which throws when the value cannot be
        // converted.
        if (result is bool)
          return (bool)result;
        else
          return (bool)new BooleanConverter().ConvertFrom(result);
      }
    }

    /// <summary>
    /// Checks the expression against a target type and a VGIGrantedPermission object.
    /// </summary>
    /// <param name="targetType">The target type.</param>
    /// <param name="eventArgsType">The event args type.</param>
    /// <param name="permission">The VGIGrantedPermission object associated with this policy. The VGIGrantedPermission object must be a VGRuntimePermission object to allow expressions evaluation.</param>
    /// <param name="returnType">The evaluated expression type.</param>
    /// <param name="errors">The errors collections. Contains the expression check errors.</param>
    /// <param name="currentValueType">The type of the current value.</param>
    /// <returns>True if the expression is valid or False otherwise.</returns>
    public override bool Check(Type targetType, Type eventArgsType, VGIGrantedPermission permission, out Type returnType, CodeDom.Compiler.CompilerErrorCollection errors, Type currentValueType)
    {
      try
      {
        // Only the emptiness test is guarded here; errors from the base check are reported by the
        // base itself.
        if (IsEmpty)
        {
          // Mirrors EvaluateCondition, where an empty expression evaluates to true.
          returnType = typeof(bool);
          return true;
        }
      }
      catch (Exception ex)
      {
        ExpressionErrorHelper.AddError(errors, ex, null);
        // UndeterminedType tells callers no return type could be inferred.
        returnType = typeof(UndeterminedType);
        return false;
      }
      // The current value type is passed as null, so a condition cannot depend on a current value.
      return base.Check(targetType, eventArgsType, permission, out returnType, errors, null);
    }
  }
}
