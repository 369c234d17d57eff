/*
 * Processor architectures numbered 0 to 2; I386 is the default.
 */
namespace Talmerex.VisualGuard.Security.AssemblySystem;

public enum TargetArchitecture
{
    I386 = 0,
    AMD64 = 1,
    IA64 = 2,
}
