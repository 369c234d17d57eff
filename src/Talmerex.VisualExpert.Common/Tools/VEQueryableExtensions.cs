/*
 * Turns a request's filter tree and sort list into LINQ expression trees over IQueryable<T>, so
 * the query provider receives ordinary Where and OrderBy/ThenBy calls. ApplyVEQuery applies
 * filters and then sorting. Paging is a separate step through ApplyVEPaging, and
 * ToVEPagedQueryResult wraps the fetched items with the request's Skip and Take and a
 * caller-supplied total. Field names are dotted property paths resolved by reflection at run time,
 * and filter values are converted to each property's type before they become constants.
 */
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Talmerex.VisualExpert.Common.Tools
{
    public static class VEQueryableExtensions
    {
        public static IQueryable<T> ApplyVEQuery<T>(
            this IQueryable<T> query,
            VEPagedQueryRequest? request)
        {
            // A null request throws here, while a request with no filter or sorts returns the
            // query unchanged.
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            return query
                .ApplyVEFilters(request.Filter)
                .ApplyVESorting(request.Sorts);
        }

        public static IQueryable<T> ApplyVEFilters<T>(
            this IQueryable<T> query,
            VEFilterNode? filter)
        {
            if (filter == null)
                return query;

            // All conditions share this one parameter instance, because a lambda only binds the
            // parameter object it is given; conditions built on other parameter objects would stay
            // unbound.
            ParameterExpression parameter =
                Expression.Parameter(typeof(T), "x");

            Expression? body =
                BuildVEFilterExpression(parameter, filter);

            // A tree in which every condition is skipped (blank field names, empty groups) yields
            // null, and no Where is added.
            if (body == null)
                return query;

            Expression<Func<T, bool>> lambda =
                Expression.Lambda<Func<T, bool>>(body, parameter);

            return query.Where(lambda);
        }


        public static IQueryable<T> ApplyVESorting<T>(
            this IQueryable<T> query,
            IEnumerable<VESortField>? sorts)
        {
            if (sorts == null)
                return query;

            IOrderedQueryable<T>? orderedQuery = null;

            bool first = true;

            foreach (VESortField sort in sorts)
            {
                // Skipped entries do not use up the first slot, so the first valid sort still uses
                // OrderBy.
                if (sort == null ||
                    string.IsNullOrWhiteSpace(sort.Field))
                    continue;

                // Later sorts extend the ordered query so earlier keys stay primary, e.g. sorts
                // [Name, Date] give OrderBy(Name).ThenBy(Date). If no entry was usable, the
                // original query comes back unordered.
                var sourceQuery =
                    first
                        ? query
                        : orderedQuery!;

                orderedQuery =
                    ApplySingleVESort(
                        sourceQuery,
                        sort.Field,
                        sort.Desc,
                        first);

                first = false;
            }

            return orderedQuery ?? query;
        }

        public static IQueryable<T> ApplyVEPaging<T>(
                this IQueryable<T> query,
                VEPagedQueryRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            return query
                .Skip(request.Skip)
                .Take(request.Take);
        }

        /// <summary>
        /// totalCount defaults to 0, so a caller that omits it reports a zero total even when Items
        /// is non-empty.
        /// </summary>
        public static VEPagedQueryResult<T> ToVEPagedQueryResult<T>(this List<T> items, VEPagedQueryRequest request, int totalCount = 0)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            return new VEPagedQueryResult<T>
            {
                Items = items,
                TotalCount = totalCount,
                Skip = request.Skip,
                Take = request.Take
            };
        }

        private static IOrderedQueryable<T> ApplySingleVESort<T>(
                IQueryable<T> source,
                string fieldName,
                bool desc,
                bool first)
        {
            ParameterExpression parameter =
                Expression.Parameter(typeof(T), "x");

            MemberExpression property =
                BuildPropertyExpression(parameter, fieldName);

            LambdaExpression lambda =
                Expression.Lambda(property, parameter);

            // The key type is known only at run time, so the Queryable method is picked by name
            // and closed over T and the property type, e.g. OrderBy<T, DateTime> for a DateTime
            // field.
            string methodName = first
                ? (desc ? "OrderByDescending" : "OrderBy")
                : (desc ? "ThenByDescending" : "ThenBy");

            // Quote wraps the lambda as an expression-tree argument, which the Queryable methods
            // take in place of a delegate.
            MethodCallExpression resultCall =
                Expression.Call(
                    typeof(Queryable),
                    methodName,
                    new Type[] { typeof(T), property.Type },
                    source.Expression,
                    Expression.Quote(lambda));

            // Creating the query through the source's provider keeps the result a query of that
            // same provider.
            return (IOrderedQueryable<T>)source.Provider
                .CreateQuery<T>(resultCall);
        }

        private static MemberExpression BuildPropertyExpression(
            Expression parameter,
            string propertyPath)
        {
            Expression current = parameter;

            // Each dot-separated part becomes one property access, e.g. "Owner.Name" yields
            // x.Owner.Name; a part that names no property makes Expression.Property throw.
            foreach (string part in propertyPath.Split('.'))
            {
                current = Expression.Property(current, part);
            }

            return (MemberExpression)current;
        }

        private static object? ConvertValue(
               object? value,
               Type targetType)
        {
            if (value == null)
                return null;

            // Guid.Parse and Enum.Parse throw on text they cannot read. Enum names match
            // case-insensitively, so "active" parses as a member named Active. Other types go
            // through Convert.ChangeType with the invariant culture, so "3.5" becomes 3.5 for a
            // double regardless of the current culture.
            if (targetType == typeof(string))
                return value.ToString();

            if (targetType == typeof(Guid))
                return Guid.Parse(value.ToString()!);

            if (targetType.IsEnum)
                return Enum.Parse(
                    targetType,
                    value.ToString()!,
                    true);

            return Convert.ChangeType(
                value,
                targetType,
                CultureInfo.InvariantCulture);
        }

        private static Expression BuildStringCall(
            Expression member,
            string methodName,
            object? value)
        {
            if (member.Type != typeof(string))
                throw new NotSupportedException(
                    $"{methodName} supports only string fields.");

            // The null check is joined with AndAlso, so when the expression runs in memory the
            // method is only called on non-null strings.
            BinaryExpression notNull =
                Expression.NotEqual(
                    member,
                    Expression.Constant(null, typeof(string)));

            MethodInfo method =
                typeof(string).GetMethod(
                    methodName,
                    new[] { typeof(string) })!;

            // A null value searches for the empty string, so Contains, StartsWith and EndsWith
            // with no value match every non-null string.
            ConstantExpression argument =
                Expression.Constant(
                    value?.ToString() ?? string.Empty);

            MethodCallExpression call =
                Expression.Call(
                    member,
                    method,
                    argument);

            return Expression.AndAlso(notNull, call);
        }

        private static Expression BuildInExpression(
            Expression left,
            object? value,
            Type targetType)
        {
			// A null value gives a constant false, so an In with no list matches no rows.
			if (value == null) 
				return Expression.Constant(false);

			// Null elements are dropped and the rest are converted to the member's non-nullable
			// type, e.g. ["1", "2"] for an int field becomes 1 and 2.
			IEnumerable<object?>? list =
                ((IEnumerable?)value)?
                    .Cast<object?>()
                    .Where(x => x != null)
                    .Select(x => ConvertValue(x, targetType));

            // The list is typed to the member's own type, which may be nullable, so Contains can
            // take the member expression as its value argument directly.
            Type listType =
                typeof(List<>)
                    .MakeGenericType(left.Type);

            object? typedList =
                Activator.CreateInstance(listType);

            if (list != null)
            {
                foreach (object? item in list)
                {
                    listType
                      .GetMethod("Add")!
                      .Invoke(typedList, new[] { item });
                }
            }

            ConstantExpression collection =
                Expression.Constant(typedList);

            // Picks the two-parameter Enumerable.Contains rather than the comparer overload, so
            // the call reads as list.Contains(x.Field); an empty list matches nothing.
            MethodInfo method =
                typeof(Enumerable)
                    .GetMethods()
                    .First(m =>
                        m.Name == "Contains" &&
                        m.GetParameters().Length == 2)
                    .MakeGenericMethod(left.Type);

            return Expression.Call(method, collection, left);
        }

        private static Expression? BuildVEFilterExpression(
                    ParameterExpression param,
                    VEFilterNode node)
        {
            // A field condition with a blank name is dropped rather than failing.
            if (node is VEFilterField condition)
            {
                if (string.IsNullOrWhiteSpace(condition.Field))
                    return null;

                return BuildConditionExpression(
                    param,
                    condition);
            }

            if (node is VEFilterGroup group &&
             !VECommonHelper.IsNullOrEmpty(group.Children))
            {
                Expression? result = null;

                foreach (VEFilterNode child in group.Children)
                {
                    Expression? expr =
                        BuildVEFilterExpression(param, child);

                    if (expr == null)
                        continue;

                    if (result == null)
                    {
                        result = expr;
                    }
                    else
                    {
                        // Children are folded from the left: [a, b, c] under Or gives (a || b) ||
                        // c, and any operator other than Or combines with AndAlso.
                        result =
                            group.Operator ==
                            VELogicalOperator.Or
                                ? Expression.OrElse(result, expr)
                                : Expression.AndAlso(result, expr);
                    }
                }

                // A group with no usable children returns null, which drops it from its parent, or
                // leaves the query unfiltered at the root.
                return result;
            }

            return null;
        }

        private static Expression BuildConditionExpression(
            ParameterExpression parameter,
            VEFilterField filter)
        {
            MemberExpression member =
                BuildPropertyExpression(parameter, filter.Field);

            Type? underlyingType =
                Nullable.GetUnderlyingType(member.Type);

            Type targetType =
                underlyingType ?? member.Type;

            object? converted = null;

            Expression? valueExpr = null;

            Expression left = member;

            // The In operator skips this block and reads filter.Value directly, so for In both
            // valueExpr and converted stay null.
            if (filter.Operator != VEFilterOperator.In)
            {
                if (filter.Value == null)
                {
                    // A non-nullable value-type member is lifted to Nullable so it can be compared
                    // with a typed null, e.g. an int Age becomes (int?)x.Age == null, which is
                    // false for every row.
                    if (member.Type.IsValueType && underlyingType == null)
                        left = Expression.Convert(member, typeof(Nullable<>).MakeGenericType(member.Type));

                    valueExpr =
                        Expression.Constant(
                            null,
                            left.Type);
                }
                else
                {
                    converted =
                        ConvertValue(
                            filter.Value,
                            targetType);

                    ConstantExpression constant =
                        Expression.Constant(
                            converted,
                            targetType);

                    // The constant is built with the non-nullable type and converted back to the
                    // member's nullable type, since Equal and the other comparisons need both
                    // sides to have the same type, e.g. "30" for an int? field becomes (int?)30.
                    valueExpr =
                        underlyingType != null
                            ? Expression.Convert(constant, member.Type)
                            : constant;
                }
            }

            // Only the matching arm is built. String operators receive the converted value, and
            // NotContains negates the whole null-guarded call, so a null member matches
            // NotContains. Unknown operators throw NotSupportedException.
            return filter.Operator switch
            {
                VEFilterOperator.Equal =>
                    Expression.Equal(left, valueExpr),

                VEFilterOperator.NotEqual =>
                    Expression.NotEqual(left, valueExpr),

                VEFilterOperator.GreaterThan =>
                    Expression.GreaterThan(left, valueExpr),

                VEFilterOperator.GreaterThanOrEqual =>
                    Expression.GreaterThanOrEqual(left, valueExpr),

                VEFilterOperator.LessThan =>
                    Expression.LessThan(left, valueExpr),

                VEFilterOperator.LessThanOrEqual =>
                    Expression.LessThanOrEqual(left, valueExpr),

                VEFilterOperator.Contains =>
                    BuildStringCall(left, "Contains", converted),

                VEFilterOperator.NotContains =>
                    Expression.Not(
                        BuildStringCall(left, "Contains", converted)),

                VEFilterOperator.StartsWith =>
                    BuildStringCall(left, "StartsWith", converted),

                VEFilterOperator.EndsWith =>
                    BuildStringCall(left, "EndsWith", converted),

                VEFilterOperator.In =>
                    BuildInExpression(left, filter.Value, targetType),

                _ => throw new NotSupportedException(
                    $"Operator '{filter.Operator}' is not supported.")
            };
        }


    }
}
