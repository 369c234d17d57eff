/*
 * Adds three helpers to the workflow builder. One computes a checksum over an activity's
 * serialized bytes. One asks the workflow configuration utilities whether the workflow assembly is
 * configured. One returns the workflow manager data from the WorkFlow member.
 */
using Talmerex.VisualGuard.Security.Utilities;
using Talmerex.VisualGuard.Security.VGSecurityManager.Configuration.WorkFlow;
using Talmerex.VisualGuard.Security.VGSecurityManager.Runtime.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Activities;
using Talmerex.VisualGuard.Security.WorkFlow.Designer;
using Talmerex.VisualGuard.Security.WorkFlow.Search;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    public partial class VGWorkflowBuilderInstance : VGIWebConsoleRuntime, IVGWorkFlowCodeGenVisitor
    {
        #region Methods

        public string GenerateWorkFlowActivityCheckSum(VGWorkFlowActivity activity)
        {
            // The checksum is computed from the serialized bytes, so activities that serialize to
            // identical bytes get the same checksum.
            byte[] wfByte =  activity.Serialize();
            VGCheckSum cs = new VGCheckSum();
            return cs.GenerateByteCheckSum(wfByte);
        }


        public bool IsCustomAssemblyConfigured()
        {
            return VGWorkFlowConfigurationUtils.CheckWorkFlowAssemblyConfiguration();
        }

        public VGWorkFlowManagerData GetWorkManagerData()
        {
            return WorkFlow.GetWorkFlowManagerData();
        }
        
        #endregion
    }
}
