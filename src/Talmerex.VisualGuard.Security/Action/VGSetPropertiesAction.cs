/*
 * Sets writable public properties on the secured object or on its members when the action runs,
 * and checks and describes that setup for the designer. Execute reads the
 * VGPropertyValueCollection array from the granted action's "Fields" argument, resolves each field
 * name by walking the target's type hierarchy (fields first, then properties without parameters),
 * and writes each value. A parameterized value writes itself; a constant is converted to the
 * property type with the invariant culture when it is not already an instance of it.
 * CheckArguments walks the same structure using types instead of instances, and GetDisplayName and
 * GetDescription turn it into text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Scripting.Expressions.Reflection.Dynamic;

namespace Talmerex.VisualGuard.Security.Action
{
    /// <summary>
    /// Action that sets properties of the secured object and of its fields (for example makes a
    /// button disabled or a column invisible). Its argument "Fields" is an array of
    /// VGPropertyValueCollection: for each field (empty name: the object itself) the properties
    /// and their values; a value may be a permission argument or an expression
    /// (VGIParameterizedValue) evaluated when the action runs. The action runs only when its
    /// condition (if any) is true.
    /// </summary>
    public sealed class VGSetPropertiesAction : VGSecurityAction
    {
        /// <summary>Name of the argument holding the VGPropertyValueCollection[].</summary>
        public const string FieldsArgumentName = "Fields";

        /// <summary>
        /// IgnoreCase lets a configured name match a member whatever its case. DeclaredOnly is
        /// added at each lookup so that every level of the hierarchy is searched on its own, which
        /// also finds private members declared in base classes; a plain lookup on the derived type
        /// does not return those.
        /// </summary>
        private const BindingFlags MemberFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase;

        public override void Execute(object target, VGRuntimePermission permission, object[] eventArgs, Type targetType)
        {
            VGArgumentValidation.CheckForNullReference(target, "target");
            // When the condition is false, nothing is set and no error is raised.
            if (!EvaluateCondition(target, permission, eventArgs, targetType))
                return;
            // GetFields returns an empty array when the argument is missing or of another type, so
            // the action then does nothing.
            foreach (VGPropertyValueCollection collection in GetFields(GrantedAction.Args))
            {
                // A name that resolves to no member, or a member holding null, is skipped silently
                // here; CheckArguments is where an unknown name is reported.
                object field = GetField(target, collection.FieldName);
                if (field == null)
                    continue;
                foreach (VGPropertyValue propertyValue in collection.Values)
                {
                    // Only public instance properties of the field's run-time type can be set,
                    // even though the field itself may be non-public. A null PropertyName makes
                    // GetProperty throw ArgumentNullException here.
                    PropertyInfo property = field.GetType().GetProperty(propertyValue.PropertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
                    // Properties already set earlier in this run stay set when this throws.
                    if (property == null || !property.CanWrite)
                        throw VGTrace.TraceException(new ArgumentException(SR.InvalidArgument + ": " + collection.FieldName + "." + propertyValue.PropertyName));
                    VGIParameterizedValue parameterized = propertyValue.Value as VGIParameterizedValue;
                    if (parameterized != null)
                    {
                        // The parameterized value computes and writes the value itself, from the
                        // permission, the target, its type and the event arguments.
                        parameterized.SetValue(field, new SafeProperty(property), permission, target, targetType, eventArgs);
                    }
                    else
                    {
                        object value = propertyValue.Value;
                        // Example: a stored "False" for a bool property is not a bool instance, so
                        // the BooleanConverter turns it into false with the invariant culture.
                        if (value != null && !property.PropertyType.IsInstanceOfType(value))
                            value = TypeDescriptor.GetConverter(property.PropertyType).ConvertFrom(null, System.Globalization.CultureInfo.InvariantCulture, value);
                        property.SetValue(field, value, null);
                    }
                }
            }
        }

        public override string CheckArguments(Type targetType, VGHashtable args, VGIGrantedPermission permission, string condition)
        {
            // Checks without an event name.
            return CheckArguments(targetType, args, permission, condition, null);
        }

        /// <summary>Empty when every field and property exists and every value fits; otherwise one line per problem.</summary>
        public override string CheckArguments(Type targetType, VGHashtable args, VGIGrantedPermission permission, string condition, string eventName)
        {
            // Every problem is collected, one line each, instead of stopping at the first one.
            StringBuilder errors = new StringBuilder();
            string message;
            // A failing condition adds a line only when it comes with a message.
            if (!CheckCondition(targetType, condition, permission, out message) && !string.IsNullOrEmpty(message))
                errors.AppendLine(message);
            VGPropertyValueCollection[] fields = GetFields(args);
            // A missing or wrongly typed Fields argument is reported once, and the loop below then
            // has nothing to visit.
            if (fields.Length == 0)
                errors.AppendLine(SR.InvalidArgument + ": " + FieldsArgumentName);
            foreach (VGPropertyValueCollection collection in fields)
            {
                Type fieldType = GetFieldType(targetType, collection.FieldName);
                if (fieldType == null)
                {
                    // The field's properties are skipped, so an unknown field gives one error
                    // rather than one per property.
                    errors.AppendLine(SR.InvalidArgument + ": " + collection.FieldName);
                    continue;
                }
                foreach (VGPropertyValue propertyValue in collection.Values)
                {
                    // A null name becomes empty, so GetProperty does not throw; no property has an
                    // empty name, so it is reported below.
                    PropertyInfo property = fieldType.GetProperty(propertyValue.PropertyName ?? string.Empty, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
                    if (property == null || !property.CanWrite)
                    {
                        errors.AppendLine(SR.InvalidArgument + ": " + collection.FieldName + "." + propertyValue.PropertyName);
                        continue;
                    }
                    VGIParameterizedValue parameterized = propertyValue.Value as VGIParameterizedValue;
                    // Parameterized values check themselves against the property and append their
                    // own text. Constants are not checked for convertibility here.
                    if (parameterized != null)
                        errors.Append(parameterized.CheckArguments(collection.FieldName, targetType, property, permission, eventName));
                }
            }
            // An empty string means the arguments are valid.
            return errors.ToString();
        }

        public override string GetDisplayName(Type targetType, VGHashtable args, VGIGrantedPermission permission)
        {
            return GetDisplayName(targetType, targetType.Name, args, permission);
        }

        /// <summary>"Target.SetProperties(field.Property, ...)".</summary>
        public override string GetDisplayName(Type targetType, string targetDisplayName, VGHashtable args, VGIGrantedPermission permission)
        {
            List<string> names = new List<string>();
            foreach (VGPropertyValueCollection collection in GetFields(args))
                foreach (VGPropertyValue propertyValue in collection.Values)
                    names.Add(string.IsNullOrEmpty(collection.FieldName) ? propertyValue.PropertyName : collection.FieldName + "." + propertyValue.PropertyName);
            // Example: field "btnSave" with Enabled and Visible, plus the object's own Text, on
            // target "Form1", gives "Form1.SetProperties(btnSave.Enabled, btnSave.Visible, Text)".
            return targetDisplayName + ".SetProperties(" + string.Join(", ", names.ToArray()) + ")";
        }

        public override string GetDescription(Type targetType, VGHashtable args, VGIGrantedPermission permission)
        {
            return GetDescription(targetType, targetType.Name, args, permission);
        }

        /// <summary>One line "field.Property = value" per property set.</summary>
        public override string GetDescription(Type targetType, string targetDisplayName, VGHashtable args, VGIGrantedPermission permission)
        {
            StringBuilder description = new StringBuilder();
            foreach (VGPropertyValueCollection collection in GetFields(args))
            {
                // Example: "Form1.btnSave" followed by a VGPropertyValue's text gives the line
                // "Form1.btnSave.Enabled = False".
                string prefix = string.IsNullOrEmpty(collection.FieldName) ? targetDisplayName : targetDisplayName + "." + collection.FieldName;
                foreach (VGPropertyValue propertyValue in collection.Values)
                    description.AppendLine(prefix + "." + propertyValue);
            }
            return description.ToString();
        }

        private static VGPropertyValueCollection[] GetFields(System.Collections.IDictionary args)
        {
            if (args == null)
                return new VGPropertyValueCollection[0];
            // "as" yields null for any other type, and that null is replaced by an empty array, so
            // callers never receive null.
            VGPropertyValueCollection[] fields = args[FieldsArgumentName] as VGPropertyValueCollection[];
            return fields ?? new VGPropertyValueCollection[0];
        }

        private static object GetField(object target, string fieldName)
        {
            // A null or empty name stands for the target itself.
            if (string.IsNullOrEmpty(fieldName))
                return target;
            Type type = target.GetType();
            // The search goes from the most derived type toward the base types. The first level
            // that declares the name wins, and at each level a field takes precedence over a
            // property.
            for (Type current = type; current != null; current = current.BaseType)
            {
                FieldInfo field = current.GetField(fieldName, MemberFlags | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(target);
                PropertyInfo property = current.GetProperty(fieldName, MemberFlags | BindingFlags.DeclaredOnly);
                // Indexed properties need arguments, so they are passed over and the search
                // continues in the base type.
                if (property != null && property.GetIndexParameters().Length == 0)
                    return property.GetValue(target, null);
            }
            return null;
        }

        private static Type GetFieldType(Type targetType, string fieldName)
        {
            // Mirrors GetField using types only, so that names can be checked without an instance.
            if (string.IsNullOrEmpty(fieldName))
                return targetType;
            for (Type current = targetType; current != null; current = current.BaseType)
            {
                FieldInfo field = current.GetField(fieldName, MemberFlags | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.FieldType;
                PropertyInfo property = current.GetProperty(fieldName, MemberFlags | BindingFlags.DeclaredOnly);
                if (property != null)
                    return property.PropertyType;
            }
            return null;
        }
    }
}
