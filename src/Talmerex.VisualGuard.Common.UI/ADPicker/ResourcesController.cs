/*
 * Looks up a message by name in the executing assembly's ".messages" resources, with a new
 * ResourceManager per call, and returns a placeholder text if the lookup throws.
 */
using System;
using System.Reflection;
using System.Resources;

namespace Talmerex.VisualGuard.Common.UI.ADPicker
{
    internal class ResourcesController
    {
        private ResourcesController()
        {
        }

        public static string GetMessageString(
            string name)
        {
            if (name == "")
                throw new ArgumentNullException("name");

            string rm_str = Assembly.GetExecutingAssembly().GetName().Name + ".messages";
            ResourceManager rm = new ResourceManager(
                rm_str, Assembly.GetExecutingAssembly());

            string str = "<Resource string not found>";

            try
            {
                // A name absent from the resources yields null here, not the placeholder.
                str = rm.GetString(name);
            }
            catch { }

            return str;
        }
    }
}
