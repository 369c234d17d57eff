/*
 * Wraps a ZipArchive over a file stream that it owns. Create and Open pick the archive mode,
 * AddFile writes entries, and ReadCentralDir snapshots the entries as ZipFileEntry objects.
 * ExtractFile copies an entry out through the archive entry kept inside it, which works only until
 * Dispose closes the archive and then the stream. VGFileChecker tells a module file's kind from
 * its leading bytes, and VGAssemblyManager reads an assembly's processor architecture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Talmerex.VisualGuard.Security.AssemblySystem;
using Talmerex.VisualGuard.Security.Common.VGFile;

namespace Talmerex.VisualGuard.Security.Module
{
    /// <summary>
    /// Zip package of a module: creation, listing and extraction of its files.
    /// </summary>
    internal sealed class VGZipFileManager : IDisposable
    {
        /// <summary>
        /// The values match the zip format's method codes, 0 for stored and 8 for deflate. AddFile
        /// only tests for Store versus anything else.
        /// </summary>
        public enum Compression : ushort
        {
            Store = 0,
            Deflate = 8,
        }

        /// <summary>A file of the package.</summary>
        public sealed class ZipFileEntry
        {
            /// <summary>
            /// This links to the live archive entry that ExtractFile reads from; it is usable only
            /// while the owning manager is not disposed.
            /// </summary>
            internal ZipArchiveEntry Entry;
            public string FilenameInZip { get; internal set; }
            public long FileSize { get; internal set; }
            public long CompressedSize { get; internal set; }
            public DateTime ModifyTime { get; internal set; }

            public override string ToString()
            {
                return FilenameInZip;
            }
        }

        private readonly Stream _stream;
        private readonly ZipArchive _archive;

        private VGZipFileManager(Stream stream, ZipArchiveMode mode)
        {
            _stream = stream;
            // leaveOpen is true, so disposing the archive leaves the stream open; Dispose closes
            // it separately.
            _archive = new ZipArchive(stream, mode, true);
        }

        /// <summary>Creates a new package file (the comment is not stored).</summary>
        public static VGZipFileManager Create(string filename, string comment)
        {
            // FileMode.Create truncates any existing file of that name.
            return new VGZipFileManager(new FileStream(filename, FileMode.Create, FileAccess.ReadWrite), ZipArchiveMode.Create);
        }

        /// <summary>Opens a package file for reading (or for reading and writing).</summary>
        public static VGZipFileManager Open(string filename, FileAccess access)
        {
            // Read gives a read-only archive; Write and ReadWrite both ask for Update mode.
            ZipArchiveMode mode = access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update;
            return new VGZipFileManager(new FileStream(filename, FileMode.Open, access), mode);
        }

        /// <summary>Adds a file of the disk to the package under the given name.</summary>
        public void AddFile(Compression method, string pathFilename, string filenameInZip, string comment)
        {
            CompressionLevel level = method == Compression.Store ? CompressionLevel.NoCompression : CompressionLevel.Optimal;
            // Backslashes become the forward slashes that zip entry names use, so "bin\\a.dll" is
            // stored as "bin/a.dll".
            ZipArchiveEntry entry = _archive.CreateEntry(filenameInZip.Replace('\\', '/'), level);
            entry.LastWriteTime = File.GetLastWriteTime(pathFilename);
            // In Create mode the archive allows only one open entry at a time. Closing the entry
            // stream here lets the next AddFile create its entry.
            using (Stream target = entry.Open())
            using (FileStream source = File.OpenRead(pathFilename))
                source.CopyTo(target);
        }

        /// <summary>The files of the package.</summary>
        public List<ZipFileEntry> ReadCentralDir()
        {
            List<ZipFileEntry> result = new List<ZipFileEntry>();
            foreach (ZipArchiveEntry entry in _archive.Entries)
            {
                // ModifyTime keeps the date and time of LastWriteTime and drops its offset.
                result.Add(new ZipFileEntry
                {
                    Entry = entry,
                    FilenameInZip = entry.FullName,
                    FileSize = entry.Length,
                    CompressedSize = entry.CompressedLength,
                    ModifyTime = entry.LastWriteTime.DateTime,
                });
            }
            return result;
        }

        /// <summary>Writes a file of the package to the disk.</summary>
        public bool ExtractFile(ZipFileEntry entry, string filename)
        {
            string folder = Path.GetDirectoryName(filename);
            // The folder is created even for directory entries. Extracting "lib/" to "out/lib/"
            // creates the folder out/lib and writes no file.
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            if (entry.FilenameInZip.EndsWith("/", StringComparison.Ordinal))
                return true;
            using (FileStream output = new FileStream(filename, FileMode.Create, FileAccess.Write))
                return ExtractFile(entry, output);
        }

        /// <summary>Writes a file of the package to a stream.</summary>
        public bool ExtractFile(ZipFileEntry entry, Stream stream)
        {
            // A null entry, or one not produced by ReadCentralDir, returns false instead of
            // throwing.
            if (entry == null || entry.Entry == null)
                return false;
            // Only the entry stream is closed here; the caller's stream stays open.
            using (Stream source = entry.Entry.Open())
                source.CopyTo(stream);
            return true;
        }

        public void Dispose()
        {
            // The archive is disposed first because in Create and Update modes it writes its
            // central directory to the stream then, which needs the stream still open.
            _archive.Dispose();
            _stream.Dispose();
        }
    }

    /// <summary>Kind of a module file, told by its first bytes.</summary>
    internal static class VGFileChecker
    {
        internal static VGModuleFileType GetFileType(string filePath)
        {
            // At most four bytes are read, and each test checks the read count, so an empty or
            // one-byte file ends as Other.
            byte[] head = new byte[4];
            int read;
            using (FileStream stream = File.OpenRead(filePath))
                read = stream.Read(head, 0, head.Length);
            // "MZ" starts the DOS header of executables and .NET assemblies. "PK" 3 4 is the zip
            // local file header, and 1F 8B the gzip header.
            if (read >= 2 && head[0] == (byte)'M' && head[1] == (byte)'Z')
                return VGModuleFileType.Assembly;
            if (read >= 4 && head[0] == (byte)'P' && head[1] == (byte)'K' && head[2] == 3 && head[3] == 4)
                return VGModuleFileType.Zip;
            if (read >= 2 && head[0] == 0x1F && head[1] == 0x8B)
                return VGModuleFileType.Gzip;
            return VGModuleFileType.Other;
        }
    }

    /// <summary>Platform an assembly was built for.</summary>
    internal sealed class VGAssemblyInfo
    {
        public VGAssemblyInfo(TargetPlatform targetPlatForm)
        {
            TargetPlatForm = targetPlatForm;
        }

        public TargetPlatform TargetPlatForm { get; private set; }
    }

    /// <summary>Reads the platform of an assembly from its metadata without loading it.</summary>
    internal static class VGAssemblyManager
    {
        internal static VGAssemblyInfo GetAssemblyInfo(string fileName)
        {
            // This reads the assembly's metadata without loading it, and throws
            // BadImageFormatException for a file that is not an assembly.
            System.Reflection.AssemblyName name = System.Reflection.AssemblyName.GetAssemblyName(fileName);
#pragma warning disable SYSLIB0037
            switch (name.ProcessorArchitecture)
            {
                case System.Reflection.ProcessorArchitecture.MSIL:
                    return new VGAssemblyInfo(TargetPlatform.AnyCpu);
                case System.Reflection.ProcessorArchitecture.X86:
                    return new VGAssemblyInfo(TargetPlatform.X86);
                case System.Reflection.ProcessorArchitecture.Amd64:
                    return new VGAssemblyInfo(TargetPlatform.X64);
                // Any other architecture, such as None, IA64 or Arm, maps to Unknow.
                default:
                    return new VGAssemblyInfo(TargetPlatform.Unknow);
            }
#pragma warning restore SYSLIB0037
        }
    }
}
