/*
 * Holds an integer Id and a string Name with no validation or defaults, so Name is null until it
 * is set.
 */
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Helpers;
using Talmerex.VisualGuard.WebConsole.Engine;

namespace Talmerex.VisualGuard.WebConsole.Areas.Identity.Pages.Account
{
    public class AuthenticationModeModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
