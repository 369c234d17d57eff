/*
 * Wraps a file or folder from disk, or a bare name, as a node for the file tree, exposing its
 * name, icon path, timestamp, size and children. Children lists the folder's contents afresh from
 * disk on each read, wrapping each subfolder and file in a new instance, so the tree expands
 * lazily. A node built from a string has no backing info, and the getters that read it fall back
 * to the name, DateTime.MinValue, 0 or an empty list. GetFileEntry turns a node into the engine's
 * EntryFileSystem and copies Mask and ScanSubFolder for folders.
 */
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using System;
using System.Collections.Generic;
using System.IO;

namespace Talmerex.VisualExpert.UI.UserControls.File
{
    public class VEFileSystem
    {
        /// <summary>
        /// Null for nodes built from a string.
        /// </summary>
        private FileSystemInfo _fileSystem;

        public VEFileSystem(FileSystemInfo fileSystem)
        {
            _fileSystem = fileSystem;
            // Only a DirectoryInfo counts as a folder; a FileInfo or a null argument gives false.
            IsFolder = _fileSystem is DirectoryInfo ? true : false;
        }

        public VEFileSystem(string fileSystem)
        {
            // With no backing info, this string serves as both DisplayName and Path.
            DummyDisplayName = fileSystem;
            IsFolder = false;
        }

        public string DisplayName
        {
            get
            {
                if (_fileSystem is null)
                {
                    return DummyDisplayName;
                }
                return _fileSystem.Name;
            }
        }

        public string ImagePath
        {
            get
            {
                if (IsFolder)
                {
                    return "/Talmerex.VisualExpert.Console;component/Images/FileSystem/folder.gif";
                }
                else
                {
                    return "/Talmerex.VisualExpert.Console;component/Images/FileSystem/file.jpg";
                }
            }
        }

        public DateTime LastModification
        {
            get
            {
                if (_fileSystem is null)
                {
                    return DateTime.MinValue;
                }

                return _fileSystem.LastWriteTime;
            }
        }


        public long Size
        {
            get
            {
                // Folders report 0 rather than the total of their contents.
                if (IsFolder)
                {
                    return 0;
                }

                if (_fileSystem is null)
                {
                    return 0;
                }

                return ((FileInfo)_fileSystem).Length;
            }
        }

        /// <summary>
        /// No caching: each read scans the disk again and returns new wrapper objects.
        /// </summary>
        public List<VEFileSystem> Children
        {
            get
            {
                if(_fileSystem is null)
                {
                    return new List<VEFileSystem>();
                }
                else if (!IsFolder)
                {
                    return new List<VEFileSystem>();
                }
                else
                {
                    var result = new List<VEFileSystem>();

                    bool UnAuthorizedAccess = false;
                    try
                    {
                        // Directory is the private DirectoryInfo property below, not
                        // System.IO.Directory, so each item is a DirectoryInfo.
                        foreach (var folder in Directory.GetDirectories())
                        {
                            // Hides subfolders marked Hidden or System; files get no such filter.
                            if ((folder.Attributes & (FileAttributes.Hidden | FileAttributes.System)) == 0)
                            {
                                result.Add(new VEFileSystem(folder));
                            }
                        }
                    }
                    catch (UnauthorizedAccessException)
                    {
                        UnAuthorizedAccess = true;
                    }
                    catch(Exception)
                    {
                        //fail silently
                    }

                    // If access was denied while listing subfolders, files are not tried and only
                    // the folders added before the failure are returned; any other failure still
                    // goes on to list files.
                    if (UnAuthorizedAccess)
                    {
                        return result;
                    }

                    try
                    {
                        foreach (var file in Directory.GetFiles())
                        {
                            // Every file is listed, hidden ones included.
                            result.Add(new VEFileSystem(file));
                        }
                    }
                    catch(Exception)
                    {
                        // fail silently
                    }

                    return result;
                }
            }
        }

        public string DummyDisplayName { get; private set; }

        /// <summary>
        /// Set by the constructors from the backing type; Size and GetFileEntry cast the backing
        /// info based on this flag.
        /// </summary>
        public bool IsFolder { get; set; }

        /// <summary>
        /// Get the full path of the element
        /// </summary>
        public string Path
        {
            get
            {
                if (_fileSystem is null)
                {
                    return DummyDisplayName;
                }

                return _fileSystem.FullName;
            }
        }

        /// <summary>
        /// Only copied into the entry for folders, together with ScanSubFolder.
        /// </summary>
        public string Mask { get; set; }

        public bool ScanSubFolder { get; set; }

        /// <summary>
        /// Encoding is always left null; a file entry gets neither Mask nor ScanSubFolder.
        /// </summary>
        public EntryFileSystem GetFileEntry()
        {
            if (IsFolder)
            {
                return new EntryFileSystem(Directory)
                {
                    Mask = Mask,
                    ScanSubFolder = ScanSubFolder,
                    Encoding = null
                };
            }

            return new EntryFileSystem(File)
            {
                Encoding = null
            };
        }

        /// <summary>
        /// Plain casts: a backing object of the other type throws InvalidCastException, and a null
        /// one gives null.
        /// </summary>
        private DirectoryInfo Directory
        {
            get { return (DirectoryInfo)_fileSystem; }
        }

        private FileInfo File
        {
            get { return (FileInfo)_fileSystem; }
        }
    }
}
