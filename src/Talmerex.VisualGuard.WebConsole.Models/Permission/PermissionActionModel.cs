using System;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole.Models.Permission
{
    /// <summary>
    /// Permission ACtion model class
    /// </summary>
    public sealed class PermissionActionModel
    {
        /// <summary>
        /// Gets or sets the Id of the Permission Action.
        /// </summary>
        /// <value>
        /// This property gets or sets the id of the Permission Action.
        /// </value>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the Permission Id of the Permission Action.
        /// </summary>
        /// <value>
        /// This property gets or sets the PermissionId of the Permission Action.
        /// </value>
        public Guid PermissionId { get; set; }

        /// <summary>
        /// Gets or sets the Name propery of the Permission Action.
        /// </summary>
        /// <value>
        /// This property gets or sets the Name property of the Permission Action.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Description of the Permission Action.
        /// </summary>
        /// <value>
        /// This property gets or sets the Description property of the Permission Action.
        /// </value>
        public string Description { get; set; }
    }
}
