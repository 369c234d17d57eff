/*
 * Declares the serializable VGWorkFlowNodeIfCondition enumeration, whose four members take the
 * values zero to three in order.
 */
using System;
using System.DirectoryServices.Protocols;
using System.DirectoryServices;
using Talmerex.VisualGuard.Security;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    [Serializable]
    public enum VGWorkFlowNodeIfCondition
    {
        CurrentUserId,
        CurrentUserName,
        Principal,
        Runtime
    }
}
