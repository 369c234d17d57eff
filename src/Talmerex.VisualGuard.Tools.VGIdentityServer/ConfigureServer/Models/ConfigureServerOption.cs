/*
 * Holds a settable ID and Type pair with no logic attached.
 */
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.ConfigureServer.Models
{
    public class ConfigureServerOption
    {
        public string ID { get; set; }

        public string Type { get; set; }
    }
}
