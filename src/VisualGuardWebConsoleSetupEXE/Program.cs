/*
 * Self-extracting installer launcher: it reads command-line flags, finds the single embedded .msi
 * resource and picks which instance to install. It then writes the package, plus any matching .mst
 * transform, to the temp folder and starts msiexec elevated. Instance choice compares the product
 * codes reported by Windows Installer with a fixed set of GUIDs or, with /instanceN, takes the
 * name from the command line. Static state shared by the helpers holds the log flag, the manual
 * flag and a cached list of resource names. Any exception in Main ends the run with only its
 * message on the console.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using WindowsInstaller;

namespace VisualGuardWebConsoleSetupEXE
{
    class Program
    {
        /// <summary>
        /// Maps each secondary instance's product code, as a GUID string without braces, to the
        /// name used to find its transform resource; it is filled in Main, and instance0 is left
        /// out because Main checks it separately.
        /// </summary>
        static Dictionary<string, string> instanceDictionary = new Dictionary<string, string>();

        #region "private guid codes"
        static Guid instance0 = new Guid("328205D5-3668-4057-8A5F-D74490119B42");
        static Guid instance1 = new Guid("5EACB72F-B8F0-4E3A-B674-F5C222E3CF63");
        static Guid instance2 = new Guid("91539C60-0398-457D-A9BB-F7E2E7EC42CA");
        static Guid instance3 = new Guid("5A6A8688-5123-4B8C-95DD-0BEC54F10AB1");
        static Guid instance4 = new Guid("49A69A07-871D-4392-A365-3FF29618154D");
        static Guid instance5 = new Guid("D942B1EB-6B4A-45FB-B07D-BF13841130BE");
        #endregion

        /// <summary>
        /// Set by a /log argument in any case; while false, WriteLog does nothing.
        /// </summary>
        static bool _needLog = false;
        /// <summary>
        /// Set when any argument starts with /instance; switches Main from automatic instance
        /// detection to the name given on the command line.
        /// </summary>
        static bool _isManual = false;
        static void Main(string[] args)
        {
            try
            {
                if (args != null)
                {
                    // Exact match after lower-casing, so /LOG counts but /logfile does not.
                    if (args.Any(x => x.ToLower() == "/log"))
                    {
                        _needLog = true;
                    }
                }

                if (args != null)
                {
                    if (args.Any(x => x.ToLower().StartsWith("/instance")))
                    {
                        _isManual = true;
                    }
                }

                WriteLog(_needLog, "Initialize", "Started Executing Setup.");

                // Keys use Guid's default format, e.g. "5eacb72f-b8f0-4e3a-b674-f5c222e3cf63":
                // lower case and no braces.
                instanceDictionary.Add($"{instance1}", "instance1");
                instanceDictionary.Add($"{instance2}", "instance2");
                instanceDictionary.Add($"{instance3}", "instance3");
                instanceDictionary.Add($"{instance4}", "instance4");
                instanceDictionary.Add($"{instance5}", "instance5");

                // Get resource name of msi setup file.
                var msiFiles = GetResourceByExtension(".msi");
                if (msiFiles == null || msiFiles.Count == 0)
                {
                    WriteLog(_needLog, "Get MSI", "Could not find msi setup file in resources.");
                    throw new InvalidOperationException("Could not find msi setup file.");
                }

                // Exactly one .msi resource is required; zero or several both abort before
                // anything is written to disk.
                if (1 < msiFiles.Count)
                {
                    WriteLog(_needLog, "Get MSI", "Multiple msi setup files found in resources.");
                    throw new InvalidOperationException("Multiple msi setup files found.");
                }

                var msiResourceName = msiFiles[0];

                // Write msi setup file to temp path.
                string msiSetupFilePath = null;
                string instanceName = null;
                string instancePath = null;

                // An empty list, not null, comes back if the Windows Installer query fails.
                var installedProductCodes = GetAllInstalledProductCodes();

                var transforms = GetResourceByExtension(".mst");

                if (!_isManual)
                {
                    // With no installed products reported, instanceName stays null and the package
                    // installs as the default instance without a transform.
                    if (installedProductCodes != null && installedProductCodes.Count > 0)
                    {
                        // If the default product code is not installed yet, it is installed
                        // plainly; this comparison is case-sensitive, unlike the one below.
                        if (!installedProductCodes.Exists(x => x == "{328205D5-3668-4057-8A5F-D74490119B42}"))
                        {
                            WriteLog(_needLog, "instance0", $"Installing for product code {{328205D5-3668-4057-8A5F-D74490119B42}}.");
                            instanceName = null;
                        }
                        else
                        {
                            foreach (var item in instanceDictionary)
                            {
                                // Windows Installer reports product codes in braces, so
                                // "5eacb72f-..." becomes "{5eacb72f-...}" and is then compared
                                // ignoring case.
                                string key = $"{{{item.Key}}}";

                                if (!installedProductCodes.Contains(key, StringComparer.OrdinalIgnoreCase))
                                {
                                    // The first enumerated instance whose code is missing is
                                    // chosen; its name, e.g. "instance2", must appear in some
                                    // embedded .mst resource name.
                                    instanceName = item.Value;
                                    WriteLog(_needLog, instanceName, $"Installing for product code {item.Key}.");
                                    var instanceFound = transforms.FirstOrDefault(x => x.ToLower().Contains(instanceName.ToLower()));
                                    if (string.IsNullOrWhiteSpace(instanceFound))
                                    {
                                        throw new InvalidOperationException("Could not find valid instance name.");
                                    }

                                    // Extracted as e.g. "instance2.mst" in the temp folder;
                                    // instancePath is what RunProcess passes as TRANSFORMS.
                                    WriteResourceToFile(instanceFound, instanceName + ".mst", out instancePath);
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The first /instance argument supplies the name: "/instance3" becomes
                    // "instance3" once slashes are removed, and it then selects the transform
                    // resource containing it, ignoring case.
                    instanceName = args.Where(x => x.ToLower().StartsWith("/instance")).FirstOrDefault();
                    instanceName = instanceName.Replace("/", "");
                    var instanceFound = transforms.FirstOrDefault(x => x.ToLower().Contains(instanceName.ToLower()));
                    if (string.IsNullOrWhiteSpace(instanceFound))
                    {
                        throw new InvalidOperationException("Could not find valid instance name in manual configuration.");
                    }
                    WriteResourceToFile(instanceFound, instanceName + ".mst", out instancePath);
                }

                // The package is extracted after the transform, so a missing transform aborts
                // first; it is always saved under the same temp file name.
                WriteResourceToFile(msiResourceName, "vgwcpackage.msi", out msiSetupFilePath);
                
                // Run setup process.
                RunProcess(msiSetupFilePath, instanceName, instancePath);
            }
            catch (Exception ex)
            {
                // Only the message is shown; Main still returns normally.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Appends "title: message" and a newline to a file beside the executable with a .log
        /// extension, e.g. Setup.exe writes Setup.log; a write failure is printed, not thrown, so
        /// logging never stops the setup.
        /// </summary>
        private static void WriteLog(bool needLog, string title, string message)
        {
            if (!needLog)
            {
                return;
            }

            try
            {
                var appendedText = $"{title}: {message}{Environment.NewLine}";
                File.AppendAllText(Path.ChangeExtension(Assembly.GetExecutingAssembly().Location, ".log"), appendedText);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #region "Find Installed Products"
        /// <summary>
        /// Gets the product codes of all products installed by Windows Installer.
        /// </summary>
        /// <returns>The installed product codes.</returns>
        static List<string> GetAllInstalledProductCodes()
        {
            var installedProducts = new List<string>();
            try
            {
                //https://msdn.microsoft.com/en-us/library/windows/desktop/aa368532(v=vs.85).aspx
                Installer installer = (Installer)Activator.CreateInstance(Type.GetTypeFromProgID(@"WindowsInstaller.Installer"));
                var products = installer.Products;

                string productCode = null;
                // Each item of the StringList converts to a product code string; null or empty
                // entries are skipped.
                foreach (var product in installer.Products)
                {
                    productCode = Convert.ToString(product);
                    if (!string.IsNullOrEmpty(productCode))
                    {
                        installedProducts.Add(productCode);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are printed and whatever was collected so far is returned, so callers
                // never receive null.
                Console.WriteLine($"Error in Getting Installed Products {ex.Message}");
            }

            return installedProducts;
        }

        static void RunProcess(string msiSetupFilePath, string instanceName, string instancePath)
        {
            try
            {
                Process process = new Process
                {
                    StartInfo = { FileName = "msiexec.exe" }
                };

                // Example result: /i "C:\Temp\vgwcpackage.msi" TRANSFORMS="C:\Temp\instance2.mst"
                // MSINEWINSTANCE=1 /qf.
                string arguments = $"/i \"{msiSetupFilePath}\"";

                if (!string.IsNullOrEmpty(instanceName))
                {
                    // MSINEWINSTANCE=1 together with an instance transform makes Windows Installer
                    // install a new instance whose product code comes from the transform.
                    arguments = arguments + $" TRANSFORMS=\"{instancePath}\" MSINEWINSTANCE=1";
                }

                // /qf runs the installer with its full user interface.
                arguments = arguments + " /qf";

                process.StartInfo.Arguments = arguments;
                // The runas verb, which asks for elevation, only takes effect when the process is
                // started through the shell.
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.Verb = "runas";
                // Returns as soon as msiexec starts, without waiting for the install; a refused
                // elevation prompt throws and is only logged.
                process.Start();
            }
            catch (Exception ex)
            {
                WriteLog(_needLog, "Error in RunProcess", ex.Message);
            }
        }

        /// <summary>
        /// Cached manifest resource names, filled on the first call to GetResources and reused
        /// afterwards.
        /// </summary>
        static List<string> _resources = null;

        static List<string> GetResources()
        {
            if (_resources == null)
            {
                _resources = Assembly.GetExecutingAssembly().GetManifestResourceNames().ToList();
            }
            return _resources;
        }

        /// <summary>
        /// Gets the resources by extension.
        /// </summary>
        /// <param name="extension">The extension.</param>
        /// <returns>Returns the names of the resources with this extension.</returns>
        static List<string> GetResourceByExtension(string extension)
        {
            var resourceNames = GetResources();
            // Case-sensitive suffix test, so a resource ending in ".MSI" would not match ".msi".
            return resourceNames.Where(x => x.EndsWith(extension))?.ToList();
        }

        static void WriteResourceToFile(string resourceName, string fileName, out string pathSaved)
        {
            try
            {
                using (Stream reader = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                {
                    // GetTempPath ends with a directory separator, so plain concatenation gives
                    // e.g. C:\Temp\vgwcpackage.msi.
                    pathSaved = Path.GetTempPath() + fileName;
                    // FileMode.Create overwrites any existing file of the same name, so repeated
                    // runs replace earlier copies.
                    using (FileStream fileStream = new FileStream(pathSaved, FileMode.Create, FileAccess.Write))
                    {
                        reader.CopyTo(fileStream);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the path becomes null, and the error is passed on to the caller.
                pathSaved = null;
                WriteLog(_needLog, $"Error in WriteResourceToFile '{fileName}'", ex.Message);
                throw;
            }
        }
        #endregion
    }
}
