/*
 * Three severities numbered 0 to 2, with Information at 0 as the default.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VENotificationSeverity
{
    Information = 0,
    Warning = 1,
    Error = 2
}
