using System;
using System.Globalization;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration
{
    /// <summary>
    /// Messages of the configuration block. Its resource file was not shipped and no designer
    /// comment gives the texts: each message is its key followed by its arguments.
    /// </summary>
    internal static class SR
    {
        private static string Format(string key, params object[] args)
        {
            string[] parts = Array.ConvertAll(args, a => Convert.ToString(a, CultureInfo.CurrentCulture));
            return key + ": " + string.Join(", ", parts);
        }

        internal static string ExceptionFactoryTypeLoadError(object typeName, object factoryName)
        {
            return Format("ExceptionFactoryTypeLoadError", typeName, factoryName);
        }

        internal static string ExceptionTypeCreateError(object typeName)
        {
            return Format("ExceptionTypeCreateError", typeName);
        }
    }
}
