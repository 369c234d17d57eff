/*
 * Turns the application's command-line arguments into a VECommandLineManagerSetting, then acts on
 * those settings at startup. ProcessArguments must run first: it parses the -c and -v options,
 * looks for a .vediagram or .vemcs file among the arguments, and rejects unrecognized argument
 * lists. ProcessCommands then prints the version, stops for help, or opens the main window on the
 * chosen file and may restart the process as 32-bit. Errors in either step are sent to tracking,
 * shown in an exception window, and shut the application down.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows;
using CommandLine;
using DevExpress.Xpf.Core;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Views;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Managers
{
	/// <summary>
	/// Result of argument parsing. It is filled by ProcessArguments and read by ProcessCommands.
	/// </summary>
	public class VECommandLineManagerSetting
	{
		public string DiagramFile { get; set; }
		public bool CommandTask { get; set; }
		public bool IsValidCommand { get; set; }
		public string RepositoryConnectionFile { get; set; }
		public bool VersionTask { get; set; }

		/// <summary>
		/// VersionTask starts false; ProcessArguments sets it from the -v option.
		/// </summary>
		public VECommandLineManagerSetting()
		{
			DiagramFile=string.Empty;
			RepositoryConnectionFile=string.Empty;
			CommandTask=false;
			IsValidCommand=false;
		}

	}

	public class VECommandLineManager
	{
		/// <summary>
		/// Option definitions for the CommandLine parser; -c is hidden from the generated help.
		/// </summary>
		public class Options
		{
			[Option('c', "command", Required = false, Hidden=true)]
			public bool Command { get; set; }
			[Option('v', "version", Required = false, HelpText = "Would you like to know the application version information ?")]
			public bool Version { get; set; }

			[Option(Required = false, HelpText = "Please enter the vediagram file path which you would like to open in Visual Expert.")]
			public string VEDiaFilePath { get; set; }
		}
		
		public VECommandLineManager()
		{

		}

		public void ProcessArguments(string[] args, VECommandLineManagerSetting commandLineSettings)
		{
			try
			{   
                VEConsoleOutputHelper.WriteLine($"Started execution ...", false);

				// The WithParsed lambda runs only when parsing succeeds; otherwise the settings
				// keep their constructor defaults.
				var result = CommandLine.Parser.Default.ParseArguments<Options>(args)
				.WithParsed(o =>
				{

					if (o.Command)
					{
						commandLineSettings.CommandTask = true ;
					}

					if (o.Version)
					{
						commandLineSettings.VersionTask = true;
					}
					
					// In command mode the arguments are not scanned for files.
					if (!commandLineSettings.CommandTask)
					{
						foreach (string arg in args)
						{
							string filePath=arg;
							// Arguments that start with a quote have every quote character removed
							// before the extension check.
							if (!string.IsNullOrEmpty(filePath) && filePath.StartsWith("\""))
							{
								filePath=filePath.Replace("\"", string.Empty);
							}

							if (!string.IsNullOrEmpty (filePath))
							{
								try
								{
									string ext= System.IO.Path.GetExtension(filePath);
									// The first argument with a .vediagram or .vemcs extension
									// wins and ends the scan; the comparison ignores case.
									if (ext.Equals(".vediagram", StringComparison.OrdinalIgnoreCase))
									{
										commandLineSettings.DiagramFile = filePath;
										break;
									}

									if (ext.Equals(".vemcs", StringComparison.OrdinalIgnoreCase))
									{
										commandLineSettings.RepositoryConnectionFile=filePath;
										break;
									}
									
								}
								catch(Exception ex)
								{
									VETraceHelper.WriteException(ex);
								}
								
							}
						}

						if (!string.IsNullOrEmpty(commandLineSettings.DiagramFile))
						{
							VEConsoleOutputHelper.WriteLine($"VE Diagram file path : {commandLineSettings.DiagramFile} ", false);
						}
						else if (!string.IsNullOrEmpty(commandLineSettings.RepositoryConnectionFile))
						{
							VEConsoleOutputHelper.WriteLine($"VE Repository Connection file path : {commandLineSettings.RepositoryConnectionFile} ", false);
						}
					}
				});

				//Additional validation
				if (!commandLineSettings.CommandTask && !commandLineSettings.VersionTask && args.Count()!=0 && string.IsNullOrEmpty(commandLineSettings.DiagramFile)  && string.IsNullOrEmpty(commandLineSettings.RepositoryConnectionFile))
				{

					if (args.Length != 0 && (string.Equals(args[0], "--help", StringComparison.OrdinalIgnoreCase) || string.Equals(args[0], "--version", StringComparison.OrdinalIgnoreCase)))
					{
						commandLineSettings.IsValidCommand = true;
					
					}
					if (!commandLineSettings.IsValidCommand)
					{
						string message = "Warning: Please use Talmerex.VisualExpert.CommandLineConsole.exe to execute commands. Please check help to execute command line successfully(--help).";
						Console.WriteLine(message);
						throw new InvalidOperationException (message);
					}
				}

			}
			catch(Exception ex)
			{
				string  exMsg = ex.Message + Environment.NewLine + ex.StackTrace;
				VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, exMsg);
				VETracking.Obs.Send();
					
				ExceptionWindow.ShowError(ex);
				Application.Current.Shutdown();
			}
		}

		public void ProcessCommands(string[] args, VECommandLineManagerSetting commandLineSettings, SplashScreenManager splashScreen)
		{
			try
			{
				// Prints the ProductVersion of the executing assembly and exits without opening a
				// window; the finally block still closes the splash screen.
				if (commandLineSettings.VersionTask)
				{

					string location = Assembly.GetExecutingAssembly().Location;

					string version = FileVersionInfo.GetVersionInfo(location).ProductVersion;

					Console.WriteLine("{0}",version);

					Application.Current.Shutdown();

					return;
				}

				// For help requests the parser has already written its output, so nothing more is
				// done.
				if (commandLineSettings.IsValidCommand)
				{
					return;
				}

				MainWindow mainWindow=null;

				// A repository connection file takes precedence over a diagram file; when neither
				// was given, the window is created with an empty DiagramFile.
				if (!string.IsNullOrEmpty(commandLineSettings.RepositoryConnectionFile))
				{
					mainWindow = new MainWindow(commandLineSettings.RepositoryConnectionFile);
				}
				else
				{
					mainWindow = new MainWindow(commandLineSettings.DiagramFile);	
				}

				Application.Current.MainWindow=mainWindow;
				mainWindow.Show();
				
				splashScreen.Close(true);

				// IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit process, giving 32 or 64.
				int appbits = (IntPtr.Size)*8; // 32 or 64
				
				if (!VEStartupUIConfig.Get().NeedToStartOnAnyCpu)
				{
					// When the config does not require AnyCPU, a 64-bit process restarts itself as
					// 32-bit with the same arguments and returns before the notification flag is
					// set.
					if (appbits != 32)
					{
						// Applications started as AnyCPU will have IntPtr.Size as 8 if started in x64 or as 4 if started in x86
						App.Restart32bitVersion(args);
						return;
					}   
				}
				
				mainWindow.NeedToExecuteNotificationCommand=commandLineSettings.CommandTask;

			}
			catch(Exception ex)
			{	
					string  exMsg = ex.Message + Environment.NewLine + ex.StackTrace;
					VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, exMsg);
					VETracking.Obs.Send();
					
					ExceptionWindow.ShowError(ex);
					Application.Current.Shutdown();
			}
			finally
			{
				splashScreen.Close(true);
			}
		}

	}
}
