using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.VGAzureWebAppSetup;
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace VGAzureWebAppInstaller
{
   static class Program
    {
        private const string ModuleFileName = "VGWebConsoleConfiguration.config";
        private const string ModuleNodeName = "Modules";
        /// <summary>
        /// Only one installer may run at a time. A second process cannot take this named mutex, so
        /// its WaitOne below returns false and Main exits without showing a window.
        /// </summary>
        private static Mutex mutex = new Mutex(true, "{ABDA95F0-7816-4BA8-AD2D-6A9C3AB24BE9}");

        [STAThread]
        static void Main()
        {
            // A zero timeout tests ownership at once instead of waiting for the other instance to
            // close.
            if (Program.mutex.WaitOne(TimeSpan.Zero, true))
            {                            
                Application.EnableVisualStyles();
               Application.SetCompatibleTextRenderingDefault(false);

               // The value is
               // "Talmerex.VisualGuard.WebConsole.VGAzureWebAppInstaller.SourceFile.zip", the
               // assembly namespace joined to the file name.
               frmMain window = new frmMain
               {
                   FileSource = string.Format("{0}.{1}", "Talmerex.VisualGuard.WebConsole.VGAzureWebAppInstaller", "SourceFile.zip")
               };

               window.Initialize();
               window.OnBeforePackaging += window_OnBeforePackaging;
               window.OnAfterPackaging += window_OnAfterPackaging;
               window.FormClosing += window_FormClosing;

               Application.Run(window);
               Program.mutex.ReleaseMutex();
            }
        }

        private static void window_OnBeforePackaging(object sender, VGAzurePackageArgs args)
        {
            // An exception thrown here leaves the handler and reaches the code that raised the
            // event.
            if (!args.VGRuntime.Administration.Key.AllowWebConsole)
                throw new InvalidOperationException("Your license doesn't allow to access Web Console.");
        }

        /// <summary>
        /// The window is closing, so it cleans up files written to the assembly folder during
        /// packaging. The first failed delete skips the rest; the error is traced and the form
        /// still closes.
        /// </summary>
        private static void window_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string path = VGAzureCommon.AssemblyPath;
                string filePath = string.Empty;

                // Web.Config.
                filePath = Path.Combine(path, "Web.Config");
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                // VisualGuardConfiguration.exe.config
                filePath = Path.Combine(path, "VisualGuardConfiguration.exe.config");
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                // VisualGuardConfiguration.config
                filePath = Path.Combine(path, "VisualGuardConfiguration.config");
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                // VGWebConsoleConfiguration.config
                filePath = Path.Combine(path, ModuleFileName);
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                // AzurePackage.zip
                filePath = Path.Combine(path, "AzurePackage.zip");
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        private static void window_OnAfterPackaging(object sender, VGAzurePackageArgs args)
        {
            // The module file must be generated before it can be added to the package; a failure
            // there reaches the caller. A failure creating the user interface (licence check) is
            // traced and not rethrown.
            // Generate the Module configuration file.
            GenerateModuleConfiguration();
            AddModuleConfigurationToPackage();
            try
            {
                CallRuntimeObjects(args.VGRuntime);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        private static void CallRuntimeObjects(VGSecurityRuntime runtime)
        {
            // Check if user interface creation is well managed
            VGTrace.WriteInfo("Create Package - Checking Can Create User Interface.");
            // Checked first so that no web user interface is created without permission.
            if (!runtime.Administration.CanCreateUserInterface())
                throw new InvalidOperationException("You do not have permission to create user interface.");


            VGTrace.WriteInfo("Create Package - Creating User Interface.");
            // This id is the value written under the WCUIID key below.
            string userInterfaceId = runtime.WebUserInterfaces.Create(Talmerex.VisualGuard.Security.UserInterface.VGUserInterfaceType.WebConsole).Id.ToString();

            VGTrace.WriteInfo("Create Package - Setting Supported Authentication Mode.");

            // Extract the Web.config from package.
            VGAzureCommon.ExtractFromPackage("Web.config");

            string path = VGAzureCommon.AssemblyPath;
            StreamReader reader = null;
            if (File.Exists(Path.Combine(path, "web.config")))
            {
                reader = File.OpenText(Path.Combine(path, "web.config"));
            }
            reader?.Dispose();
            XmlDocument xmlDocument = LoadConfigDocument();

            // Selects the first appSettings element at any depth; when none exists, one is added
            // under the root.
            XmlNode appSettingNode = xmlDocument.SelectSingleNode("//appSettings");

            if (appSettingNode == null)
            {
                XmlNode appSettingNodes = xmlDocument.CreateNode(XmlNodeType.Element, "appSettings", string.Empty);
                xmlDocument.DocumentElement.AppendChild(appSettingNodes);
                appSettingNode = appSettingNodes;
            }
    
            try
            {
                XmlElement isAuthSourceAuthElement = null;
                
                // An existing WCUIID entry is not replaced; a new add element is appended on every
                // run.
                isAuthSourceAuthElement = xmlDocument.CreateElement("add");
                isAuthSourceAuthElement.SetAttribute("key", "WCUIID");
                isAuthSourceAuthElement.SetAttribute("value", userInterfaceId);
               
                appSettingNode.AppendChild(isAuthSourceAuthElement);

                // Saved to the same path LoadConfigDocument reads, then copied back into the
                // package under the same name.
                xmlDocument.Save(VGAzureCommon.AssemblyPath + Path.DirectorySeparatorChar + "Web.config");
                VGAzureCommon.AddToPackage("Web.config", "Web.config");
            }
            catch
            {
                // Any failure in this block is reported with this single message; the original
                // exception is not attached.
                throw new Exception("Error writing user interface key.");
            }
            
        }

        private static XmlDocument LoadConfigDocument()
        {
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(VGAzureCommon.AssemblyPath + Path.DirectorySeparatorChar + "Web.config");
                return document;
            }
            catch (FileNotFoundException ex)
            {
                // A missing file is reported with this message; any other load failure, such as
                // malformed XML, is rethrown.
                throw new Exception("No configuration file found.", ex);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static void AddModuleConfigurationToPackage()
        {
            string fileSourcePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), ModuleFileName);
            // The entry is stored in the package as "VGModules\VGWebConsoleConfiguration.config".
            VGAzureCommon.AddToPackage("VGModules\\" + ModuleFileName, fileSourcePath, "VGModules");
        }

        private static void GenerateModuleConfiguration()
        {
            XmlDocument document = GetModuleDocument();
            string assemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string moduleName = null;
            string modulePath = null;

            //By default, Add :
            //VGUserModule
            moduleName = "VGUserModule";
            modulePath = "~\\VGmodules\\Talmerex.VisualGuard.WebConsole.VGUserModule.dll";
            SaveModuleConfiguration(document, moduleName, modulePath, true);

            //VGGroupModule
            moduleName = "VGGroupModule";
            modulePath = "~\\VGmodules\\Talmerex.VisualGuard.WebConsole.VGGroupModule.dll";
            SaveModuleConfiguration(document, moduleName, modulePath, true);

            //VGRoleModule
            moduleName = "VGRoleModule";
            modulePath = "~\\VGmodules\\Talmerex.VisualGuard.WebConsole.VGRoleModule.dll";
            SaveModuleConfiguration(document, moduleName, modulePath, true);

            //VGPermissionSetModule
            moduleName = "VGPermissionSetModule";
            modulePath = "~\\VGmodules\\Talmerex.VisualGuard.WebConsole.VGPermissionSetModule.dll";
            SaveModuleConfiguration(document, moduleName, modulePath, true);

            //VGEventModule
            moduleName = "VGEventModule";
            modulePath = "~\\VGmodules\\Talmerex.VisualGuard.WebConsole.VGEventModule.dll";
            SaveModuleConfiguration(document, moduleName, modulePath, true);

            //VGDocumentationModule
            moduleName = "VGDocumentationModule";
            modulePath = "~\\VGmodules\\Talmerex.VisualGuard.WebConsole.VGDocumentationModule.dll";
            SaveModuleConfiguration(document, moduleName, modulePath, true);
        }

        private static XmlDocument GetModuleDocument()
        {
            XmlDocument document = new XmlDocument();

            string filePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), ModuleFileName);

            // Delete old configuration file.
            if (File.Exists(filePath))
            {
                // A failed delete is ignored, since the Save below overwrites the file.
                try { File.Delete(filePath); }
                catch (Exception) { }
            }

            // Load default configuration file.
            document.AppendChild(document.CreateElement(ModuleNodeName));
            // Writes a file holding only an empty Modules root, so SaveModuleConfiguration always
            // finds that root.
            document.Save(filePath);
            document.Load(filePath);

            return document;
        }

        private static void SaveModuleConfiguration(XmlDocument document, string moduleName, string modulePath, bool isActive)
        {
            // Returns the Modules root created by GetModuleDocument.
            XmlElement moduleElement = document[ModuleNodeName];
            XmlElement module = document.CreateElement("Module");
            module.SetAttribute("Name", moduleName);
            module.SetAttribute("Path", modulePath);
            // Convert.ToString(true) gives "True".
            module.SetAttribute("Active", Convert.ToString(isActive));
            moduleElement.AppendChild(module);

            string filePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), ModuleFileName);
            // The file is saved after each module, so after the six calls in
            // GenerateModuleConfiguration it lists all six.
            document.Save(filePath);
        }
    }
}
