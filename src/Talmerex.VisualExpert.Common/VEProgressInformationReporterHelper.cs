using System;
using System.Diagnostics;

using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Common
{
    /// <summary>
    /// Each helper builds one VEProgressInformation and hands it to progress.AddInfo, so progress
    /// must not be null. CreatedDate is stamped when the object is built, before it is added.
    /// </summary>
    public static class VEProgressInformationReporterHelper
    {
        /// <summary>
        /// Logs the specified title and msg.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="msg">The MSG.</param>
        public static void AddInfo(this IVEProgressInformationReporterAddInfo progress, string title, string msg)
        {
            // The status is Info. Unlike the other helpers, this one returns nothing.
            VEProgressInformation progressInfo = new VEProgressInformation
            {
                Status = TraceLevel.Info,
                Title = title,
                Message = msg,
            };
            progress.AddInfo(progressInfo);
        }

        /// <summary>
        /// Log an information message with a property time
        /// </summary>
        /// <param name="progress">The progress.</param>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="severity">The severity.</param>
        /// <param name="time">The time.</param>
        /// <returns>The created VEProgressInformation.</returns>
        public static VEProgressInformation AddInfo(this IVEProgressInformationReporterAddInfo progress, string title, string message, TraceLevel severity, TimeSpan time)
        {
            VEProgressInformation progressInfo = new VEProgressInformation();
            progressInfo.Title = title;
            progressInfo.Message = message;
            progressInfo.Status = severity;
            // The duration is formatted from the TimeSpan here. The Duration setter then passes it
            // through VETimeSpanHelper.FormatTimeSpan again.
            progressInfo.Duration = VETimeSpanHelper.FormatTimeSpan(time);
            progress.AddInfo(progressInfo);
            return progressInfo;
        }

        /// <summary>
        /// Log an information message with a duration/time
        /// </summary>
        /// <param name="progress">The progress.</param>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="duration">The duration.</param>
        public static VEProgressInformation AddInfo(this IVEProgressInformationReporterAddInfo progress, string title,
            string message, string duration)
        {
            // Status is left at the constructor default, Info.
            VEProgressInformation progressInfo = new VEProgressInformation
                                                     {
                                                         Title = title,
                                                         Message = message,
                                                         Duration = duration
                                                     };
            progress.AddInfo(progressInfo);
            return progressInfo;
        }

        /// <summary>
        /// Logs the specified MSG.
        /// </summary>
        /// <param name="progress">The progress.</param>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="duration">The duration.</param>
        /// <param name="level">The level.</param>
        public static VEProgressInformation AddMessage(this IVEProgressInformationReporterAddInfo progress, string title, string message, string duration, TraceLevel level)
        {
            // Same as the duration overload of AddInfo, but the caller chooses the level.
            VEProgressInformation progressInfo = new VEProgressInformation
                                                     {
                                                         Title = title,
                                                         Message = message,
                                                         Duration = duration,
                                                         Status = level
                                                     };
            progress.AddInfo(progressInfo);
            return progressInfo;
        }

        /// <summary>
        /// Logs the error.
        /// </summary>
        /// <param name="progress">The progress.</param>
        /// <param name="title">The title.</param>
        /// <param name="ex">The ex.</param>
        public static VEProgressInformation AddError(this IVEProgressInformationReporterAddInfo progress, string title, System.Exception ex)
        {
            // ex must not be null. Status becomes Error and Message holds the exception message
            // plus the stack trace. The title given here replaces the exception-message title set
            // by the constructor.
            VEProgressInformation progressInfo = new VEProgressInformation(ex);
            progressInfo.Title = title;
            progress.AddInfo(progressInfo);
            return progressInfo;
        }

        /// <summary>
        /// Logs the warning.
        /// </summary>
        /// <param name="progress">The progress.</param>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        public static VEProgressInformation AddWarning(this IVEProgressInformationReporterAddInfo progress, string title, string message)
        {
            VEProgressInformation progressInfo = new VEProgressInformation();
            progressInfo.Title = title;
            progressInfo.Message = message;
            // Only the status differs from a plain info entry. No duration is set.
            progressInfo.Status = TraceLevel.Warning;
            progress.AddInfo(progressInfo);
            return progressInfo;
        }
    }
}
