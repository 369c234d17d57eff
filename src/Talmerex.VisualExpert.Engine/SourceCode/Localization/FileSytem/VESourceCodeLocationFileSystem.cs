/*
 * Turns a list of file and folder entries into source-code records passed to AddSourceCode, and
 * also describes, names, hashes and counts that same source for the rest of the engine. Start
 * walks the entries in order and checks read permission for each one. A PowerBuilder folder marked
 * WS_Objects yields its .pbl/.pbl.src subfolders under each ws_objects folder plus any performance
 * files; any other entry yields its .pbl/.pbl.src subfolders first, then every remaining file or
 * PBG group. ProcessPBLFolder makes one record per such folder, and AddPerformanceFileIfExist
 * handles the four performance extensions. A processedPaths list, local to one Start call, keeps a
 * path from being recorded twice across entries and branches.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem
{
    /// <summary>
    /// The source reading is done by file system(File or Folder).
    /// </summary>
    [ProtoBuf.ProtoContract]
    [Serializable] //THIS ATTRIBUTE IS USED BY XMLSERIALIZER(!), DO NOT DELETE IT. (THIS ISN'T A LEGACY ATTRIBUTE)
    public class VESourceCodeLocationFileSystem : VESourceCodeLocationBase, ISerializable
    {
        /// <summary>
        /// Folder name searched for in WS_Objects mode, compared case-insensitively; it matches
        /// either the entry folder itself or any descendant folder with exactly this name.
        /// </summary>
        public const string ws_objects = "ws_objects";
        /// <summary>
        /// Passes "FileSystem" as the source kind to the base. The list reference is stored as
        /// given, so changes the caller makes to it afterwards are seen by Start.
        /// </summary>
        public VESourceCodeLocationFileSystem(string name, List<EntryFileSystem> entries, VELanguage language)
            : base("FileSystem", language)
        {
            Name = name;
            Entries = entries;
        }

        /// <summary>
        /// A constructor that shouldn't be used,excepted for the serialization.
        /// </summary>
        protected VESourceCodeLocationFileSystem() : base()
        {
        }

        /// <summary>
        /// A constructor that shouldn't be used,excepted for the serialization.
        /// </summary>
        private VESourceCodeLocationFileSystem(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            try
            {
                // SerializationInfo.GetValue throws when the key is absent, so older or partial
                // data falls back to an empty list; Description and GetDefaultName read
                // Entries.Count and would otherwise fail on null.
                Entries = (List<EntryFileSystem>)info.GetValue("Entries", typeof(List<EntryFileSystem>));
            }
            catch (System.Exception)
            {
                Entries = new List<EntryFileSystem>();
            }
        }

        /// <summary>
        /// Explicit interface implementation: base state is written first through GetObjectData,
        /// then Entries under the same "Entries" key the serialization constructor reads back. The
        /// key names on both sides must stay identical.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
            info.AddValue("Entries", Entries);
        }

        /// <summary>
        /// All Files or Folder
        /// </summary>
        [ProtoBuf.ProtoMember(101)]
        public List<EntryFileSystem> Entries { get; set; }

        /// <summary>
        /// HashCode For KnowledgeBase 
        /// </summary>
        [ProtoBuf.ProtoMember(102)]
        public int HashCode { get; set; }

        /// <summary>
        /// Do the source loading.
        /// </summary>
        public override void Start()
        {
            // Full paths already turned into records during this call, shared by every entry and
            // both branches, so overlapping entries record a path once and the first entry to
            // reach it wins. List.Contains compares ordinally and case-sensitively, so the same
            // path spelled with different casing counts as new.
            List<string> processedPaths = new List<string>();

            foreach (var entry in Entries)
            {
                // The outer catch keeps one failing entry from ending the loop. Errors that reach
                // it are traced and reported as a progress warning.
                try
                {
                    // Check the permission before doing something
                    try
                    {
                        // An entry the user cannot read is skipped with a "Permission Issue"
                        // warning; nothing from it is gathered.
                        bool isReadPermissioned = VEFileSystemHelper.CheckReadPermission(entry.Path);
                        if (!isReadPermissioned)
                        {
                            VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, "Permission Issue", "User do not have permission to access " + entry.Path);
                            continue;
                        }

                    }
                    catch (FileNotFoundException ex)
                    {
                        // A missing path gets the same handling as any other failure of the check:
                        // a warning with the exception text, a trace, and the loop moves to the
                        // next entry.
                        VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, ex.Message, ex.StackTrace);
                        VETraceHelper.WriteException(ex);
                        continue;
                    }
                    catch (System.Exception ex)
                    {
                        VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, ex.Message, ex.StackTrace);
                        VETraceHelper.WriteException(ex);
                        continue;
                    }

                    // Gathered before the branch, because both the WS_Objects branch and the plain
                    // branch work from this same list.
                    List<System.IO.FileInfo> files = entry.GetAllFiles();
                    DirectoryInfo directory = null;
                    DirectoryInfo[] directories = null;
                    if (entry.IsFolder)
                    {
                        directory = new DirectoryInfo(entry.Path);
                        // Every descendant folder at any depth whose name ends with .pbl or
                        // .pbl.src, dropping any whose full path contains "build" anywhere
                        // (C:\rebuild\x.pbl is dropped as well) or a \.pb\ segment. GetDirectories
                        // returns descendants only, so the entry folder itself is never tested
                        // here. This stays null for a file entry.
                        directories = directory.GetDirectories("*", SearchOption.AllDirectories).Where(dir => (dir.Name.EndsWith(".pbl", StringComparison.OrdinalIgnoreCase) || dir.Name.EndsWith(".pbl.src", StringComparison.OrdinalIgnoreCase))
                                               && !dir.FullName.Contains("build", StringComparison.OrdinalIgnoreCase) && !dir.FullName.Contains("\\.pb\\", StringComparison.OrdinalIgnoreCase)).ToArray();
                    }

                    // All three conditions are required; a PowerBuilder folder without WS_Objects
                    // special processing, or a file entry, goes to the plain branch below.
                    if (entry.IsFolder && entry.SpecialProcessing == VESpecialProcessing.WS_Objects && VELanguage == VELanguage.PowerBuilder)
                    {
                        // A name is compared to check for exact match so only one folder will be processed and there aren't any duplicated object.
                        DirectoryInfo[] PowershellObjectFolder = directory.Name.Equals(ws_objects, StringComparison.OrdinalIgnoreCase)
                                                                        ? new DirectoryInfo[] { directory }
                                                                        : directory.GetDirectories(ws_objects, SearchOption.AllDirectories);

                        // Finding no ws_objects folder is only a warning; performance files of the
                        // entry are still added further down.
                        if (PowershellObjectFolder.Length == 0)
                        {
                            string message = string.Format("Do not find any ws_objects folder in {0}", entry.Path);
                            VETraceHelper.Write(message);
                            if (AddInfoProgress != null)
                            {
                                VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, message, message);
                            }
                        }

                        foreach (DirectoryInfo powershellObjects in PowershellObjectFolder)
                        {
                            try
                            {
                                DirectoryInfo powershellObjectsInfo = new DirectoryInfo(powershellObjects.FullName);
                                // Applies the same name and path filter as for plain folders, but
                                // rooted at each ws_objects folder found.
                                DirectoryInfo[] powershellObjectsFolders = powershellObjectsInfo.GetDirectories("*", SearchOption.AllDirectories).Where(dir => (dir.Name.EndsWith(".pbl", StringComparison.OrdinalIgnoreCase) || dir.Name.EndsWith(".pbl.src", StringComparison.OrdinalIgnoreCase))
                                               && !dir.FullName.Contains("build", StringComparison.OrdinalIgnoreCase) && !dir.FullName.Contains("\\.pb\\", StringComparison.OrdinalIgnoreCase)).ToArray();

                                foreach (DirectoryInfo pblFolder in powershellObjectsFolders)
                                {
                                    // ws_objects folders nested inside each other can reach the
                                    // same .pbl folder twice; the shared list keeps it to one
                                    // record.
                                    if (!processedPaths.Contains(pblFolder.FullName))
                                    {
                                        processedPaths.Add(pblFolder.FullName);
                                        ProcessPBLFolder(pblFolder.FullName);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                                if (AddInfoProgress != null)
                                {
                                    VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, ex.Message, ex.StackTrace);
                                }
                            }
                        }

                        // In WS_Objects mode only performance files are taken from the plain file
                        // list; other files of the entry produce no record here.
                        List<FileInfo> perfCandidates = files.Where(file => !processedPaths.Contains(file.FullName)).ToList();
                        // The performance paths are marked as done before they are added, so a
                        // later entry listing the same files skips them. Extensions are
                        // upper-cased first, so "run.VePerf" becomes ".VEPERF" and matches.
                        processedPaths.AddRange(perfCandidates.Where(file => new[] { ".VEPERF", ".VEPLSQLPERF", ".VETSQLPERF", ".VEPBPERF" }.Contains(file.Extension.ToUpper())).Select(file => file.FullName));
                        // Receives all candidates, not just the marked ones, and applies its own
                        // extension filter.
                        AddPerformanceFileIfExist(perfCandidates);
                    }
                    else
                    {
                        // Folder records are made before any file record, so the files inside
                        // those folders can be removed from the plain list afterwards.
                        if (directories != null && directories.Count() > 0)
                        {
                            if (directories != null && directories.Count() > 0)
                            {
                                // Handle .pbl/.pbl.src directories separately
                                foreach (var dir in directories)
                                {
                                    try
                                    {
                                        // A .pbl folder already recorded by an earlier entry is
                                        // not recorded again.
                                        if (!processedPaths.Contains(dir.FullName))
                                        {
                                            processedPaths.Add(dir.FullName);
                                            ProcessPBLFolder(dir.FullName);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        VETraceHelper.WriteException(ex);
                                        if (AddInfoProgress != null)
                                        {
                                            VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, ex.Message, ex.StackTrace);
                                        }
                                    }
                                }
                                // Remove the files inside the .pbl and .pbl.src folders
                                HashSet<string> processPBLPaths = directories.SelectMany(dir => dir.GetFiles("*", SearchOption.AllDirectories))
                                                        .Select(file => file.FullName)
                                                        .ToHashSet(StringComparer.OrdinalIgnoreCase);

                                // The removal set holds every file at any depth under the
                                // .pbl/.pbl.src folders and compares case-insensitively. For
                                // example C:\src\app.pbl.src\w_main.srw leaves the list, since the
                                // folder record already covers it.
                                files = files
                                    .Where(file => !processPBLPaths.Contains(file.FullName))
                                    .ToList();
                            }
                        }
                        
                        // Each resulting item carries either a PBG group in PBGFile or a single
                        // file in File; the loop below picks the branch by testing PBGFile for
                        // null.
                        List<VEPBFile> filesToAdd = VEPBGFile.GetTransformedPBGFiles(files);

                        // The total grows by the item count up front, and the position advances
                        // for every item, including ones skipped as duplicates, so the position
                        // ends equal to the total.
                        ExtractTotal = ExtractTotal + filesToAdd.Count;

                        foreach (VEPBFile vEPBFile in filesToAdd)
                        {
                            try
                            {
                                // The file is a PBG
                                if (vEPBFile.PBGFile != null)
                                {
                                    // The PBG file path is the key checked against processedPaths
                                    // and used as the record name.
                                    string fullName = vEPBFile.PBGFile.PBGFile;
                                    // The catch blocks below rethrow OperationCanceledException,
                                    // so a cancellation raised here leaves Start rather than
                                    // becoming a warning.
                                    ThrowIfCancellationRequested();
                                    ExtractPosition = ExtractPosition + 1;
                                    if (!processedPaths.Contains(fullName))
                                    {
                                        processedPaths.Add(fullName);
                                        VEStorageType sourceStorageType = VEStorageType.File;

                                        VESourceCode vESourceCode = new VESourceCode(fullName)
                                        {
                                            CreateDate = DateTime.Now,
                                            Description = string.Format("From file system path:{0}", fullName),
                                            StorageTypeId = (int)sourceStorageType,
                                            Language = VELanguage
                                        };
                                        // A PBG record only gets an encoding when one is
                                        // configured; unlike single files, no byte-order-mark
                                        // detection is done.
                                        Encoding sourceCodeEncoding = Encoding;

                                        if (sourceCodeEncoding != null)
                                        {
                                            vESourceCode.SetMetadata(VEAttributeType.Encoding, sourceCodeEncoding.CodePage);
                                        }
                                        vESourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, fullName);
                                        vESourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, fullName);
                                        // The value stored is the byte length of the PBG file from
                                        // FileInfo.Length.
                                        vESourceCode.SetMetadata(VEAttributeType.SourceCodeLineCount, new FileInfo(fullName).Length);
                                        // The group's component list is converted by
                                        // VEPBGFile.GetComponents and stored with the record.
                                        vESourceCode.SetMetadata(VEAttributeType.Components, VEPBGFile.GetComponents(vEPBFile.PBGFile.Components));
                                        // The type is set before AddSourceCode, marking this
                                        // record as a PBG group rather than a single file.
                                        vESourceCode.Type = SourceCodeType.PBGSourceCode;
                                        AddSourceCode(vESourceCode);
                                    }
                                }
                                else
                                {
                                    // Single-file path: the file itself becomes one record keyed
                                    // by its full path.
                                    FileInfo fileInfo = vEPBFile.File;
                                    ThrowIfCancellationRequested();
                                    ExtractPosition = ExtractPosition + 1;
                                    if (!processedPaths.Contains(fileInfo.FullName))
                                    {
                                        processedPaths.Add(fileInfo.FullName);
                                        VEStorageType sourceStorageType = VEStorageType.File;
                                        if (fileInfo.Extension.ToUpperInvariant().EndsWith("PBL"))
                                        {
                                            sourceStorageType = VEStorageType.File;
                                        }

                                        if (VELanguage == VELanguage.PowerBuilder && PBReader.PBReader.IsPowerBuilderComponent(fileInfo.Extension))
                                        {
                                            sourceStorageType = VEStorageType.File;
                                        }

                                        VESourceCode vESourceCode = new VESourceCode(fileInfo.FullName)
                                        {
                                            CreateDate = DateTime.Now,
                                            Description = string.Format("From file system path:{0}", fileInfo.FullName),
                                            StorageTypeId = (int)sourceStorageType,
                                            Language = VELanguage
                                        };
                                        Encoding sourceCodeEncoding = Encoding;

                                        // With no configured encoding, the encoding StreamReader
                                        // detects from a byte order mark after a first peek is
                                        // taken. Without a byte order mark it is UTF-8.
                                        if (sourceCodeEncoding == null)
                                        {
                                            using (StreamReader sr = new StreamReader(fileInfo.FullName))
                                            {
                                                sr.Peek();
                                                sourceCodeEncoding = sr.CurrentEncoding;
                                            }
                                        }

                                        if (sourceCodeEncoding != null) vESourceCode.SetMetadata(VEAttributeType.Encoding, sourceCodeEncoding.CodePage);
                                        vESourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, fileInfo.FullName);
                                        vESourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, fileInfo.FullName);
                                        // Byte length of the file, as for the PBG case; the
                                        // modification date on the next line is set only for
                                        // single files, not for PBG records.
                                        vESourceCode.SetMetadata(VEAttributeType.SourceCodeLineCount, fileInfo.Length);
                                        vESourceCode.SetMetadata(VEAttributeType.ModificationDate, fileInfo.LastWriteTime);
                                        // The tests run in this order on the upper-cased
                                        // extension; none of the four suffixes ends with another,
                                        // so each extension sets one flag. For example
                                        // "load.vetsqlperf" becomes ".VETSQLPERF" and sets the
                                        // Transact-SQL flag; any other extension sets no
                                        // performance flag.
                                        string extensionForPerf = fileInfo.Extension.ToUpperInvariant();
                                        if (extensionForPerf.EndsWith("VEPERF"))
                                            vESourceCode.SetMetadata(VEAttributeType.IsVEPerfPerformanceFile, "1");
                                        else if (extensionForPerf.EndsWith("VEPLSQLPERF"))
                                            vESourceCode.SetMetadata(VEAttributeType.IsVePlSqlPerformanceFile, "1");
                                        else if (extensionForPerf.EndsWith("VETSQLPERF"))
                                            vESourceCode.SetMetadata(VEAttributeType.IsVeTransactSqlPerformanceFile, "1");
                                        else if (extensionForPerf.EndsWith("VEPBPERF"))
                                        {
                                            // if the file is a .vepbperf file, it's not a pb object , so we set it to 0.
                                            vESourceCode.StorageTypeId = 0;
                                            // A .vepbperf file is flagged with the same
                                            // performance attribute as .veperf, but with
                                            // StorageTypeId set to 0.
                                            vESourceCode.SetMetadata(VEAttributeType.IsVEPerfPerformanceFile, "1");
                                        }

                                        // Reached only for a path not seen before in this call.
                                        AddSourceCode(vESourceCode);
                                    }
                                }
                            }
                            catch (OperationCanceledException)
                            {
                                // Cancellation must pass through the per-item catch below, which
                                // would otherwise turn it into a warning.
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // A failure on one item is traced and reported, and the loop
                                // continues with the next item.
                                VETraceHelper.WriteException(ex);
                                if (AddInfoProgress != null)
                                {
                                    VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, ex.Message, ex.StackTrace);
                                }
                            }
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    // Lets cancellation leave Start entirely instead of moving on to the next
                    // entry.
                    throw;
                }
                catch (Exception ex)
                {
                    // Failures outside the inner handlers, such as GetAllFiles or a directory
                    // search throwing, end only the current entry.
                    VETraceHelper.WriteException(ex);
                    if (AddInfoProgress != null)
                    {
                        VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, ex.Message, ex.StackTrace);
                    }
                }
            }

        }

        /// <summary>
        /// Makes a single record for a whole .pbl/.pbl.src folder. Its own catch reports any
        /// failure as a warning, so callers continue with the next folder.
        /// </summary>
        private void ProcessPBLFolder(string pblPath)
        {
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(pblPath);
                // Size is the sum of every file length at any depth: files of 1000 and 2500 bytes
                // give 3500, an empty folder gives 0. It is stored as SourceCodeLineCount below.
                long pblDirectorySize = directoryInfo.EnumerateFiles("*", SearchOption.AllDirectories).Sum(file => file.Length);

                // The record is created through CreateSourceCode with the folder's full path, not
                // through the VESourceCode constructor used for files.
                VESourceCode vESourceCode = CreateSourceCode(directoryInfo.FullName);
                // Only a trailing ".src" is removed from the full path. For
                // example, C:\x\lib.pbl.src gives C:\x\lib.pbl.
                vESourceCode.Description = directoryInfo.FullName.EndsWith(".src", StringComparison.Ordinal) ? directoryInfo.FullName.Substring(0, directoryInfo.FullName.Length - ".src".Length) : directoryInfo.FullName;
                // PhysicalFullPath keeps the real folder path, including any ".src" that the
                // description drops.
                vESourceCode.StorageTypeId = (int)VEStorageType.File;
                vESourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, directoryInfo.FullName);
                vESourceCode.SetMetadata(VEAttributeType.SourceCodeLineCount, pblDirectorySize);
                vESourceCode.SetMetadata(VEAttributeType.ModificationDate, directoryInfo.LastWriteTime);

                Encoding sourceCodeEncoding = Encoding;
                if (sourceCodeEncoding == null)
                {
                    // Only files directly in the folder are consulted, and only the first one
                    // enumerated; a folder with files only in subfolders gets no encoding when
                    // none is configured.
                    FileInfo firstFile = directoryInfo.EnumerateFiles().FirstOrDefault();
                    if (firstFile != null)
                    {
                        using (StreamReader sr = new StreamReader(firstFile.FullName))
                        {
                            sr.Peek();
                            sourceCodeEncoding = sr.CurrentEncoding;
                        }
                    }
                }

                if (sourceCodeEncoding != null)
                {
                    vESourceCode.SetMetadata(VEAttributeType.Encoding, sourceCodeEncoding.CodePage);
                }

                // Marks the record as extracted PBL code, set before AddSourceCode like the PBG
                // type.
                vESourceCode.Type = SourceCodeType.PBLExtractedCode;

                AddSourceCode(vESourceCode);


                // Trace line with folder name, a fixed type label, full path and total byte size.
                StringBuilder addSource = new StringBuilder();
                addSource.Append(string.Format("Added source code object name:{0} , ", directoryInfo.Name));
                addSource.Append(string.Format("object type:{0} , ", "PBL.SRC Folder"));
                addSource.Append(string.Format("File : {0} ,", directoryInfo.FullName));
                addSource.Append(string.Format("Data : {0} ", pblDirectorySize));

                VETraceHelper.Write(addSource.ToString());
            }
            catch (System.Exception exc)
            {
                // The folder path is written before the exception so the trace shows which folder
                // failed.
                VETraceHelper.Write("Exception occurred while processing PBL folder : {0}", pblPath);
                VETraceHelper.WriteException(exc);
                if (AddInfoProgress != null)
                {
                    VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, exc.Message, exc.StackTrace);
                }
            }
        }

        /// <summary>
        /// Adds only the files whose extension is one of the four performance types, compared after
        /// upper-casing. Unlike the main loop, it does not check processedPaths or cancellation,
        /// and a failure on one file is traced and reported as a warning before the next file.
        /// </summary>
        private void AddPerformanceFileIfExist(List<FileInfo> files)
        {
            try
            {
                List<string> perfExtension = new List<string>()
                {
                    ".VEPERF",
                    ".VEPLSQLPERF",
                    ".VETSQLPERF",
                    ".VEPBPERF"
                };

                // Upper-cases with the current culture, then matches exactly, so only the four
                // listed extensions pass.
                IEnumerable<FileInfo> perfFiles = files.Where(x => perfExtension.Contains(x.Extension.ToUpper()));

                foreach (var fileInfo in perfFiles)
                {
                    try
                    {
                    // Storage type stays File here; only a .vepbperf file changes it, to 0,
                    // further down.
                    VEStorageType sourceStorageType = VEStorageType.File;
                    if (fileInfo.Extension.ToUpperInvariant().EndsWith("PBL"))
                    {
                        sourceStorageType = VEStorageType.File;
                    }

                    if (VELanguage == VELanguage.PowerBuilder && PBReader.PBReader.IsPowerBuilderComponent(fileInfo.Extension))
                    {
                        sourceStorageType = VEStorageType.File;
                    }

                    VESourceCode vESourceCode = new VESourceCode(fileInfo.FullName)
                    {
                        CreateDate = DateTime.Now,
                        Description = string.Format("From file system path:{0}", fileInfo.FullName),
                        StorageTypeId = (int)sourceStorageType,
                        Language = VELanguage
                    };

                    // Same encoding rule as single files in Start: the configured encoding, else
                    // what StreamReader reports after a first peek.
                    Encoding sourceCodeEncoding = Encoding;

                    if (sourceCodeEncoding == null)
                    {
                        using (StreamReader sr = new StreamReader(fileInfo.FullName))
                        {
                            sr.Peek();
                            sourceCodeEncoding = sr.CurrentEncoding;
                        }
                    }

                    if (sourceCodeEncoding != null) vESourceCode.SetMetadata(VEAttributeType.Encoding, sourceCodeEncoding.CodePage);
                    vESourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, fileInfo.FullName);
                    vESourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, fileInfo.FullName);
                    vESourceCode.SetMetadata(VEAttributeType.SourceCodeLineCount, fileInfo.Length);
                    vESourceCode.SetMetadata(VEAttributeType.ModificationDate, fileInfo.LastWriteTime);
                    string extensionForPerf = fileInfo.Extension.ToUpperInvariant();
                    // Same suffix order and flags as in Start, so a file gets identical metadata
                    // whichever path adds it.
                    if (extensionForPerf.EndsWith("VEPERF"))
                        vESourceCode.SetMetadata(VEAttributeType.IsVEPerfPerformanceFile, "1");
                    else if (extensionForPerf.EndsWith("VEPLSQLPERF"))
                        vESourceCode.SetMetadata(VEAttributeType.IsVePlSqlPerformanceFile, "1");
                    else if (extensionForPerf.EndsWith("VETSQLPERF"))
                        vESourceCode.SetMetadata(VEAttributeType.IsVeTransactSqlPerformanceFile, "1");
                    else if (extensionForPerf.EndsWith("VEPBPERF"))
                    {
                        // if the file is a .vepbperf file, it's not a pb object , so we set it to 0.
                        vESourceCode.StorageTypeId = 0;
                        vESourceCode.SetMetadata(VEAttributeType.IsVEPerfPerformanceFile, "1");
                    }

                    AddSourceCode(vESourceCode);
                    }
                    catch (System.Exception exc)
                    {
                        // A failure on one performance file is reported and the next file is still
                        // tried; the outer catch only traces.
                        VETraceHelper.WriteException(exc);
                        if (AddInfoProgress != null)
                        {
                            VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, exc.Message, exc.StackTrace);
                        }
                    }
                }
            }
            catch (System.Exception exc)
            { { VETraceHelper.WriteException(exc); }; }
        }

        /// <summary>
        /// A description.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        public override string Description
        {
            // One line per entry, each ending with Environment.NewLine including the last. A
            // folder C:\src with mask *.srw and subfolders on, plus a file C:\a.sql, gives "Path:
            // C:\src, Mask: *.srw, Scan Subfolders: True" then "Path: C:\a.sql".
            get
            {
                if (Entries.Count == 0)
                    return "No information";
                else
                {
                    string toReturn = string.Empty;
                    foreach (var entry in Entries)
                    {
                        if (entry.IsFolder)
                        {
                            // Mask and ScanSubFolder are shown for folders only; a file entry
                            // shows its path alone.
                            toReturn = toReturn + string.Format("Path: {0}, Mask: {1}, Scan Subfolders: {2}", entry.Path, entry.Mask, entry.ScanSubFolder) + Environment.NewLine;
                        }
                        else
                        {
                            toReturn = toReturn + string.Format("Path: {0}", entry.Path) + Environment.NewLine;
                        }
                    }
                    return toReturn;
                }
            }
        }

        /// <summary>
        /// The hashCode is based on the language and the entry paths.
        /// </summary>
        /// <returns></returns>
        public override int GetUniqueHashCode()
        {
            // The language name, an underscore, then every entry path joined with no separator, in
            // list order. PowerBuilder with C:\a and C:\b gives "PowerBuilder_C:\aC:\b", so
            // reordering the entries changes the hash.
            string toReturn = VELanguage + "_";
            foreach (var entry in Entries)
            {
                toReturn = toReturn + entry.Path;
            }
            return toReturn.GetHashCode();
        }

        /// <summary>
        /// Get the default name.
        /// </summary>
        /// <returns></returns>
        public override string GetDefaultName()
        {
            if (Entries.Count == 0)
            {
                return "No information, because this source doesn't contain file or folder declaration";
            }
            else
            {
                // Picks the entry whose path has the fewest "/" characters: "a/b" (one) wins over
                // "a/b/c" (two). Only forward slashes are counted, so with backslash paths every
                // count is 0 and the stable OrderBy keeps the first entry. GetFullPath then
                // resolves a relative path against the current directory.
                string minPath = Entries.OrderBy(X => X.Path.Length - X.Path.Replace("/","").Length).First().Path;
                return Path.GetFullPath(minPath);
            }
        }

        /// <summary>
        /// Return the VEItem that represent the Source(the Application Item).
        /// </summary>
        /// <returns></returns>
        public override VEParserItemBase GetVEItemApplicationV2()
        {
            VEParserItemBase veItem;
            switch (VELanguage)
            {
                // The C# item needs its Attributes list and Children dictionary created here
                // before the ID attribute is added.
                case VELanguage.CSharp:
                    veItem = new VECSharpItem();
                    veItem.Name = Name;
                    veItem.Type = GetTypeByVELanguage(VELanguage);
                    // Both branches build the same ParserId: PreTagSource, then "FILE_", then Id.
                    veItem.ParserId = PreTagSource + "FILE_" + Id;
                    veItem.Attributes = new List<VEParserAttributeBase>();
                    veItem.Children = new Dictionary<string, VEParserItemBase>();
                    veItem.Attributes.Add(new VEAttributeRecorder() { AttributeType = VEAttributeType.ID, Value = Id.ToString() });
                    break;
                default:
                    // The display icon is the same value as the type, cast to the icon enum, and
                    // ApplicationId carries Id.
                    veItem = new VEItemRecorder()
                    {
                        Name = Name,
                        Type = GetTypeByVELanguage(VELanguage),
                        DisplayIcon = (VEDisplayIconType)GetTypeByVELanguage(VELanguage),
                        ParserId = PreTagSource + "FILE_" + Id,
                        ApplicationId = Id
                    };
                    break;
            }
            // The version
            veItem.Attributes.Add(new VEAttributeRecorder() { AttributeType = VEAttributeType.Version, Value = this.Version.ToString() });

            return veItem;
        }

        /// <summary>
        /// Do the initialization of all source that support the analysis.
        /// </summary>
        /// <param name="analysis"></param>
        public override void InitAnalysis(AnalyzeSetup analysis)
        {
            // Nothing to do
        }

        /// <summary>
        /// VePerf isn't supported.
        /// </summary>
        /// <param name="isActived"></param>
        public override void SetPerformance(bool isActived)
        {
            // Always throws; performance monitoring cannot be turned on for this source.
            throw new InvalidOperationException("The monitoring performance isn't support for File system.");
        }


        /// <summary>
        /// Get the VePerf status for all object from this source.  This function is specifiy for the case  where the object is parameterized 
        /// in the object metaSource.  For all other scenarios, use the GetVePerfStatus of Application.
        /// </summary>
        /// <returns></returns>
        public override VEPerformanceStatus GetPerformanceStatus()
        {
            // Also stores the status in PerformanceStatus, so the property reads NotSupported
            // after any call.
            PerformanceStatus = VEPerformanceStatus.NotSupported;
            return PerformanceStatus;
        }

        /// <summary>
        /// Get the total number of component, this function is adhoc for audit of source code.
        /// </summary>
        public override long GetTotalNumberOfComponents()
        {
            // Counts over distinct full paths across all entries. PowerBuilder adds the IS_SOURCE
            // entries of each .pbl file plus one for each file IsPowerBuilderComponent accepts;
            // PL/SQL and PowerShell count distinct files; any other language returns 0.
            int toReturn = 0;
            try
            {
                if (VELanguage == VELanguage.PowerBuilder)
                {
                    List<string> extracted = new List<string>();
                    // Loop on each entry
                    foreach (var entry in Entries)
                    {
                        // Loop on each file.
                        foreach (var file in entry.GetAllFiles())
                        {
                            // The same file reached from two entries is counted once.
                            if (extracted.Contains(file.FullName))
                                continue;

                            extracted.Add(file.FullName);

                            // The compilable object(IS_SOURCE) for PBL files only.
                            if (file.Extension.ToUpperInvariant().EndsWith("PBL"))
                            {
                                // The reader is disposed by the using block right after its source
                                // entries are counted.
                                using (PblReader pblReader = new PblReader(file.FullName, false, AddInfoProgress))
                                {
                                    int count = pblReader.Entries.ToList().FindAll(X => X.IsSource).Count;
                                    toReturn += count;
                                }
                            }

                            if (VELanguage == VELanguage.PowerBuilder && PBReader.PBReader.IsPowerBuilderComponent(file.Extension))
                            {
                                toReturn++;
                            }

                        }
                    }
                }
                else if (VELanguage == VELanguage.Pl_Sql)
                {
                    // For PL/SQL every distinct file counts as one component, whatever its
                    // extension.
                    List<string> extracted = new List<string>();

                    // Loop on each entry
                    foreach (var entry in Entries)
                    {
                        // Loop on each file.
                        foreach (var file in entry.GetAllFiles())
                        {
                            if (extracted.Contains(file.FullName))
                                continue;

                            extracted.Add(file.FullName);
                        }
                    }

                    // Assigned only after the loops, so an exception during gathering leaves 0 for
                    // this language.
                    toReturn = extracted.Count;
                }
                else if (VELanguage == VELanguage.PowerShell)
                {
                    // Same counting as PL/SQL: each distinct file counts once.
                    List<string> extracted = new List<string>();
                    // Loop on each entry
                    foreach (var entry in Entries)
                    {
                        // Loop on each file.
                        foreach (var file in entry.GetAllFiles())
                        {
                            if (extracted.Contains(file.FullName))
                                continue;

                            extracted.Add(file.FullName);
                        }
                    }
                    
                    toReturn = extracted.Count;
                }

            }
            catch (System.Exception exc)
            {
                // Any failure is traced and the count reached so far is returned; for PowerBuilder
                // that can be a partial sum.
                VETraceHelper.WriteException(exc);
            }

            return toReturn;
        }
    }
}
