/*
 * Runs the process as a Windows service that hosts one VGService instance, after printing the
 * assembly's GUID to the console. Before anything else, Main hooks an assembly-resolve handler.
 * That handler retries failed loads of assemblies whose names start with
 * talmerex.visualguard.security, looking in the directory that holds the executing assembly.
 */
using System;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Tools.VGServer.VGService
{
	internal static class Program
	{
		private static string AssemblyLocation { get; set; } = null;

		/// <summary>
		/// Main method for VGService
		/// </summary>
		static void Main()
		{
			// Registered first so that loads triggered by the next two lines can already fall back
			// to this handler.
			AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
			System.Console.WriteLine(VGServiceHelperInfo.AppGuid);
			ServiceBase.Run(new ServiceBase[] { new VGService() });
		}

		static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			try
			{
				// The directory is looked up once, on the first resolve request, and reused
				// afterwards.
				if (AssemblyLocation == null)
				{
					AssemblyLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				}
				// Lowercasing makes the prefix test case-insensitive. Any other name returns null,
				// so the runtime's normal load failure stands.
				if (args.Name.ToLower().StartsWith("talmerex.visualguard.security"))
				{
					var thisAssemblyName = new AssemblyName(args.Name);
					string assemblyLocation = Path.Combine(AssemblyLocation, thisAssemblyName.Name + ".dll");
					Assembly assemblyToLoad = null;
					try
					{
						if (System.IO.File.Exists(assemblyLocation))
						{
							assemblyToLoad = Assembly.LoadFrom(assemblyLocation);
							VGTrace.WriteVerbose(assemblyToLoad.FullName + " path:" + assemblyToLoad.Location);
						}
					}
					catch (Exception ex1)
					{
						var stack = string.Format("Assembly.LoadFrom error \n---------\n assemblyLocation={0} \n---------\n {1} \n---------\n StackTrace={2}", assemblyLocation, ex1.Message, ex1.StackTrace);
						VGTrace.TraceException(ex1);
					}

					if (null == assemblyToLoad)
					{
						VGTrace.WriteVerbose("AssemblyResolve error" + Environment.NewLine +
							  String.Format("args.Name={0}", args.Name) + Environment.NewLine +
							  String.Format("assemblyLocation={0}", assemblyLocation));
					}

					return assemblyToLoad;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
				return null;
			}
		}
	}
}
