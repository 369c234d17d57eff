/*
 * Actions that can be applied to groups. Remove is the only one.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Group
{
    public enum GroupAction
    {
        /// <summary>
        /// Remove.
        /// </summary>
        Remove
    }
}
