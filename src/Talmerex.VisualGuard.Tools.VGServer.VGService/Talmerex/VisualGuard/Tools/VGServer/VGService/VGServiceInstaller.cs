/*
 * Registers the service with the installer framework. The parameterless constructor searches for
 * the first of VGService_1, VGService_2 and so on that no installed service uses. It installs
 * under that name with the LocalService account and manual start, while the other constructor
 * takes these values directly. After installation the service name is appended to the ImagePath
 * registry value, which is how VGService learns its name from its command line.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using Microsoft.Win32;

namespace Talmerex.VisualGuard.Tools.VGServer.VGService
{
	[RunInstaller(true)]
	public class VGServiceInstaller : Installer
	{
		// Il s'agit des composants principaux requis pour un service.
		private ServiceProcessInstaller serviceProcessInstaller1;
		private ServiceInstaller serviceInstaller1;

		/// <summary>
		/// Recherche le premier nom de service libre et l'installe
		/// avec les valeurs par défaut.
		/// </summary>
		public VGServiceInstaller()
		{
			int i = 0;
			bool found = true;
			string serviceName = VGServiceConstant.Prefixe + i.ToString();
			while (found)
			{
				found = false;
				// i is increased before the first test, so the search starts at VGService_1 and
				// VGService_0 is never chosen. The service list is re-read on every pass and
				// compared case-sensitively.
				i++;
				serviceName = VGServiceConstant.Prefixe + i.ToString();
				List<ServiceController> toutesLesServices = new List<ServiceController>(ServiceController.GetServices());
				foreach (ServiceController service in toutesLesServices)
				{
					if (service.ServiceName.Equals(serviceName))
					{
						found = true;
					}
				}
			}
			install(serviceName, serviceName, ServiceAccount.LocalService, ServiceStartMode.Manual);
		}

		public VGServiceInstaller(string vgServiceName, string displayName, ServiceAccount account, ServiceStartMode startMode)
		{
			install(vgServiceName, displayName, account, startMode);
		}

		private void install(string vgServiceName, string displayName, ServiceAccount account, ServiceStartMode startMode)
		{
			// The handlers are attached inside install, so both constructors get the ImagePath
			// rewrite.
			AfterInstall += new System.Configuration.Install.InstallEventHandler(VGServiceInstaller_AfterInstall);
			BeforeUninstall += new System.Configuration.Install.InstallEventHandler(VGServiceInstaller_BeforeUninstall);

			this.serviceProcessInstaller1 = new ServiceProcessInstaller();
			this.serviceInstaller1 = new ServiceInstaller();

			// 
			// serviceProcessInstaller1
			// 
			this.serviceProcessInstaller1.Account = account;

			this.serviceProcessInstaller1.Password = null;
			this.serviceProcessInstaller1.Username = null;
			// 
			// serviceInstaller1
			// 
			this.serviceInstaller1.ServiceName = vgServiceName;
			this.serviceInstaller1.DisplayName = displayName;
			this.serviceInstaller1.StartType = startMode;

			// 
			// Install
			// 

			this.Installers.AddRange(new System.Configuration.Install.Installer[] {
				this.serviceProcessInstaller1, this.serviceInstaller1});
		}

		private void VGServiceInstaller_BeforeUninstall(object sender, System.Configuration.Install.InstallEventArgs e)
		{

		}

		private void VGServiceInstaller_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
		{
			using (RegistryKey oKey = Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Services\\" + serviceInstaller1.ServiceName, true))
			{
				// For an ImagePath of C:\VG\VGService.exe and the name VGService_1, the value
				// becomes C:\VG\VGService.exe VGService_1.
				string exePath = string.Format("{0} {1}", oKey.GetValue("ImagePath"), serviceInstaller1.ServiceName);
				oKey.SetValue("ImagePath", exePath);
			}
		}
	}
}
