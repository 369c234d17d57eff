/*
 * Reads the process environment variables once, in the static constructor, and answers every
 * lookup from that snapshot, so variables set after the class is first used are not seen.
 */
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections;

namespace Talmerex.VisualGuard.WebConsole
{
    public class VGEnvironmentManager
    {
        static IDictionary _environmentVariables;

        static VGEnvironmentManager()
        {
            _environmentVariables = Environment.GetEnvironmentVariables();
        }

        public static bool IsExists(string variableName)
        {
            return _environmentVariables.Contains(variableName);
        }

        public static object GetValue(string variableName, bool isRequired = true)
        {
            if (!IsExists(variableName))
            {
                VGTrace.WriteVerbose($"Could not find variable: {variableName}");

                if (isRequired)
                {
                    throw new VGInvalidOperationException("Could not find variable: " + variableName);
                }
                // A missing variable that is not required yields an empty string rather than null,
                // so callers need not check for null.
                return string.Empty;
            }

            return _environmentVariables[variableName];
        }
    }
}
