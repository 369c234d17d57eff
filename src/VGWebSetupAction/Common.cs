/*
 * Collects static helpers for a setup action: null-safe string conversion, Base64 text encoding, a
 * one-entry .resx writer, and writes, reads and deletes of values under HKLM\Software\Talmerex.
 * The instance part reads repository data from the VisualGuard configuration at _configPath. While
 * it does, an assembly-resolve handler loads the SQL Server and Oracle provider assemblies from
 * TargetDir, so both must be set first.
 */
using System;
using System.IO;
using System.Resources;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Microsoft.Win32;
using System.Text;
using System.Reflection;

namespace VGWebSetupAction
{
    public class Common
    {
        #region API Definition
        const string visualGuardId = "a9efce21-c32a-47d5-a49b-b0953f2888b9";
        #endregion

        #region Class Level Declaration

        string _configPath;
        public string TargetDir { get; set; }

        #endregion

        #region Functions
        internal static string CheckNullForString(object strValue)
        {
            if (strValue == null)
            {
                strValue = string.Empty;
            }
            return strValue.ToString();
        }

        /// <summary>
        /// Null yields an empty string; any other value has its ToString text passed through
        /// VGDatabaseHelper.DecryptValue.
        /// </summary>
        internal static string CheckNullForString(object strValue, bool isEncrypt)
        {
            strValue = strValue == null ? string.Empty : VGDatabaseHelper.DecryptValue(strValue.ToString());
            return strValue.ToString();
        }

        internal static void WriteVirtualDirectory(string strPath, string virtualDirectory)
        {
            // The writer generates the resx when it is disposed, leaving VGResource.resx in
            // strPath with the single string resource VirtualDirectory.
            using (ResXResourceWriter rw = new ResXResourceWriter(Path.Combine(strPath, "VGResource.resx")))
            {
                rw.AddResource("VirtualDirectory", virtualDirectory);
            }
        }

        /// <summary>
        /// Plain Base64 of the UTF-8 bytes with no key, e.g. "ab" gives "YWI="; DecryptString
        /// reverses it.
        /// </summary>
        internal static string EncryptString(string toEncode)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(toEncode));
        }

        internal static string DecryptString(string toDecrypt)
        {
            // Base64 text contains no spaces, so each space is turned back into '+', the character
            // that URL form decoding turns into a space; input that is still not Base64 makes
            // FromBase64String throw FormatException.
            var fixToDecrypt = toDecrypt.Replace(" ", "+");
            byte[] base64DecodedBytes = Convert.FromBase64String(fixToDecrypt);
            return Encoding.UTF8.GetString(base64DecodedBytes);
        }

        public static void WriteRegistry(string KeyName, object Value)
        {
            try
            {
                // CreateSubKey opens the key or creates it; SetValue picks the registry value kind
                // from Value's runtime type.
                using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Software\Talmerex"))
                {
                    rk.SetValue(KeyName, Value);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void DeleteRegistry(string KeyName)
        {
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Talmerex", true))
            {
                if (rk == null)
                {
                    return;
                }

                try
                {
                    // A missing value makes DeleteValue throw; that and any other failure is
                    // swallowed, so removing an absent value does nothing.
                    rk.DeleteValue(KeyName);
                }
                catch (Exception)
                {
                    // ignored
                }
            }
        }

        public static string ReadRegistry(string KeyName)
        {
            // OpenSubKey("SOFTWARE") is not null-checked; only a missing "Talmerex" key returns
            // null.
            using (RegistryKey software = Registry.LocalMachine.OpenSubKey("SOFTWARE"))
            using (RegistryKey rk = software.OpenSubKey("Talmerex"))
            {
                if (rk == null)
                {
                    return null;
                }

                try
                {
                    // A missing value gives null, and a non-string value makes the cast throw into
                    // the catch, so that case also ends in null.
                    return (string)rk.GetValue(KeyName.ToUpper());
                }
                catch (Exception)
                {
                    // ignored
                }
            }

            return null;

        }

        Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Only names starting with the SQL Server or Oracle provider prefix, ignoring case,
            // are loaded from TargetDir by simple name, e.g.
            // "Talmerex.VisualGuard.Security.SqlServer, Version=..." loads
            // TargetDir\Talmerex.VisualGuard.Security.SqlServer.dll; returning null lets any other
            // load fail as it would without the handler.
            if (args.Name.ToLower().StartsWith("talmerex.visualguard.security.sqlserver"))
            {
                var assemblyName = new AssemblyName(args.Name);
                return Assembly.LoadFrom(Path.Combine(TargetDir, assemblyName.Name + ".dll"));
            }
            else if (args.Name.ToLower().StartsWith("talmerex.visualguard.security.oracle"))
            {
                var assemblyName = new AssemblyName(args.Name);
                return Assembly.LoadFrom(Path.Combine(TargetDir, assemblyName.Name + ".dll"));
            }

            return null;
        }

        VGRepositoryData GetVGRepositoryData()
        {
            VGRepositoryData data;
            // the repository provider assemblies are resolved from the target directory
            ResolveEventHandler currentDomain_AssemblyResolve = CurrentDomain_AssemblyResolve;
            try
            {
                AppDomain.CurrentDomain.AssemblyResolve += currentDomain_AssemblyResolve;
                // loading the security configuration
                VGSecurityConfigurationView view = new VGSecurityConfigurationView(Talmerex.VisualGuard.Security.EntLib.Configuration.ConfigurationManager.CreateContext(this._configPath));
                data = view.GetRepositoryData();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Removing the handler in finally keeps it active only while the configuration is
                // read, even when reading throws.
                AppDomain.CurrentDomain.AssemblyResolve -= currentDomain_AssemblyResolve;
            }

            return data;
        }
        #endregion
    }
}
