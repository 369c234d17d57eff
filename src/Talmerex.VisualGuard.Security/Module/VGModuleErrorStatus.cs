/*
 * Serializable error codes for module creation and update, numbered implicitly from 0 in
 * declaration order.
 */
using System;

namespace Talmerex.VisualGuard.Security.Module
{
    [Serializable]
    public enum VGModuleErrorStatus
    {
        /// <summary>
        /// Values follow declaration order, so inserting or reordering members changes the numbers
        /// of all later codes.
        /// </summary>
        CreationFailedAsModuleNameAlreadyExists,
        CreationFailedAsModuleIdAlreadyExists,
        CreateOrUpdateFailedAsMultipleVGModuleFound,
        NoVGModuleFoundInside,
        CreationFailedUnKnownError,
        UpdateFailedAsModuleVersionNotCompatible,
        UpdateFailedAsModuleDoesNotExists,
        UpdateFailedAsModuleNameDiffer,
        UpdateFailedAsModuleIdDiffer,
        UpdateFailedUnknownError, // targetted to replace others msg for update
        ConfigurationValidationFailed,
    }
}
