/*
 * Runtimes; Net_4_0 is 3 by implicit numbering, so the values are not version numbers.
 */
namespace Talmerex.VisualGuard.Security.AssemblySystem;

public enum TargetRuntime
{
    Net_1_0 = 0,
    Net_1_1,
    Net_2_0,
    Net_4_0
}
