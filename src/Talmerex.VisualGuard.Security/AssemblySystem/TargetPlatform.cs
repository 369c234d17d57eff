/*
 * Platforms numbered 0 to 4; Unknow = 0 is the default value.
 */
namespace Talmerex.VisualGuard.Security.AssemblySystem;

public enum TargetPlatform
{
    Unknow = 0,
    X86 = 1,
    X64 = 2,
    AnyCpu = 3,
    Itanium64 = 4,
}
