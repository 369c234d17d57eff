/*
 * Wraps a PropertyInfo and reads or writes that property on a given target through reflection. No
 * index arguments are passed, so it addresses non-indexed properties.
 */
using System;
using System.Reflection;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Reflection.Dynamic
{
    /// <summary>Property of a type, read and written through reflection.</summary>
    public class SafeProperty
    {
        /// <summary>
        /// A null PropertyInfo is rejected here, so GetValue and SetValue never call through a null
        /// reference.
        /// </summary>
        public SafeProperty(PropertyInfo propertyInfo)
        {
            if (propertyInfo == null)
                throw new ArgumentNullException("propertyInfo");
            PropertyInfo = propertyInfo;
        }

        public PropertyInfo PropertyInfo { get; private set; }

        public object GetValue(object target)
        {
            return PropertyInfo.GetValue(target, null);
        }

        public void SetValue(object target, object value)
        {
            PropertyInfo.SetValue(target, value, null);
        }
    }
}
