/*
 * Application kinds; values are not in version order (ASPNET_2_0 = 1, ASPNET_1_1 = 2), so don't
 * compare them by size.
 */
using System;

namespace Talmerex.VisualGuard.Security
{
    public enum VGApplicationType
    {
        Neutral = 0,
        ASPNET_2_0 = 1,
        ASPNET_1_1 = 2,
        WinForm = 3,
        ASPNET_2_0_WebApplication = 4,
        PowerBuilder = 5,
        Console = 6,
        NetCore_AspNet = 7
    }
}
