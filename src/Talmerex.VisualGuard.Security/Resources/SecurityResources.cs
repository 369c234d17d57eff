using System;
using System.Globalization;

namespace Talmerex.VisualGuard.Security.Resources
{
    /// <summary>
    /// Messages of the security actions (script actions and action display names). No resource
    /// file was shipped with them: each message is its key followed by its arguments.
    /// </summary>
    internal static class SecurityResources
    {
        internal static class Keys
        {
            internal static string GetString(string key, params object[] args)
            {
                if (args == null || args.Length == 0)
                    return key;
                string[] parts = Array.ConvertAll(args, a => Convert.ToString(a, CultureInfo.CurrentCulture));
                return key + ": " + string.Join(", ", parts);
            }
        }

        internal static string ArgumentNotFound(object name) { return Keys.GetString("ArgumentNotFound", name); }
        internal static string ScriptCompilationError(object errors) { return Keys.GetString("ScriptCompilationError", errors); }
        internal static string RuntimeInvalidArgument(object name) { return Keys.GetString("RuntimeInvalidArgument", name); }
        internal static string TypeNameHasBeenChanged(object typeName) { return Keys.GetString("TypeNameHasBeenChanged", typeName); }
        internal static string TypeNameMustDeriveFrom(object typeName, object baseTypeName) { return Keys.GetString("TypeNameMustDeriveFrom", typeName, baseTypeName); }
        internal static string InvalidArgument { get { return Keys.GetString("InvalidArgument"); } }
    }
}
