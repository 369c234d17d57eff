/*
 * Pairs the default and the global policy models so they can be shown together.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Setting
{
    public class MFAPolicyModelContainer
    {
        public MFAPolicyModel DefaultMFA { get; set; }
        public MFAPolicyModel GlobalMFA { get; set; }
    }
}
