// Written for the build (no file declared it): the severity of an analysis log entry, as the event viewer
// (Views/EventViewerWindow) filters them. The engine stores a log's severity as a TraceLevel number
// (ADO.Log.TraceLevel, VEEngine.WriteLog), so each member has the number of its TraceLevel.
namespace DevelopmentToolbox
{
    public enum LogSeverity
    {
        Error = 1,
        Warning = 2,
        Info = 3,
        Debug = 4
    }
}
