using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Logging
{
    /// <summary>
    /// Provides methods to write log entries
    /// </summary>
    /// <example>
    /// <code>
    /// VGLogEntry log = new VGLogEntry();
    /// log.Title = "Test log";
    /// log.Message = "Here is my message";
    /// VGLogger.Write(log);
    /// </code>
    /// </example>
    public sealed class VGLogger
    {
        /// <summary>
        /// The private constructor leaves only the static members. The class is never instantiated.
        /// </summary>
        private VGLogger()
        {
        }

        /// <summary>
        /// Write a log event in the storage location
        /// </summary>
        /// <param name="log">The log entry to write</param>
        /// <example>
        /// <code>
        /// VGLogEntry log = new VGLogEntry();
        /// log.Title = "Test log";
        /// log.Message = "Here is my message";
        /// VGLogger.Write(log);
        /// </code>
        /// </example>
        public static void Write(VGLogEntry log)
        {
            // Uses the security manager's logging path. This overload does not validate log here.
            VGSecurityManager.WriteLog(log);
        }

        /// <summary>
        /// Write a log event in the storage location
        /// </summary>
        /// <param name="runtime">the runtime to use to write to log</param>
        /// <param name="log">The log entry to write</param>
        /// <example>
        /// <code>
        /// VGWindowsDesktopIdentity identity = VGSecurityHelper.GetCurrentIdentity();
        /// VGWindowsDesktopRuntime runtime = new VGWindowsDesktopRuntime(identity);
        /// VGLogEntry log = new VGLogEntry();
        /// log.Title = "Test log";
        /// log.Message = "Here is my message";
        /// VGLogger.Write(runtime, log);
        /// </code>
        /// </example>
        public static void Write(VGSecurityRuntime runtime, VGLogEntry log)
        {
            // Both arguments are checked before anything is written. The explicit runtime is used
            // instead of the one the security manager uses.
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");
            VGArgumentValidation.CheckForNullReference(log, "log");
            runtime.WriteLog(log);
        }

        /// <summary>
        /// Gets a <see cref="Boolean"/> value indicating whether logging is enabled.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if logging is enabled; otherwise, <see langword="false"/>.
        /// </value>
        public static bool Enabled
        {
            get
            {
                // Reflects only the security manager's setting, not the setting of a runtime
                // passed to Write.
                return VGSecurityManager.LogEnabled;
            }
        }
    }
}
