using System.ComponentModel;
using System;
using SR = Talmerex.VisualGuard.Security.Resources.SecurityResources;
using System.CodeDom.Compiler;
using System.Reflection;

using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Scripting;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Configuration;

namespace Talmerex.VisualGuard.Security.Action
{
  /// <summary>
  /// Represents a security action dedicated to execute custom script.  
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  [VGActionEditor("Talmerex.VisualGuard.Security.Action.Design.VGExecuteScriptActionEditor, Talmerex.VisualGuard.Security.Action.Design")]
  [VGActionDisplayName("ExecuteScriptActionDisplayName")]
  [VGSupportedActionDesignerVersion("2.5.0.0")]
  public sealed class VGExecuteScriptAction : VGSecurityAction
  {
    /// <summary>
    /// Executes the action
    /// </summary>
    /// <param name="target">The target to perform the action on.</param>
    /// <param name="permission">The VGRuntimePermission associated with this action.</param>
    /// <param name="eventArgs">The EventArgs associated with this action.</param>
    /// <param name="targetType">The target type</param>
    /// <exception cref="VGInvalidArgumentException">
    /// A errors occured during action execution
    /// </exception>
    public override void Execute(object target, VGRuntimePermission permission, object[] eventArgs, Type targetType)
    {
      VGArgumentValidation.CheckForNullReference(target, "target");
      // Compiled lazily on first run; CompileScript re-checks under the lock, so only one
      // instance is created and published.
      if (script == null)
        CompileScript();
      script.Execute(target, permission, eventArgs);
    }

    private void CompileScript()
    {
      lock (this)
      {
        if (script != null)
          return;
        // The type name is prefixed with the dynamic namespace, matching how the script source is
        // expected to declare its class.
        string typename = GetFullTypeNameFromArgs(GrantedAction.Args);
        if (typename == null)
        {
          throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new ArgumentException(SR.ArgumentNotFound(TypeNameKey)));
        }

        // source is set only by PrepareAction; without that call, Execute fails here.
        if (source == null)
        {
          throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new ArgumentException(SR.ArgumentNotFound(SourceCodeKey)));
        }

        CompilerResults res = VGScripting.CompileScript(source);
        if (res.Errors.HasErrors)
        {

          string errors = "";
          // Redundant re-test; res was already dereferenced above.
          if (res != null && res.Errors.HasErrors)
          {
            foreach (CompilerError err in res.Errors)
            {
              errors = errors + err.ErrorText + Environment.NewLine;
            }
          }

          throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new ArgumentException(SR.ScriptCompilationError(errors)));
        }

        Assembly assembly = res.CompiledAssembly;

        // Compilation is valid, processes the argument
        VGDynamicScript created = null;

        try
        {
          // CreateInstance returns null for an unknown type name, which is reported below;
          // a type of the wrong kind fails the cast and is wrapped here.
          created = (VGDynamicScript)assembly.CreateInstance(typename);
        }
        catch (Exception ex)
        {
          throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new ArgumentException(SR.RuntimeInvalidArgument(VGExecuteScriptAction.TypeNameKey), ex));
        }
        if (created == null)
        {
          throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new ArgumentException(SR.RuntimeInvalidArgument(VGExecuteScriptAction.TypeNameKey)));
        }
        script = created;
      }
    }

    /// <summary>
    /// Checks the arguments parameter in the context of a permission.
    /// </summary>
    /// <param name="type">The type associated with this action.</param>
    /// <param name="args">The arguments</param>
    /// <param name="permission">Associated permission</param>
    /// <param name="condition">The condition associated with the action</param>
    /// <returns>A string containing the description of the error, if any, or null if no error</returns>
    /// <exception cref="VGInvalidArgumentException">
    /// Throws when argument is invalid
    /// </exception>
    public override string CheckArguments(Type type, VGHashtable args, VGIGrantedPermission permission, string condition)
    {

      return CheckArguments(type, args, permission, condition, null);
    }
    /// <summary>
    /// Check arguments
    /// </summary>
    /// <param name="type"></param>
    /// <param name="args"></param>
    /// <param name="permission"></param>
    /// <param name="condition"></param>
    /// <param name="eventName"></param>
    /// <returns></returns>
    public override string CheckArguments(Type type, VGHashtable args, VGIGrantedPermission permission, string condition, string eventName)
    {
      VGScript script;
      string returnError = string.Empty;
      string error = string.Empty;

      script = null;
      // Each argument is checked on its own, so every missing or invalid argument is reported
      // together instead of stopping at the first.
      try
      {
        script = GetScriptFromArgs(args);
        if (script == null)
        {
          returnError = returnError + SR.ArgumentNotFound(VGExecuteScriptAction.SourceCodeKey) + Environment.NewLine;
        }
      }
      catch (Exception ex)
      {
        returnError = returnError + "Invalid value for 'SourceCode' argument. Error: " + ex.Message + Environment.NewLine;
      }

      string typename = null;
      try
      {
        typename = GetFullTypeNameFromArgs(args);
        if (typename == null)
        {
          returnError = returnError + SR.ArgumentNotFound(VGExecuteScriptAction.TypeNameKey) + Environment.NewLine;
        }
      }
      catch (Exception ex)
      {
        returnError = returnError + "Invalid value for 'TypeName' argument. Error: " + ex.Message + Environment.NewLine;
      }

      if (script != null && typename != null)
      {
        // Debug information is turned off for this trial compile and restored afterwards. The
        // global setting is not restored if compilation throws.
        VGDebugOptions old = VGSecurityManager.GenerateDebugInformation;
        VGSecurityManager.GenerateDebugInformation = VGDebugOptions.Never;
        CompilerResults res = VGScripting.CompileScript(script);
        VGSecurityManager.GenerateDebugInformation = old;
        if (res.Errors.HasErrors)
        {
          foreach (CompilerError err in res.Errors)
          {
            returnError = returnError + err.ErrorText + Environment.NewLine;
          }
        }
        else
        {
          // false means an unknown type gives null instead of an exception.
          Type dynClass = res.CompiledAssembly.GetType(typename, false);
          if (dynClass == null)
          {
            returnError += SR.TypeNameHasBeenChanged(typename);
          }
          else
            if (typeof(VGDynamicScript).FullName != dynClass.BaseType.FullName)
            {
              returnError += SR.TypeNameMustDeriveFrom(typename, typeof(VGDynamicScript).FullName);
            }
        }
      }

      // null means valid; callers must not treat an empty string as success.
      if (returnError.Length == 0)
        return null;
      else
        return returnError;
    }

    /// <summary>
    /// Returns a formated display name of the translation condition
    /// </summary>
    /// <param name="targetType">The target type that this condition apply to.</param>
    /// <param name="targetDisplayName">The target display name that this condition apply to.</param>
    /// <param name="args">The arguments.</param>
    /// <param name="permission">Associated permission</param>
    /// <returns></returns>
    public override string GetDisplayName(Type targetType, string targetDisplayName, VGHashtable args, VGIGrantedPermission permission)
    {
      string result = targetDisplayName + ".ExecuteScript(";
      string typename = GetTypeNameFromArgs(args);
      if (typename == null)
      {
        result += SR.InvalidArgument;
      }
      else
      {
        // remove the nameSpace
        if (typename.StartsWith(GetDynamicScriptNameSpace()))
          typename = typename.Substring(GetDynamicScriptNameSpace().Length + 1);
        result += typename;
      }
      return result + ")";
    }

    /// <summary>
    /// Returns a formated display name of the translation condition
    /// </summary>
    /// <param name="targetType">The target type that this condition apply to.</param>
    /// <param name="args">The arguments.</param>
    /// <param name="permission">Associated permission</param>
    /// <returns></returns>
    public override string GetDisplayName(Type targetType, VGHashtable args, VGIGrantedPermission permission)
    {
      return this.GetDisplayName(targetType, targetType.Name, args, permission);
    }

    /// <summary>
    /// Gets the description.
    /// </summary>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="args">The args.</param>
    /// <param name="permission">The VGIGrantedPermission object associated with this policy. It must be a VGRuntimePermission object to allow expressions evaluation.</param>
    /// <returns></returns>
    public override string GetDescription(Type targetType, VGHashtable args, VGIGrantedPermission permission)
    {
      // root condition
      return this.GetDescription(targetType, targetType.Name, args, permission);
    }

    /// <summary>
    /// Gets the localized description.
    /// </summary>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="targetDisplayName"></param>
    /// <param name="args">The args.</param>
    /// <param name="permission">The VGIGrantedPermission object associated with this policy. It must be a VGRuntimePermission object to allow expressions evaluation.</param>
    /// <returns></returns>
    public override string GetDescription(Type targetType, string targetDisplayName, VGHashtable args, VGIGrantedPermission permission)
    {
      VGScript script = GetScriptFromArgs(args);

      if (script == null)
        return SR.InvalidArgument;

      // Normalizes line breaks for display.
      return script.Source.Replace("\r\n", "\n").Replace("\n", "\r\n");
    }


    /// <summary>
    /// Get a the TypeName argument from the arguments collection.
    /// </summary>
    /// <param name="args">The Args.</param>
    /// <returns>The TypeName string.</returns>
    public string GetTypeNameFromArgs(VGHashtable args)
    {
      if (args == null)
        return null;

      if (!args.ContainsKey(VGExecuteScriptAction.TypeNameKey))
        return null;

      // Throws InvalidCastException if the stored value is not a string.
      return (string)args[TypeNameKey];
    }


    /// <summary>
    /// Get a the TypeName argument with the qualified nameSpace from the arguments collection.
    /// </summary>
    /// <param name="args">The Args.</param>
    /// <returns>The TypeName string.</returns>
    public string GetFullTypeNameFromArgs(VGHashtable args)
    {
      if (args == null)
        return null;

      string typeName = GetTypeNameFromArgs(args);
      if (typeName == null)
        return null;

      return GetDynamicScriptNameSpace() + "." + typeName;
    }

    /// <summary>
    /// Get a the soruce argument from the arguments collection.
    /// </summary>
    /// <param name="args">The Args.</param>
    /// <returns>The Source string.</returns>
    public VGScript GetScriptFromArgs(VGHashtable args)
    {
      if (args == null)
        return null;
      if (!args.ContainsKey(VGExecuteScriptAction.SourceCodeKey))
        return null;

      return (VGScript)args[SourceCodeKey];
    }
    /// <summary>
    /// Gets the namespace for the dynamic classes.
    /// </summary>
    /// <returns></returns>
    public static string GetDynamicScriptNameSpace()
    {
      return DynamicNamespace;
    }

    /// <summary>
    /// Generates the type name
    /// </summary>
    /// <returns></returns>
    public static string GenerateTypeName()
    {
      // "N" gives 32 hex digits without dashes; the leading "C" makes a valid identifier, since
      // one cannot start with a digit.
      return "C" + Guid.NewGuid().ToString("N");
    }

    /// <summary>
    /// Clone the hashtable into a new version
    /// </summary>
    /// <param name="args">The hashable to clone</param>
    /// <returns>The result new hashtable</returns>
    public override VGHashtable CloneArguments(VGHashtable args)
    {
      VGHashtable newArgs = base.CloneArguments(args);

      // generate a new TypeName 
      string oldTypeName = GetTypeNameFromArgs(args);
      VGScript oldScript = GetScriptFromArgs(args);

      // A clone gets a fresh type name so both compiled scripts can coexist. The old name is
      // replaced everywhere in the text, including any other occurrences of the same characters.
      if (oldTypeName != null && oldScript != null && oldTypeName.Length > 0)
      {
        string newTypeName = GenerateTypeName();
        newArgs[SourceCodeKey] = new VGScript(oldScript.Source.Replace(oldTypeName, newTypeName), oldScript.Language);
        newArgs[TypeNameKey] = newTypeName;
      }
      return newArgs;
    }


    /// <summary>
    /// Override to prepare compilation
    /// </summary>
    public override void PrepareAction()
    {
      base.PrepareAction();
      // Queued for batch compilation here so CompileScript later finds source set.
      source = GetScriptFromArgs(GrantedAction.Args);
      if (source != null)
        VGScripting.AddScriptToCompileByBatch(source);
    }

    #region Fields

    private VGScript source;

    private VGDynamicScript script;
    private const string SourceCodeKey = "SourceCode";
    private const string TypeNameKey = "TypeName";
    private const string DynamicNamespace = "Talmerex.VisualGuard.DynamicScript";

    #endregion
  }
}
