/*
 * Declares serializable enumerations for workflow variable types, with explicit numbers, and
 * workflow document formats, numbered implicitly.
 */
using System;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;

namespace Talmerex.VisualGuard.Security.WorkFlow
{
    [Serializable]
    public enum VGWorkFlowVariableType
    {
        Boolean = 0,
        Int32 = 1,
        String = 2,
        DateTime = 3,
        TimeStamp = 4,
        Email = 5,
        /// <summary>
        /// The VG-prefixed kinds start at 100, leaving a gap after Email at 5; any value saved as a
        /// number changes meaning if these numbers change.
        /// </summary>
        VGUser = 100,
        VGUsers = 101,
        VGRole = 102,
        VGRoles = 103,
        VGGroup = 104,
        VGGroups = 105,
        VGPermissionSet = 106,
        VGPermissionSets = 107,
        VGPermission = 108,
        VGPermissions = 109,
        VGApplication = 110,
        VGWorkFlow = 111,
        VGEvent = 112,
        VGEntityProfileAttributes = 113,

        VGWorkflowDocument = 114
    }

    [Serializable]
    public enum VGWorkflowDocumentType
    {
        /// <summary>
        /// PlainText is zero, so it is the default format.
        /// </summary>
        PlainText,
        PDF,
        Excel
    }
}
