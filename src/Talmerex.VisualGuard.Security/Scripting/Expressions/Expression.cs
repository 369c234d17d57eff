using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions
{
    /// <summary>
    /// Marks a type that the type-checking pass could not determine (for example the result of a
    /// member of an object whose type is only known at run time).
    /// </summary>
    public sealed class UndeterminedType
    {
        private UndeterminedType()
        {
        }
    }

    /// <summary>
    /// Expression language of the dynamic permissions and workflows. The grammar understood:
    /// literals ('text', "text", numbers, true, false, null), #variable (from the variables
    /// given), names of properties/fields of the context object, member access a.b, method calls
    /// a.b(x, y), indexers a[i], unary ! - not, * / %, + -, comparisons == != &lt;&gt; &lt; &lt;= &gt; &gt;=,
    /// and/&amp;&amp;, or/||, the conditional c ? x : y, parentheses, and (when allowed) the assignment
    /// path = value.
    /// </summary>
    internal sealed class Expression : IExpression
    {
        private readonly BaseNode _root;

        private Expression(BaseNode root)
        {
            _root = root;
        }

        /// <summary>Parses the text; a syntax error throws a FormatException giving its position.</summary>
        public static IExpression Parse(string expression)
        {
            if (expression == null)
                throw new ArgumentNullException("expression");
            Parser parser = new Parser(expression);
            return new Expression(parser.ParseAll());
        }

        public object GetValue()
        {
            return GetValue(null, null, false);
        }

        public object GetValue(object context)
        {
            return GetValue(context, null, false);
        }

        public object GetValue(object context, IDictionary variables)
        {
            return GetValue(context, variables, false);
        }

        public object GetValue(object context, IDictionary variables, bool allowAssignment)
        {
            return _root.Evaluate(new EvaluationScope(context, variables, allowAssignment));
        }

        public Type EvaluateReturnType(Type context, IDictionary variables, CompilerErrorCollection errors)
        {
            return EvaluateReturnType(context, variables, errors, false);
        }

        public Type EvaluateReturnType(Type context, IDictionary variables, CompilerErrorCollection errors, bool allowAssignment)
        {
            return _root.GetReturnType(new TypeScope(context, variables, errors, allowAssignment));
        }

        public void SetValue(object context, object newValue)
        {
            SetValue(context, null, newValue);
        }

        public void SetValue(object context, IDictionary variables, object newValue)
        {
            _root.Assign(new EvaluationScope(context, variables, true), newValue);
        }

        public override string ToString()
        {
            return _root.ToString();
        }
    }

    /// <summary>Errors of the expression checks written in a CompilerErrorCollection.</summary>
    internal static class ExpressionErrorHelper
    {
        public static void AddError(CompilerErrorCollection errors, Exception exception, IToken token)
        {
            if (errors == null)
                return;
            CompilerError error = new CompilerError();
            error.ErrorText = exception == null ? string.Empty : exception.Message;
            if (token != null)
            {
                error.Line = token.getLine();
                error.Column = token.getColumn();
            }
            errors.Add(error);
        }

        /// <summary>One line per error or warning: "error: text" / "warning: text".</summary>
        public static string ConvertToString(CompilerErrorCollection errors)
        {
            if (errors == null || errors.Count == 0)
                return string.Empty;
            StringBuilder builder = new StringBuilder();
            foreach (CompilerError error in errors)
            {
                if (builder.Length > 0)
                    builder.AppendLine();
                builder.Append(error.IsWarning ? "warning: " : "error: ").Append(error.ErrorText);
            }
            return builder.ToString();
        }
    }

    internal sealed class EvaluationScope
    {
        internal EvaluationScope(object context, IDictionary variables, bool allowAssignment)
        {
            Context = context;
            Variables = variables;
            AllowAssignment = allowAssignment;
        }

        internal object Context;
        internal readonly IDictionary Variables;
        internal readonly bool AllowAssignment;
    }

    internal sealed class TypeScope
    {
        internal TypeScope(Type context, IDictionary variables, CompilerErrorCollection errors, bool allowAssignment)
        {
            Context = context;
            Variables = variables;
            Errors = errors;
            AllowAssignment = allowAssignment;
        }

        internal Type Context;
        internal readonly IDictionary Variables;
        internal readonly CompilerErrorCollection Errors;
        internal readonly bool AllowAssignment;
    }

    /// <summary>Node of a parsed expression.</summary>
    internal abstract class BaseNode
    {
        internal abstract object Evaluate(EvaluationScope scope);

        internal abstract Type GetReturnType(TypeScope scope);

        internal virtual void Assign(EvaluationScope scope, object value)
        {
            throw new InvalidOperationException("The expression '" + this + "' cannot be assigned.");
        }

        /// <summary>Adds a warning (not an error) to the collection.</summary>
        public static void AddWarning(CompilerErrorCollection errors, string text, IToken token)
        {
            if (errors == null)
                return;
            CompilerError warning = new CompilerError();
            warning.IsWarning = true;
            warning.ErrorText = text;
            if (token != null)
            {
                warning.Line = token.getLine();
                warning.Column = token.getColumn();
            }
            errors.Add(warning);
        }

        internal static void AddError(CompilerErrorCollection errors, string text)
        {
            if (errors == null)
                return;
            CompilerError error = new CompilerError();
            error.ErrorText = text;
            errors.Add(error);
        }

        internal static bool IsUndetermined(Type type)
        {
            return type == null || type == typeof(UndeterminedType) || type == typeof(object);
        }
    }
}
