/*
 * Holds the role grid's search context: a shared-role flag and the owning application's id.
 */
using System;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGRole.Models
{
    /// <summary>
    /// Grid Search Model.
    /// </summary>
    public class GridSearchModel
    {
        public bool IsSharedRole { get; set; }

        public Guid ApplicationId { get; set; }
    }
}
