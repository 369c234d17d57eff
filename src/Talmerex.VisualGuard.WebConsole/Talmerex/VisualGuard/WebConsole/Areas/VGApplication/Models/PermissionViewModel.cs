using System;
using System.Linq;
using System.Web;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models
{
    /// <summary>
    /// The PermissionViewModel class which implements parameters to create and update a PermissionModel from a view.
    /// </summary>
    public class PermissionViewModel
    {
        #region | Attributes |

        /// <summary>
        /// Gets or sets the PermissionId of the Permission.
        /// </summary>
        public Guid PermissionId { get; set; }

        /// <summary>
        /// Gets or sets the reference of the application used.
        /// </summary>
        public Guid ApplicationId { get; set; }

        #endregion
    }
}
