/*
 * Evaluates parsed expression trees by walking their nodes, and checks their types in a separate
 * walk over the same nodes. Evaluate passes one EvaluationScope down the tree, and each node
 * evaluates its children before it acts; a member or method with no target reads the scope's
 * context object. GetReturnType does the same walk with a TypeScope: it records problems in the
 * error collection and returns UndeterminedType where a type cannot be known, so the walk
 * continues past the first problem. Assign writes a value into a variable or member, and
 * AssignNode drives it. Operators holds the comparisons, arithmetic and conversions that both
 * walks use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions
{
    /// <summary>
    /// Holds a fixed value built by the parser; evaluation ignores the scope.
    /// </summary>
    internal sealed class LiteralNode : BaseNode
    {
        private readonly object _value;

        internal LiteralNode(object value)
        {
            _value = value;
        }

        internal override object Evaluate(EvaluationScope scope)
        {
            return _value;
        }

        internal override Type GetReturnType(TypeScope scope)
        {
            // A null literal reports typeof(object), which IsUndetermined treats as unknown, so
            // `null + 1` type-checks as UndeterminedType.
            return _value == null ? typeof(object) : _value.GetType();
        }

        public override string ToString()
        {
            // Strings are wrapped in single quotes with no escaping; other values use the
            // invariant culture, so 1.5 prints as 1.5 in any locale.
            return _value is string ? "'" + _value + "'" : Convert.ToString(_value, CultureInfo.InvariantCulture) ?? "null";
        }
    }

    /// <summary>#name: a value of the variables given to the evaluation.</summary>
    internal sealed class VariableNode : BaseNode
    {
        private readonly string _name;

        internal VariableNode(string name)
        {
            _name = name;
        }

        internal override object Evaluate(EvaluationScope scope)
        {
            // Only an absent key throws; a variable that is present with a null value evaluates to
            // null.
            if (scope.Variables == null || !scope.Variables.Contains(_name))
                throw new InvalidOperationException("The variable '#" + _name + "' is not defined.");
            return scope.Variables[_name];
        }

        internal override Type GetReturnType(TypeScope scope)
        {
            // The undefined variable is recorded as an error, but checking continues with
            // UndeterminedType so that later errors are still collected.
            if (scope.Variables == null || !scope.Variables.Contains(_name))
            {
                AddError(scope.Errors, "The variable '#" + _name + "' is not defined.");
                return typeof(UndeterminedType);
            }
            object value = scope.Variables[_name];
            // During checking, a variable's entry may be a Type that stands for its declared type,
            // for example {"user": typeof(User)} makes #user check as User. Any other value gives
            // its runtime type, and null gives UndeterminedType.
            if (value is Type)
                return (Type)value;
            return value == null ? typeof(UndeterminedType) : value.GetType();
        }

        internal override void Assign(EvaluationScope scope, object value)
        {
            if (scope.Variables == null)
                throw new InvalidOperationException("No variables to assign '#" + _name + "'.");
            // The IDictionary indexer setter adds the entry when it is absent, so assigning #name
            // creates the variable if needed.
            scope.Variables[_name] = value;
        }

        public override string ToString()
        {
            return "#" + _name;
        }
    }

    /// <summary>A property or field, of the target or (without target) of the context object.</summary>
    internal sealed class MemberNode : BaseNode
    {
        /// <summary>
        /// IgnoreCase lets `status` reach `Status`, and FlattenHierarchy also finds public static
        /// members of base classes. If two members differ only in case, GetProperty and GetField
        /// throw AmbiguousMatchException.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase | BindingFlags.FlattenHierarchy;
        private readonly BaseNode _target;
        private readonly string _name;

        internal MemberNode(BaseNode target, string name)
        {
            _target = target;
            _name = name;
        }

        private object GetTarget(EvaluationScope scope)
        {
            // A bare name such as `Status` reads from the context object. For `a.b`, the part `a`
            // is evaluated first and b is read from its result.
            return _target == null ? scope.Context : _target.Evaluate(scope);
        }

        internal override object Evaluate(EvaluationScope scope)
        {
            object target = GetTarget(scope);
            if (target == null)
                throw new NullReferenceException("Cannot read '" + _name + "' of null.");
            Type type = target.GetType();
            // The lookup uses the runtime type of the target, so members that exist only on a
            // derived class are found at evaluation.
            PropertyInfo property = type.GetProperty(_name, Flags);
            // Indexed properties need arguments and are skipped here. A property takes precedence
            // over a field with the same name.
            if (property != null && property.GetIndexParameters().Length == 0)
                return property.GetValue(target, null);
            FieldInfo field = type.GetField(_name, Flags);
            if (field != null)
                return field.GetValue(target);
            throw new MissingMemberException(type.FullName, _name);
        }

        internal override Type GetReturnType(TypeScope scope)
        {
            // Checking uses the declared type of the target, and an unknown target type ends the
            // check with UndeterminedType and no error.
            Type type = _target == null ? scope.Context : _target.GetReturnType(scope);
            if (IsUndetermined(type))
                return typeof(UndeterminedType);
            PropertyInfo property = type.GetProperty(_name, Flags);
            if (property != null && property.GetIndexParameters().Length == 0)
                return property.PropertyType;
            FieldInfo field = type.GetField(_name, Flags);
            if (field != null)
                return field.FieldType;
            // An interface or abstract type gets no error because a concrete runtime type may
            // still have the member.
            if (type.IsInterface || type.IsAbstract)
                return typeof(UndeterminedType);
            AddError(scope.Errors, "'" + type.Name + "' has no property or field '" + _name + "'.");
            return typeof(UndeterminedType);
        }

        internal override void Assign(EvaluationScope scope, object value)
        {
            object target = GetTarget(scope);
            if (target == null)
                throw new NullReferenceException("Cannot set '" + _name + "' of null.");
            Type type = target.GetType();
            PropertyInfo property = type.GetProperty(_name, Flags);
            // A read-only property falls through to the field lookup. The value is converted to
            // the member's type first, so "5" assigned to an int property stores 5.
            if (property != null && property.CanWrite)
            {
                property.SetValue(target, Operators.ConvertTo(value, property.PropertyType), null);
                return;
            }
            FieldInfo field = type.GetField(_name, Flags);
            // Readonly fields are skipped, so a member that cannot be written ends in
            // MissingMemberException.
            if (field != null && !field.IsInitOnly)
            {
                field.SetValue(target, Operators.ConvertTo(value, field.FieldType));
                return;
            }
            throw new MissingMemberException(type.FullName, _name);
        }

        public override string ToString()
        {
            return _target == null ? _name : _target + "." + _name;
        }
    }

    /// <summary>target.Name(arguments): the public method of that name whose parameters take the arguments.</summary>
    internal sealed class MethodNode : BaseNode
    {
        private readonly BaseNode _target;
        private readonly string _name;
        private readonly List<BaseNode> _arguments;

        internal MethodNode(BaseNode target, string name, List<BaseNode> arguments)
        {
            _target = target;
            _name = name;
            _arguments = arguments;
        }

        internal override object Evaluate(EvaluationScope scope)
        {
            // The target is evaluated first, then the arguments from left to right. The overload
            // is chosen only afterwards because the choice depends on the runtime values of the
            // arguments.
            object target = _target == null ? scope.Context : _target.Evaluate(scope);
            if (target == null)
                throw new NullReferenceException("Cannot call '" + _name + "' on null.");
            object[] values = new object[_arguments.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = _arguments[i].Evaluate(scope);
            MethodInfo method = FindMethod(target.GetType(), values);
            if (method == null)
                throw new MissingMethodException(target.GetType().FullName, _name);
            // FindMethod only returns methods whose parameter count equals the argument count, so
            // parameters[i] exists for each value. ConvertTo then turns, for example, an Int32 5
            // into an Int64 for a long parameter.
            ParameterInfo[] parameters = method.GetParameters();
            object[] converted = new object[values.Length];
            for (int i = 0; i < values.Length; i++)
                converted[i] = Operators.ConvertTo(values[i], parameters[i].ParameterType);
            // A static method is invoked with a null target. An exception thrown inside the called
            // method arrives wrapped in TargetInvocationException.
            return method.Invoke(method.IsStatic ? null : target, converted);
        }

        /// <summary>
        /// Candidates must match the name, ignoring case, and have exactly as many parameters as
        /// there are arguments; optional and params parameters get no special handling. A null
        /// argument only fits a parameter that is not a value type, and it leaves the match exact.
        /// When every argument is an instance of its parameter type, the method is returned at
        /// once. Otherwise the first candidate whose arguments pass CanConvert is kept, in the
        /// order GetMethods yields, so Add(5) on a List&lt;long&gt; picks Add through a conversion.
        /// </summary>
        private MethodInfo FindMethod(Type type, object[] values)
        {
            MethodInfo best = null;
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy))
            {
                if (!string.Equals(method.Name, _name, StringComparison.OrdinalIgnoreCase))
                    continue;
                ParameterInfo[] parameters = method.GetParameters();
                if (parameters.Length != values.Length)
                    continue;
                bool exact = true;
                bool usable = true;
                for (int i = 0; i < parameters.Length && usable; i++)
                {
                    Type parameterType = parameters[i].ParameterType;
                    if (values[i] == null)
                    {
                        usable = !parameterType.IsValueType;
                        continue;
                    }
                    if (parameterType.IsInstanceOfType(values[i]))
                        continue;
                    exact = false;
                    usable = Operators.CanConvert(values[i], parameterType);
                }
                if (!usable)
                    continue;
                if (exact)
                    return method;
                if (best == null)
                    best = method;
            }
            return best;
        }

        internal override Type GetReturnType(TypeScope scope)
        {
            // Arguments are checked only for the errors they record; their types play no part in
            // the choice.
            Type type = _target == null ? scope.Context : _target.GetReturnType(scope);
            foreach (BaseNode argument in _arguments)
                argument.GetReturnType(scope);
            if (IsUndetermined(type))
                return typeof(UndeterminedType);
            Type found = null;
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy))
            {
                if (string.Equals(method.Name, _name, StringComparison.OrdinalIgnoreCase) && method.GetParameters().Length == _arguments.Count)
                {
                    // Overloads with the same argument count but different return types cannot be
                    // told apart without argument types, so the result is UndeterminedType.
                    if (found != null && found != method.ReturnType)
                        return typeof(UndeterminedType);
                    found = method.ReturnType;
                }
            }
            if (found != null)
                return found;
            // As with members, an interface or abstract type is not reported as an error when no
            // method matches.
            if (type.IsInterface || type.IsAbstract)
                return typeof(UndeterminedType);
            AddError(scope.Errors, "'" + type.Name + "' has no method '" + _name + "' taking " + _arguments.Count + " argument(s).");
            return typeof(UndeterminedType);
        }

        public override string ToString()
        {
            List<string> arguments = _arguments.ConvertAll(a => a.ToString());
            string call = _name + "(" + string.Join(", ", arguments.ToArray()) + ")";
            return _target == null ? call : _target + "." + call;
        }
    }

    /// <summary>target[index]: element of an array or list, or value of a dictionary, or a string's char.</summary>
    internal sealed class IndexerNode : BaseNode
    {
        private readonly BaseNode _target;
        private readonly BaseNode _index;

        internal IndexerNode(BaseNode target, BaseNode index)
        {
            _target = target;
            _index = index;
        }

        internal override object Evaluate(EvaluationScope scope)
        {
            object target = _target.Evaluate(scope);
            object index = _index.Evaluate(scope);
            if (target == null)
                throw new NullReferenceException("Cannot index null.");
            // The checks run in this order: dictionaries take the key unconverted, strings and
            // lists convert the index with Convert.ToInt32, and anything else goes to an Item
            // property. For example, an index of 2.5 rounds to even and gives 2.
            if (target is IDictionary)
                return ((IDictionary)target)[index];
            if (target is string)
                return ((string)target)[Convert.ToInt32(index, CultureInfo.InvariantCulture)];
            if (target is IList)
                return ((IList)target)[Convert.ToInt32(index, CultureInfo.InvariantCulture)];
            // GetProperty("Item") throws AmbiguousMatchException on a type that has several Item
            // overloads. Only an indexer with one parameter is used.
            PropertyInfo indexer = target.GetType().GetProperty("Item");
            if (indexer != null)
            {
                ParameterInfo[] parameters = indexer.GetIndexParameters();
                if (parameters.Length == 1)
                    return indexer.GetValue(target, new object[] { Operators.ConvertTo(index, parameters[0].ParameterType) });
            }
            throw new InvalidOperationException("'" + target.GetType().Name + "' cannot be indexed.");
        }

        internal override Type GetReturnType(TypeScope scope)
        {
            // The index is checked only for its errors. Arrays give their element type, strings
            // give char, and other types give the type of their Item property, for example T for
            // List<T>.
            Type type = _target.GetReturnType(scope);
            _index.GetReturnType(scope);
            if (IsUndetermined(type))
                return typeof(UndeterminedType);
            if (type.IsArray)
                return type.GetElementType();
            if (type == typeof(string))
                return typeof(char);
            PropertyInfo indexer = type.GetProperty("Item");
            return indexer != null ? indexer.PropertyType : typeof(UndeterminedType);
        }

        public override string ToString()
        {
            return _target + "[" + _index + "]";
        }
    }

    /// <summary>
    /// The operator "-" negates numerically; any other operator string is treated as logical not.
    /// </summary>
    internal sealed class UnaryNode : BaseNode
    {
        private readonly string _operator;
        private readonly BaseNode _operand;

        internal UnaryNode(string op, BaseNode operand)
        {
            _operator = op;
            _operand = operand;
        }

        internal override object Evaluate(EvaluationScope scope)
        {
            object value = _operand.Evaluate(scope);
            if (_operator == "-")
                return Operators.Negate(value);
            // Logical not goes through ToBoolean, so `!null` is true and `!'abc'` throws
            // FormatException.
            return !Operators.ToBoolean(value);
        }

        internal override Type GetReturnType(TypeScope scope)
        {
            Type type = _operand.GetReturnType(scope);
            // For "-" the operand's type is passed through unchanged; the other operators report
            // bool.
            return _operator == "-" ? type : typeof(bool);
        }

        public override string ToString()
        {
            return _operator + _operand;
        }
    }

    /// <summary>
    /// The "and" and "or" operators are handled before both sides are evaluated, so they can skip
    /// the right side.
    /// </summary>
    internal sealed class BinaryNode : BaseNode
    {
        private readonly string _operator;
        private readonly BaseNode _left;
        private readonly BaseNode _right;

        internal BinaryNode(string op, BaseNode left, BaseNode right)
        {
            _operator = op;
            _left = left;
            _right = right;
        }

        internal override object Evaluate(EvaluationScope scope)
        {
            switch (_operator)
            {
                case "and":
                    // The right side runs only when it can change the result. For example, in `#u
                    // != null and #u.Active` the member Active is never read on null.
                    return Operators.ToBoolean(_left.Evaluate(scope)) && Operators.ToBoolean(_right.Evaluate(scope));
                case "or":
                    return Operators.ToBoolean(_left.Evaluate(scope)) || Operators.ToBoolean(_right.Evaluate(scope));
            }
            // All other operators evaluate both sides, left first.
            object left = _left.Evaluate(scope);
            object right = _right.Evaluate(scope);
            switch (_operator)
            {
                case "==": return Operators.AreEqual(left, right);
                case "!=": return !Operators.AreEqual(left, right);
                case "<": return Operators.Compare(left, right) < 0;
                case "<=": return Operators.Compare(left, right) <= 0;
                case ">": return Operators.Compare(left, right) > 0;
                case ">=": return Operators.Compare(left, right) >= 0;
                // The remaining operators go to Arithmetic, whose switch treats anything other
                // than + - * / as %.
                default: return Operators.Arithmetic(_operator, left, right);
            }
        }

        internal override Type GetReturnType(TypeScope scope)
        {
            Type left = _left.GetReturnType(scope);
            Type right = _right.GetReturnType(scope);
            switch (_operator)
            {
                case "and":
                case "or":
                case "==":
                case "!=":
                case "<":
                case "<=":
                case ">":
                case ">=":
                    return typeof(bool);
            }
            // This test comes before the unknown-type test, so `#x + 'a'` checks as string even
            // when #x is undetermined.
            if (_operator == "+" && (left == typeof(string) || right == typeof(string)))
                return typeof(string);
            if (IsUndetermined(left) || IsUndetermined(right))
                return typeof(UndeterminedType);
            // Both sides are known here, and they get the numeric promotion that Arithmetic also
            // uses, for example int and long give long.
            return Operators.ArithmeticType(left, right);
        }

        public override string ToString()
        {
            return "(" + _left + " " + _operator + " " + _right + ")";
        }
    }

    internal sealed class ConditionalNode : BaseNode
    {
        private readonly BaseNode _condition;
        private readonly BaseNode _whenTrue;
        private readonly BaseNode _whenFalse;

        internal ConditionalNode(BaseNode condition, BaseNode whenTrue, BaseNode whenFalse)
        {
            _condition = condition;
            _whenTrue = whenTrue;
            _whenFalse = whenFalse;
        }

        internal override object Evaluate(EvaluationScope scope)
        {
            // Only the chosen branch is evaluated, so the other branch's errors or side effects
            // never happen.
            return Operators.ToBoolean(_condition.Evaluate(scope)) ? _whenTrue.Evaluate(scope) : _whenFalse.Evaluate(scope);
        }

        internal override Type GetReturnType(TypeScope scope)
        {
            // The condition is checked only for the errors it records.
            _condition.GetReturnType(scope);
            Type whenTrue = _whenTrue.GetReturnType(scope);
            Type whenFalse = _whenFalse.GetReturnType(scope);
            // The branches must have identical types: int and long give UndeterminedType, and no
            // promotion is attempted.
            return whenTrue == whenFalse ? whenTrue : typeof(UndeterminedType);
        }

        public override string ToString()
        {
            return "(" + _condition + " ? " + _whenTrue + " : " + _whenFalse + ")";
        }
    }

    /// <summary>path = value; only when the evaluation allows assignment. Gives the value assigned.</summary>
    internal sealed class AssignNode : BaseNode
    {
        private readonly BaseNode _target;
        private readonly BaseNode _value;

        internal AssignNode(BaseNode target, BaseNode value)
        {
            _target = target;
            _value = value;
        }

        internal override object Evaluate(EvaluationScope scope)
        {
            // The check runs before the value is evaluated, so a forbidden assignment causes no
            // side effects. The target's own subexpressions, such as `a` in `a.b`, are evaluated
            // only after the value.
            if (!scope.AllowAssignment)
                throw new InvalidOperationException("Assignment is not allowed in this expression: " + this);
            object value = _value.Evaluate(scope);
            _target.Assign(scope, value);
            return value;
        }

        internal override Type GetReturnType(TypeScope scope)
        {
            if (!scope.AllowAssignment)
                AddError(scope.Errors, "Assignment is not allowed in this expression: " + this);
            // The target is checked only for its errors; the type of the result is the type of the
            // assigned value.
            _target.GetReturnType(scope);
            return _value.GetReturnType(scope);
        }

        public override string ToString()
        {
            return _target + " = " + _value;
        }
    }

    /// <summary>Conversions and operators on the values of the expressions.</summary>
    internal static class Operators
    {
        /// <summary>
        /// Null is false. Strings go through bool.Parse, which accepts "true" or "false" in any
        /// case and throws FormatException on other text. Numbers are true when non-zero, and
        /// values that are not IConvertible throw InvalidCastException.
        /// </summary>
        internal static bool ToBoolean(object value)
        {
            if (value == null)
                return false;
            if (value is bool)
                return (bool)value;
            if (value is string)
                return bool.Parse((string)value);
            return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Only the exact boxed primitive numeric types count, so char, bool and enums are not
        /// numbers.
        /// </summary>
        internal static bool IsNumber(object value)
        {
            return value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint
                || value is long || value is ulong || value is float || value is double || value is decimal;
        }

        /// <summary>
        /// Null equals only null. Numbers compare by value across types, so 1 == 1.0 is true. An
        /// enum and a string compare by name ignoring case, so Status.Active == 'active' is true.
        /// Anything else uses Equals, so 1 == '1' is false.
        /// </summary>
        internal static bool AreEqual(object left, object right)
        {
            if (left == null || right == null)
                return left == null && right == null;
            if (IsNumber(left) && IsNumber(right))
                return Compare(left, right) == 0;
            if (left.GetType().IsEnum && right is string)
                return string.Equals(left.ToString(), (string)right, StringComparison.OrdinalIgnoreCase);
            if (right.GetType().IsEnum && left is string)
                return string.Equals(right.ToString(), (string)left, StringComparison.OrdinalIgnoreCase);
            return left.Equals(right);
        }

        internal static int Compare(object left, object right)
        {
            if (IsNumber(left) && IsNumber(right))
            {
                // If either side is float or double, both are compared as double; otherwise
                // decimal keeps long values exact. For example, 3 against 2.5m compares as decimal
                // and is greater.
                if (left is double || left is float || right is double || right is float)
                    return Convert.ToDouble(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(right, CultureInfo.InvariantCulture));
                return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
            }
            // Strings compare ordinally, so 'B' < 'a' because uppercase letters have lower code
            // points.
            if (left is string && right is string)
                return string.CompareOrdinal((string)left, (string)right);
            IComparable comparable = left as IComparable;
            if (comparable == null)
                throw new InvalidOperationException("Values of type '" + (left == null ? "null" : left.GetType().Name) + "' cannot be compared.");
            // Otherwise the left value must be IComparable, and a null left throws here. A right
            // value of another type is first converted to the left value's type.
            return comparable.CompareTo(right != null && left.GetType() != right.GetType() ? ConvertTo(right, left.GetType()) : right);
        }

        /// <summary>
        /// Int, long, double and float keep their type; every other value goes through decimal. So
        /// a short or the string "5" gives -5m, and null gives 0m because Convert.ToDecimal returns
        /// 0 for null.
        /// </summary>
        internal static object Negate(object value)
        {
            if (value is int) return -(int)value;
            if (value is long) return -(long)value;
            if (value is double) return -(double)value;
            if (value is float) return -(float)value;
            return -Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        internal static object Arithmetic(string op, object left, object right)
        {
            // Concatenation comes first and Convert.ToString turns null into an empty string, so
            // 'a' + null gives "a".
            if (op == "+" && (left is string || right is string))
                return Convert.ToString(left, CultureInfo.InvariantCulture) + Convert.ToString(right, CultureInfo.InvariantCulture);
            if (left == null || right == null)
                throw new NullReferenceException("Operator '" + op + "' applied to null.");
            // Both operands are converted to the promoted type: 7 / 2 gives 3, 7 / 2.0 gives 3.5
            // as a double, and 7 / 2m gives 3.5m. Integer or decimal division by zero throws
            // DivideByZeroException, while double division gives Infinity or NaN.
            Type type = ArithmeticType(left.GetType(), right.GetType());
            if (type == typeof(double))
            {
                double a = Convert.ToDouble(left, CultureInfo.InvariantCulture), b = Convert.ToDouble(right, CultureInfo.InvariantCulture);
                switch (op) { case "+": return a + b; case "-": return a - b; case "*": return a * b; case "/": return a / b; default: return a % b; }
            }
            if (type == typeof(decimal))
            {
                decimal a = Convert.ToDecimal(left, CultureInfo.InvariantCulture), b = Convert.ToDecimal(right, CultureInfo.InvariantCulture);
                switch (op) { case "+": return a + b; case "-": return a - b; case "*": return a * b; case "/": return a / b; default: return a % b; }
            }
            if (type == typeof(long))
            {
                long a = Convert.ToInt64(left, CultureInfo.InvariantCulture), b = Convert.ToInt64(right, CultureInfo.InvariantCulture);
                switch (op) { case "+": return a + b; case "-": return a - b; case "*": return a * b; case "/": return a / b; default: return a % b; }
            }
            // Every other pair of types falls back to int, so '3' - 1 converts "3" and gives 2.
            int x = Convert.ToInt32(left, CultureInfo.InvariantCulture), y = Convert.ToInt32(right, CultureInfo.InvariantCulture);
            switch (op) { case "+": return x + y; case "-": return x - y; case "*": return x * y; case "/": return x / y; default: return x % y; }
        }

        /// <summary>
        /// Double or float wins over decimal, so 1.5 + 2m is computed as a double. A uint or ulong
        /// on either side widens the result to long.
        /// </summary>
        internal static Type ArithmeticType(Type left, Type right)
        {
            if (left == typeof(double) || right == typeof(double) || left == typeof(float) || right == typeof(float))
                return typeof(double);
            if (left == typeof(decimal) || right == typeof(decimal))
                return typeof(decimal);
            if (left == typeof(long) || right == typeof(long) || left == typeof(ulong) || right == typeof(ulong) || left == typeof(uint) || right == typeof(uint))
                return typeof(long);
            return typeof(int);
        }

        /// <summary>
        /// FindMethod uses this to test whether an argument can reach a parameter type. Only the
        /// kinds of values are compared, not their content, so "abc" passes for an int parameter
        /// and ConvertTo later throws FormatException.
        /// </summary>
        internal static bool CanConvert(object value, Type type)
        {
            if (value == null)
                return !type.IsValueType;
            if (type.IsInstanceOfType(value))
                return true;
            if (type.IsEnum)
                return value is string || IsNumber(value);
            return value is IConvertible && typeof(IConvertible).IsAssignableFrom(type);
        }

        internal static object ConvertTo(object value, Type type)
        {
            // Null and values that already fit the type are returned as they are.
            if (value == null || type.IsInstanceOfType(value))
                return value;
            // Nullable targets are unwrapped, so "5" converted to int? becomes 5.
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            // Enum names are parsed ignoring case, and numbers map to the enum value with that
            // number.
            if (underlying.IsEnum)
                return value is string ? Enum.Parse(underlying, (string)value, true) : Enum.ToObject(underlying, value);
            // ChangeType uses the invariant culture, so "1.5" becomes 1.5 in any locale.
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(underlying))
                return Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
            // This covers types that are not IConvertible, for example a string converted to a
            // Guid through its TypeConverter.
            System.ComponentModel.TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(underlying);
            if (converter != null && converter.CanConvertFrom(value.GetType()))
                return converter.ConvertFrom(null, CultureInfo.InvariantCulture, value);
            // A value with no conversion is returned unchanged, and the reflection call that
            // receives it rejects the mismatch.
            return value;
        }
    }
}
