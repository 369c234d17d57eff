/*
 * Declares UserManager, an empty class with no members.
 */
using System.Security.Claims;

namespace Talmerex.VisualGuard.WebConsole
{
    public class UserManager
    {
    }
}
