using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.ServiceProcess;
using Microsoft.Win32;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Repository;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService
{
	/// <summary>
	/// Files and Windows service of a VGService instance: the folder VGService reads its .vgServer and .vgRepository
	/// from, the repository file, and installing/uninstalling the service (VGService.exe) under a given name.
	/// </summary>
	public static class VGServiceTools
	{
		/// <summary>
		/// %ProgramData%\Talmerex\VGServer\VGService, where VGService (048) reads the files of its server; created when missing.
		/// </summary>
		public static string VGServicePath
		{
			get
			{
				string path = Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Talmerex"), "VGServer"), "VGService");
				Directory.CreateDirectory(path);
				return path;
			}
		}

		/// <summary>
		/// Folder of VGService.exe, where earlier versions kept the files of their servers.
		/// </summary>
		public static string VGServiceOldPath
		{
			get { return Path.GetDirectoryName(ServiceExePath); }
		}

		private static string ServiceExePath
		{
			get { return typeof(Talmerex.VisualGuard.Tools.VGServer.VGService.VGService).Assembly.Location; }
		}

		/// <summary>
		/// Writes the repository file VGServer_N.vgRepository of the server.
		/// </summary>
		public static void CreateVGConfig(VGRepositoryData repositoryData, string vgServerName)
		{
			VGRepositoryTools.CreateVGRepositoryConfig(Path.Combine(VGServicePath, vgServerName + VGRepositoryTools.VGRepositoryFileExt), repositoryData);
		}

		/// <summary>
		/// Installs VGService.exe as the Windows service of that name; as VGServiceInstaller does, the image path gets the
		/// service name as argument, from which the service finds its server.
		/// </summary>
		public static void VGServiceInstall(string serviceName, ServiceAccount account, ServiceStartMode startMode)
		{
			TransactedInstaller installer = CreateInstaller(serviceName, account, startMode);
			installer.Install(new Hashtable());

			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\" + serviceName, true))
			{
				// Where no service control manager took the service (Mono outside Windows), there is no key to complete.
				if (key == null) throw new InvalidOperationException("The service " + serviceName + " was not registered with the service control manager.");
				key.SetValue("ImagePath", string.Format("{0} {1}", key.GetValue("ImagePath"), serviceName));
			}
		}

		public static void VGServiceUninstall(string serviceName)
		{
			CreateInstaller(serviceName, ServiceAccount.LocalService, ServiceStartMode.Manual).Uninstall(null);
		}

		private static TransactedInstaller CreateInstaller(string serviceName, ServiceAccount account, ServiceStartMode startMode)
		{
			TransactedInstaller installer = new TransactedInstaller();
			installer.Installers.Add(new ServiceProcessInstaller { Account = account });
			installer.Installers.Add(new ServiceInstaller { ServiceName = serviceName, DisplayName = serviceName, StartType = startMode });
			installer.Context = new InstallContext(null, new[] { "/assemblypath=\"" + ServiceExePath + "\"" });
			return installer;
		}
	}
}
