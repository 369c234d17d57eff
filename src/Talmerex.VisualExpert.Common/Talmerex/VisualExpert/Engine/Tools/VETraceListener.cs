/*
 * Trace listener that appends each message to the single file chosen through SetLogPath, and drops
 * messages until a path is set. One static lock covers path changes and appends for every
 * instance. Each append opens, writes and closes the file, so no handle stays open between
 * messages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Engine.Tools
{
    public class VETraceListener : TraceListener
    {
        public VETraceListener()
            : base()
        {
            AppContext.SetSwitch("Switch.System.Runtime.Serialization.SerializationGuard.AllowFileWrites", true);
        }

        #region Methods

        /// <summary>
        /// Static, so two listeners writing to the same file cannot interleave their appends.
        /// </summary>
        static  private object LOCK = new object();

        private string _logPath = String.Empty;
        private bool _isEnable = false;        

        #endregion

        #region Method

        /// <summary>
        /// Sets the log path.
        /// </summary>
        /// <param name="pathFile">The path file.</param>
        internal void SetLogPath(string pathFile)
        {
            lock (LOCK)
            {
                // An existing file is kept and appended to. Only a new file is created and passed
                // to VEFileSystemHelper.SetFileSecurity while its stream is still open.
                if (!File.Exists(pathFile))
                {
                    using (FileStream fileStream = File.Create(pathFile))
                    {
                        VEFileSystemHelper.SetFileSecurity(pathFile);
                        fileStream.Close();
                    }
                }

               _logPath = pathFile;
               _isEnable = true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is enable.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is enable; otherwise, <c>false</c>.
        /// </value>
        public bool IsEnable
        {
            get { return _isEnable; }
        }

        /// <summary>
        /// Gets the log path.
        /// </summary>
        /// <value>The log path.</value>
        public string LogPath
        {
            get
            {
                return _logPath;
            }
        }

        public override void Write(string message)
        {
            // Checked before taking the lock, so messages sent before the first SetLogPath cost no
            // locking.
            if (!_isEnable) return;

            lock (LOCK)
            {
                try
                {
                    // Encoding.Unicode writes UTF-16, and a failed append is swallowed so the
                    // caller's trace call goes on.
                    File.AppendAllText(_logPath, message, Encoding.Unicode);
                }
                catch (Exception)
                {
                }
            }
        }

        public override void WriteLine(string message)
        {
            // Adds the platform newline and then goes through Write's enable check and lock.
            string formattedMessage = message + Environment.NewLine;

            Write(formattedMessage);
        }

        #endregion
    }
}
