// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Data.Filtering.
namespace DevExpress.Data.Filtering
{
    public class BetweenOperator : DevExpress.Data.Filtering.CriteriaOperator
    {
        public object BeginExpression(params object[] args) { return null; }
        public object EndExpression(params object[] args) { return null; }
        public object TestExpression { get; set; }
    }

    public class BinaryOperator : DevExpress.Data.Filtering.CriteriaOperator
    {
        public object LeftOperand { get; set; }
        public object OperatorType { get; set; }
        public object RightOperand { get; set; }
    }

    public enum BinaryOperatorType { Equal, Greater, GreaterOrEqual, Less, LessOrEqual, NotEqual }

    public class CriteriaOperator
    {
        public object Parse(params object[] args) { return null; }
        public object ReferenceEqualsNull { get; set; }
    }

    public class FunctionOperator : DevExpress.Data.Filtering.CriteriaOperator
    {
        public System.Collections.IList Operands { get; set; }
        public object OperatorType { get; set; }
    }

    public enum FunctionOperatorType { Contains, EndsWith, StartsWith }

    public class GroupOperator : DevExpress.Data.Filtering.CriteriaOperator
    {
        public System.Collections.IList Operands { get; set; }
        public object OperatorType { get; set; }
    }

    public enum GroupOperatorType { And, Or }

    public class InOperator : DevExpress.Data.Filtering.CriteriaOperator
    {
        public object LeftOperand { get; set; }
        public System.Collections.IList Operands { get; set; }
    }

    public class OperandProperty : DevExpress.Data.Filtering.CriteriaOperator
    {
        public string PropertyName { get; set; }
    }

    public class OperandValue : DevExpress.Data.Filtering.CriteriaOperator
    {
        public object Value { get; set; }
    }

    public class UnaryOperator : DevExpress.Data.Filtering.CriteriaOperator
    {
        public object Operand { get; set; }
        public object OperatorType { get; set; }
    }

    public enum UnaryOperatorType { IsNull, Not }

}
