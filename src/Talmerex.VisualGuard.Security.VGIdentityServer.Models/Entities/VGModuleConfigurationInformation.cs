/*
 * Holds a module's name and version plus string key-value properties in a dictionary created once
 * and never replaced, since its setter is private.
 */
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	public class VGModuleConfigurationInformation
    {
        public VGModuleConfigurationInformation()
        {
            Properties = new Dictionary<string, string>();
        }

        public string ModuleName { get; set; }

        public string ModuleVersion { get; set; }

        public Dictionary<string, string> Properties { get; private set; }
    }
}
