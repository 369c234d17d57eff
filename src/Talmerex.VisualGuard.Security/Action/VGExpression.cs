using System;
using System.Collections;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.Serialization;
using Reflection = System.Reflection;

using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Scripting;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Scripting.Expressions;
using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools;
using Talmerex.VisualGuard.Security.Scripting.Expressions.Reflection.Dynamic;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Action
{
  /// <summary>
  /// Defines an expression.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  [TypeConverter(typeof(VGParameterizedValueConverter))]
  [Serializable]
  public sealed class VGExpression : VGIParameterizedValue, ICloneable, ISerializable
  {
    /// <summary>
    /// Creates a new instance of the VGEpression class
    /// </summary>
    /// <param name="expression">The expression</param>
    /// <param name="argumentIds">The argumenst ids</param>
    /// <param name="argumentNames">The arguments values</param>
    public VGExpression(string expression, Guid[] argumentIds, string[] argumentNames)
    {
      VGArgumentValidation.CheckForNullReference(expression, "expression");
      VGArgumentValidation.CheckForNullReference(argumentIds, "argumentIds");
      VGArgumentValidation.CheckForNullReference(argumentNames, "argumentNames");
      // The two arrays are parallel: index i in the expression text "{i}" maps to argumentIds[i]
      // and argumentNames[i].
      if (argumentIds.Length != argumentNames.Length)
        throw new IndexOutOfRangeException("the number of id items must be equal to the number of argumentName items");
      this.argumentNames = argumentNames;
      this.argumentIds = argumentIds;
      this.expression = expression;
    }

    /// <summary>
    /// Returns a string that represents the current VGExpression object.</summary>
    /// <returns>A string that represents the current VGExpression object.</returns>
    public override string ToString()
    {
      // Cached until RenamePermissionArgument clears it; the cache does not see argument names
      // changed elsewhere.
      if (displayExpression == null)
      {
        displayExpression = this.GetDisplayExpression();
      }
      return "<" + displayExpression + ">";
    }


    #region IVGEvaluable Members
    void VGIParameterizedValue.SetValue(object field, SafeProperty prop, VGRuntimePermission permission, object target, Type targetType, object[] eventArgs)
    {
      string evaluatedExpression = this.EvaluateExpression(field, prop, permission);

      try
      {
        // Properties that cannot take a string are filled through their type's TypeConverter, e.g.
        // "42" for an int property.
        if (!prop.PropertyInfo.PropertyType.IsAssignableFrom(typeof(string)))
        {
          prop.SetValue(field, TypeDescriptor.GetConverter(prop.PropertyInfo.PropertyType).ConvertFrom(evaluatedExpression));
        }
        else
        {
          prop.SetValue(field, evaluatedExpression);
        }
      }
      catch (Exception ex)
      {
        // evaluatedExpression is always a string here, so this only yields "System.String" or
        // empty.
        string valueType = evaluatedExpression == null ? string.Empty : evaluatedExpression.GetType().FullName;
        throw VGTrace.TraceException(new ArgumentException(SR.RuntimeInvalidPropertyValue(evaluatedExpression, prop.PropertyInfo.Name, field.GetType().FullName, ex.Message, valueType), ex));
      }
    }

    string VGIParameterizedValue.CheckArguments(string fieldName, Type TargetType, Reflection.PropertyInfo prop, VGIGrantedPermission permission, string eventName)
    {
      if (this.argumentIds == null || this.argumentIds.Length == 0)
        return string.Empty;

      StringBuilder returnError = new StringBuilder();
      for (int i = 0; i < this.argumentIds.Length; i++)
      {
        // An argument is valid when found by name, or by id in the permission's own or standard
        // attributes.
        if (!permission.Attributes.Contains(this.argumentNames[i]))
        {
          if (!permission.Attributes.Contains(this.argumentIds[i]) && !permission.GetStandardAttributes().Contains(this.argumentIds[i]))
          {
            returnError.Append(SR.InvalidPermissionArgumentForValue(fieldName, prop.Name, this.argumentNames[i]));
            returnError.Append(Environment.NewLine);
          }

        }
      }
      return returnError.ToString();
    }

    string VGIParameterizedValue.Expression
    {
      get { return this.expression; }
    }
    #endregion

    /// <summary>
    /// Returns the expression formatted with the name of the arguments.
    /// </summary>
    /// <returns>the expression formatted with the name of the arguments.</returns>
    public string GetDisplayExpression()
    {
      string newExpression = this.expression;
      string[] tmpArgs = new string[this.argumentNames.Length];
      for (int i = 0; i < this.argumentNames.Length; i++)
      {
        // Turns the positional form into the readable one, e.g. "{0}" with name "Age" becomes
        // "{Age}". A placeholder with a format such as "{0:N2}" is not matched.
        newExpression = newExpression.Replace("{" + i.ToString() + "}", "{" + this.argumentNames[i] + "}");
      }
      return newExpression;
    }

    /// <summary>
    /// Returns the expression formatted with the name of the arguments in the specified permission scope.
    /// </summary>
    /// <param name="permission">The name of the permission indicating which arguments name to take.</param>
    /// <returns>the expression formatted with the name of the arguments in the specified permission scope.</returns>
    public string GetDisplayExpression(VGIGrantedPermission permission)
    {
      string newExpression = expression;
      for (int i = 0; i < this.argumentIds.Length; i++)
      {
        // Permission attributes take precedence over standard attributes; the stored name is used
        // only when neither has the id.
        VGIPermissionAttribute att = permission.Attributes.GetAttributeById(argumentIds[i]);
        if (att == null)
        {
          att = permission.GetStandardAttributes().GetAttributeById(argumentIds[i]);
        }
        if (att == null)
        {
          newExpression = newExpression.Replace("{" + i.ToString() + "}", "{" + this.argumentNames[i] + "}");
        }
        else
        {
          newExpression = newExpression.Replace("{" + i.ToString() + "}", "{" + att.Name + "}");
        }

      }
      return newExpression;
    }

    /// <summary>
    /// Evaluates the expression
    /// </summary>
    /// <param name="field">The object whose property will be evaluated and assigned.</param>
    /// <param name="prop">The property that will be evaluated and assigned.</param>
    /// <param name="permission">The VGIGrantedPermission associated with the VisualGuard context.</param>
    /// <returns></returns>
    public string EvaluateExpression(object field, Reflection.PropertyInfo prop, VGIGrantedPermission permission)
    {
      return EvaluateExpression(field, (prop==null)? null: new SafeProperty( prop), permission);

    }

    /// <summary>
    /// Evaluates the expression
    /// </summary>
    /// <param name="field">The object whose property will be evaluated and assigned.</param>
    /// <param name="prop">The property that will be evaluated and assigned.</param>
    /// <param name="permission">The VGIGrantedPermission associated with the VisualGuard context.</param>
    /// <returns></returns>
    public string EvaluateExpression(object field, SafeProperty prop, VGIGrantedPermission permission)
    {
      object[] args = new object[this.argumentIds.Length];
      for (int i = 0; i < this.argumentIds.Length; i++)
      {

        VGIPermissionAttribute att = permission.Attributes.GetAttributeById(argumentIds[i]);
        if (att == null)
        {
          // The CurrentValue argument is not a permission attribute; it is resolved from the
          // target property, or from the shared instance when there is no property.
          if (argumentIds[i] == VGParameterizedValue.CurrentValueArgumentId)
          {
            //special argument "CurrentValue"
            if (prop == null)
            {
              args[i] = Permission.VGCurrentValueAttribute.GetInstance().Value;
            }
            else
            {
              args[i] = prop.GetValue(field);
            }
          }
          else
          {
            att = permission.GetStandardAttributes().GetAttributeById(argumentIds[i]);
            if (att != null)
            {
              args[i] = att.Value;
            }
            else
            {
              // Evaluation fails instead of substituting a default when an argument no longer
              // exists in the permission.
              throw new ArgumentException(SR.ExceptionInvalidPermissionArgument(this.argumentNames[i], permission.Name), "permission");
            }
          }
        }
        else
        {
          args[i] = att.Value;
        }
      }
      // A literal brace must be doubled in the expression text, or string.Format throws
      // FormatException.
      return string.Format(this.expression, args);
    }

    /// <summary>
    /// Rename the permission arguments so that witch arguments name match witch argument id.
    /// </summary>
    /// <param name="permission">The VGIGrantedPermission.</param>
    /// <returns>A boolean indicating if the expression has changed.</returns>
    public bool RenamePermissionArgument(VGIGrantedPermission permission)
    {
      bool changed = false;
      // Add or rename argument
      for (int i = 0; i < this.argumentIds.Length; i++)
      {
        Guid id = this.argumentIds[i];
        VGIPermissionAttribute att = permission.Attributes.GetAttributeById(id);
        if (att == null)
        {
          // new argument - try to get by name
          foreach (VGIPermissionAttribute att2 in permission.Attributes.GetAllAttributes())
          {
            if (att2.Name == argumentNames[i])
            {
              argumentIds[i] = att2.Id;
              changed = true;
            }
          }
        }
        else
        {
          if (att.Name != argumentNames[i])
          {
            argumentNames[i] = att.Name;
            changed = true;
          }
        }
      }

      // Cleared unconditionally so ToString rebuilds the display text with the new names.
      displayExpression = null;
      return changed;
    }

    /// <summary>
    /// Create a deep copy of this instance
    /// </summary>
    /// <returns>A new instance of this VGExpression</returns>
    object System.ICloneable.Clone()
    {
      // Arrays are copied so renaming one clone does not change the other.
      Guid[] newids = new Guid[this.argumentIds.Length];
      this.argumentIds.CopyTo(newids, 0);

      string[] newNames = new string[this.argumentNames.Length];
      this.argumentNames.CopyTo(newNames, 0);

      return new VGExpression(this.expression, newids, newNames);
    }
    #region Serialization

    [System.Security.SecurityCritical()] //auto-generated
    void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue("argumentIds", this.argumentIds);
      info.AddValue("argumentNames", this.argumentNames);
      info.AddValue("expression", this.expression);
    }
    private VGExpression(SerializationInfo info, StreamingContext context)
    {
      argumentIds = (Guid[])info.GetValue("argumentIds", typeof(Guid[]));
      argumentNames = (string[])info.GetValue("argumentNames", typeof(string[]));
      expression = info.GetString("expression");
    }
    #endregion

    #region Static Helpers

    /// <summary>
    /// Converts a display expression (Persmission arguments as names) to an expression (Permission arguments as id)
    /// </summary>
    /// <param name="expression">The display expression.</param>
    /// <param name="permission">The VGIGrantedPermission associated with the VisualGuard context.</param>
    /// <returns></returns>
    public static VGExpression ConvertDisplayExpressionToExpression(string expression,
        VGIGrantedPermission permission)
    {
      int startArg = expression.IndexOf('{', 0);
      // A "{" in the last two characters cannot enclose a name, so such text is taken as having no
      // arguments.
      int lastIndex = expression.Length - 2;
      if ((startArg < 0) || (startArg >= lastIndex))
        return new VGExpression(expression, new System.Guid[0], new string[0]);

      ArrayList names = new ArrayList();
      ArrayList ids = new ArrayList();

      StringBuilder sb = new StringBuilder(expression.Substring(0, startArg),
          expression.Length);

      while (true)
      {
        startArg++;
        // The search starts one character past the name's first character, so an empty "{}" pairs
        // with a later "}".
        int endArg = expression.IndexOf('}', startArg + 1);
        if (endArg < 0)
        {
          sb.Append(expression.Substring(startArg - 1));
          break;
        }
        string arg = expression.Substring(startArg, endArg - startArg);

        // Replace CurrentValue with {0:...}
        string searchedValue = String.Empty;
        int valueType = arg.IndexOf(':');
        // A format suffix is kept, e.g. "{Age:N2}" becomes "{0:N2}"; a colon at position 0 is not
        // treated as a suffix.
        if (valueType > 0)
        {
          searchedValue = arg.Substring(valueType);
          arg = arg.Substring(0, valueType);
        }

        VGIPermissionAttribute att = permission.Attributes.GetAttributeByName(arg);
        if (att == null)
        {
          att = permission.GetStandardAttributes().GetAttributeByName(arg);
        }

        if (att == null)
        {
          // Unknown names are copied back with doubled braces, so they remain literal text
          // in the output.
          sb.Append("{{");
          sb.Append(expression.Substring(startArg, endArg - startArg));
          sb.Append("}}");
        }
        else
        {
          // The same name used twice gets two indexes, e.g. "{A}{A}" becomes "{0}{1}" with the id
          // repeated.
          int index = ids.Add(att.Id);
          names.Add(att.Name);
          sb.Append("{");
          sb.Append(index.ToString());
          sb.Append(searchedValue);
          sb.Append("}");
        }

        startArg = expression.IndexOf('{', endArg);
        if ((startArg < 0) || (startArg >= lastIndex))
        {
          sb.Append(expression.Substring(endArg + 1));
          break;
        }
        sb.Append(expression.Substring(endArg + 1, startArg - (endArg + 1)));
      }

      Guid[] argumentIds = new Guid[ids.Count];
      ids.CopyTo(argumentIds);

      string[] argumentNames = new string[names.Count];
      names.CopyTo(argumentNames);

      return new VGExpression(sb.ToString(), argumentIds, argumentNames);
    }
    #endregion

    #region Fields

    private Guid[] argumentIds;
    private string[] argumentNames;
    private string expression;

    /// <summary>
    /// Used for performance only. if not null, it AS ALREADY  Display the expresion (to avoid multiple time)
    /// </summary>
    [NonSerialized]
    private string displayExpression;
    #endregion
  }
}
