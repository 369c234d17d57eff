using System.Diagnostics;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Console.VECommandLine;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Tools;
using Xunit;

namespace Talmerex.VisualExpert.CommandLineConsole.Tests
{
    /// <summary>
    /// The command-line jobs through VEConsoleCommandLineManager, as Program.Main calls it
    /// (ProcessArguments, then ProcessCommands on the same settings).
    /// </summary>
    public class CommandLineJobTests
    {
        private static string Run(params string[] args)
        {
            var settings = new VEConsoleCommandLineManagerSetting();
            return Run(settings, args);
        }

        private static string Run(VEConsoleCommandLineManagerSetting settings, params string[] args)
        {
            var output = new StringWriter();
            TextWriter previous = System.Console.Out;
            System.Console.SetOut(output);
            try
            {
                var manager = new VEConsoleCommandLineManager();
                manager.ProcessArguments(args, settings);
                manager.ProcessCommands(settings);
            }
            finally
            {
                System.Console.SetOut(previous);
            }
            return output.ToString();
        }

        /// <summary>--help is a valid command (the parser prints the help) and sets no task.</summary>
        [Fact]
        public void Help_IsValid_AndRunsNoTask()
        {
            var settings = new VEConsoleCommandLineManagerSetting();
            string output = Run(settings, "--help");

            Assert.True(settings.IsValidCommand);
            Assert.False(settings.AnalysisTask || settings.GetAllProjectsTask || settings.DocumentationTask || settings.ReportTask || settings.VersionTask);
            Assert.DoesNotContain("WARNING", output);
        }

        /// <summary>-v prints the product version of the program.</summary>
        [Fact]
        public void Version_PrintsTheProductVersion()
        {
            string expected = FileVersionInfo.GetVersionInfo(typeof(VEConsoleCommandLineManager).Assembly.Location).ProductVersion;

            string output = Run("-v");

            Assert.False(string.IsNullOrEmpty(expected));
            Assert.Equal(expected, output.Trim());
        }

        /// <summary>A switch the program doesn't know prints the warning.</summary>
        [Fact]
        public void WrongSwitch_PrintsTheWarning()
        {
            string output = Run("-x");

            Assert.StartsWith("WARNING: Please check help to execute command line successfully(--help).", output);
        }

        /// <summary>-a without -p prints the error; the analysis flag set before it stays set.</summary>
        [Fact]
        public void Analysis_WithoutProject_PrintsTheError()
        {
            var settings = new VEConsoleCommandLineManagerSetting();
            var output = new StringWriter();
            TextWriter previous = System.Console.Out;
            System.Console.SetOut(output);
            try
            {
                new VEConsoleCommandLineManager().ProcessArguments(new[] { "-a" }, settings);
            }
            finally
            {
                System.Console.SetOut(previous);
            }

            Assert.StartsWith("ERROR: Please mentioned project name for which you want to perfrom operation.", output.ToString());
            Assert.True(settings.AnalysisTask);
            Assert.True(string.IsNullOrEmpty(settings.ProjectName));
        }

        /// <summary>An output path with a project, without -a, is the report task, with its type and format.</summary>
        [Fact]
        public void OutputPath_WithProject_IsTheReportTask()
        {
            var settings = new VEConsoleCommandLineManagerSetting();
            var output = new StringWriter();
            TextWriter previous = System.Console.Out;
            System.Console.SetOut(output);
            try
            {
                new VEConsoleCommandLineManager().ProcessArguments(new[] { "-p", "Sample", "-O", "/tmp/out.xml", "-R", "CodeRuleBased", "-F", "JUNIT" }, settings);
            }
            finally
            {
                System.Console.SetOut(previous);
            }

            Assert.True(settings.ReportTask);
            Assert.False(settings.AnalysisTask);
            Assert.Equal(("Sample", "/tmp/out.xml", "CodeRuleBased", "JUNIT"), (settings.ProjectName, settings.ReportOutputPath, settings.ReportType, settings.ReportFormat));
        }

        /// <summary>A documentation type other than reference/codereview is refused.</summary>
        [Fact]
        public void Documentation_UnknownType_IsRefused()
        {
            var settings = new VEConsoleCommandLineManagerSetting();
            var output = new StringWriter();
            TextWriter previous = System.Console.Out;
            System.Console.SetOut(output);
            try
            {
                new VEConsoleCommandLineManager().ProcessArguments(new[] { "-d", "-p", "Sample", "-t", "summary" }, settings);
            }
            finally
            {
                System.Console.SetOut(previous);
            }

            Assert.Contains("ERROR: Incorrect documentation type.", output.ToString());
            Assert.Equal("summary", settings.DocumentationType);
        }

        /// <summary>
        /// From the real start: -L sets the project-list task (ProcessCommands then
        /// creates the engine on the master connection and writes the names, see ProjectList_IsWrittenToProjectListFile).
        /// </summary>
        [Fact]
        public void ProjectList_IsTheProjectListTask()
        {
            var settings = new VEConsoleCommandLineManagerSetting();
            new VEConsoleCommandLineManager().ProcessArguments(new[] { "-L" }, settings);

            Assert.True(settings.GetAllProjectsTask);
            Assert.False(settings.AnalysisTask || settings.DocumentationTask || settings.ReportTask);
        }

        /// <summary>
        /// From the real start: -I and -U hand "sc.exe create/delete VisualExpertScheduling" to cmd.exe
        /// (VEServiceHelper.InstallService/UnInstallService); -U first asks the service controller (Windows only).
        /// Here cmd.exe can't be started: the error is traced and no success line is printed. On Linux .NET hands a
        /// shell-executed program it can't find to xdg-open, whose start counts as success; the search path is emptied
        /// for the run so that the result is the same whether or not xdg-open is installed.
        /// </summary>
        [Fact]
        public void InstallAndUninstallService_WithoutCmd_TraceTheErrorAndClaimNoSuccess()
        {
            var trace = new StringWriter();
            var listener = new TextWriterTraceListener(trace);
            Trace.Listeners.Add(listener);
            string path = Environment.GetEnvironmentVariable("PATH");
            string emptyFolder = Directory.CreateTempSubdirectory().FullName;
            Environment.SetEnvironmentVariable("PATH", emptyFolder);
            string install, uninstall;
            try
            {
                install = Run("-I");
                uninstall = Run("-U");
                Trace.Flush();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Trace.Listeners.Remove(listener);
            }

            Assert.DoesNotContain("successfully", install + uninstall);
            string log = trace.ToString();
            Assert.Contains("start process 'cmd.exe'", log);
            Assert.Contains("VEServiceHelper.InstallService", log);
            Assert.Contains("VEServiceHelper.UnInstallService", log);
            Assert.Contains("ServiceController", log);
        }

        /// <summary>The step after the project list is read: the names are written to ProjectList.txt.</summary>
        [Fact]
        public void ProjectList_IsWrittenToProjectListFile()
        {
            string names = "SQL Server Sample Project" + Environment.NewLine + "PowerBuilder Sample Project" + Environment.NewLine;

            VEConsoleCommandLineManager.GenerateProjectListFile(names);

            string path = VEFileSystemHelper.GetProjctsFilePath();
            Assert.Equal("ProjectList.txt", Path.GetFileName(path));
            Assert.Equal(names, File.ReadAllText(path));
        }

        /// <summary>
        /// -a and -d: the console progress bar prints every info entry the run adds, the first and the
        /// newest included, on its next redraw (the timer's handler, called once here).
        /// </summary>
        [Fact]
        public void ProgressBar_PrintsEveryInfoEntry()
        {
            var progress = new VEProgressReportingHelper();
            progress.AddInfo(new Talmerex.VisualExpert.Common.VEProgressInformation { Title = "Parsing", Message = "first entry" });
            progress.AddInfo(new Talmerex.VisualExpert.Common.VEProgressInformation { Title = "Saving", Message = "newest entry" });
            var output = new StringWriter();
            TextWriter previous = System.Console.Out;
            System.Console.SetOut(output);
            try
            {
                using var bar = new Talmerex.VisualExpert.UI.Managers.ProgressBar { ProgressInfo = progress };
                bar.GetType().GetMethod("TimerHandler", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(bar, new object[] { null });
            }
            finally
            {
                System.Console.SetOut(previous);
            }

            Assert.Contains("Message:first entry", output.ToString());
            Assert.Contains("Message:newest entry", output.ToString());
        }
    }
}
