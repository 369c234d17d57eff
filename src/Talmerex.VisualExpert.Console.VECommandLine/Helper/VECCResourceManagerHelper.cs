using System.Resources;

using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Console.VECommandLine.Helper
{
    /// <summary>
    /// String table of the command line (VECCResources.resx, embedded in this program).
    /// </summary>
    public static class VECCResourceManagerHelper
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("Talmerex.VisualExpert.Console.VECommandLine.Helper.VECCResources", typeof(VECCResourceManagerHelper).Assembly);

        /// <summary>
        /// Get the value of a string resource based on the identifier. The identifier is returned
        /// when the lookup throws, after the exception is logged.
        /// </summary>
        public static string GetResourceValue(string identifier)
        {
            try
            {
                return resourceManager.GetString(identifier);
            }
            catch (System.Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return identifier;
        }
    }
}
