/*
 * Represents a source-code location backed by a Git repository, reached through an Azure Git or
 * GitHub provider that is chosen by the connection type. Start downloads every file listed by each
 * entry into its own folder under SourceCodeStoragePath. It then registers PowerBuilder library
 * folders, PBG resource files and the remaining files as source codes, each with metadata. The
 * provider is built in the public constructor, in the ISerializable constructor and after protobuf
 * deserialization, while the BranchName and RepositoryId setters keep an existing provider in
 * step. CheckConnection refreshes IsGitConnected. GetPBTargetItems and GetTotalNumberOfComponents
 * call CheckConnection before they query the provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.IO;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git
{
    /// <summary>
    /// Supports two serializers: protobuf stores only BranchName and RepositoryId as members, and
    /// ISerializable also writes the entries and the connection. Neither serializer stores
    /// GitProvider, so it is rebuilt from the restored values.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VESourceCodeLocationGit : VESourceCodeLocationSourceControl, ISerializable
    {

        public override string Description
        {
            get { return "Git Source Control - " + Name; }
        }
      
        /// <summary>
        /// Stays null when the connection type is neither AZURE_GIT nor GITHUB. The methods below
        /// use it inside try blocks, so a null provider ends up as a logged exception and a null,
        /// false, zero or empty result.
        /// </summary>
        public VEGitProvider GitProvider { get; private set; }


        private string branchName;
        [ProtoMember(1)]
        public string BranchName
        {
            get { return branchName; }
            set
            {
                // The value is always stored, but it only reaches the provider when it is
                // non-empty and a provider exists. Clearing the branch therefore leaves the
                // provider's previous branch in place.
                branchName = value;
                if (!string.IsNullOrEmpty(branchName) && GitProvider != null)
                {
                    GitProvider.BranchName = branchName;
                }
            }
        }

        private string repositoryId;
        [ProtoMember(2)]
        public string RepositoryId
        {
            get { return repositoryId; }
            set
            {
                // Same forwarding rule as BranchName: an empty or null id is stored here but not
                // passed to the provider.
                repositoryId = value;
                if (!string.IsNullOrEmpty(repositoryId) && GitProvider != null)
                {
                    GitProvider.RepositoryId = repositoryId;
                }
            }
        }


        /// <summary>
        /// Written by CheckConnection: true only after the provider reports success, false after a
        /// failure or an exception.
        /// </summary>
        public bool IsGitConnected { get; set; }


        /// <summary>
        /// Runs after protobuf has restored the members, so the provider is created with the
        /// restored RepositoryId and BranchName.
        /// </summary>
        [ProtoAfterDeserialization]
        void OnDeserialized()
        {
            InitializeGitProvider();
        }

        /// <summary>
        /// Connection types other than AZURE_GIT and GITHUB leave GitProvider unchanged, and a null
        /// connection leaves it unchanged as well. Exceptions from a provider constructor are
        /// logged and swallowed, which leaves GitProvider null.
        /// </summary>
        void InitializeGitProvider()
        {
            try
            {
                if (SourceControlConnection != null)
                {
                    if (SourceControlConnection.ConnectionType == ConnectionType.AZURE_GIT)
                    {
                        GitProvider = new VEAzureGitProvider(SourceControlConnection, RepositoryId, BranchName);
                    }
                    else if (SourceControlConnection.ConnectionType == ConnectionType.GITHUB)
                    {
                        GitProvider = new VEGitHubProvider(SourceControlConnection, RepositoryId, BranchName);
                    }
                }
            }
            catch (Exception Ex)
            {
                VETraceHelper.WriteException(Ex);
            }
        }


        /// <summary>
        /// The ids are assigned before any provider exists, so the setters only store them; the
        /// provider then receives them through its constructor. sourceControlConnection must not be
        /// null, because its ConnectionType is read outside any try block.
        /// </summary>
        public VESourceCodeLocationGit(string name, VESourceControlConnection sourceControlConnection, List<VESourceControlItem> entries
            , VELanguage language, string repositoryId, string branchName) : base(name, sourceControlConnection, entries, language)
        {
            this.RepositoryId = repositoryId;
            this.BranchName = branchName;
            if (sourceControlConnection.ConnectionType == ConnectionType.AZURE_GIT)
            {
                this.GitProvider = new VEAzureGitProvider(sourceControlConnection, this.RepositoryId, this.BranchName);
            }
            else if (sourceControlConnection.ConnectionType == ConnectionType.GITHUB)
            {
                this.GitProvider = new VEGitHubProvider(sourceControlConnection, this.RepositoryId, this.BranchName);
            }
        }

        /// <summary>
        /// Leaves GitProvider null until something calls InitializeGitProvider, for example the
        /// protobuf after-deserialization hook.
        /// </summary>
        protected VESourceCodeLocationGit()
        {
        }

        /// <summary>
        /// If reading Entries or the connection fails, Entries becomes an empty list and reading
        /// continues. If the connection was not read, the ConnectionType check then throws into the
        /// outer catch, and the object is left without a provider.
        /// </summary>
        private VESourceCodeLocationGit(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            try
            {
                try
                {
                    // Entries is read first, so a failure here also skips reading
                    // SourceControlConnection.
                    Entries = (List<VESourceControlItem>)info.GetValue("Entries", typeof(List<VESourceControlItem>));
                    SourceControlConnection = (VESourceControlConnection)info.GetValue("SourceControlConnection", typeof(VESourceControlConnection));
                }
                catch (Exception Ex)
                {
                    VETraceHelper.WriteException(Ex);
                    Entries = new List<VESourceControlItem>();
                }
                this.RepositoryId = info.GetString("RepositoryId");
                this.BranchName = info.GetString("BranchName");
                if (this.SourceControlConnection.ConnectionType == ConnectionType.AZURE_GIT)
                {
                    this.GitProvider = new VEAzureGitProvider(this.SourceControlConnection, this.RepositoryId, this.BranchName);
                }
                else if (this.SourceControlConnection.ConnectionType == ConnectionType.GITHUB)
                {
                    this.GitProvider = new VEGitHubProvider(this.SourceControlConnection, this.RepositoryId, this.BranchName);
                }
            }
            catch (Exception Ex)
            {
                VETraceHelper.WriteException(Ex);
            }
        }

        /// <summary>
        /// Writes the same four keys that the private constructor reads back, so a name changed on
        /// one side must also change on the other.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Entries", Entries);
            info.AddValue("SourceControlConnection", this.SourceControlConnection);
            info.AddValue("RepositoryId", this.RepositoryId);
            info.AddValue("BranchName", this.BranchName);
        }

        public override bool CheckConnection(out string message)
        {
            try
            {
                // On success, message carries whatever text the provider returned. When the
                // provider throws, message becomes the exception text and the result is false.
                var result = GitProvider.CheckConnection(out message);
                IsGitConnected = result;
                return result;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                IsGitConnected = false;
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Returns the shallowest entry path, an explanatory text when there are no entries, and an
        /// empty string if anything throws.
        /// </summary>
        public override string GetDefaultName()
        {
            try
            {
                if(this.Entries.Count == 0)
                {
                    return "No information, because this source doesn't contain file or folder declaration";
                }
                // Depth is counted as the number of '/' characters. For example, "/src/app" has 2
                // and "/src/app/lib" has 3, so "/src/app" is chosen. OrderBy is stable, so on a
                // tie the entry listed first wins.
                string item = this.Entries.OrderBy(X => (X.Path.Length - X.Path.Replace("/", "").Length)).First().Path;
                return item;
            }
            catch(Exception Ex)
            {
                VETraceHelper.WriteException(Ex);
            }
            return string.Empty;
        }


        public override VEPerformanceStatus GetPerformanceStatus()
        {
            // Git locations report no performance support; SetPerformance throws for the same
            // reason.
            return VEPerformanceStatus.NotSupported;
        }

        /// <summary>
        /// The hash is taken over the language and the concatenation of all entry paths in order,
        /// so identical entries give the same value.
        /// </summary>
        public override int GetUniqueHashCode()
        {
            try
            {
                StringBuilder StringBuilder = new StringBuilder();
                // The enum value is turned into its name. For example, CSharp with entries "/a"
                // and "/b" hashes the string "CSharp_/a/b". A null Entries or a null path leads to
                // the -1 fallback.
                StringBuilder.Append(VELanguage + "_");
                foreach (VESourceControlItem item in Entries)
                {
                    StringBuilder.Append(item.Path);
                }
                return StringBuilder.ToString().GetHashCode();
            }
            catch (Exception Ex)
            {
                VETraceHelper.WriteException(Ex);
            }
            return -1;
        }

        /// <summary>
        /// Builds the root parser item for this location. C# gets a VEItemRecorder that carries the
        /// ApplicationId and a BelongToApplicationRef attribute holding Version. Every other
        /// language gets a VECSharpItem with new attribute and child collections and an
        /// ApplicationId attribute. Both use ParserId PreTagSource + "GitFile_" + Id. Null is
        /// returned if construction throws.
        /// </summary>
        public override VEParserItemBase GetVEItemApplicationV2()
        {
            try
            {
                VEParserItemBase item = null;
                VELanguage VELanguage = base.VELanguage;
                VELanguage vELanguage = VELanguage;
                switch (vELanguage)
                {
                    case VELanguage.CSharp:
                        {
                            item = new VEItemRecorder()
                            {
                                Name = this.Name,
                                Type = this.GetTypeByVELanguage(this.VELanguage),
                                DisplayIcon = (VEDisplayIconType)this.GetTypeByVELanguage(this.VELanguage),
                                ParserId = PreTagSource + "GitFile_" + this.Id,
                                ApplicationId = this.Id,
                            };
                            item.Attributes.Add(new VEAttributeRecorder
                            {
                                AttributeType = VEAttributeType.BelongToApplicationRef,
                                Value = this.Version.ToString(),
                            });
                            break;
                        }
                    default:
                        {
                            item = new VECSharpItem()
                            {
                                Name = this.Name,
                                Type = this.GetTypeByVELanguage(this.VELanguage),
                                ParserId = PreTagSource + "GitFile_" + Id
                            };
                            item.Attributes = new List<VEParserAttributeBase>();
                            item.Children = new Dictionary<string, VEParserItemBase>();
                            item.Attributes.Add(new VEAttributeRecorder()
                            {
                                AttributeType = VEAttributeType.ApplicationId,
                                Value = this.Id.ToString(),
                            });
                            break;
                        }
                }
                return item;
            }
            catch (Exception Ex)
            {
                VETraceHelper.WriteException(Ex);
            }
            return null;
        }

        /// <summary>
        /// Git locations need no preparation before analysis.
        /// </summary>
        public override void InitAnalysis(AnalyzeSetup analysis)
        {
        }

        public override void SetPerformance(bool isActived)
        {
            throw new InvalidOperationException("Performance monitoring is not supported for Git.");
        }


        /// <summary>
        /// Returns null both when the connection check fails and when an exception occurs, so
        /// callers cannot tell that apart from a query that returned nothing.
        /// </summary>
        public List<VESourceControlItem> GetPBTargetItems()
        {
            try
            {
                string message;
                if (this.CheckConnection(out message))
                {
                    List<VESourceControlItem> pbTargetItems = this.GitProvider.GetPBTarget(SourceControlConnection);
                    return pbTargetItems;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }



        /// <summary>
        /// Name of the PowerBuilder workspace-object folder looked for in WS_Objects mode; it is
        /// compared without regard to case.
        /// </summary>
        public const string ws_objects = "ws_objects";
        public override void Start()
        {
            try
            {
                string message;
                // The result only refreshes IsGitConnected. Downloading goes ahead either way, and
                // any provider failure surfaces as an exception in the loop.
                this.CheckConnection(out message);
                // Shared by every entry, it records PBL folder paths, PBG paths and file paths
                // that have already been registered, so each is added as a source code at most
                // once.
                List<string> added = new List<string>();
                this.Entries.ForEach(delegate (VESourceControlItem item)
                {
                    List<string> sourceControlFileList = item.GetSourceControlFileList();
                    // The total grows entry by entry, and later also by PBG component counts and
                    // by the VEPBFile count. The progress ratio can therefore step backwards as
                    // new work is found.
                    ExtractTotal = ExtractTotal + sourceControlFileList.Count;

                    Dictionary<FileInfo, VEGitSourceControlItem> sourceMapping = new Dictionary<FileInfo, VEGitSourceControlItem>();

                    // A fresh GUID per entry keeps two entries with the same name, or two runs of
                    // Start, from writing into the same folder.
                    string entryStorageLocation = Path.Combine(SourceCodeStoragePath, item.Name + "_" + Guid.NewGuid());

                    sourceControlFileList.ForEach(delegate (string childName)
                    {
                        ExtractPosition++;
                        // Checked before each download. An exception raised here leaves the
                        // per-entry lambda and is logged by the outer catch, so the remaining
                        // entries are not processed.
                        ThrowIfCancellationRequested();
                        var itemAZ = GitProvider.GetItem(childName);
                        // Plain concatenation relies on childName beginning with '/'. For example,
                        // "C:\s\app_g" + "/src/w.srw" gives "C:\s\app_g\src\w.srw". GitHub paths
                        // go through Path.Combine instead.
                        string newPath = entryStorageLocation + childName.Replace('/', '\\');
                        if (this.SourceControlConnection.ConnectionType == ConnectionType.GITHUB)
                        {
                            newPath = Path.Combine(entryStorageLocation, childName.Replace('/', '\\'));
                        }
                        string DirectoryName = Path.GetDirectoryName(newPath);
                        // A failure to create the folder is only logged; the download below is
                        // still attempted.
                        if (!Directory.Exists(DirectoryName))
                        {
                            try
                            {
                                Directory.CreateDirectory(DirectoryName);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                        ProgressMessage = string.Format("Processing item : {0}", itemAZ.Name);
                        GitProvider.DownloadItem((VESourceControlItem)itemAZ, newPath);
                        // Recording the local path lets the registration steps below find the
                        // repository item again from a local file name.
                        itemAZ.LocalFileName = newPath;
                        var file = new FileInfo(newPath);
                        if (!sourceMapping.ContainsKey(file))
                        {
                            sourceMapping.Add(file, itemAZ);
                        }
                    });

                    // Starts as every downloaded file of this entry and is narrowed later so that
                    // files inside PBL folders are not registered twice.
                    IEnumerable<FileInfo> allSchemas = sourceMapping.Keys;

                    // VEPB: PBL detection
                    DirectoryInfo directoryInfo = new DirectoryInfo(entryStorageLocation);
                    DirectoryInfo[] allPBLsFolders = null;
                    // Only folder entries are searched. A matching directory name ends in ".pbl"
                    // or ".pbl.src", and its full path must contain neither "build" anywhere
                    // (case-insensitive, so "rebuild" also counts) nor a "\.pb\" segment. Because
                    // the full path includes SourceCodeStoragePath, a storage path containing
                    // "build" excludes every folder.
                    if (item.IsFolder)
                    {
                        allPBLsFolders = directoryInfo.GetDirectories("*", SearchOption.AllDirectories)
                            .Where(dir => (dir.Name.EndsWith(".pbl", StringComparison.OrdinalIgnoreCase) || dir.Name.EndsWith(".pbl.src", StringComparison.OrdinalIgnoreCase))
                            && !dir.FullName.Contains("build", StringComparison.OrdinalIgnoreCase)
                            && !dir.FullName.Contains(@"\.pb\", StringComparison.OrdinalIgnoreCase)).ToArray();
                    }

                    // In WS_Objects mode, only PBL folders below ws_objects folders become source
                    // codes. The downloaded files are not registered one by one, and the shared
                    // added list is not consulted.
                    if (item.IsFolder && item.SpecialProcessing == VESpecialProcessing.WS_Objects && this.VELanguage == VELanguage.PowerBuilder)
                    {
                        DirectoryInfo[] wsObjectDirs;
                        if (directoryInfo.Name.Equals(ws_objects, StringComparison.OrdinalIgnoreCase))
                        {
                            wsObjectDirs = new DirectoryInfo[] { directoryInfo };
                        }
                        else
                        {
                            // Searches every level below the entry folder for directories named
                            // ws_objects.
                            wsObjectDirs = directoryInfo.GetDirectories(ws_objects, SearchOption.AllDirectories);
                        }

                        // Having no ws_objects folder is reported as a warning, not an error; the
                        // loop below then simply has nothing to do.
                        if (wsObjectDirs.Length == 0)
                        {
                            var msg = string.Format("Do not find any {0} folder in {1}", ws_objects, item.Path);
                            VETraceHelper.Write(msg);
                            if (this.AddInfoProgress != null)
                            {
                                VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, msg, msg);
                            }
                        }

                        foreach (DirectoryInfo wsObjectDir in wsObjectDirs)
                        {
                            try
                            {
                                var dir = new DirectoryInfo(wsObjectDir.FullName);
                                // Uses the same name and path filter as the general PBL search,
                                // but limited to this ws_objects folder.
                                var pblInWs = dir.GetDirectories("*", SearchOption.AllDirectories)
                            .Where(dir => (dir.Name.EndsWith(".pbl", StringComparison.OrdinalIgnoreCase) || dir.Name.EndsWith(".pbl.src", StringComparison.OrdinalIgnoreCase))
                            && !dir.FullName.Contains("build", StringComparison.OrdinalIgnoreCase)
                            && !dir.FullName.Contains(@"\.pb\", StringComparison.OrdinalIgnoreCase)).ToArray();
                                foreach (var d in pblInWs)
                                {
                                    ProcessPBLDir(d.FullName);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure in one ws_objects folder is logged and reported, and
                                // the next folder is still processed.
                                VETraceHelper.WriteException(ex);
                                if (this.AddInfoProgress != null)
                                {
                                    VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, ex.Message, ex.StackTrace);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Each matching PBL folder is registered once as a whole. Afterwards,
                        // files under any of these folders are dropped from allSchemas.
                        if (allPBLsFolders?.Count() > 0)
                        {
                            if (allPBLsFolders?.Count() > 0)
                            {
                                foreach (DirectoryInfo item2 in allPBLsFolders)
                                {
                                    try
                                    {
                                        // Skips folders already registered, including folders
                                        // registered by an earlier entry.
                                        if (!added.Contains(item2.FullName))
                                        {
                                            added.Add(item2.FullName);
                                            ProcessPBLDir(item2.FullName);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        VETraceHelper.WriteException(ex);
                                        if (this.AddInfoProgress != null)
                                        {
                                            VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, ex.Message, ex.StackTrace);
                                        }
                                    }

                                }
                                //Remove file from pbl rep
                                allSchemas = allSchemas.Where(file => !allPBLsFolders.Any(ws => file.FullName.StartsWith(ws.FullName + System.IO.Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))).ToList();
                            }
                        }

                        // Find pb generated resource file
                        List<VEPBFile> allVEPBFiles = VEPBGFile.GetTransformedPBGFilesForSourceControl(allSchemas.ToList());
                        // Only results that carry a PBGFile come from PBG resource files. Their
                        // listed components are downloaded when they are not already on disk, so
                        // the PBG source code can refer to complete local files.
                        var PBGRecup = allVEPBFiles.Where(x => x.PBGFile != null);
                        foreach (var fileInfo in PBGRecup)
                        {
                            ExtractTotal += fileInfo.PBGFile.Components.Count;
                            foreach (var comp in fileInfo.PBGFile.Components)
                            {
                                ExtractPosition++;
                                if (!File.Exists(comp))
                                {
                                    //Download It
                                    ProgressMessage = string.Format("Processing item : {0}", Path.GetFileName(comp));
                                    // Turns the local component path back into a repository path
                                    // by removing the entry folder and flipping separators. For
                                    // example, "C:\s\app_g\src\w.srw" becomes "/src/w.srw", and
                                    // for GitHub "src/w.srw", matching the two path forms used
                                    // when downloading.
                                    var pathForDl = comp.Replace(entryStorageLocation, string.Empty).Replace('\\', '/');
                                    if (GitProvider.SourceControlConnection.ConnectionType == ConnectionType.GITHUB)
                                    {
                                        pathForDl = pathForDl.TrimStart('/');
                                    }
                                    var itemAZ = GitProvider.GetItem(pathForDl);
                                    GitProvider.DownloadItem((VESourceControlItem)itemAZ, comp);
                                }
                            }
                        }


                        // Every VEPBFile, PBG or not, adds one step to the progress total.
                        ExtractTotal += allVEPBFiles.Count;
                        foreach (var fileDetail in allVEPBFiles)
                        {
                            ThrowIfCancellationRequested();
                            ExtractPosition++;

                            if (fileDetail.PBGFile != null)
                            {
                                string pbg = fileDetail.PBGFile.PBGFile;
                                // Keyed by the PBG path, so a PBG that is reached again through
                                // another entry is not added a second time.
                                if (!added.Contains(pbg))
                                {
                                    added.Add(pbg);
                                    VEStorageType pbgStorage = VEStorageType.PBL;

                                    // Matches the downloaded item by local path, ignoring case.
                                    // The metadata below reads vegit without a null check, so a
                                    // PBG without a matching download raises an exception, which
                                    // the outer catch logs and which ends Start.
                                    var vegit = sourceMapping.Values.FirstOrDefault(x => x.LocalFileName.Equals(fileDetail.SourceControlLocalPath
                                        , StringComparison.InvariantCultureIgnoreCase));

                                    VESourceCode addedSource = CreateSourceCode(
                                        new FileInfo(pbg), null);
                                    addedSource.StorageTypeId = (int)pbgStorage;
                                    addedSource.Description = string.Format("From Git Server Path:{0}", pbg);
                                    // DateTime's default value stands for an unknown modification
                                    // date, in which case the creation date set by
                                    // CreateSourceCode is kept.
                                    if (vegit.LastModification != new DateTime(1, 1, 1, 0, 0, 0))
                                    {
                                        addedSource.CreateDate = vegit.LastModification;
                                    }

                                    using Stream stream = new FileStream(vegit.LocalFileName, FileMode.Open);
                                    System.Text.Encoding encoding = Encoding;
                                    if (encoding == null)
                                    {
                                        // StreamReader starts with UTF-8 and detects byte order
                                        // marks. Peek forces the first read, so CurrentEncoding
                                        // reflects a BOM if there is one and otherwise stays
                                        // UTF-8. Disposing the reader also closes the stream.
                                        using (StreamReader reader = new StreamReader(stream))
                                        {
                                            reader.Peek();
                                            encoding = reader.CurrentEncoding;
                                        }
                                    }

                                    if (encoding != null)
                                        addedSource.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);
                                    addedSource.SetMetadata(VEAttributeType.SourceControlFullPath, vegit.Path);
                                    // Both references point at the local PBG path, which is the
                                    // value that ties the PBG and its components together.
                                    addedSource.SetMetadata(VEAttributeType.ApplicationReference, pbg);
                                    addedSource.SetMetadata(VEAttributeType.EntryReference, pbg);
                                    addedSource.SetMetadata(VEAttributeType.Size, vegit.Size);
                                    addedSource.SetMetadata(VEAttributeType.ModificationDate, vegit.LastModification);
                                    addedSource.SetMetadata(VEAttributeType.Components, VEPBGFile.GetComponents(fileDetail.PBGFile.Components));
                                    addedSource.Type = SourceCodeType.PBGSourceCode;
                                    AddSourceCode(addedSource);
                                }
                            }
                            else
                            {
                                // Covers files that are not PBG resources. These are keyed by
                                // their full local path in the shared added list.
                                if (!added.Contains(fileDetail.File.FullName))
                                {
                                    added.Add(fileDetail.File.FullName);
                                    VEStorageType pbgStorage = VEStorageType.SourceControl;

                                    string ext = Path.GetExtension(fileDetail.File.FullName).ToLowerInvariant();
                                    // The extension has already been lowercased; it is uppercased
                                    // here only for the comparison. A ".pbl" file is stored as PBL
                                    // instead of SourceControl.
                                    if (ext.ToUpperInvariant().EndsWith("PBL"))
                                    {
                                        pbgStorage = VEStorageType.PBL;
                                    }

                                    // VEPB: Component detection
                                    if (VELanguage == VELanguage.PowerBuilder)
                                    {
                                        if (PBReader.PBReader.IsPowerBuilderComponent(ext))
                                        {
                                            pbgStorage = VEStorageType.PBL;
                                        }
                                    }

                                    // Check Ext mask
                                    if (!string.IsNullOrEmpty(item.Mask))
                                    {
                                        // The mask is matched as a plain substring against the
                                        // lowercased extension. For example, mask "*.srw;*.sru"
                                        // keeps ".srw" and skips ".txt", while a mask of exactly
                                        // ".*" keeps everything. A skipped file has already been
                                        // added to the added list and counted in progress.
                                        if (!item.Mask.Contains(ext))
                                        {
                                            if (item.Mask != ".*")
                                            {
                                                continue;
                                            }
                                        }
                                    }

                                    // The comparison is exact and case-sensitive, unlike the
                                    // lookup used for PBG files.
                                    var vegit = sourceMapping.Values.FirstOrDefault(x => x.LocalFileName == fileDetail.File.FullName);


                                    VESourceCode addedSource = CreateSourceCode(new FileInfo(fileDetail.File.FullName), null);
                                    addedSource.StorageTypeId = (int)pbgStorage;
                                    // The description shows the repository path, whereas
                                    // ApplicationReference below holds the local copy.
                                    addedSource.Description = string.Format("From Git Server Path:{0}", vegit.Path);
                                    if (vegit.LastModification != new DateTime(1, 1, 1, 0, 0, 0))
                                    {
                                        addedSource.CreateDate = vegit.LastModification;
                                    }

                                    using Stream stream = new FileStream(vegit.LocalFileName, FileMode.Open);
                                    System.Text.Encoding encoding = Encoding;
                                    if (encoding == null)
                                    {
                                        using (StreamReader reader = new StreamReader(stream))
                                        {
                                            reader.Peek();
                                            encoding = reader.CurrentEncoding;
                                        }
                                    }

                                    if(encoding != null) addedSource.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);
                                    addedSource.SetMetadata(VEAttributeType.SourceControlFullPath, vegit.Path);
                                    addedSource.SetMetadata(VEAttributeType.ApplicationReference, vegit.LocalFileName);
                                    // EntryReference keeps only the file name, for example "w.srw"
                                    // for "/src/w.srw".
                                    addedSource.SetMetadata(VEAttributeType.EntryReference, Path.GetFileName(vegit.Path));
                                    addedSource.SetMetadata(VEAttributeType.Size, vegit.Size);
                                    addedSource.SetMetadata(VEAttributeType.ModificationDate, vegit.LastModification);
                                    var uExt = ext.ToUpperInvariant();
                                    // No one of these extension suffixes ends with another, so the
                                    // order of the tests does not change the result. VEPBPERF
                                    // files also switch their storage type to File.
                                    if (uExt.EndsWith("VEPERF"))
                                    {
                                        addedSource.SetMetadata(VEAttributeType.VEPerfOption, "1");
                                    }
                                    else if (uExt.EndsWith("VEPLSQLPERF"))
                                    {
                                        addedSource.SetMetadata(VEAttributeType.VEPLSQLPerfOption, "1");
                                    }
                                    else if (uExt.EndsWith("VETSQLPERF"))
                                    {
                                        addedSource.SetMetadata(VEAttributeType.VETSQLPerfOption, "1");
                                    } else if(uExt.EndsWith("VEPBPERF"))
                                    {
                                        addedSource.StorageTypeId = (int)VEStorageType.File;
                                        addedSource.SetMetadata(VEAttributeType.VEPerfOption, "1");
                                    }
                                    AddSourceCode(addedSource);
                                }
                            }
                            // Not reached for files skipped by the mask, so their progress message
                            // can linger until the next file.
                            ProgressMessage = string.Empty;
                        }
                    }
                });


            }

            catch (Exception ex)
            {
                // Ends the whole run for all remaining entries. The error is only logged, and
                // Start returns normally.
                VETraceHelper.WriteException(ex);
            }

        }

        /// <summary>
        /// Registers one PBL source code for a whole library folder. Failures are logged and
        /// reported as warnings but never rethrown, so one bad folder does not stop the others.
        /// </summary>
        private void ProcessPBLDir(string pblPath)
        {
            try
            {
                DirectoryInfo pbl = new DirectoryInfo(pblPath);
                // Sums the file sizes at every depth below the folder. For example, files of 100
                // and 250 bytes give a size of 350.
                long pblSize = pbl.EnumerateFiles("*", SearchOption.AllDirectories).Sum(file => file.Length);
                VESourceCode pblSourceCode = CreateSourceCode(pbl.FullName, null);
                // Removes every ".src" in the path. For example, "C:\s\core.pbl.src" becomes
                // "C:\s\core.pbl".
                pblSourceCode.Description = pbl.FullName.Replace(".src", "");
                pblSourceCode.StorageTypeId = (int)VEStorageType.PBL;
                pblSourceCode.SetMetadata(VEAttributeType.ApplicationReference, pbl.FullName);
                pblSourceCode.SetMetadata(VEAttributeType.Size, pblSize);
                pblSourceCode.SetMetadata(VEAttributeType.ModificationDate, pbl.LastWriteTime);
                var encoding = this.Encoding;
                if (encoding == null)
                {
                    // Only files directly in the folder are considered. An empty folder leaves the
                    // encoding null, so no Encoding metadata is set.
                    var pbgbFile = pbl.EnumerateFiles().FirstOrDefault();
                    if (pbgbFile != null)
                    {
                        using (StreamReader reader = new StreamReader(pbgbFile.FullName))
                        {
                            reader.Peek();
                            encoding = reader.CurrentEncoding;
                        }
                    }
                }
                if (encoding != null)
                {
                    pblSourceCode.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);
                }
                pblSourceCode.Type = SourceCodeType.PBLExtractedCode;
                AddSourceCode(pblSourceCode);
                StringBuilder sbTraceAddedItem = new StringBuilder();
                sbTraceAddedItem.Append(string.Format("Added source code object name:{0} , ", pbl.Name));
                sbTraceAddedItem.Append(string.Format("object type:{0} , ", "PBL.SRC Folder"));
                sbTraceAddedItem.Append(string.Format("File : {0} ,", pbl.FullName));
                sbTraceAddedItem.Append(string.Format("Data : {0} ", pblSize));
                VETraceHelper.Write(sbTraceAddedItem.ToString());
            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Exception occurred while processing PBL folder: {0}", pblPath);
                VETraceHelper.WriteException(ex);
                if (this.AddInfoProgress != null)
                {
                    VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, ex.Message, ex.StackTrace);
                }
            }
        }



        /// <summary>
        /// Thin wrappers over the provider: each one logs any exception and returns null, or does
        /// nothing, instead of throwing.
        /// </summary>
        public List<VEGitSourceControlItem> GetRepositoriesCollection()
        {
            try
            {
                var ret = GitProvider.GetAllRepositories();
                return ret;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;

        }

        public List<VESourceControlItem> GetBranchesCollection(VESourceControlItem repositoryItem)
        {
            try
            {
                var ret = GitProvider.GetAllBranchesForRepository(repositoryItem);
                return ret;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;

        }


        public VESourceControlItem GetRepositoryStructure()
        {
            try
            {
                var ret = GitProvider.GetRepositoryStructureV2(SourceControlConnection);
                return ret;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;

        }

        public void ExploreOnDemand(VESourceControlItem parentItem)
        {
            try
            {
                GitProvider.ExploreOnDemand(parentItem);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void ExploreAllChild(VESourceControlItem parentItem)
        {
            try
            {
                GitProvider.ExploreAllChild(parentItem);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public VESourceControlItem GetRepository()
        {
            try
            {
                // Uses ordinal string equality on the repository id, and returns null when no
                // repository matches.
                return GitProvider.GetAllRepositories().FirstOrDefault(x => x.ID == this.RepositoryId);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;

        }

        public VESourceControlItem GetBranch()
        {
            try
            {
                var repo = GitProvider.GetAllRepositories().FirstOrDefault(x => x.ID == RepositoryId);
                // Fetches the repository list again, then picks the branch whose name equals
                // BranchName exactly.
                return GitProvider.GetAllBranchesForRepository(repo).FirstOrDefault(x => x.Name == this.BranchName);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;

        }

        /// <summary>
        /// Any failure, including a failed connection check, is logged and results in whatever
        /// count had been reached, which is 0 when the check fails. Languages other than
        /// PowerBuilder, Web and C# always give 0.
        /// </summary>
        public override long GetTotalNumberOfComponents()
        {
            long retour = 0;

            try
            {
                if (!CheckConnection(out var message))
                {
                    throw new InvalidOperationException(message);
                }

                if (VELanguage == VELanguage.PowerBuilder)
                {
                    List<string> added = new List<string>();
                    foreach (VESourceControlItem item in Entries)
                    {
                        List<string> SourceControlFileList = item.GetSourceControlFileList();
                        foreach (string child in SourceControlFileList)
                        {
                            // The seen list spans all entries, so a path listed by two entries is
                            // counted once.
                            if (added.Contains(child)) { continue; }
                            added.Add(child);
                            var extension = Path.GetExtension(child);
                            // A PBL file is downloaded to a temporary file named by a GUID and
                            // opened with PblReader. Only entries flagged IsSource are counted.
                            if (extension.ToUpperInvariant().EndsWith("PBL"))
                            {
                                var itemAZ = GitProvider.GetItem(child);
                                string tempSource = VEFileSystemHelper.GetTempSourceCode();
                                string uniquid = Path.Combine(tempSource, Guid.NewGuid().ToString());
                                GitProvider.DownloadItem((VESourceControlItem)itemAZ, uniquid);
                                using (PblReader pblReader = new PblReader(uniquid, false, AddInfoProgress))
                                {
                                    int sourceComponentCount = pblReader.Entries.ToList().FindAll((PblEntry X) => X.IsSource).Count;
                                    retour += sourceComponentCount;
                                }

                            }
                            else if (extension.ToUpperInvariant().EndsWith("PBG"))
                            {
                                //Get the pbg file
                                var itemAZ = GitProvider.GetItem(child);
                                string tempSource = VEFileSystemHelper.GetTempSourceCode();
                                // Here the temporary copy keeps a .PBG extension. The count adds
                                // the number of components listed by each parsed PBG.
                                string uniquid = Path.Combine(tempSource, Guid.NewGuid().ToString() + ".PBG");
                                GitProvider.DownloadItem((VESourceControlItem)itemAZ, uniquid);
                                var allVEPBFiles = VEPBGFile.GetTransformedPBGFiles(new List<FileInfo>() { new FileInfo(uniquid) });
                                foreach(var vep in allVEPBFiles)
                                {
                                    if(vep.PBGFile != null)
                                    {
                                        retour += vep.PBGFile.Components.Count;
                                    }
                                }
                            }
                            if (VELanguage == VELanguage.PowerBuilder)
                            {
                                // Independently of the PBL and PBG counts, each file with a
                                // recognized PowerBuilder component extension adds one.
                                if (PBReader.PBReader.IsPowerBuilderComponent(extension))
                                {
                                    retour++;
                                }
                            }

                        }
                        // The temporary downloads are removed once per entry, after all its files
                        // have been counted.
                        DeleteTempSourceCode();
                    }
                }
                else if (VELanguage == VELanguage.Web)
                {
                    List<string> added = new List<string>();
                    foreach (VESourceControlItem item in Entries)
                    {
                        List<string> SourceControlFileList = item.GetSourceControlFileList();
                        foreach (string child in SourceControlFileList)
                        {
                            if (added.Contains(child)) { continue; }
                            added.Add(child);
                        }
                    }
                    // Counts distinct paths only. For example, entries listing "/a.js", "/b.js"
                    // and "/b.js", "/c.js" give 3.
                    retour = added.Count;
                }
                else if (VELanguage == VELanguage.CSharp)
                {
                    List<string> added = new List<string>();
                    foreach (VESourceControlItem item in Entries)
                    {
                        List<string> SourceControlFileList = item.GetSourceControlFileList();
                        foreach (string child in SourceControlFileList)
                        {
                            if (added.Contains(child)) { continue; }
                            added.Add(child);
                        }
                    }
                    retour = added.Count;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return retour;
        }





    }
}
