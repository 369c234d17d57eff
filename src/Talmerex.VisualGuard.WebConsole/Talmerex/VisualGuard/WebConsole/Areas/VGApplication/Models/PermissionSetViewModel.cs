using System;
using System.Linq;
using System.Web;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models
{
    /// <summary>
    /// The PermissionSetViewModel class which implements parameters to create and update a PermissionSetModel from a view.
    /// </summary>
    public class PermissionSetViewModel
    {
        #region | Attributes |

        /// <summary>
        /// Gets or sets the PermissionSetId of the PermissionSet.
        /// </summary>
        public Guid PermissionSetId { get; set; }

        /// <summary>
        /// Gets or sets the reference of the application used.
        /// </summary>
        public Guid ApplicationId { get; set; }

        #endregion
    }
}
