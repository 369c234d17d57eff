/*
 * Converts filters in both directions between DevExpress criteria operator trees and the VE filter
 * model of VEFilterGroup and VEFilterField nodes. ConvertDevExpressFilter dispatches on the
 * operator's runtime type and recurses through groups, turning each leaf comparison into a field
 * with a property name, an operator and a value. ConvertVEFilter walks the VE tree back and builds
 * a binary, function, unary or IN operator for each field. Both directions drop null children and
 * unwrap groups left with one child, and both throw NotSupportedException for shapes they cannot
 * map. A round trip does not always keep the shape: a BETWEEN comes back as an AND group of two
 * comparisons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    /// <summary>
    /// Every member is static and there is no state; each conversion builds new objects from its
    /// input.
    /// </summary>
    public class VEDevExpressFilterHelper
    {
        /// <summary>
        /// Converts a DevExpress criteria operator to a Talmerex VE filter node tree.
        /// This can be used when loading a saved DevExpress filter and displaying it in a Talmerex filter editor.
        /// </summary>
        public static VEFilterNode ConvertDevExpressFilter(CriteriaOperator criteria)
        {
            // A null criteria yields a null node, and ConvertGroup relies on that to drop empty
            // operands.
            if (criteria is null) return null;

            // Any operator type not listed here, for example a bare OperandProperty, throws rather
            // than being skipped, so one unsupported leaf fails the whole conversion.
            return criteria switch
            {
                GroupOperator group => ConvertGroup(group),
                BinaryOperator binary => ConvertBinary(binary),
                BetweenOperator between => ConvertBetween(between),
                FunctionOperator function => ConvertFunction(function),
                UnaryOperator unary => ConvertUnary(unary),
                InOperator inOperator => ConvertIn(inOperator),
                _ => throw new NotSupportedException($"DevExpress filter type '{criteria.GetType().Name}' is not supported.")
            };
        }

        /// <summary>
        /// Converts manually created unary expressions.
        /// 
        /// DevExpress stores a "field is not null" comparison as:
        /// Not(IsNull(field))
        /// </summary>
        private static VEFilterField ConvertUnary(UnaryOperator unary)
        {
            // IsNull(field) becomes Equal with a null value, the same shape ConvertVEFilterField
            // turns back into IsNull, so a null check survives a round trip.
            if (unary.OperatorType == UnaryOperatorType.IsNull &&
                unary.Operand is OperandProperty isNullProperty)
            {
                return new VEFilterField
                {
                    Field = isNullProperty.PropertyName,
                    Operator = VEFilterOperator.Equal,
                    Value = null
                };
            }

            // Only the exact nesting Not(IsNull(property)) is recognised; any other Not, such as
            // Not over a comparison, falls through to the exception.
            if (unary.OperatorType == UnaryOperatorType.Not &&
                unary.Operand is UnaryOperator innerUnary &&
                innerUnary.OperatorType == UnaryOperatorType.IsNull &&
                innerUnary.Operand is OperandProperty isNotNullProperty)
            {
                return new VEFilterField
                {
                    Field = isNotNullProperty.PropertyName,
                    Operator = VEFilterOperator.NotEqual,
                    Value = null
                };
            }

            throw new NotSupportedException($"Unsupported unary expression: {unary}");
        }

        /// <summary>
        /// Converts a BETWEEN expression into two VE filter conditions wrapped in an AND group.
        /// </summary>
        private static VEFilterNode ConvertBetween(BetweenOperator between)
        {
            // All three parts must be a plain property and plain constants; a bound given as
            // another property or as an expression is rejected.
            if (between.TestExpression is not OperandProperty property)
            {
                throw new NotSupportedException($"Expected a property in BETWEEN expression: {between}");
            }

            if (between.BeginExpression is not OperandValue lowerValue)
            {
                throw new NotSupportedException($"Expected a starting value in BETWEEN expression: {between}");
            }

            if (between.EndExpression is not OperandValue upperValue)
            {
                throw new NotSupportedException($"Expected an ending value in BETWEEN expression: {between}");
            }

            // Both bounds are inclusive. Example: Age BETWEEN 18 AND 65 becomes And(Age >= 18, Age
            // <= 65), and converting that back yields a GroupOperator of two BinaryOperators, not
            // a BetweenOperator.
            return new VEFilterGroup
            {
                Operator = VELogicalOperator.And,
                Children = new List<VEFilterNode>
                {
                    new VEFilterField
                    {
                        Field = property.PropertyName,
                        Operator = VEFilterOperator.GreaterThanOrEqual,
                        Value = lowerValue.Value
                    },
                    new VEFilterField
                    {
                        Field = property.PropertyName,
                        Operator = VEFilterOperator.LessThanOrEqual,
                        Value = upperValue.Value
                    }
                }
            };
        }

        /// <summary>
        /// Converts an IN expression into a VE filter field using the In operator.
        /// </summary>
        private static VEFilterField ConvertIn(InOperator inOperator)
        {
            if (inOperator.LeftOperand is not OperandProperty property)
            {
                throw new NotSupportedException($"Expected a property in the IN expression: {inOperator}");
            }

            // OfType keeps only constant operands, so a list item that is a property or an
            // expression is skipped without error; for Status IN ('A', 'B') the value is a
            // List<object> holding "A" and "B".
            var values = inOperator.Operands
                .OfType<OperandValue>()
                .Select(value => value.Value)
                .ToList();

            // The list stored as Value is what ConvertInFilter later enumerates, so an IN filter
            // converts back as a collection.
            return new VEFilterField
            {
                Field = property.PropertyName,
                Operator = VEFilterOperator.In,
                Value = values
            };
        }

        /// <summary>
        /// Converts DevExpress Contains / StartsWith / EndsWith functions.
        /// </summary>
        private static VEFilterField ConvertFunction(FunctionOperator function)
        {
            // Operands are checked before the function type: the property must come first and the
            // constant second, and any operands after the second are ignored.
            if (function.Operands.Count < 2 ||
                function.Operands[0] is not OperandProperty property ||
                function.Operands[1] is not OperandValue value)
            {
                throw new NotSupportedException($"Unsupported function expression: {function}");
            }

            // Any other function type, such as a date or arithmetic function, throws.
            var veOperator = function.OperatorType switch
            {
                FunctionOperatorType.Contains => VEFilterOperator.Contains,
                FunctionOperatorType.StartsWith => VEFilterOperator.StartsWith,
                FunctionOperatorType.EndsWith => VEFilterOperator.EndsWith,
                _ => throw new NotSupportedException($"Function '{function.OperatorType}' is not supported.")
            };

            return new VEFilterField
            {
                Field = property.PropertyName,
                Operator = veOperator,
                Value = value.Value
            };
        }

        /// <summary>
        /// Converts a DevExpress binary expression, for example:
        /// Name = "John"
        /// </summary>
        private static VEFilterField ConvertBinary(BinaryOperator binary)
        {
            // Only the property-on-the-left form is accepted; a reversed comparison such as 18 <
            // Age throws rather than being flipped.
            if (binary.LeftOperand is not OperandProperty property)
            {
                throw new NotSupportedException($"Expected a property on the left side: {binary}");
            }

            if (binary.RightOperand is not OperandValue value)
            {
                throw new NotSupportedException($"Expected a value on the right side: {binary}");
            }

            // A comparison against a null constant arrives here with Value null; the reverse
            // conversion turns that into IsNull for Equal and NotEqual and throws for the other
            // operators.
            return new VEFilterField
            {
                Field = property.PropertyName,
                Operator = ConvertBinaryOperator(binary.OperatorType),
                Value = value.Value
            };
        }

        private static VEFilterOperator ConvertBinaryOperator(
            BinaryOperatorType operatorType)
        {
            // Any other BinaryOperatorType, such as an arithmetic or bitwise one, throws.
            return operatorType switch
            {
                BinaryOperatorType.Equal => VEFilterOperator.Equal,
                BinaryOperatorType.NotEqual => VEFilterOperator.NotEqual,
                BinaryOperatorType.Greater => VEFilterOperator.GreaterThan,
                BinaryOperatorType.GreaterOrEqual => VEFilterOperator.GreaterThanOrEqual,
                BinaryOperatorType.Less => VEFilterOperator.LessThan,
                BinaryOperatorType.LessOrEqual => VEFilterOperator.LessThanOrEqual,
                _ => throw new NotSupportedException($"Binary operator '{operatorType}' is not supported.")
            };
        }

        /// <summary>
        /// Converts an AND / OR group.
        /// Groups are recursively converted into VEFilterNode trees.
        /// </summary>
        private static VEFilterNode ConvertGroup(GroupOperator group)
        {
            // Each operand goes through the public dispatcher, so nested groups recurse to any
            // depth. Null results, from null operands or from groups that end up empty, are
            // dropped.
            var children = group.Operands
                .Select(ConvertDevExpressFilter)
                .Where(node => node is not null)
                .ToList();

            // An empty group yields null instead of an empty VEFilterGroup, so its own parent
            // drops it in turn.
            if (children.Count == 0)
                return null;

            // A single surviving child replaces the group whatever its operator was; for example
            // And(Name = 'X') becomes just the Name field.
            if (children.Count == 1)
                return children[0];

            // Any group type other than Or is treated as And.
            var operatorType = group.OperatorType == GroupOperatorType.Or
                ? VELogicalOperator.Or
                : VELogicalOperator.And;

            return new VEFilterGroup
            {
                Operator = operatorType,
                Children = children
            };
        }

        /// <summary>
        /// Converts a Talmerex VE filter node back into a DevExpress CriteriaOperator.
        /// This can be used, for example, when saving a filter as a DevExpress filter expression.
        /// </summary>
        public static CriteriaOperator ConvertVEFilter(VEFilterNode filter)
        {
            // Null converts to null, which the group branch below filters out.
            if (filter is null)
                return null;

            switch (filter)
            {
                case VEFilterField field:
                    return ConvertVEFilterField(field);

                case VEFilterGroup group:
                    // Null children are skipped before conversion and null results after it, so a
                    // group whose children are all empty groups collapses to null.
                    var children = group.Children
                        .Where(child => child is not null)
                        .Select(ConvertVEFilter)
                        .Where(criteria => !criteria.ReferenceEqualsNull())
                        .ToArray();

                    if (children.Length == 0)
                        return null;

                    // As in ConvertGroup, a one-child group is unwrapped, so the DevExpress side
                    // never receives a single-operand GroupOperator.
                    if (children.Length == 1)
                        return children[0];

                    return new GroupOperator(
                        group.Operator == VELogicalOperator.Or
                            ? GroupOperatorType.Or
                            : GroupOperatorType.And,
                        children);

                default:
                    // Only the two node subclasses above are handled; any other VEFilterNode type
                    // throws.
                    throw new NotSupportedException(
                        $"Unsupported VE filter node type: {filter.GetType().FullName}");
            }
        }

        private static CriteriaOperator ConvertVEFilterField(VEFilterField filter)
        {
            // Null, empty and whitespace-only names are rejected before any operand is built.
            if (string.IsNullOrWhiteSpace(filter.Field))
                throw new ArgumentException(
                    "A VE filter field must have a field name.",
                    nameof(filter));

            var property = new OperandProperty(filter.Field);

            // A null value only has a meaning for Equal and NotEqual, which become IsNull and
            // Not(IsNull), the exact shapes ConvertUnary reads back.
            if (filter.Value is null)
            {
                return filter.Operator switch
                {
                    VEFilterOperator.Equal =>
                        new UnaryOperator(
                            UnaryOperatorType.IsNull,
                            property),

                    VEFilterOperator.NotEqual =>
                        new UnaryOperator(
                            UnaryOperatorType.Not,
                            new UnaryOperator(
                                UnaryOperatorType.IsNull,
                                property)),

                    _ => throw new NotSupportedException(
                        $"Operator '{filter.Operator}' does not support a null value.")
                };
            }

            // Every non-null value is wrapped as one constant; the In case does not use this
            // wrapper and unpacks filter.Value itself.
            var value = new OperandValue(filter.Value);

            // Comparisons become BinaryOperators. The three text matches become FunctionOperators
            // with the property first and the value second, the order ConvertFunction expects.
            return filter.Operator switch
            {
                VEFilterOperator.Equal =>
                    new BinaryOperator(
                        property,
                        value,
                        BinaryOperatorType.Equal),

                VEFilterOperator.NotEqual =>
                    new BinaryOperator(
                        property,
                        value,
                        BinaryOperatorType.NotEqual),

                VEFilterOperator.GreaterThan =>
                    new BinaryOperator(
                        property,
                        value,
                        BinaryOperatorType.Greater),

                VEFilterOperator.GreaterThanOrEqual =>
                    new BinaryOperator(
                        property,
                        value,
                        BinaryOperatorType.GreaterOrEqual),

                VEFilterOperator.LessThan =>
                    new BinaryOperator(
                        property,
                        value,
                        BinaryOperatorType.Less),

                VEFilterOperator.LessThanOrEqual =>
                    new BinaryOperator(
                        property,
                        value,
                        BinaryOperatorType.LessOrEqual),

                VEFilterOperator.Contains =>
                    new FunctionOperator(
                        FunctionOperatorType.Contains,
                        property,
                        value),

                VEFilterOperator.StartsWith =>
                    new FunctionOperator(
                        FunctionOperatorType.StartsWith,
                        property,
                        value),

                VEFilterOperator.EndsWith =>
                    new FunctionOperator(
                        FunctionOperatorType.EndsWith,
                        property,
                        value),

                VEFilterOperator.In =>
                    ConvertInFilter(property, filter.Value),

                _ => throw new NotSupportedException(
                    $"Unsupported VE filter operator: {filter.Operator}")
            };
        }

        private static CriteriaOperator ConvertInFilter(
            OperandProperty property,
            object value)
        {
            // A string implements IEnumerable, so it is excluded first; otherwise "AB" would
            // become an IN over the characters 'A' and 'B'.
            if (value is string || value is not IEnumerable enumerable)
            {
                throw new ArgumentException(
                    "The value of an 'In' filter must be a collection.",
                    nameof(value));
            }

            // Each item becomes its own constant operand, so a List<object> of 1, 2 and 3 gives
            // Field IN (1, 2, 3). An empty collection produces an InOperator with no values.
            var values = enumerable
                .Cast<object>()
                .Select(item => (CriteriaOperator)new OperandValue(item))
                .ToArray();

            return new InOperator(property, values);
        }
    }
}
