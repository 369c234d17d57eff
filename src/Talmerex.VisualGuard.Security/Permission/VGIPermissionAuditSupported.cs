/*
 * Read-only id, name, type and description for items in a permission audit.
 */
using System;

namespace Talmerex.VisualGuard.Security.Permission
{
    public interface VGIPermissionAuditSupported
    {
        String Id
        {
            get;
        }

        String Name
        {
            get;
        }

        /// <summary>
        /// Type is the only member that is not a string.
        /// </summary>
        VGPermissionAuditSupportedType Type
        {
            get;
        }

        String Description
        {
            get;
        }
    }
}
