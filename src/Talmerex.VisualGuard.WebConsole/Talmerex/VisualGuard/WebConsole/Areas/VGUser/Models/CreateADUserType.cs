/*
 * Distinguishes ExistingADUser (0) from NewADUser (1) when creating a user.
 */
using System.ComponentModel.DataAnnotations;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGUser.Models
{
    public enum CreateADUserType
    {
        ExistingADUser = 0,
        NewADUser = 1
    }
}
