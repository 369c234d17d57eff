/*
 * Folder information contract that adds a settable name, description and parent link to the common
 * VGIInformation members.
 */
using System;
using System.Security;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Role;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Folder
{
    /// <summary>
    /// Represents the informations of the VG Folder.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGIFolderInformation : VGIInformation
    {
        string Name { get; set; }

        string Description { get; set; }

        /// <summary>
        /// Refers to the parent by its Guid, not by an object reference.
        /// </summary>
        Guid Parent { get; set; }
    }
}
