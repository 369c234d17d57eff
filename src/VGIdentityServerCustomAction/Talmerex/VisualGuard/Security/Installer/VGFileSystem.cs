// Written for the build (the class was not shipped): what Logger reads about the installer assembly and
// whether the installer runs in a developer's environment (message boxes, console, dev log file).
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Talmerex.VisualGuard.Security.Installer
{
    static class VGFileSystem
    {
        /// <summary>Set the environment variable VG_INSTALLER_DEV=1 to run as a developer would.</summary>
        public static bool IsDevEnvironment
        {
            get { return Environment.GetEnvironmentVariable("VG_INSTALLER_DEV") == "1"; }
        }

        /// <summary>Product of the installer assembly (its AssemblyProduct, else its name); also the event source.</summary>
        public static string ProductName
        {
            get
            {
                Assembly assembly = typeof(VGFileSystem).Assembly;
                var product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
                return product != null && !string.IsNullOrEmpty(product.Product) ? product.Product : assembly.GetName().Name;
            }
        }

        public static string FileVersion
        {
            get
            {
                Assembly assembly = typeof(VGFileSystem).Assembly;
                return FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion ?? assembly.GetName().Version.ToString();
            }
        }

        public static string DevLogFilePath
        {
            get { return Path.Combine(Path.GetTempPath(), ProductName + ".dev.log"); }
        }
    }
}
