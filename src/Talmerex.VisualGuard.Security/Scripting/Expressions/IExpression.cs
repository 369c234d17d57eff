/*
 * Declares an evaluable expression: values are read with more and more inputs (context object,
 * variable dictionary, assignment flag), the result type can be inferred from a context type with
 * errors collected, and values can be written back into a context.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions
{
    [TypeConverter(typeof(ExpressionConverter))]
    internal interface IExpression {

        object GetValue();
        object GetValue(object context);
        object GetValue(object context, IDictionary variables);
        object GetValue(object context, IDictionary variables, bool allowAssignment);

        Type EvaluateReturnType(Type context, IDictionary variables, CompilerErrorCollection errors);
        Type EvaluateReturnType(Type context, IDictionary variables, CompilerErrorCollection errors, bool allowAssignment);

        void SetValue(object context, object newValue);
        void SetValue(object context, IDictionary variables, object newValue);
    }

}
