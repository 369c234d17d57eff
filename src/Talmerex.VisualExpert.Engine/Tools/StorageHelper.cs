/*
 * Saves and loads objects as protobuf files, copies folder trees, and zips or unzips folders. The
 * read, write and copy helpers catch failures and return false or a default value; zipping and
 * unzipping let exceptions reach the caller. Unzipping checks every entry path with IsInsideFolder
 * before it writes that entry.
 */
using Ionic.Zip;
using Ionic.Zlib;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.IO;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Helps to handle IO
    /// </summary>
    public class StorageHelper
    {
        /// <summary>
        /// Writes the item.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="path">The path.</param>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        static public bool WriteItem<T>(string path, T item)
        {
            try
            {
                // File.Create overwrites any existing file, so a failed serialize can leave a
                // truncated file behind while the method returns false.
                using (var file = File.Create(path))
                {
                    // The cast to object makes the default protobuf-net model serialize by the
                    // item's runtime type rather than by T.
                    RuntimeTypeModel.Default.Serialize(file, (object)item);
                    file.Close();
                }

                // Any exception, from an invalid path to an unserializable type, is swallowed and
                // reported only as false.
                return true;
            }
            catch
            {

            }

            return false;
        }

        /// <summary>
        /// Reads the item.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        static public T ReadItem<T>(string path)
        {
            try
            {
                using (Stream file = File.OpenRead(path))
                {
                    // A missing file or unreadable data falls through to default(T), which for
                    // reference types is null and cannot be told apart from a stored default.
                    return Serializer.Deserialize<T>(file);
                }
            }
            catch
            { }

            return default(T);
        }

        /// <summary>
        /// Copies the folder contents.
        /// </summary>
        /// <param name="SourcePath">The source path.</param>
        /// <param name="DestinationPath">The destination path.</param>
        /// <returns></returns>
        static public bool CopyFolderContents(string SourcePath, string DestinationPath)
        {
            // Both paths are given a trailing backslash so that the subfolder names appended below
            // form valid child paths.
            SourcePath = SourcePath.EndsWith(@"\") ? SourcePath : SourcePath + @"\";
            DestinationPath = DestinationPath.EndsWith(@"\") ? DestinationPath : DestinationPath + @"\";

            try
            {
                // A missing source folder copies nothing but still counts as success.
                if (Directory.Exists(SourcePath))
                {
                    if (Directory.Exists(DestinationPath) == false)
                    {
                        Directory.CreateDirectory(DestinationPath);
                    }

                    foreach (string fls in Directory.GetFiles(SourcePath))
                    {
                        FileInfo flinfo = new FileInfo(fls);
                        // Existing files of the same name in the destination are overwritten.
                        flinfo.CopyTo(string.Format(@"{0}\{1}", DestinationPath, flinfo.Name), true);
                    }
                    foreach (string drs in Directory.GetDirectories(SourcePath))
                    {
                        DirectoryInfo drinfo = new DirectoryInfo(drs);
                        // Subfolders are copied recursively, and the first failure stops the walk;
                        // files already copied stay in place.
                        if (CopyFolderContents(drs, DestinationPath + drinfo.Name) == false)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors are logged and turned into false instead of being rethrown.
                VETraceHelper.WriteException(ex);
                return false;
            }
        }

        /// <summary>
        /// Zips the folder.
        /// </summary>
        /// <param name="folderSource">The folder source.</param>
        /// <param name="fileDestination">The file destination.</param>
        /// <returns></returns>
        static public string ZipFolder(string folderSource, string fileDestination)
        {
            using (ZipFile zipFile = new ZipFile())
            {
                zipFile.CompressionLevel = CompressionLevel.BestCompression;
                // Trimming the trailing separator first makes "C:\data\" and "C:\data" both give
                // "data" as the root folder inside the archive.
                var directoryNameInArchive = Path.GetFileName(Path.TrimEndingDirectorySeparator(folderSource));
                zipFile.AddDirectory(folderSource, directoryNameInArchive);
                zipFile.UseZip64WhenSaving = Zip64Option.AsNecessary;
                // The extension check ignores case, so "out.ZIP" is kept while "out" becomes
                // "out.zip"; the final name is returned.
                if (!fileDestination.ToUpperInvariant().EndsWith(".ZIP")) fileDestination += ".zip";
                zipFile.Save(fileDestination);

                return fileDestination;
            }
        }

        /// <summary>
        /// Unzips the file.
        /// </summary>
        /// <param name="zipFilePath">The zip file path.</param>
        /// <param name="destinationFolder">The destination folder.</param>
        static public void UnzipFile(string zipFilePath, string destinationFolder)
        {
            using (ZipFile zip = ZipFile.Read(zipFilePath))
            {
                foreach (ZipEntry e in zip)
                {
                    // Entries extracted before a rejected one remain on disk when the exception is
                    // thrown.
                    if (!IsInsideFolder(destinationFolder, e.FileName))
                    {
                        throw new InvalidDataException(string.Format("Zip entry '{0}' is outside of the destination folder.", e.FileName));
                    }
                    e.Extract(destinationFolder, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }

        private static bool IsInsideFolder(string folder, string entryName)
        {
            // An empty folder means the current directory; resolving full paths collapses ".."
            // segments before the comparison.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The separator in the prefix stops "C:\out2\x" from matching the folder "C:\out".
            string prefix = Path.EndsInDirectorySeparator(baseFull) ? baseFull : baseFull + Path.DirectorySeparatorChar;
            // An entry name that is a rooted path replaces the base in Path.Combine, so it fails
            // the prefix test unless it already points into the folder.
            string target = Path.GetFullPath(Path.Combine(baseFull, entryName ?? string.Empty));
            // The equality test accepts an entry that resolves to the folder itself, such as ".".
            return target.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Path.TrimEndingDirectorySeparator(target), Path.TrimEndingDirectorySeparator(baseFull), StringComparison.OrdinalIgnoreCase);
        }
    }


}
