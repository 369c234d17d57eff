using System.IO;
using System.Runtime.InteropServices;

namespace Talmerex.VisualExpert.Engine.Tools
{
    public class VEConsoleOutputHelper
    {
        #region Internal Invoke Methods

        private static readonly StreamWriter _stdOutWriter;

        private const int ATTACH_PARENT_PROCESS = -1;

        [DllImport("kernel32.dll")]
        private static extern bool AttachConsole(int dwProcessId);

        /// <summary>
        /// Any failure here is swallowed. AttachConsole(-1) joins the parent process's console
        /// before standard output is opened, so the writer gets its handle; AutoFlush pushes each
        /// line out at once.
        /// </summary>
        static VEConsoleOutputHelper()
        {
            _stdOutWriter = null;
            try
            {
                AttachConsole(ATTACH_PARENT_PROCESS);
            }
            catch (System.Exception)
            {
                // kernel32 exists on Windows only; elsewhere the process keeps the output it was given.
            }
            try
            {
                Stream outStream = System.Console.OpenStandardOutput();
                _stdOutWriter = new StreamWriter(outStream);
                _stdOutWriter.AutoFlush = true;
            }
            catch (System.Exception)
            {
            }
        }

        public static void WriteLine(string line , bool needToWriteConsole = false)
        {
            // With needToWriteConsole the line is also written through Console, so it can appear
            // twice.
            _stdOutWriter.WriteLine(line);
            if (needToWriteConsole)
            {
                System.Console.WriteLine(line);
            }
        }
        #endregion


    }
}
