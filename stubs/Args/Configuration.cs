// Stand-in for the Args command-line binder (not served): Configuration.Configure<T>() gives a binder that
// creates a T and binds positional values and switches (/name value, or /name alone for a bool) to the
// members marked with ArgsMemberSwitchAttribute; a value that names no switch is the next positional value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Args
{
    public static class Configuration
    {
        public static ModelBindingDefinition<T> Configure<T>() where T : new()
        {
            return new ModelBindingDefinition<T>();
        }
    }

    public class ModelBindingDefinition<T> where T : new()
    {
        public T CreateAndBind(string[] args)
        {
            T model = new T();
            var members = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select(p => new { Property = p, Switch = p.GetCustomAttribute<ArgsMemberSwitchAttribute>() })
                .Where(m => m.Switch != null).ToList();
            int position = 0;
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                // A value that starts with a delimiter but names no switch (a rooted path here) is a positional value.
                var member = arg.Length > 1 && (arg[0] == '/' || arg[0] == '-')
                    ? members.FirstOrDefault(m => m.Switch.Names.Any(n => string.Equals(n, arg.Substring(1), StringComparison.OrdinalIgnoreCase)))
                    : null;
                if (member != null)
                {
                    if (member.Property.PropertyType == typeof(bool))
                        member.Property.SetValue(model, true);
                    else if (i + 1 < args.Length)
                        Set(model, member.Property, args[++i]);
                    else
                        throw new ArgumentException("The switch " + arg + " needs a value.");
                }
                else
                {
                    member = members.FirstOrDefault(m => m.Switch.Position == position);
                    if (member == null)
                        throw new ArgumentException("Unexpected argument: " + arg);
                    Set(model, member.Property, arg);
                    position++;
                }
            }
            return model;
        }

        private static void Set(T model, PropertyInfo property, string value)
        {
            object converted = property.PropertyType.IsEnum
                ? Enum.Parse(property.PropertyType, value, true)
                : TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(value);
            property.SetValue(model, converted);
        }
    }

    /// <summary>Marks a member bound from the position-th value or from the named switches.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ArgsMemberSwitchAttribute : Attribute
    {
        public ArgsMemberSwitchAttribute(int position)
        {
            Position = position;
            Names = new string[0];
        }

        public ArgsMemberSwitchAttribute(params string[] names)
        {
            Position = -1;
            Names = names;
        }

        public int Position { get; private set; }
        public IList<string> Names { get; private set; }
    }
}
