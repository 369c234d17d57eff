/*
 * Password policy levels numbered implicitly 0 to 3; Basic is the default.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VEPasswordPolicyLevel
{
    Basic,
    Standard,
    Strong,
    Custom,
}
