/*
 * Wraps a workflow variable for the console and stores its type as the enum name string. variable
 * must not be null, and VariableType is computed once, so it does not follow later changes to the
 * variable's type.
 */
using Newtonsoft.Json;
using Microsoft.AspNetCore.Http;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WorkFlow;
using System;

namespace Talmerex.VisualGuard.WebConsole.Models.Workflow
{
    [Serializable]
    public class WorkflowVariable
    {
        public WorkflowVariable(VGWorkFlowVariable variable)
        {
            Variable = variable;
            VariableType = variable.VariableType.ToString();
        }
        public VGWorkFlowVariable Variable { get; set; }
         
        public string VariableType { get; set; }
    }
}
