/*
 * Registers a console trace listener, then passes the command-line arguments to VEPBLauncher,
 * whose Process call ends the process with an exit code.
 */
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Diagnostics;

namespace Talmerex.VisualExpert.PowerBuilderLauncher
{
    class Program
    {
        static void Main(string[] args)
        {
            //Create console debug writer
            try
            {
                var debugConsoleTrace = new ConsoleTraceListener();
                Trace.Listeners.Add(debugConsoleTrace);
            }
            catch (Exception ex)
            {
                // Listener failure is only traced; launching continues.
                VETraceHelper.WriteException(ex);
            }

            var vepbLauncher = new VEPBLauncher();
            vepbLauncher.Process(args);
        }
    }
}
