/*
 * Represents an analysis source held in a Subversion repository, reached through SharpSvn. A
 * connection check builds credentials from the connection settings, replaces the shared SvnClient
 * and lists the server URL. The listing, download and counting methods all go through that one
 * client, so a check has to run first: some methods run it themselves when Client is null, but the
 * structure readers do not. The structure readers turn repository listings into trees of
 * VESVNSourceControlItem nodes, either all at once, one level at a time, or keeping only
 * PowerBuilder target and project files. Start downloads every file of every entry into a local
 * folder that mirrors the repository path. It then registers PowerBuilder library source folders,
 * group files and the remaining single files as source-code objects with size, date and encoding
 * metadata.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Text;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.Tools;
using Newtonsoft.Json;
using ProtoBuf;
using SharpSvn;
using SharpSvn.Security;
using SourceCodeType = Talmerex.VisualExpert.Engine.SourceCode.SourceCodeType;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.SVN
{
#pragma warning disable SYSLIB0051 // Ce type ou membre est obsolète
    /// <inheritdoc />
    [Serializable]
    [ProtoContract]
    public class VESourceCodeLocationSVN : VESourceCodeLocationSourceControl, ISerializable
    {
        /// <summary>
        /// Used in source code extractor
        /// </summary>
        public const string ws_objects = "ws_objects";
        /// <summary>
        /// Display text made of a fixed "SVN Server " prefix and the location's Name.
        /// </summary>
        public override string Description
        {
            get { return "SVN Server " + this.Name; }
        }

        /// <summary>
        /// Null until the first connection check. Each call to CheckConnection or
        /// CheckConnectionWithSecurityProtocol disposes the current client and installs a new one.
        /// GetItem, the ReadDirectory overloads, the Explore methods and the structure readers use
        /// it without a null check, so a check must have run before them.
        /// </summary>
        public SharpSvn.SvnClient Client { get; set; }
        /// <summary>
        /// Holds the outcome of the latest connection check, including the false written when that
        /// check ends in an exception.
        /// </summary>
        public bool IsSVNConnected { get; set; }

        /// <summary>
        /// All state is handed to the base class; Client stays null until a connection check runs.
        /// </summary>
        public VESourceCodeLocationSVN(
            string name,
            VESourceControlConnection sourceControlConnection,
            List<VESourceControlItem> entries,
            VELanguage language) : base(name, sourceControlConnection, entries, language) { }

        /// <summary>
        /// Deserialization constructor. Only base-class state is read, so after deserialization
        /// Client is null and IsSVNConnected is false until a check runs.
        /// </summary>
        private VESourceCodeLocationSVN(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Parameterless constructor that leaves every member at its default.
        /// </summary>
        protected VESourceCodeLocationSVN() { }
        
        /// <summary>
        /// Tests the connection by listing the server URL with a freshly built client, and reports
        /// a readable message through the out parameter. If any step throws, it retries once
        /// through CheckConnectionWithSecurityProtocol, and the result and message of that retry
        /// are what the caller receives.
        /// </summary>
        public override bool CheckConnection(out string message)
        {
            bool result = false;

            try
            {
                message = string.Empty;

                string domainName = string.Empty;
                string password = this.SourceControlConnection.UserName;

                if (this.SourceControlConnection.UserName != null &&
                    this.SourceControlConnection.UserName.Contains("\\"))
                {
                    // Only the first two parts are used. Text after a second backslash is dropped,
                    // and a trailing backslash leaves an empty account name.
                    string[] userInfo = this.SourceControlConnection.UserName.Split('\\');
                    domainName = userInfo[0];
                    password = userInfo[1];
                }

                System.Net.NetworkCredential credential = null;
                // With Windows authentication the process's default network credentials are used,
                // and the configured user name and password are ignored.
                if (this.SourceControlConnection.IsWindowsAuthentication)
                {
                    credential = System.Net.CredentialCache.DefaultNetworkCredentials;
                }
                else
                {
                    credential = new System.Net.NetworkCredential(password,
                        this.SourceControlConnection.Password, domainName);
                }

                // The previous client is disposed before it is replaced, so repeated checks do not
                // pile up live SvnClient instances.
                this.Client?.Dispose();
                this.Client = new SharpSvn.SvnClient();

                // A null or malformed ServerURL throws here, which leads to the catch block and
                // the single retry.
                System.Uri serverUri = new System.Uri(this.SourceControlConnection.ServerURL);

                this.Client.Authentication.DefaultCredentials = credential;

                SvnUriTarget svnUri = new SvnUriTarget(serverUri);
                Collection<SvnListEventArgs> listEventArg;
                // A successful listing of the root URL counts as a working connection; the listed
                // rows themselves are discarded.
                if (this.Client.GetList(svnUri, out listEventArg))
                {
                    message = "Connection established successfully.";
                    result = true;
                }
                else
                {
                    message = "Failed to established connection with SVN Server.";
                    result = false;
                }

                this.IsSVNConnected = result;
                return result;
            }
            catch (Exception e)
            {
                // Both the exception and any inner exception are traced before the message is
                // built from their texts.
                VETraceHelper.Write("Failed to connect to SVN Server.");
                VETraceHelper.WriteException(e);

                if (e.InnerException != null)
                {
                    VETraceHelper.WriteException(e.InnerException);
                    message = e.Message + Environment.NewLine + e.InnerException.Message;
                }
                else
                {
                    message = e.Message;
                }

                // The retry overwrites the message built just above with its own.
                result = CheckConnectionWithSecurityProtocol(out message);

                this.IsSVNConnected = result;
            }

            return result;
        }
        /// <exclude />
        public bool CheckConnectionWithSecurityProtocol(out string message)
        {
            bool result = false;
            try
            {
                // WARNING!!! Need to get this because of an issue on TLS 1.1 or TLS 1.2 protocols on https connenection
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls |
                    System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                message = string.Empty;

                string domainName = string.Empty;
                // Split into domain and account name exactly as in CheckConnection.
                string password = this.SourceControlConnection.UserName;

                if (this.SourceControlConnection.UserName != null &&
                    this.SourceControlConnection.UserName.Contains("\\"))
                {
                    string[] userInfo = this.SourceControlConnection.UserName.Split('\\');
                    domainName = userInfo[0];
                    password = userInfo[1];
                }

                System.Net.NetworkCredential credential = null;
                if (this.SourceControlConnection.IsWindowsAuthentication)
                {
                    credential = System.Net.CredentialCache.DefaultNetworkCredentials;
                }
                else
                {
                    credential = new System.Net.NetworkCredential(password,
                        this.SourceControlConnection.Password, domainName);
                }

                this.Client?.Dispose();
                // The client built by the first attempt is disposed and replaced here too.
                this.Client = new SharpSvn.SvnClient();

                System.Uri serverUri = new System.Uri(this.SourceControlConnection.ServerURL);

                this.Client.Authentication.DefaultCredentials = credential;

                SvnUriTarget svnUri = new SvnUriTarget(serverUri);
                Collection<SvnListEventArgs> listEventArg;
                if (this.Client.GetList(svnUri, out listEventArg))
                {
                    message = "Connection established successfully.";
                    result = true;
                }
                else
                {
                    message = "Failed to established connection with SVN Server.";
                    result = false;
                }

                this.IsSVNConnected = result;
                return result;
            }
            catch (Exception e)
            {
                VETraceHelper.Write("Failed to connect to SVN Server.");
                VETraceHelper.WriteException(e);

                if (e.InnerException != null)
                {
                    VETraceHelper.WriteException(e.InnerException);
                    message = e.Message + Environment.NewLine + e.InnerException.Message;
                }
                else
                {
                    message = e.Message;
                }

                this.IsSVNConnected = false;
            }

            // Reached only after an exception; a normal run returns from inside the try block.
            return false;
        }

        /// <summary>
        /// Collects every PowerBuilder target or project file under the server URL, walking
        /// subfolders recursively. The nodes are also hung under a local parent tree that is not
        /// returned. Returns an empty list when the listing yields nothing, and null when any step
        /// throws.
        /// </summary>
        public List<VESourceControlItem> GetPBTargetItems()
        {
            try
            {
                if (this.Client == null)
                {
                    // A failed check is only traced; the listing below is still attempted, and a
                    // failure there ends in the catch block with a null result.
                    if (!this.CheckConnection(out string message))
                    {
                        VETraceHelper.Write("Failed to connect to SVN Server. {0}", message);
                    }
                }

                var targetItems = new List<VESourceControlItem>();
                Uri serverUri = new Uri(this.SourceControlConnection.ServerURL);

                string[] split = serverUri.LocalPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                VESVNSourceControlItem parentItem = new VESVNSourceControlItem();
                parentItem.Name = split.LastOrDefault();
                parentItem.Path = split.LastOrDefault();
                parentItem.IsFolder = true;

                SvnUriTarget svnUri = new SvnUriTarget(serverUri);
                Collection<SvnListEventArgs> listEventArg;

                if (this.Client.GetList(svnUri, out listEventArg))
                {
                    foreach (SvnListEventArgs item in listEventArg)
                    {
                        // The listing of a URL also returns the target itself. That row fills the
                        // parent's date, size and SVN item instead of becoming a child. Here the
                        // trailing slashes and case are ignored.
                        if (serverUri.LocalPath.TrimEnd('/').Equals(item.Uri.LocalPath.TrimEnd('/'), StringComparison.OrdinalIgnoreCase))
                        {
                            parentItem.LastModification = item.Entry.Time;
                            parentItem.Size = item.Entry.FileSize;
                            parentItem.SvnItem = item;
                        }
                        else if (item.Entry.NodeKind == SvnNodeKind.Directory)
                        {
                            // Subfolders are read by the overload that fills targetItems, creating
                            // folder nodes even where no target is found.
                            this.ReadDirectory(item, parentItem, targetItems);
                        }
                        else if (item.Entry.NodeKind == SvnNodeKind.File)
                        {
                            // Top-level files are kept only when IsPBTargetOrProjectFile accepts
                            // their path; all others are dropped silently.
                            if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(item.Path))
                            {
                                targetItems.Add(CreateSourceControlItem(parentItem, item));
                            }
                        }
                        else
                        {
                            // Listing rows that are neither directories nor files are only traced.
                            VETraceHelper.Write("Not supported item. {0}, {1}", item.Name, item.Entry.NodeKind);
                        }
                    }
                }

                return targetItems;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            // Returned only when an exception was traced.
            return null;
        }

        /// <summary>
        /// Names the location after the shallowest entry, measured by the number of "/" characters
        /// in its Path. For example, "trunk/app" has one and "trunk/app/lib" has two, so
        /// "trunk/app" wins. Ties keep the order of Entries because OrderBy is stable. An entry
        /// with a null Path throws, and the method returns an empty string.
        /// </summary>
        public override string GetDefaultName()
        {
            try
            {
                if (this.Entries.Count == 0)
                {
                    return "No information, because this source doesn't contain file or folder declaration";
                }

                string result = Entries.OrderBy(X => X.Path.Length - X.Path.Replace("/", "").Length).First().Name;
                return result;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return string.Empty;
        }

        /// <summary>
        /// Performance monitoring is not offered for this source, which matches SetPerformance
        /// always throwing.
        /// </summary>
        public override VEPerformanceStatus GetPerformanceStatus()
        {
            return VEPerformanceStatus.NotSupported;
        }

        /// <summary>
        /// Hashes the language name, an underscore and every entry path joined in list order, so
        /// reordering the entries changes the value. string.GetHashCode is randomized per process
        /// on .NET Core, so the value only holds within one run. Returns -1 if building the string
        /// throws.
        /// </summary>
        public override int GetUniqueHashCode()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(this.VELanguage + "_");

                foreach (VESourceControlItem entry in this.Entries)
                {
                    sb.Append(entry.Path);
                }

                return sb.ToString().GetHashCode();
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
            return -1;
        }

        /// <summary>
        /// Builds the root parser item that represents this location in the analysis tree. C#
        /// sources get a VECSharpItem, which is given its own attribute and child collections and
        /// an attribute carrying the location Id. Every other language gets a VEItemRecorder. Both
        /// kinds then receive a Version attribute. Returns null when any step throws.
        /// </summary>
        public override VEParserItemBase GetVEItemApplicationV2()
        {
            try
            {
                VEParserItemBase folder = null;

                switch (this.VELanguage)
                {
                    case VELanguage.CSharp:
                        // The ParserId is PreTagSource, then "SVNFile_", then the Id. With an Id
                        // of 7 it ends in "SVNFile_7", which is the same pattern as the default
                        // branch.
                        folder = new ParserV2.Model.VECSharpItem
                        {
                            Name = Name,
                            Type = this.GetTypeByVELanguage(this.VELanguage),
                            ParserId = PreTagSource + "SVNFile_" + this.Id
                        };

                        // The collections are created here before the attribute below is added to
                        // them.
                        folder.Attributes = new List<VEParserAttributeBase>();
                        folder.Children = new Dictionary<string, VEParserItemBase>();
                        folder.Attributes.Add(new VEAttributeRecorder 
                        { 
                            AttributeType = VEAttributeType.ExtractorSourceControlItem, 
                            Value = Id.ToString() 
                        });
                        break;
                    default:
                        folder = new VEItemRecorder()
                        {
                            Name = Name,
                            Type = this.GetTypeByVELanguage(this.VELanguage),
                            DisplayIcon = (VEDisplayIconType)this.GetTypeByVELanguage(this.VELanguage),
                            ParserId = PreTagSource + "SVNFile_" + this.Id,
                            ApplicationId = Id
                        };
                        break;
                }
                
                // Both branches reach this line, so every root item carries the location Version.
                folder.Attributes.Add(new VEAttributeRecorder
                {
                    AttributeType = VEAttributeType.Version,
                    Value = Version.ToString()
                });

                VETraceHelper.Write("[VE Object] [SVN]  Name : {0}, ParserId : {1}", folder.Name, folder.ParserId);
                return folder;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return null;
        }

        /// <summary>
        /// No per-analysis preparation is needed; connecting and downloading happen in Start.
        /// </summary>
        public override void InitAnalysis(AnalyzeSetup analysis)
        {
        }

        public override void SetPerformance(bool isActived)
        {
            // Always throws, whatever the argument; callers can learn this beforehand from
            // GetPerformanceStatus returning NotSupported.
            throw new InvalidOperationException("Performance monitoring is not supported for SVN.");
        }

        /// <summary>
        /// Runs the extraction. For each entry it downloads all listed files, then registers
        /// PowerBuilder library source folders and, depending on the entry, either only the
        /// ws_objects libraries or the group files and single files. Progress is reported through
        /// ExtractTotal, ExtractPosition and ProgressMessage. Any exception, including whatever
        /// ThrowIfCancellationRequested throws, is traced by the outer catch and ends the whole
        /// run, so the remaining entries are not processed.
        /// </summary>
        public override void Start()
        {
            try
            {
                // Refreshes Client before any download; the result is ignored, and failures show
                // up later as traced download errors.
                this.CheckConnection(out string message);

                // Full paths already registered during this run, shared by all entries: library
                // folders, group file paths and single file paths. It stops the same path from
                // being added as source code twice.
                List<string> pblCache = new List<string>();

                foreach (VESourceControlItem item in this.Entries)
                {
                    this.ThrowIfCancellationRequested();

                    List<string> items = item.GetSourceControlFileList();
                    
                    // The total grows in stages: first the downloaded files, later the components
                    // of each group and the list of file details. ExtractPosition advances once
                    // for each of these.
                    this.ExtractTotal += items.Count;
                    
                    var sourceMapping = new Dictionary<FileInfo, VESVNSourceControlItem>();

                    // Each entry gets its own folder. For example, entry "app" goes under
                    // SourceCodeStoragePath as "app_" plus a new GUID, so two runs or two entries
                    // never share files.
                    string entryStorageLocation = Path.Combine(this.SourceCodeStoragePath, $"{item.Name}_{Guid.NewGuid()}");

                    // Inside this lambda the name item refers to the downloaded file, shadowing
                    // the entry item of the enclosing loop.
                    items.ForEach(x =>
                    {
                        this.ExtractPosition += 1;

                        this.ThrowIfCancellationRequested();

                        // GetItem returns null when the URL cannot be listed. Such URLs are
                        // traced and skipped.
                        var item = GetItem(x);
                        if (item == null)
                        {
                            VETraceHelper.Write("Item not found on SVN Server. {0}", x);
                            return;
                        }
                        var uri = new SvnUriTarget(x);
                        var localPath = uri.Uri.LocalPath.TrimStart('/').Replace('/', '\\');
                        var file = Path.Combine(entryStorageLocation, localPath);

                        string path = Path.GetDirectoryName(file);
                        if (!Directory.Exists(path))
                        {
                            try
                            {
                                // A failure here is only traced; the download below will then fail
                                // to create its file and trace that error as well.
                                Directory.CreateDirectory(path);
                            }
                            catch (System.Exception e)
                            {
                                VETraceHelper.WriteException(e);
                            }
                        }

                        this.ProgressMessage = string.Format("Processing item : {0}", item.Name);

                        // Downloads fetched this way overwrite any earlier local copy, because
                        // DownloadItem opens the file with FileMode.Create.
                        DownloadItem(item, file);

                        // LocalFileName is the link used later to find the repository item for a
                        // group file or a single file.
                        item.LocalFileName = file;

                        var fileInfo = new FileInfo(file);

                        if (!sourceMapping.ContainsKey(fileInfo))
                        {
                            sourceMapping.Add(fileInfo, item);
                        }
                    });

                    // Starts as every downloaded file. When library source folders are found, the
                    // files inside them are removed from this set further down.
                    IEnumerable<FileInfo> filesDownloaded = sourceMapping.Keys;
                    var entryStorageLocationDir = new DirectoryInfo(entryStorageLocation);
                    DirectoryInfo[] allPBLsFolders = null;

                    if (item.IsFolder)
                    {
                        // Library source folders are directories named "*.pbl" or "*.pbl.src". Any
                        // path containing "build" anywhere, ignoring case, is skipped, and so is
                        // any path with a ".pb" folder segment. For example, "...\app\lib.pbl.src"
                        // is kept, while "...\build\lib.pbl" and "...\rebuild\x.pbl" are dropped.
                        // Only folder entries are scanned.
                        allPBLsFolders = entryStorageLocationDir.GetDirectories("*", SearchOption.AllDirectories)
                            .Where(dir => (dir.Name.EndsWith(".pbl", StringComparison.OrdinalIgnoreCase) || 
                                           dir.Name.EndsWith(".pbl.src", StringComparison.OrdinalIgnoreCase)) &&
                                          !dir.FullName.Contains("build", StringComparison.OrdinalIgnoreCase) && 
                                          !dir.FullName.Contains("\\.pb\\", StringComparison.OrdinalIgnoreCase)).ToArray();
                    }

                    // Folder entries marked WS_Objects in a PowerBuilder location only register
                    // the library folders found under ws_objects directories. Group files and
                    // single files of such an entry are not registered, and pblCache is not
                    // consulted on this path.
                    if (item.IsFolder && item.SpecialProcessing == VESpecialProcessing.WS_Objects && this.VELanguage == VELanguage.PowerBuilder)
                    {
                        // Special global objects workspace source files to analyse
                        var objectsFolders = 
                            entryStorageLocationDir.Name.Equals(ws_objects, StringComparison.OrdinalIgnoreCase) ?
                                                                                       new DirectoryInfo[] { entryStorageLocationDir } :
                                                                                       entryStorageLocationDir.GetDirectories(ws_objects, SearchOption.AllDirectories);

                        // Missing ws_objects folders do not stop the entry: a warning goes to the
                        // trace and, when a reporter is attached, to the progress display.
                        if (objectsFolders.Length == 0)
                        {
                            var warning = string.Format("Do not find any ws_objects folder in {0}", item.Path);
                            VETraceHelper.Write(warning);
                                
                            if (this.AddInfoProgress != null)
                            {
                                VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, warning, warning);
                            }

                        }

                        foreach (var objectsFolder in objectsFolders)
                        {
                            try
                            {
                                // Handle PBL.SRC directories
                                var wsObjectsDir = new System.IO.DirectoryInfo(objectsFolder.FullName);
                                // The same name and path filters as for allPBLsFolders, but
                                // limited to the tree under this ws_objects folder.
                                var pblDirectories = wsObjectsDir.GetDirectories("*", SearchOption.AllDirectories)
                                    .Where(dir => (dir.Name.EndsWith(".pbl", StringComparison.OrdinalIgnoreCase) ||
                                                   dir.Name.EndsWith(".pbl.src", StringComparison.OrdinalIgnoreCase)) && 
                                                  !dir.FullName.Contains("build", StringComparison.OrdinalIgnoreCase) &&
                                                  !dir.FullName.Contains("\\.pb\\", StringComparison.OrdinalIgnoreCase)).ToArray();

                                foreach (var pblDir in pblDirectories)
                                {
                                    this.ProcessPBLDir(pblDir.FullName);
                                }
                            }
                            catch (System.Exception workspaceEx)
                            {
                                // A failure in one ws_objects folder becomes a warning, and the
                                // remaining folders are still processed.
                                VETraceHelper.WriteException(workspaceEx);
                                
                                if (this.AddInfoProgress != null)
                                {
                                    VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, workspaceEx.Message, workspaceEx.StackTrace);
                                }
                            }
                        }
                    }
                    else
                    {
                        // False both when the entry is a file (the array is null) and when no
                        // library folder was found.
                        if (allPBLsFolders?.Length > 0)
                        {
                            foreach (var pblDir in allPBLsFolders)
                            {
                                try
                                {
                                    // A library folder is registered once per run even if a later
                                    // entry contains the same full path.
                                    if (!pblCache.Contains(pblDir.FullName))
                                    {
                                        pblCache.Add(pblDir.FullName);
                                        this.ProcessPBLDir(pblDir.FullName);
                                    }
                                }
                                catch (Exception e)
                                {
                                    VETraceHelper.WriteException(e);

                                    if (this.AddInfoProgress != null)
                                    {
                                        VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, e.Message, e.StackTrace);
                                    }
                                }
                            }

                            // Files inside a registered library folder are removed from the
                            // single-file list, since the folder is registered as a whole. The
                            // separator is appended before comparing, so for "...\lib.pbl.src" a
                            // file in "...\lib.pbl.src\w.srw" is removed, while one in
                            // "...\lib.pbl.src2\w.srw" is kept.
                            filesDownloaded = sourceMapping.Keys.Where(file => !allPBLsFolders.Any(ws => file.FullName.StartsWith(ws.FullName + System.IO.Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))).ToList();
                        }

                        // Details that carry a PBGFile describe group files. All other details are
                        // plain files and are handled in the else branch of the loop below.
                        List<VEPBFile> fileDetailsList = VEPBGFile.GetTransformedPBGFilesForSourceControl(filesDownloaded.ToList());
                        var transformedFiles = fileDetailsList.Where(x => x.PBGFile != null);

                        foreach (var pbFile in transformedFiles)
                        {
                            // Finds the downloaded repository item for this group file by
                            // comparing local paths without regard to case.
                            var mappedSourceItem = sourceMapping.Values.FirstOrDefault(x => x.LocalFileName.Equals(pbFile.SourceControlLocalPath, StringComparison.InvariantCultureIgnoreCase));
                            this.ExtractTotal += pbFile.PBGFile.Components.Count;

                            foreach (var component in pbFile.PBGFile.Components)
                            {
                                this.ExtractPosition += 1;
                                // Components the group lists but the download did not produce are
                                // fetched one by one from the repository.
                                if (!System.IO.File.Exists(component))
                                {
                                    this.ProgressMessage = string.Format("Processing item : {0}", System.IO.Path.GetFileName(component));
                                    var rootPath = mappedSourceItem.SvnItem.RepositoryRoot.AbsoluteUri.Replace(mappedSourceItem.SvnItem.RepositoryRoot.LocalPath, "");
                                    var x = component.Replace(entryStorageLocation, rootPath.TrimEnd('/')).Replace('\\', '/');
                                    var remoteMappedItem = GetItem(x);
                                    DownloadItem(remoteMappedItem, component);
                                }
                            }
                        }

                        //other files
                        this.ExtractTotal += fileDetailsList.Count;

                        // Second pass over the same details: group files become PBG source-code
                        // objects, and plain files become single-file objects once they pass the
                        // mask filter.
                        foreach (var fileDetail in fileDetailsList)
                        {
                            this.ThrowIfCancellationRequested();
                            this.ExtractPosition += 1;

                            if (fileDetail.PBGFile != null)
                            {
                                // The group file path doubles as the deduplication key and as the
                                // file the source-code object is created from.
                                string pbg = fileDetail.PBGFile.PBGFile;

                                if (!pblCache.Contains(pbg))
                                {
                                    pblCache.Add(pbg);
                                    VEStorageType storageType = VEStorageType.File;
                                    var mappedSourceItem = sourceMapping.Values.FirstOrDefault(x => x.LocalFileName.Equals(fileDetail.SourceControlLocalPath, StringComparison.InvariantCultureIgnoreCase));
                                    
                                    VESourceCode sourceCode = this.CreateSourceCode(new FileInfo(pbg));
                                    sourceCode.StorageTypeId = (int)storageType;
                                    sourceCode.Description = string.Format("From SVN Server Path:{0}", pbg);
                                    // Uses the repository's last-modification time, not the local
                                    // file's download time.
                                    sourceCode.CreateDate = mappedSourceItem.LastModification;

                                    // Setting encoding of files
                                    using var fileStream = new FileStream(mappedSourceItem.LocalFileName, FileMode.Open);
                                    // A configured encoding takes priority. Otherwise StreamReader
                                    // detects it from a byte-order mark after Peek, falling back
                                    // to UTF-8, so a group file without a BOM records code page
                                    // 65001.
                                    Encoding encoding = this.Encoding;
                                    if (encoding == null)
                                    {
                                        using (var sr = new StreamReader(fileStream))
                                        {
                                            sr.Peek();
                                            encoding = sr.CurrentEncoding;
                                        }
                                    }
                                    if (encoding != null)
                                    {
                                        sourceCode.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);
                                    }

                                    sourceCode.SetMetadata(VEAttributeType.SourceControlFullPath, mappedSourceItem.SvnItem.BasePath);
                                    // Both external-path attributes point to the local group file
                                    // path.
                                    sourceCode.SetMetadata(VEAttributeType.ExtractorExternalFilePathForProcessing, pbg);
                                    sourceCode.SetMetadata(VEAttributeType.ExtractorExternalFilePath, pbg);
                                    sourceCode.SetMetadata(VEAttributeType.Size, mappedSourceItem.Size);
                                    sourceCode.SetMetadata(VEAttributeType.ModificationDate, mappedSourceItem.LastModification);
                                    // The component list is stored in the form produced by
                                    // VEPBGFile.GetComponents.
                                    sourceCode.SetMetadata(VEAttributeType.Components, VEPBGFile.GetComponents(fileDetail.PBGFile.Components));

                                    sourceCode.Type = SourceCodeType.PBGSourceCode;

                                    this.AddSourceCode(sourceCode);
                                }
                            }
                            else
                            {
                                // Do not process twice the same element
                                if (pblCache.Contains(fileDetail.File.FullName))
                                {
                                    this.ProgressMessage = string.Empty;
                                    continue;
                                }

                                // The path is recorded before the mask check, so a file skipped by
                                // the mask counts as seen for the rest of the run.
                                pblCache.Add(fileDetail.File.FullName);

                                VEStorageType storageType = VEStorageType.File;
                                // GetExtension keeps the leading dot, for example ".srw", and
                                // lower-casing makes the mask test below insensitive to the file
                                // name's case.
                                var extension = System.IO.Path.GetExtension(fileDetail.File.FullName).ToLowerInvariant();

                                if (extension.ToUpperInvariant().EndsWith("PBL"))
                                {
                                    storageType = VEStorageType.File;
                                }

                                if (this.VELanguage == VELanguage.PowerBuilder && PBReader.PBReader.IsPowerBuilderComponent(extension))
                                {
                                    // Binary Powerbuilder components are persisted on disk for the analysis
                                    storageType = VEStorageType.File;
                                }

                                // Check the file extensions
                                if (!string.IsNullOrEmpty(item.Mask) && (!item.Mask.Contains(extension) && item.Mask != ".*"))
                                {
                                    // Skipped when the entry's mask is set, is not ".*", and does
                                    // not contain the extension as a substring. For example, a
                                    // mask of "*.srw;*.sru" skips ".srd". Here item is the entry
                                    // of the outer loop, and this continue also bypasses the
                                    // progress reset at the end of the loop.
                                    continue;
                                }

                                // Matched with ordinary case-sensitive string equality, unlike the
                                // case-insensitive lookup used for group files.
                                VESVNSourceControlItem mappedSourceItem = sourceMapping.Values.FirstOrDefault(x => x.LocalFileName == fileDetail.File.FullName);

                                VESourceCode sourceCode = this.CreateSourceCode(new System.IO.FileInfo(fileDetail.File.FullName));
                                sourceCode.StorageTypeId = (int)storageType;
                                // The description shows the repository BasePath, while the object
                                // itself is built from the local copy.
                                sourceCode.Description = string.Format("From SVN Server Path:{0}", mappedSourceItem.SvnItem.BasePath);
                                sourceCode.CreateDate = mappedSourceItem.LastModification;

                                // Setting encoding of files
                                using var fileStream = new FileStream(mappedSourceItem.LocalFileName, FileMode.Open);
                                // Same encoding choice as for group files: the configured
                                // encoding, otherwise BOM detection with a UTF-8 fallback.
                                Encoding encoding = this.Encoding;
                                if (encoding == null)
                                {
                                    using (var sr = new StreamReader(fileStream))
                                    {
                                        sr.Peek();
                                        encoding = sr.CurrentEncoding;
                                    }
                                }
                                if (encoding != null) sourceCode.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);

                                sourceCode.SetMetadata(VEAttributeType.SourceControlFullPath, mappedSourceItem.SvnItem.BasePath);
                                sourceCode.SetMetadata(VEAttributeType.ExtractorExternalFilePathForProcessing, mappedSourceItem.LocalFileName);
                                // Only the file name part of the repository path is kept. For
                                // example, "/trunk/app/w_main.srw" gives "w_main.srw".
                                sourceCode.SetMetadata(VEAttributeType.ExtractorExternalFilePath, System.IO.Path.GetFileName(mappedSourceItem.SvnItem.BasePath));
                                sourceCode.SetMetadata(VEAttributeType.Size, mappedSourceItem.Size);
                                sourceCode.SetMetadata(VEAttributeType.ModificationDate, mappedSourceItem.LastModification);

                                var upperExtension = extension.ToUpperInvariant();
                                // The suffixes do not overlap: ".VEPBPERF" does not end with
                                // "VEPERF", so only one branch can match. For example, ".veperf"
                                // marks the source as a PowerBuilder performance file.
                                if (upperExtension.EndsWith("VEPERF"))
                                {
                                    sourceCode.SetMetadata(VEAttributeType.PowerBuilderIsPerformance, "1");
                                }
                                else if (upperExtension.EndsWith("VEPLSQLPERF"))
                                {
                                    sourceCode.SetMetadata(VEAttributeType.VEPLSQLIsPerformance, "1");
                                }
                                else if (upperExtension.EndsWith("VETSQLPERF"))
                                {
                                    sourceCode.SetMetadata(VEAttributeType.VETSQLIsPerformance, "1");
                                }
                                else if (upperExtension.EndsWith("VEPBPERF"))
                                {
                                    // For this suffix only, the storage type is reset to 0 instead
                                    // of File.
                                    sourceCode.StorageTypeId = 0;
                                    sourceCode.SetMetadata(VEAttributeType.PowerBuilderIsPerformance, "1");
                                }

                                this.AddSourceCode(sourceCode);
                            }

                            // Clears the progress text after each detail.
                            this.ProgressMessage = string.Empty;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }
        /// <summary>
        /// Registers one library source directory as a single PBLExtractedCode object. Its size is
        /// the total length of all files below it, at any depth. Failures are traced and, when a
        /// reporter is attached, reported as warnings, so callers' own catch blocks are rarely
        /// reached.
        /// </summary>
        private void ProcessPBLDir(string pblPath)
        {
            try
            {
                // Process the .src directory (extracted source)
                var pblInfo = new DirectoryInfo(pblPath);

                long size = pblInfo.EnumerateFiles("*", SearchOption.AllDirectories).Sum(file => file.Length);

                var sourceCode = this.CreateSourceCode(pblInfo.FullName);
                // Every ".src" is removed. For example, "C:\s\app_g\lib.pbl.src" is described as
                // "C:\s\app_g\lib.pbl".
                sourceCode.Description = pblInfo.FullName.Replace(".src", "");
                sourceCode.StorageTypeId = (int)VEStorageType.File;
                sourceCode.SetMetadata(VEAttributeType.ExtractorExternalFilePathForProcessing, pblInfo.FullName);
                sourceCode.SetMetadata(VEAttributeType.Size, size);
                sourceCode.SetMetadata(VEAttributeType.ModificationDate, pblInfo.LastWriteTime);

                var encoding = this.Encoding;
                if (encoding == null)
                {
                    // Only files directly inside the folder are considered. If there are none and
                    // no encoding is configured, no encoding metadata is written.
                    var firstFile = pblInfo.EnumerateFiles().FirstOrDefault();
                    if (firstFile != null)
                    {
                        using (var sr = new StreamReader(firstFile.FullName))
                        {
                            sr.Peek();
                            encoding = sr.CurrentEncoding;
                        }
                    }
                }
                if (encoding != null)
                {
                    sourceCode.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);
                }

                sourceCode.Type = SourceCodeType.PBLExtractedCode;

                this.AddSourceCode(sourceCode);

                var sb = new StringBuilder();
                sb.Append(string.Format("Added source code object name:{0} , ", pblInfo.Name));
                sb.Append(string.Format("object type:{0} , ", "PBL.SRC Folder"));
                sb.Append(string.Format("File : {0} ,", pblInfo.FullName));
                sb.Append(string.Format("Data : {0} ", size));
                VETraceHelper.Write(sb.ToString());
            }
            catch (Exception e)
            {
                VETraceHelper.Write("Exception occurred while processing PBL folder: {0}", pblPath);
                VETraceHelper.WriteException(e);
                
                if (this.AddInfoProgress != null)
                {
                    VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, e.Message, e.StackTrace);
                }
            }
        }

        /// <summary>
        /// Builds only the first level below the server URL: the root row fills the parent node,
        /// and every directory or file becomes a direct child. Deeper levels are loaded later
        /// through ExploreOnDemand or ExploreAllChild. Requires Client to exist; failures go to the
        /// console, not the trace, and give null.
        /// </summary>
        public VESourceControlItem GetRepositoryStructureV2()
        {
            try
            {
                var serverUri = new System.Uri(this.SourceControlConnection.ServerURL);

                string[] split = serverUri.LocalPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                var parentItem = new VESVNSourceControlItem();
                parentItem.Name = split.LastOrDefault();
                parentItem.Path = split.LastOrDefault();
                parentItem.IsFolder = true;

                var svnUri = new SvnUriTarget(serverUri);
                Collection<SvnListEventArgs> listEventArg;

                if (Client.GetList(svnUri, out listEventArg))
                {
                    foreach (var item in listEventArg)
                    {
                        if (serverUri.LocalPath.TrimEnd('/').Equals(item.Uri.LocalPath.TrimEnd('/'), StringComparison.OrdinalIgnoreCase))
                        {
                            parentItem.LastModification = item.Entry.Time;
                            parentItem.Size = item.Entry.FileSize;
                            parentItem.SvnItem = item;
                        }
                        else if (item.Entry.NodeKind == SvnNodeKind.Directory)
                        {
                            // Folders are added without their content; their SvnItem lets
                            // ExploreOnDemand list them later.
                            CreateSourceControlItem(parentItem, item);
                        }
                        else if (item.Entry.NodeKind == SvnNodeKind.File)
                        {
                            CreateSourceControlItem(parentItem, item);
                        }
                        else
                        {
                            VETraceHelper.Write("Not supported item. {0}, {1}", item.Name, item.Entry.NodeKind);
                        }
                    }
                }
                return parentItem;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return null;
        }
        
        /// <summary>
        /// Lists one level below the node's repository URL and appends each directory and file as a
        /// child. The node must carry an SvnItem. Each call appends whatever it lists and does not
        /// check for children already present. Errors are traced and leave the node as it was
        /// before the failing step.
        /// </summary>
        public void ExploreOnDemand(VESVNSourceControlItem parentItem)
        {
            try
            {
                var svnUri = new SvnUriTarget(parentItem.SvnItem.Uri);
                Collection<SvnListEventArgs> listEventArg;
                if (Client.GetList(svnUri, out listEventArg))
                {
                    foreach (var item in listEventArg)
                    {
                        // The listing includes the folder itself, which is skipped by comparing
                        // URIs.
                        if (item.Uri == parentItem.SvnItem.Uri)
                        {
                            continue;
                        }
                        else if (item.Entry.NodeKind == SvnNodeKind.Directory)
                        {
                            CreateSourceControlItem(parentItem, item);
                        }
                        else if (item.Entry.NodeKind == SvnNodeKind.File)
                        {
                            CreateSourceControlItem(parentItem, item);
                        }
                        else
                        {
                            VETraceHelper.Write("Not supported item. {0}, {1}", item.Name, item.Entry.NodeKind);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }
        
        /// <summary>
        /// Loads the whole subtree under the node, issuing one listing request per directory, depth
        /// first.
        /// </summary>
        public void ExploreAllChild(VESVNSourceControlItem parentItem)
        {
            try
            {
                var svnUri = new SvnUriTarget(parentItem.SvnItem.Uri);
                Collection<SvnListEventArgs> listEventArg;
                if (Client.GetList(svnUri, out listEventArg))
                {
                    foreach (var item in listEventArg)
                    {
                        if (item.Uri == parentItem.SvnItem.Uri)
                        {
                            continue;
                        }
                        else if (item.Entry.NodeKind == SvnNodeKind.Directory)
                        {
                            var childItem = CreateSourceControlItem(parentItem, item);
                            // The cast holds because CreateSourceControlItem always creates a
                            // VESVNSourceControlItem.
                            this.ExploreAllChild((VESVNSourceControlItem)childItem);
                        }
                        else if (item.Entry.NodeKind == SvnNodeKind.File)
                        {
                            CreateSourceControlItem(parentItem, item);
                        }
                        else
                        {
                            VETraceHelper.Write("Not supported item. {0}, {1}", item.Name, item.Entry.NodeKind);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }
        /// <summary>
        /// Builds the full repository tree under the server URL in one call, recursing through
        /// every directory with ReadDirectory. Like the V2 reader, it uses Client without checking
        /// it, prints failures to the console and returns null on failure.
        /// </summary>
        public VESourceControlItem GetRepositoryStructure()
        {
            try
            {
                var serverUri = new System.Uri(this.SourceControlConnection.ServerURL);

                string[] split = serverUri.LocalPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                var parentItem = new VESVNSourceControlItem();
                parentItem.Name = split.LastOrDefault();
                parentItem.Path = split.LastOrDefault();
                parentItem.IsFolder = true;

                var svnUri = new SvnUriTarget(serverUri);
                Collection<SvnListEventArgs> listEventArg;

                if (Client.GetList(svnUri, out listEventArg))
                {
                    foreach (var item in listEventArg)
                    {
                        if (serverUri.LocalPath.TrimEnd('/').Equals(item.Uri.LocalPath.TrimEnd('/'), StringComparison.OrdinalIgnoreCase))
                        {
                            parentItem.LastModification = item.Entry.Time;
                            parentItem.Size = item.Entry.FileSize;
                            parentItem.SvnItem = item;
                        }
                        else if (item.Entry.NodeKind == SvnNodeKind.Directory)
                        {
                            this.ReadDirectory(item, parentItem);
                        }
                        else if (item.Entry.NodeKind == SvnNodeKind.File)
                        {
                            CreateSourceControlItem(parentItem, item);
                        }
                        else
                        {
                            VETraceHelper.Write("Not supported item. {0}, {1}", item.Name, item.Entry.NodeKind);
                        }
                    }
                }
                return parentItem;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Compares two "/"-separated paths. They must have the same number of non-empty segments,
        /// and segments are compared with ordinal string equality, ignoring the last segment. Paths
        /// with a single segment each give false because the loop does not run. For example,
        /// "trunk/a/x.srw" and "trunk/a/y.srw" give true, while "trunk/x.srw" and "trunk/a/y.srw"
        /// differ in depth and give false.
        /// </summary>
        private bool IsSameNode(string ogPath, string itemPath)
        {
            try
            {
                bool result       = false;
                string[] ogSplit  = ogPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                string[] itemSlit = itemPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                if (ogSplit.Count() == itemSlit.Count()) // Compare only file or folder with same depth
                {
                    for (int i = 0; i < ogSplit.Count() - 1; i++)
                    {
                        if (ogSplit[i] == itemSlit[i])
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }
                else
                {
                    result = false;
                }

                return result;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
            return false;
        }

        /// <summary>
        /// Adds a node for the directory under parentItem, then fills it recursively with every
        /// subdirectory and file, without filtering.
        /// </summary>
        private void ReadDirectory(SvnListEventArgs directoryItem, VESourceControlItem parentItem)
        {
            var folder = CreateSourceControlItem(parentItem, directoryItem);

            Collection<SvnListEventArgs> listEventArg;
            var svnUri = new SvnUriTarget(directoryItem.Uri);
            if (Client.GetList(svnUri, out listEventArg))
            {
                foreach (var item in listEventArg)
                {
                    // The directory's own row in its listing is skipped so it is not added as its
                    // own child.
                    if (item.Uri == directoryItem.Uri)
                    {
                        continue;
                    }
                    else if (item.Entry.NodeKind == SvnNodeKind.Directory)
                    {
                        this.ReadDirectory(item, folder);
                    }
                    else if (item.Entry.NodeKind == SvnNodeKind.File)
                    {
                        CreateSourceControlItem(folder, item);
                    }
                    else
                    {
                        VETraceHelper.Write("Not supported item. {0}, {1}", item.Name, item.Entry.NodeKind);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps one listing row in a VESVNSourceControlItem, appends it to the parent's children
        /// and returns it so the caller can recurse into it.
        /// </summary>
        private static VESourceControlItem CreateSourceControlItem(VESourceControlItem parentItem, SvnListEventArgs target)
        {
            var item = new VESVNSourceControlItem(target);
            parentItem.Children.Add(item);
            return item;
        }

        /// <summary>
        /// Adds a folder node for every directory visited, so the tree keeps the folder structure.
        /// Only files accepted by IsPBTargetOrProjectFile become nodes, and those nodes are also
        /// collected in pbTargets.
        /// </summary>
        private void ReadDirectory(SvnListEventArgs directoryItem, VESVNSourceControlItem parentItem, List<VESourceControlItem> pbTargets)
        {
            var folder = CreateSourceControlItem(parentItem, directoryItem);

            Collection<SvnListEventArgs> listEventArg;
            var svnUri = new SvnUriTarget(directoryItem.Uri);
            if (Client.GetList(svnUri, out listEventArg))
            {
                foreach (var item in listEventArg)
                {
                    if (item.Uri == directoryItem.Uri)
                    {
                        continue;
                    }
                    else if (item.Entry.NodeKind == SvnNodeKind.Directory)
                    {
                        this.ReadDirectory(item, folder as VESVNSourceControlItem, pbTargets);
                    }
                    else if (item.Entry.NodeKind == SvnNodeKind.File)
                    {
                        if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(item.Path))
                        { 
                            pbTargets.Add(CreateSourceControlItem(folder, item));
                        }
                    }
                    else
                    {
                        VETraceHelper.Write("Not supported item. {0}, {1}", item.Name, item.Entry.NodeKind);
                    }
                }
            }
        }

        /// <summary>
        /// Fetches an item's content into memory, connecting first when Client is null. After Write
        /// the MemoryStream position is at its end, so a reader must rewind it. Returns null on
        /// failure.
        /// </summary>
        private System.IO.Stream DownloadItem(VESVNSourceControlItem item)
        {
            try
            {
                if (this.Client == null)
                {
                    if (!this.CheckConnection(out string message))
                    {
                        VETraceHelper.Write("Failed to connect to SVN Server. {0}", message);
                    }
                }
                
                var stream = new MemoryStream();
                this.Client.Write(new SvnUriTarget(item.SvnItem.Uri), stream);

                return stream;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
            return null;
        }

        /// <summary>
        /// Writes an item's content to fileName, replacing any existing file, and connects first
        /// when Client is null. The file is opened before the fetch, so a failing Write leaves an
        /// empty or partial file behind. Errors are traced, not thrown.
        /// </summary>
        private void DownloadItem(VESVNSourceControlItem item, string fileName)
        {
            try
            {
                if (this.Client == null)
                {
                    if (!this.CheckConnection(out string message))
                    {
                        VETraceHelper.Write("Failed to connect to SVN Server. {0}", message);
                    }
                }

                using (var stream = new FileStream(fileName, FileMode.Create, System.IO.FileAccess.Write))
                {
                    this.Client.Write(new SvnUriTarget(item.SvnItem.Uri), stream);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Resolves a URL to a repository item by listing it and taking the first row; for a file
        /// URL that row is the file itself. Returns null when the listing is empty or throws.
        /// Unlike DownloadItem, it does not connect on its own, so Client must already exist.
        /// </summary>
        private VESVNSourceControlItem GetItem(string file)
        {
            try
            {
                Collection<SvnListEventArgs> listEventArgs;
                this.Client.GetList(file, out listEventArgs);

                if (listEventArgs != null && listEventArgs.Count > 0)
                {
                    VESVNSourceControlItem result = new VESVNSourceControlItem(listEventArgs.FirstOrDefault());
                    return result;
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return null;
        }

        /// <summary>
        /// Estimates how many components an extraction will handle, after a mandatory connection
        /// check. A failed check throws inside the try block, so the method returns 0. Every file
        /// URL is counted once across all entries. Languages other than PowerBuilder, C# and C++
        /// give 0, as does any exception, which also drops the partial count.
        /// </summary>
        public override long GetTotalNumberOfComponents()
        {
            long result = 0;
            string message;

            try
            {
                if (!this.CheckConnection(out message))
                {
                    throw new InvalidOperationException(message);
                }

                if (this.VELanguage == VELanguage.PowerBuilder)
                {
                    var files = new List<string>();
                    foreach (var item in Entries)
                    {
                        foreach (var file in item.GetSourceControlFileList())
                        {
                            // Deduplication uses exact, case-sensitive URL text, so the same file
                            // listed by two entries is counted once.
                            if (files.Contains(file))
                            {
                                continue;
                            }

                            files.Add(file);

                            var extension = System.IO.Path.GetExtension(file);

                            // For example, ".pbl" upper-cases to ".PBL" and matches.
                            if (extension.ToUpperInvariant().EndsWith("PBL"))
                            {
                                var pblItem = this.GetItem(file);
                                var tempFile = VEFileSystemHelper.GetTempSourceCode();
                                // The library is downloaded to a GUID-named temporary file with no
                                // extension and opened with PblReader.
                                var pblFile = Path.Combine(tempFile, Guid.NewGuid().ToString());

                                this.DownloadItem(pblItem, pblFile);

                                using (var reader = new PblReader(pblFile, false, this.AddInfoProgress))
                                {
                                    // Only library entries flagged IsSource are counted.
                                    var totalComponents = reader.Entries.ToList().FindAll(X => X.IsSource).Count;
                                    result += totalComponents;
                                }
                            }
                            else if (extension.ToUpperInvariant().EndsWith("PBG"))
                            {
                                // Process group files
                                var pbgItem = this.GetItem(file);
                                var tempFile = VEFileSystemHelper.GetTempSourceCode();
                                // The group file keeps a ".PBG" extension on its temporary name.
                                var pblFile = Path.Combine(tempFile, Guid.NewGuid().ToString() + ".PBG");

                                this.DownloadItem(pbgItem, pblFile);

                                var fileDetailsList = VEPBGFile.GetTransformedPBGFiles(new List<System.IO.FileInfo>() { new FileInfo(pblFile) });

                                foreach (var fileDetail in fileDetailsList)
                                {
                                    if (fileDetail.PBGFile != null)
                                    {
                                        // Each group contributes the number of components it
                                        // lists; details without a PBGFile add nothing.
                                        result += fileDetail.PBGFile.Components.Count;
                                    }
                                }
                            }

                            // This check applies to any extension, so a file counted above can add
                            // one more here if IsPowerBuilderComponent also accepts its extension.
                            if (this.VELanguage == VELanguage.PowerBuilder && PBReader.PBReader.IsPowerBuilderComponent(extension))
                            {
                                // Add windows source file
                                result++;
                            }
                        }

                        // Temporary copies are cleared once per entry, after all of its files have
                        // been counted.
                        DeleteTempSourceCode();
                    }
                }
                else if (this.VELanguage == VELanguage.CSharp)
                {
                    var files = new List<string>();
                    foreach (var item in Entries)
                    {
                        foreach (var file in item.GetSourceControlFileList())
                        {
                            if (files.Contains(file))
                            {
                                continue;
                            }

                            files.Add(file);
                            // For C# every distinct file URL counts as one component.
                            result++;
                        }
                    }
                }
                else if (this.VELanguage == VELanguage.CPP)
                {
                    var files = new List<string>();
                    foreach (var item in Entries)
                    {
                        foreach (var file in item.GetSourceControlFileList())
                        {
                            if (files.Contains(file))
                            {
                                continue;
                            }

                            files.Add(file);
                            // C++ is counted the same way as C#: one component per distinct file
                            // URL.
                            result++;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
            return result;
        }
    }
#pragma warning restore SYSLIB0051 // Ce type ou membre est obsolète
}
