/*
 * Entry point: one settings object goes first to ProcessArguments with the raw arguments, then to
 * ProcessCommands. Any exception from either call is printed to the console and passed to
 * VETraceHelper instead of escaping Main.
 */
using System;

using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Console.VECommandLine
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                VEConsoleCommandLineManagerSetting commandLineManager = new VEConsoleCommandLineManagerSetting();

                VEConsoleCommandLineManager manager = new VEConsoleCommandLineManager();

                manager.ProcessArguments(args, commandLineManager);
                // Receives the same settings instance that ProcessArguments was just given.
                manager.ProcessCommands(commandLineManager);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e);
                VETraceHelper.WriteException(e);
            }
        }
    }
}
