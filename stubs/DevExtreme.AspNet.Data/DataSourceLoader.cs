// Stand-in for DevExtreme.AspNet.Data (not served): applies the load options (filter, sort, skip/take, total count)
// to the list an EndPoint hands in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExtreme.AspNet.Data.ResponseModel;

namespace DevExtreme.AspNet.Data
{
    public static class DataSourceLoader
    {
        /// <summary>
        /// Only filter, sort, skip, take and the total count are applied, by reflection over the
        /// in-memory list. There are no group, summary or select options, so the result never
        /// carries the groupCount or summary that the DevExtreme loader can return.
        /// </summary>
        public static LoadResult Load<T>(IEnumerable<T> source, DataSourceLoadOptionsBase options)
        {
            IEnumerable<T> items = source ?? Enumerable.Empty<T>();
            if (options?.Filter != null && options.Filter.Count > 0)
            {
                items = items.Where(item => Matches(item, options.Filter));
            }
            if (options?.Sort != null)
            {
                IOrderedEnumerable<T> ordered = null;
                foreach (var sort in options.Sort.Where(s => !string.IsNullOrEmpty(s.Selector)))
                {
                    Func<T, object> key = item => GetValue(item, sort.Selector);
                    ordered = ordered == null
                        ? (sort.Desc ? items.OrderByDescending(key, ValueComparer.Instance) : items.OrderBy(key, ValueComparer.Instance))
                        : (sort.Desc ? ordered.ThenByDescending(key, ValueComparer.Instance) : ordered.ThenBy(key, ValueComparer.Instance));
                }
                items = ordered ?? items;
            }
            var list = items.ToList();
            var result = new LoadResult { totalCount = options != null && options.RequireTotalCount ? list.Count : -1 };
            IEnumerable<T> page = list;
            if (options != null && options.Skip > 0)
            {
                page = page.Skip(options.Skip);
            }
            if (options != null && options.Take > 0)
            {
                page = page.Take(options.Take);
            }
            result.data = page.ToList();
            return result;
        }

        static bool Matches(object item, IList filter)
        {
            if (filter.Count == 0)
            {
                return true;
            }
            if (filter[0] is string bang && bang == "!" && filter.Count == 2 && filter[1] is IList negated)
            {
                return !Matches(item, negated);
            }
            if (filter[0] is IList)
            {
                bool result = true, first = true, or = false;
                foreach (var part in filter)
                {
                    if (part is string joiner)
                    {
                        or = string.Equals(joiner, "or", StringComparison.OrdinalIgnoreCase);
                        continue;
                    }
                    var match = Matches(item, (IList)part);
                    result = first ? match : (or ? result || match : result && match);
                    first = false;
                    or = false;
                }
                return result;
            }
            var field = Convert.ToString(filter[0], CultureInfo.InvariantCulture);
            var op = filter.Count == 2 ? "=" : Convert.ToString(filter[1], CultureInfo.InvariantCulture).ToLowerInvariant();
            return Compare(GetValue(item, field), op, filter[filter.Count - 1]);
        }

        static bool Compare(object actual, string op, object expected)
        {
            if (op == "contains" || op == "notcontains" || op == "startswith" || op == "endswith")
            {
                var text = Convert.ToString(actual, CultureInfo.InvariantCulture) ?? string.Empty;
                var part = Convert.ToString(expected, CultureInfo.InvariantCulture) ?? string.Empty;
                switch (op)
                {
                    case "contains": return text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
                    case "notcontains": return text.IndexOf(part, StringComparison.OrdinalIgnoreCase) < 0;
                    case "startswith": return text.StartsWith(part, StringComparison.OrdinalIgnoreCase);
                    default: return text.EndsWith(part, StringComparison.OrdinalIgnoreCase);
                }
            }
            var order = ValueComparer.Instance.Compare(actual, ConvertTo(expected, actual?.GetType()));
            switch (op)
            {
                case "=": return order == 0;
                case "<>": return order != 0;
                case ">": return order > 0;
                case ">=": return order >= 0;
                case "<": return order < 0;
                case "<=": return order <= 0;
                default: throw new NotSupportedException("Filter operation '" + op + "' is not supported.");
            }
        }

        static object ConvertTo(object value, Type type)
        {
            if (value == null || type == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            try
            {
                var converter = TypeDescriptor.GetConverter(type);
                return converter.CanConvertFrom(value.GetType())
                    ? converter.ConvertFrom(null, CultureInfo.InvariantCulture, value)
                    : converter.ConvertFromInvariantString(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            catch (Exception)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        static object GetValue(object item, string selector)
        {
            foreach (var name in selector.Split('.'))
            {
                if (item == null)
                {
                    return null;
                }
                var property = item.GetType().GetProperty(name) ?? item.GetType().GetProperties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
                if (property == null)
                {
                    throw new ArgumentException("No member '" + name + "' on " + item.GetType().Name + ".");
                }
                item = property.GetValue(item);
            }
            return item;
        }

        /// <summary>Orders nulls first, strings without case, other values by their own comparison.</summary>
        sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object x, object y)
            {
                if (x == null || y == null)
                {
                    return x == null ? (y == null ? 0 : -1) : 1;
                }
                if (x is string || y is string || x.GetType() != y.GetType())
                {
                    return string.Compare(Convert.ToString(x, CultureInfo.InvariantCulture), Convert.ToString(y, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
                }
                return x is IComparable comparable ? comparable.CompareTo(y) : 0;
            }
        }
    }
}
