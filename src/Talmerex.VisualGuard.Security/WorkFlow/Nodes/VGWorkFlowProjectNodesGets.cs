/*
 * Declares three serializable enumerations, for user, role and group, that share the same two
 * members: Name as zero and Id as one.
 */
using System;
using System.DirectoryServices.Protocols;
using System.DirectoryServices;
using Talmerex.VisualGuard.Security;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    [Serializable]
    public enum VGWorkFlowNodeGetUserFindBy
    {
        /// <summary>
        /// Because Name is zero, it is what an unassigned field of any of these types holds.
        /// </summary>
        Name,
        Id
    }

    [Serializable]
    public enum VGWorkFlowNodeGetRoleFindBy
    {
        Name,
        Id
    }

    [Serializable]
    public enum VGWorkFlowNodeGetGroupFindBy
    {
        Name,
        Id
    }
}
