using Talmerex.VisualGuard.Security.Logging;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// This class provides data about the logging benefit.
    /// </summary>
    public sealed class VGLogWritingEventArgs : CancelEventArgs
    {
        private VGLogEntry entry;

        /// <summary>
        /// The VGLogWritingEventArgs class constructor.
        /// </summary>
        /// <param name="entry">The Entry containing data about the logging benefit.</param>
        public VGLogWritingEventArgs(VGLogEntry entry)
        {
            this.entry = entry;
        }

        /// <summary>
        /// Returns the <see cref="Talmerex.VisualGuard.Security.Logging.VGLogEntry"/> instance containing data about the logging benefit.
        /// </summary>
        public VGLogEntry Entry
        {
            get
            {
                return entry;
            }
        }
    }
}
