/*
 * Static readonly, not const, so other assemblies read the value at run time.
 */
namespace Talmerex.VisualExpert.Common.VEService
{
    public class VEServiceCommand
    {
        public static readonly string ServiceName = "VisualExpertScheduling";
    }
}
