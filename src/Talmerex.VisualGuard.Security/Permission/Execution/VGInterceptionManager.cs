/*
 * Static entry points for registering and unregistering engines, intercepting a type, unloading
 * interception and disposing an object by uri. Every member has an empty body, so these calls have
 * no effect and InterceptionLoaded always reports false.
 */
using System;

namespace Talmerex.VisualGuard.Security.Permission.Execution
{
    internal sealed class VGInterceptionManager
    {
        internal static void RegisterEngine(VGIExecutionEngine engine)
        {
        }

        internal static void UnRegisterEngine(VGIExecutionEngine engine)
        {

        }
        internal static void TryUnloadInterception()
        {
        }

        #region Intercept Methods

        private static void LoadInterception()
        {
        }

        private static void TryUnloadInterception(bool throwOnError)
        {
        }


        private static bool InterceptionLoaded
        {
            get { return false; }
        }

        internal static void Intercept(Type type)
        {
        }

        #endregion
        [System.Diagnostics.DebuggerHidden]
        internal static void DisposeObject(string uri)
        {
        }

      
    }
}
