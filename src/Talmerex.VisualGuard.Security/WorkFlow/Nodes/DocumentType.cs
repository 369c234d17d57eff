/*
 * Declares the serializable DocumentType enumeration, whose two members take the values zero and
 * one in declaration order.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.WorkFlow;
using System;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    [Serializable]
    public enum DocumentType
    {
        Documentation,
        PermissionMatrix
    }
}
