/*
 * Implements the Windows service that hosts a VGServer WCF endpoint. The constructor derives the
 * server name from the service name passed on the command line and picks an event log, which the
 * EventLog property then serves to every other member. OnStart builds two config file paths from
 * the server name and points the security runtime at the repository file through an initialization
 * event. It then checks the licence and the ports and opens the WCF host, setting a distinct
 * ExitCode for each failing step. OnStop closes that host.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceProcess;
using Talmerex.VisualGuard.Security;
using System.Configuration;

namespace Talmerex.VisualGuard.Tools.VGServer.VGService
{
	public class VGService : ServiceBase
	{
		public static readonly short EventLogCategory = 3;
		private string _vgRepositoryConfigPath;
		private EventLog _eventLog;
		private string _vgServerName;
		private ServiceHost _hostWCF;

		/// <summary>
		/// Runs once before the first VGService is created. It adds a resolve handler for any
		/// assembly name and a load handler that traces each loaded assembly's name and path.
		/// </summary>
		static VGService()
		{
			AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
			AppDomain.CurrentDomain.AssemblyLoad += CurrentDomain_AssemblyLoad;
		}

		private static string AssemblyLocation { get; set; } = null;

		private static void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
		{
			Security.VGTrace.WriteVerbose("Assembly loaded: " + args.LoadedAssembly.FullName + " path: " + args.LoadedAssembly.Location);
		}

		static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			try
			{
				var thisAssemblyName = new AssemblyName(args.Name);
				string path = string.Format("{0}\\{1}.dll", AppDomain.CurrentDomain.BaseDirectory, thisAssemblyName.Name);
				if (System.IO.File.Exists(path))
				{
					Assembly assemblyToLoad = null;
					try
					{
						assemblyToLoad = Assembly.LoadFrom(path);
					}
					catch (Exception ex1)
					{
						var stack = string.Format("Assembly.LoadFrom error \n---------\n assemblyLocation={0} \n---------\n {1} \n---------\n StackTrace={2}", path, ex1.Message, ex1.StackTrace);
						Security.VGTrace.TraceException(ex1);
					}

					if (null == assemblyToLoad)
					{
						Security.VGTrace.WriteVerbose("AssemblyResolve error" + Environment.NewLine +
							  String.Format("args.Name={0}", args.Name) + Environment.NewLine +
							  String.Format("assemblyLocation={0}", path));
					}

					return assemblyToLoad;
				}

				Security.VGTrace.WriteVerbose("AssemblyResolve error" + Environment.NewLine +
					  String.Format("args.Name={0}", args.Name) + Environment.NewLine +
					  String.Format("assemblyLocation={0}", path));

				Security.VGTrace.WriteVerbose("Don't resolved: " + args.Name);
				return null;
			}
			catch (Exception ex)
			{
				Security.VGTrace.TraceException(ex);
				return null;
			}
		}

		/// <summary>
		/// constructeur
		/// </summary>
		public VGService()
		{
			CanStop = true;
			CanPauseAndContinue = false;
			AutoLog = false;

			// Element 0 is the executable and element 1 is the service name that
			// VGServiceInstaller appends to the registered ImagePath.
			string[] args = Environment.GetCommandLineArgs();
			if (args.Length < 2)
			{
				ServiceName = VGServiceConstant.Prefixe + "dd";
			}
			else
			{
				ServiceName = args[1]; // service name 
			}

			// Strips the prefix and adds VGServer_, so VGService_1 gives VGServer_1. A ServiceName
			// shorter than the prefix makes Substring throw.
			_vgServerName = "VGServer_" + ServiceName.Substring(VGServiceConstant.Prefixe.Length);

			if (string.IsNullOrEmpty(_vgServerName)) throw new ArgumentNullException("VGServerName");

			// The dedicated VGServer log is used only when both the log and a source named after
			// the server name exist. Otherwise _eventLog stays null and EventLog falls back to the
			// base log.
			if (EventLog.Exists("VGServer"))
			{
				if (EventLog.SourceExists(_vgServerName))
				{
					try
					{
						_eventLog = new EventLog("VGServer", ".", _vgServerName);
					}
					catch (Exception ex)
					{
						// If opening the dedicated log fails, the base log with AutoLog is used
						// instead and the failure is written there.
						AutoLog = true;
						_eventLog = null;
						EventLog.WriteEntry(ex.Message, EventLogEntryType.Error, 12);
					}
				}
				else
				{
					EventLog.WriteEntry(String.Format("Event source '{0}' do not exist", ServiceName), EventLogEntryType.Warning, 11, EventLogCategory);
					return;
				}
			}
			else
			{
				EventLog.WriteEntry("Event log 'VGServer' do not exist", EventLogEntryType.Warning, 10, EventLogCategory);
			}
		}

		/// <summary>
		/// Gets the dedicated event log when it could be opened, otherwise the base event log
		/// </summary>
		public override System.Diagnostics.EventLog EventLog
		{
			get
			{
				if (_eventLog != null) return _eventLog;
				return base.EventLog;
			}
		}


		/// <summary>
		/// Méthode pour executer le service
		/// </summary>
		/// <param name="args"></param>
		protected override void OnStart(string[] args)
		{
			EventLog.WriteEntry("AppId:" + VGServiceHelperInfo.AppGuid.ToString(), EventLogEntryType.Information, 5, EventLogCategory);

			try
			{
				// gestion du configfile
				string myPath = System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Talmerex"), "VGServer"), "VGService");
				string wcfConfigPath = System.IO.Path.Combine(myPath, _vgServerName + ".vgServer");
				_vgRepositoryConfigPath = System.IO.Path.Combine(myPath, _vgServerName + ".vgRepository");

				// Each failing step sets its own ExitCode before throwing to the outer catch: 1
				// and 2 for missing files, 3 for the repository, 6 for the licence, 4 for config
				// or ports, 5 for the host.
				if (!System.IO.File.Exists(wcfConfigPath))
				{
					ExitCode = 1;
					throw new System.IO.FileNotFoundException("WCF config don't exist:" + wcfConfigPath, wcfConfigPath);
				}

				if (!System.IO.File.Exists(_vgRepositoryConfigPath))
				{
					ExitCode = 2;
					throw new System.IO.FileNotFoundException("VGRepository Configuration don't exist:" + _vgRepositoryConfigPath, _vgRepositoryConfigPath);
				}


				// Subscribed before the first access to VGSecurityManager.Runtime below, so the
				// repository path in _vgRepositoryConfigPath is ready when the event is raised.
				// The property read that follows only tests that the repository opens.
				VGSecurityManager.DefaultRuntimeInitialized += VGSecurityManager_DefaultRuntimeInitialized;
				try
				{
					bool requiresUniqueEmail = VGSecurityManager.Runtime.RequiresUniqueEmail;
				}
				catch (Exception ex)
				{
					ExitCode = 3;
					throw new System.ApplicationException("Open VGRepository", ex);
				}

				try
				{
					// An unsupported licence throws an empty exception just to reach the catch
					// below. That catch reports it with ExitCode 6, as it does any error while
					// reading the licence.
					if (!VGSecurityManager.Runtime.Licence.AllowPrivateVGServer)
						throw new Exception();
				}
				catch (Exception ex)
				{
					ExitCode = 6;
					throw new System.ApplicationException("License don't supported VGServer", ex);

				}


				// gestion des ports déjà utilisés 
				try
				{
					// Opens the .vgServer file as an ordinary exe configuration to read its
					// serviceModel section, which must declare exactly one service.
					ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
					fileMap.ExeConfigFilename = wcfConfigPath;
					System.Collections.Generic.List<string> usedPort = new System.Collections.Generic.List<string>();
					ServiceModelSectionGroup sectionGroup = ServiceModelSectionGroup.GetSectionGroup(ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None));
					ServicesSection sectionService = sectionGroup.Services;
					if (sectionService.Services.Count != 1)
					{
						throw new Exception(String.Format("Your VGServer configuration is refused because you have {0} Services instead of 1 service", sectionService.Services.Count));
					}

					ServiceElement serviceElement = sectionService.Services[0];

					usedPort.Clear();

					foreach (BaseAddressElement baseAdresse in serviceElement.Host.BaseAddresses)
					{

						// Duplicates are skipped by the full address string, so two different
						// addresses on the same port are both checked.
						if (!usedPort.Contains(baseAdresse.BaseAddress))
						{
							usedPort.Add(baseAdresse.BaseAddress);
							Uri Uri = new Uri(baseAdresse.BaseAddress);
							// A busy port is only logged as an error. Startup continues, and a
							// real conflict shows up when the host opens.
							if (!CheckPortUsage(Uri.Port))
							{
								EventLog.WriteEntry(String.Format("You have other application that use this port:{0}", Uri.Port), EventLogEntryType.Error, 1, EventLogCategory);
							}
						}
					}
				}
				catch (Exception ex)
				{
					ExitCode = 4; // Indique le problème ExitCode
					throw ex;
				}

				try
				{

					ServiceHost hostWCF = VGServerHost.Create(_vgServerName, wcfConfigPath);
					hostWCF.Faulted += service_Faulted;
					hostWCF.UnknownMessageReceived += service_UnknownMessageReceived;
					hostWCF.Open();
					// Stored only after Open succeeds, so OnStop never closes a host that failed
					// to open.
					_hostWCF = hostWCF;
					
				}
				catch (Exception ex)
				{
					ExitCode = 5;
					throw new System.ApplicationException("VGServer cannot be started", ex);

				}

				EventLog.WriteEntry("Service started successfully.", EventLogEntryType.Information, 1, EventLogCategory);
			}
			catch (Exception ex)
			{
				// Any step's failure ends here. The message, inner message, type, source and stack
				// trace go to the event log, then a wrapped exception is thrown so the start
				// fails.
				String strMessage = ex.Message;

				if (ex.InnerException != null) strMessage = strMessage + "\n" + ex.InnerException.Message;

				strMessage = strMessage + "\nType Exception:" + ex.GetType().ToString();
				strMessage = strMessage + "\nSource:" + ex.Source;
				strMessage = strMessage + "\n ----------------------------";
				strMessage = strMessage + "\nStackTrace:" + ex.StackTrace;

				EventLog.WriteEntry(strMessage, EventLogEntryType.Error, 1, EventLogCategory);

				throw new System.ApplicationException("Service cannot be started.", ex);
			}
		}

		void service_UnknownMessageReceived(object sender, UnknownMessageReceivedEventArgs e)
		{
			EventLog.WriteEntry("service_UnknownMessageReceived:" + (e.Message?.ToString()), EventLogEntryType.Error);
		}

		void service_Faulted(object sender, EventArgs e)
		{
			EventLog.WriteEntry("service_Faulted", EventLogEntryType.Error);
		}

		private void VGSecurityManager_DefaultRuntimeInitialized(object sender, VGSecurityInitializedEventArgs e)
		{
			// Points the default runtime at this server's repository file when VGSecurityManager
			// raises its initialization event.
			e.Runtime.ConfigurationFile = _vgRepositoryConfigPath;
		}

		/// <summary>
		/// Handle the stop wheh Stop service
		/// </summary>
		protected override void OnStop()
		{
			// Close is tried first. If it throws, Abort tears the host down instead, and the field
			// is cleared either way.
			if (_hostWCF != null)
			{
				try
				{
					_hostWCF.Close();
				}
				catch (Exception)
				{
					_hostWCF.Abort();
				}
				_hostWCF = null;
			}
			EventLog.WriteEntry("Service stopped successfully.", EventLogEntryType.Information, 0, EventLogCategory);
			base.OnStop();
		}

		/// <summary>
		/// Check if the port can be bound locally
		/// </summary>
		/// <param name="port"></param>
		/// <returns>true if port in not used, false other</returns>
		private bool CheckPortUsage(int port)
		{
			try
			{
				// Binding a client socket to any address on the port succeeds only if the port is
				// free. The using block releases the socket at once.
				using (TcpClient TcpC = new TcpClient(new IPEndPoint(IPAddress.Any, port)))
				{
					return true;
				}
			}
			catch (SocketException e)
			{
				System.Diagnostics.Debug.WriteLine(e.ErrorCode);
				return false;
			}
		}
	}
}
