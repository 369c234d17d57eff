// Stand-in for the DevExtreme ASP.NET Core wrappers (not served): the builders behind Html.DevExtreme(). Options are
// recorded; a widget renders as a plain element that names the EndPoint its data source loads from.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace DevExtreme.AspNet.Mvc.Builders
{
    public abstract partial class OptionsOwnerBuilder<TSelf, T> where TSelf : OptionsOwnerBuilder<TSelf, T>
    {
        internal readonly Dictionary<string, object> RecordedOptions = new Dictionary<string, object>();

        internal readonly List<OptionsBuilder<T>> RecordedItems = new List<OptionsBuilder<T>>();

        protected TSelf SetOption(string name, object value)
        {
            RecordedOptions[name] = value;
            return (TSelf)this;
        }

        protected TSelf ConfigureOption(string name, Action<OptionsBuilder<T>> configure)
        {
            var child = RecordedOptions.TryGetValue(name, out var existing) && existing is OptionsBuilder<T> known ? known : new OptionsBuilder<T>();
            configure?.Invoke(child);
            return SetOption(name, child);
        }

        internal object Option(string name) => RecordedOptions.TryGetValue(name, out var value) ? value : null;

        /// <summary>Adds an item (column, button, form item, series) to the collection being configured.</summary>
        public OptionsBuilder<T> Add()
        {
            var item = new OptionsBuilder<T>();
            RecordedItems.Add(item);
            return item;
        }

        public OptionsBuilder<T> AddFor<TProperty>(Expression<Func<T, TProperty>> property) => Add().DataField(MemberName(property.Body));

        public OptionsBuilder<T> AddSimpleFor<TProperty>(Expression<Func<T, TProperty>> property) => Add().DataField(MemberName(property.Body));

        public OptionsBuilder<T> AddGroup() => Add();

        static string MemberName(Expression body)
        {
            var names = new List<string>();
            for (var member = (body as UnaryExpression)?.Operand as MemberExpression ?? body as MemberExpression; member != null; member = member.Expression as MemberExpression)
            {
                names.Insert(0, member.Member.Name);
            }
            return string.Join(".", names);
        }
    }

    public class OptionsBuilder<T> : OptionsOwnerBuilder<OptionsBuilder<T>, T>
    {
    }
}
