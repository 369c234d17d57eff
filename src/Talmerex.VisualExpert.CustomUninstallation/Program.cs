/*
 * Runs at uninstall time: kills any running console and notification-center processes, deletes the
 * scheduling Windows service, then asks a helper to remove the background job service. The first
 * three steps each catch and trace their own exceptions, so one failing does not skip the rest.
 */
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Diagnostics;
using System.Threading;

namespace Talmerex.VisualExpert.CustomUninstallation
{
	public class Program
	{
		public static void Main(string[] args)
		{
			// Set first, so that it holds for everything the rest of this process does.
			AppContext.SetSwitch("Switch.System.Runtime.Serialization.SerializationGuard.AllowFileWrites", true);

			CloseVE();
			StopVETray();

			UninstallVEService();
			VEServiceHelper.UninstallBackgroundJobService();

		}

		private static void CloseVE()
		{
			try
			{
				Process[] processesConsole = Process.GetProcessesByName("Talmerex.VisualExpert.Console");
				if (processesConsole.Length > 0)
				{
					foreach (Process process in processesConsole)
						process.Kill();
				}

				// Written even when no matching process was found.
				VETraceHelper.Write("Talmerex.VisualExpert.Console application stop successfully.");
			}
			catch (System.Exception ex)
			{
				VETraceHelper.Write(ex.Message);
			}
		}

		private static void StopVETray()
		{
			try
			{
				// Wait for 1000 ms before the process to stop

				Thread.Sleep(1000);

				Process[] proccesses = Process.GetProcessesByName("Talmerex.VisualExpert.VENotificationCenter");
				if (proccesses.Length > 0)
				{
					foreach (Process process in proccesses)
						process.Kill();
				}

				VETraceHelper.Write("VENotificationCenter application stops successfully.");
			}
			catch (System.Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private static void UninstallVEService()
		{
			try
			{
				string command = "sc.exe delete \"VisualExpertScheduling\"";
				// UseShellExecute with the runas verb asks Windows for elevation, which deleting a
				// service through sc.exe requires.
				ProcessStartInfo startInfo = new ProcessStartInfo("cmd.exe", $"/c {command}") { Verb = "runas", UseShellExecute = true };

				using (Process process = new Process())
				{
					process.StartInfo = startInfo;
					process.Start();
					// Blocks until the deletion command finishes before the background job service
					// is removed.
					process.WaitForExit();
				}

				VETraceHelper.Write("VisualExpertScheduling service uninstall successfully.");
			}
			catch (System.Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}
	}
}
