// Written for the build (not shipped): state the pages share (the embedded web-console package named by
// the host, the folder the package and the generated files are written to) and the package's zip entries.
using System;
using System.IO;
using System.IO.Compression;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    public static class VGAzureCommon
    {
        /// <summary>Name of the embedded web-console package in the entry assembly.</summary>
        public static string FileSource { get; set; }

        /// <summary>Folder of the setup's assemblies, where the package and the generated files are written.</summary>
        public static string AssemblyPath
        {
            get { return Path.GetDirectoryName(typeof(VGAzureCommon).Assembly.Location); }
        }

        /// <summary>The package being built.</summary>
        public static string AzurePackageFile
        {
            get { return Path.Combine(AssemblyPath, "AzurePackage.zip"); }
        }

        /// <summary>Throws ArgumentNullException when the value is null or an empty string.</summary>
        public static void CheckNullReference(object value, string name)
        {
            if (value == null || (value is string && ((string)value).Length == 0))
                throw new ArgumentNullException(name);
        }

        /// <summary>
        /// Replaces the package entry entryName by the file (relative to AssemblyPath) stored under folder.
        /// </summary>
        public static void AddToPackage(string entryName, string fileName, string folder = null)
        {
            string filePath = Path.Combine(AssemblyPath, fileName);
            using (ZipArchive zip = ZipFile.Open(AzurePackageFile, ZipArchiveMode.Update))
            {
                ZipArchiveEntry old;
                while ((old = FindEntry(zip, entryName)) != null)
                    old.Delete();
                string name = Path.GetFileName(filePath);
                if (!string.IsNullOrEmpty(folder))
                    name = folder.Trim('\\', '/') + "/" + name;
                zip.CreateEntryFromFile(filePath, name);
            }
        }

        /// <summary>Writes the package entry into AssemblyPath (overwriting).</summary>
        public static void ExtractFromPackage(string entryName)
        {
            using (ZipArchive zip = ZipFile.OpenRead(AzurePackageFile))
            {
                ZipArchiveEntry entry = FindEntry(zip, entryName);
                if (entry == null)
                    throw new FileNotFoundException("The package holds no " + entryName + ".", entryName);
                entry.ExtractToFile(Path.Combine(AssemblyPath, Path.GetFileName(entry.FullName)), true);
            }
        }

        private static ZipArchiveEntry FindEntry(ZipArchive zip, string entryName)
        {
            string wanted = entryName.Replace('\\', '/');
            foreach (ZipArchiveEntry entry in zip.Entries)
            {
                if (string.Equals(entry.FullName.Replace('\\', '/'), wanted, StringComparison.OrdinalIgnoreCase))
                    return entry;
            }
            return null;
        }
    }
}
