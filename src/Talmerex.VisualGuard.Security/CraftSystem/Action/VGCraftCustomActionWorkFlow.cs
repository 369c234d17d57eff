/*
 * Workflow action codes 1 to 7, each used once; none is 0, so the default value matches no member.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomActionWorkFlow
    {
        DuplicateWorkFlowProcess = 5,
        ExportWorkFlowProcess = 6,
        GetWorkFlowData = 2,
        GetWorkFlowServerData = 3,
        ImportWorkFlowProcess = 7,
        SaveWorkFlowData = 1,
        UpdateWorkFlowServerData = 4
    }
}
