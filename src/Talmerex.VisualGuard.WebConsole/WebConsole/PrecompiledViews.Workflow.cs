// The precompiled views of the workflow, monitoring and event-log areas put at their view paths, as
// PrecompiledViews.cs does for the other areas.
using Microsoft.AspNetCore.Razor.Hosting;

[assembly: RazorCompiledItem(typeof(AspNetCore.Areas_VGWorkflow_Views_Process_CreateProcess), "mvc.1.0.view", "/Areas/VGWorkflow/Views/Process/CreateProcess.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Areas_VGEventLog_Views_Shared__VGEventLogGridView), "mvc.1.0.view", "/Areas/VGEventLog/Views/Shared/_VGEventLogGridView.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Shared__VGMonitoringEventLogGridView), "mvc.1.0.view", "/Views/Shared/_VGMonitoringEventLogGridView.cshtml")]
