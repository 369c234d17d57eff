// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Data.Filtering: the filter criteria tree (groups, binary/unary/function/in/between operators over properties and values).
namespace DevExpress.Data.Filtering
{
    using System.Collections.Generic;
    using System.Linq;

    public abstract class CriteriaOperator
    {
        /// <summary>Parses the forms "Func([Property], ?)" and "[Property] op ?" (op one of = <> > >= < <=), taking the values in order.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            int next = 0;
            CriteriaOperator Operand(string text)
            {
                text = text.Trim();
                if (text.StartsWith("[") && text.EndsWith("]")) return new OperandProperty(text.Substring(1, text.Length - 2));
                if (text == "?") return new OperandValue(parameters[next++]);
                if (text.StartsWith("'") && text.EndsWith("'")) return new OperandValue(text.Substring(1, text.Length - 2).Replace("''", "'"));
                if (decimal.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var number)) return new OperandValue(number);
                throw new System.FormatException("Unsupported operand: " + text);
            }
            // Only "Func([Property], ...)" and "[Property] op value" are read here, and anything
            // else throws FormatException. DevExpress's Parse reads the whole criteria language,
            // including And, Or, Not, In, Between and Is Null.
            var s = criteria.Trim();
            int open = s.IndexOf('(');
            if (open > 0 && s.EndsWith(")") && System.Enum.TryParse(s.Substring(0, open).Trim(), true, out FunctionOperatorType function))
                return new FunctionOperator(function, s.Substring(open + 1, s.Length - open - 2).Split(',').Select(Operand).ToArray());
            foreach (var op in new[] { ("<>", BinaryOperatorType.NotEqual), (">=", BinaryOperatorType.GreaterOrEqual), ("<=", BinaryOperatorType.LessOrEqual), ("=", BinaryOperatorType.Equal), (">", BinaryOperatorType.Greater), ("<", BinaryOperatorType.Less) })
            {
                int at = s.IndexOf(op.Item1, System.StringComparison.Ordinal);
                if (at > 0) return new BinaryOperator(Operand(s.Substring(0, at)), Operand(s.Substring(at + op.Item1.Length)), op.Item2);
            }
            throw new System.FormatException("Unsupported criteria: " + criteria);
        }
    }

    public static class CriteriaOperatorExtensions
    {
        public static bool ReferenceEqualsNull(this CriteriaOperator criteria) { return ReferenceEquals(criteria, null); }
    }

    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator() { }
        public BetweenOperator(CriteriaOperator test, CriteriaOperator begin, CriteriaOperator end) { TestExpression = test; BeginExpression = begin; EndExpression = end; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }
        public CriteriaOperator TestExpression { get; set; }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator() { }
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public CriteriaOperator LeftOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
        public CriteriaOperator RightOperand { get; set; }
    }

    /// <summary>
    /// Has only the comparison kinds. DevExpress's BinaryOperatorType also has arithmetic and
    /// bitwise kinds such as Plus and BitwiseAnd.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator() { }
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands.AddRange(operands); }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        public FunctionOperatorType OperatorType { get; set; }
    }

    /// <summary>
    /// Has only three functions. DevExpress's FunctionOperatorType has many more, such as Iif,
    /// IsNull, Upper and Len.
    /// </summary>
    public enum FunctionOperatorType { Contains, StartsWith, EndsWith }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() { }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) { OperatorType = type; Operands.AddRange(operands); }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        public GroupOperatorType OperatorType { get; set; }
    }

    public enum GroupOperatorType { And, Or }

    public class InOperator : CriteriaOperator
    {
        public InOperator() { }
        public InOperator(CriteriaOperator left, IEnumerable<CriteriaOperator> operands) { LeftOperand = left; Operands.AddRange(operands); }
        public InOperator(string propertyName, System.Collections.IEnumerable values) : this(new OperandProperty(propertyName), values.Cast<object>().Select(v => (CriteriaOperator)new OperandValue(v))) { }
        public CriteriaOperator LeftOperand { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator() { }
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public CriteriaOperator Operand { get; set; }
        public UnaryOperatorType OperatorType { get; set; }
    }

    /// <summary>
    /// DevExpress's UnaryOperatorType also has Minus, Plus and BitwiseNot.
    /// </summary>
    public enum UnaryOperatorType { IsNull, Not }
}
