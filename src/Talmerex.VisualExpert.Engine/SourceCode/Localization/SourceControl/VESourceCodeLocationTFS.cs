/*
 * Connects to a Team Foundation Version Control server through a VssConnection and its
 * TfvcHttpClient, browses the server folder tree, downloads files and turns them into source code
 * records for analysis. CheckConnection builds VssConnection from the stored connection settings
 * and SetVersionControlServer derives TFVCHttpClient from it. Most other methods create the client
 * on demand when it is null, then make blocking .Result calls. The browsing methods build trees of
 * VETFSSourceControlItem nodes either one level at a time, recursively, or from a single full
 * listing. Start downloads every file of each entry into its own folder and registers PBL source
 * folders, PBG groups and single files as source codes, while GetTotalNumberOfComponents estimates
 * the count beforehand. Most failures are traced and swallowed, giving null, false, zero or a
 * partial result.
 */
using Microsoft.TeamFoundation.Core.WebApi;
using Microsoft.TeamFoundation.SourceControl.WebApi;
using Microsoft.VisualStudio.Services.Common;
using Microsoft.VisualStudio.Services.WebApi;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl
{
    /// <summary>
    /// Defines the source code location using TFS version control
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VESourceCodeLocationTFS : VESourceCodeLocationSourceControl
    {
        /// <summary>
        /// Folder name matched case-insensitively in Start when an entry is a folder flagged
        /// WS_Objects. Either the downloaded workspace folder itself or every nested directory with
        /// this name is searched for PBL source folders.
        /// </summary>
        public const string ws_objects = "ws_objects";

        /// <summary>
        /// Gets or sets the VSS service client connection.
        /// </summary>
        public VssConnection VssConnection { get; set; }

        /// <summary>
        /// Gets or sets the TFVC Http client.
        /// </summary>
        public TfvcHttpClient TFVCHttpClient { get; set; }

        /// <summary>
        /// Set by CheckConnection and CheckConnectionWithSecurityProtocol to the outcome of the
        /// most recent connection attempt. Nothing in this class reads it back.
        /// </summary>
        public bool IsTFSConnected {  get; set; }
        /// <summary>
        /// Initializes a new instance of the VESourceCodeLocationTFS class.
        /// </summary>
        public VESourceCodeLocationTFS(string name, VESourceControlConnection sourceControlConnection, List<VESourceControlItem> entries, VELanguage language)
            : base(name, sourceControlConnection, entries, language)
        {
        }

        /// <summary>
        /// Initializes a new instance of the VESourceCodeLocationTFS class.
        /// </summary>
        private VESourceCodeLocationTFS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected VESourceCodeLocationTFS()
        {
        }

        /// <summary>
        /// Retrieves the names of the team projects available in TFS.
        /// </summary>
        public List<string> GetTeamProjectCollection()
        {
            try
            {
                // The client is created on demand. If connecting fails, VssConnection can stay
                // null, the GetClient call below then throws, and the catch turns that into a null
                // result.
                if (TFVCHttpClient == null)
                {
                    SetVersionControlServer();
                }

                // GetClient returns a project client bound to the same authenticated connection as
                // the TFVC client.
                ProjectHttpClient projectClient = VssConnection.GetClient<ProjectHttpClient>();
                // .Result blocks the calling thread until the project list arrives. A failed
                // request surfaces as an exception that the catch below traces.
                IEnumerable<TeamProjectReference> projects = projectClient.GetProjects().Result;

                // Only the project names are kept. They come back in the order the server returned
                // them.
                List<string> teamProjectCollection = projects.Select(x => x.Name).ToList();
                return teamProjectCollection;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // Null signals any failure, so callers must tell it apart from an empty list, which
            // means the server has no visible projects.
            return null;
        }


        /// <summary>
        /// Set client object model 
        /// </summary>
        private void SetVersionControlServer()
        {
            try
            {
                // A connection is made only when none exists yet. An existing VssConnection is
                // reused as it is, whether or not its last authentication succeeded.
                if (VssConnection == null)
                {
                    string message = string.Empty;
                    // CheckConnection assigns VssConnection as a side effect. On failure the
                    // message is traced and TFVCHttpClient is left unchanged, so the caller's next
                    // client call throws into its own catch.
                    if (!CheckConnection(out message))
                    {
                        VETraceHelper.Write(message);
                        return;
                    }
                }

                // Binds the TFVC client to the current connection. The client keeps using this
                // connection even if CheckConnection later replaces VssConnection.
                TFVCHttpClient = VssConnection.GetClient<TfvcHttpClient>();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }

        /// <summary>
        /// Convert TfvcItem to VETFSSourceControlItem
        /// </summary>
        /// <param name="serverNodePath">The serverNodePath.</param>
        /// <returns>The VETFSSourceControlItem.</returns>
        public VETFSSourceControlItem GetItem(string serverNodePath)
        {
            try
            {
                if (TFVCHttpClient == null)
                {
                    SetVersionControlServer();
                }

                // The first request omits content only to learn whether the path is a folder, so
                // folders are never fetched with content.
                TfvcItem item = TFVCHttpClient.GetItemAsync(serverNodePath, includeContent: false).Result;

                if (!item.IsFolder)
                {
                    // For a file, a second request includes the content so the wrapped TfvcItem
                    // carries the file data as well as its metadata.
                    item = TFVCHttpClient.GetItemAsync(serverNodePath, includeContent: true).Result;
                }

                // The null check guards only the wrap. A missing path normally surfaces as an
                // exception from the request above.
                if (item != null)
                {
                    VETFSSourceControlItem sourceControlItem = new VETFSSourceControlItem(item);
                    return sourceControlItem;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Unlike most methods here, a failure is also reported to the progress reporter
                // when one is attached. The method then returns null, which Start and
                // GetTotalNumberOfComponents skip.
                if (AddInfoProgress != null) VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, ex.Message, ex.StackTrace);
            }

            return null;
        }


        /// <summary>
        /// Get the all child items in given folder/project from TFS
        /// </summary>
        /// <param name="serverNodePath">The path.</param>
        /// <returns>The child items 
        /// Note: First item in child item represent its parent.
        /// </returns>
        public List<VESourceControlItem> GetChildLevelItemsExV3(string serverNodePath)
        {
            try
            {
                if (TFVCHttpClient == null)
                {
                    SetVersionControlServer();
                }

                List<VESourceControlItem> children = new List<VESourceControlItem>();
                // OneLevel returns the requested folder itself together with its direct children,
                // but no grandchildren.
                List<TfvcItem> items = TFVCHttpClient.GetItemsAsync(serverNodePath, VersionControlRecursionType.OneLevel).Result;
                // The folder entry is found by exact path equality with the requested path, so the
                // argument must use the server's spelling of the path.
                TfvcItem parentNode = items.FirstOrDefault(x => x.Path == serverNodePath);
                var sourceControlParentItem = new VETFSSourceControlItem(parentNode);
                // The returned list holds just this one node. The children hang off its Children
                // collection, which is why the first item represents the parent. For example, $/P
                // with src and a.txt gives [P] with Children [src, a.txt].
                children.Add(sourceControlParentItem);
                foreach (TfvcItem item in items)
                {
                    // Skips the folder's own entry, which appears in its own OneLevel listing.
                    if (item.Path == parentNode.Path)
                    {
                    }
                    else if (item.IsFolder)
                    {
                        var folder = new VETFSSourceControlItem(item);
                        // Subfolders are added empty. ExploreOnDemand fills them in later when the
                        // user expands them.
                        sourceControlParentItem.Children.Add(folder);
                    }
                    else
                    {
                        var fileItem = new VETFSSourceControlItem(item);
                        sourceControlParentItem.Children.Add(fileItem);
                    }
                }
                return children;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }


        /// <summary>
        /// Get the child item of given TFS source control item.
        /// </summary>
        /// <param name="parentNode">The parent node.</param>
        public void ExploreOnDemand(VETFSSourceControlItem parentNode)
        {
            // There is no on-demand client creation here, so TFVCHttpClient must already exist
            // from an earlier browse call. Otherwise the exception is traced and nothing is added.
            try
            {
                var item = parentNode.Item;
                // Lists the node by the server path of the item it wraps. Its own entry comes back
                // first and is skipped below.
                List<TfvcItem> items = TFVCHttpClient.GetItemsAsync(item.Path, VersionControlRecursionType.OneLevel).Result;
                foreach (TfvcItem item1 in items)
                {
                    if (item1.Path == item.Path)
                    {
                    }
                    else if (item1.IsFolder)
                    {
                        var folder = new VETFSSourceControlItem(item1);
                        // Children are appended without clearing, so expanding the same node twice
                        // lists every child twice.
                        parentNode.Children.Add(folder);
                    }
                    else
                    {
                        var fileItem = new VETFSSourceControlItem(item1);
                        parentNode.Children.Add(fileItem);
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Get the child item of given TFS source control item.
        /// </summary>
        /// <param name="parentNode">The parent node.</param>
        public void ExploreAllChild(VETFSSourceControlItem parentNode)
        {
            // Works like ExploreOnDemand but recurses into every subfolder, issuing one request
            // per folder. It also depends on TFVCHttpClient already existing.
            try
            {
                var item = parentNode.Item;
                List<TfvcItem> items = TFVCHttpClient.GetItemsAsync(item.Path, VersionControlRecursionType.OneLevel).Result;
                foreach (TfvcItem item1 in items)
                {
                    if (item1.Path == item.Path)
                    {
                    }
                    else if (item1.IsFolder)
                    {
                        var folder = new VETFSSourceControlItem(item1);
                        parentNode.Children.Add(folder);
                        // Each recursive call has its own try/catch, so a failure deep in the tree
                        // loses only that folder's contents and its siblings are still listed.
                        ExploreAllChild(folder);
                    }
                    else
                    {
                        var fileItem = new VETFSSourceControlItem(item1);
                        parentNode.Children.Add(fileItem);
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }


        /// <summary>
        /// Get the all child items in given folder/project from TFS
        /// </summary>
        /// <param name="serverNodePath">The path.</param>
        /// <returns>The child items 
        /// Note: First item in child item represent its parent.
        /// </returns>
        public List<VESourceControlItem> GetChildLevelItemsExV2(string serverNodePath)
        {
            try
            {
                if (TFVCHttpClient == null)
                {
                    SetVersionControlServer();
                }
                List<VESourceControlItem> children = new List<VESourceControlItem>();
                // Same shape as GetChildLevelItemsExV3, except that subfolders go through
                // ReadDirectory, so the whole subtree is loaded eagerly.
                List<TfvcItem> items = TFVCHttpClient.GetItemsAsync(serverNodePath, VersionControlRecursionType.OneLevel).Result;
                TfvcItem parentNode = items.FirstOrDefault(x => x.Path == serverNodePath);
                var sourceControlParentItem = new VETFSSourceControlItem(parentNode);
                children.Add(sourceControlParentItem);
                foreach (TfvcItem item in items)
                {
                    if (item.Path == parentNode.Path)
                    {
                    }
                    else if (item.IsFolder)
                    {
                        // ReadDirectory creates the folder node itself, which is why nothing is
                        // added here.
                        this.ReadDirectory(item, sourceControlParentItem);
                    }
                    else
                    {
                        var fileItem = new VETFSSourceControlItem(item);
                        sourceControlParentItem.Children.Add(fileItem);
                    }
                }

                return children;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Adds a node for the folder under parentNode before listing it, then recurses into each
        /// subfolder. Because the node is added first, a failed listing still leaves an empty
        /// folder node in the tree.
        /// </summary>
        private void ReadDirectory(TfvcItem item, VESourceControlItem parentNode)
        {
            try
            {
                var folder = new VETFSSourceControlItem(item);
                parentNode.Children.Add(folder);
                var items = TFVCHttpClient.GetItemsAsync(item.Path, VersionControlRecursionType.OneLevel).Result;
                foreach (TfvcItem item1 in items)
                {

                    if (item1.Path == item.Path)
                    {
                    }
                    else if (item1.IsFolder)
                    {
                        // Recursion is depth-first with one request per folder. Large trees
                        // therefore cost one round trip per folder.
                        this.ReadDirectory(item1, folder);
                    }
                    else
                    {
                        var fileItem = new VETFSSourceControlItem(item1);
                        folder.Children.Add(fileItem);
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Get the all child items in given folder/project from TFS
        /// </summary>
        /// <param name="serverNodePath">The path.</param>
        /// <returns>The child items 
        /// Note: First item in child item represent its parent.
        /// </returns>
        public List<VESourceControlItem> GetChildLevelItemsEx(string serverNodePath)
        {
            try
            {
                if (TFVCHttpClient == null)
                {
                    SetVersionControlServer();
                }

                // Full recursion returns every item under the path in a single request, including
                // the path itself.
                List<TfvcItem> items = TFVCHttpClient.GetItemsAsync(serverNodePath, VersionControlRecursionType.Full).Result;
                // Sorting by path puts each folder before its descendants, so a parent is already
                // in allFolderList when its child arrives. For example, $/P sorts before $/P/a,
                // which sorts before $/P/a/b.txt.
                var list = items.ToList().OrderBy(x => x.Path);
                List<VESourceControlItem> parent = new List<VESourceControlItem>();
                List<VESourceControlItem> allFolderList = new List<VESourceControlItem>();
                foreach (TfvcItem item in list)
                {
                    // Path.GetDirectoryName on Windows returns backslashes, and Replace restores
                    // the forward slashes TFVC paths use. For example, $/P/a/b.txt gives $\P\a,
                    // which becomes $/P/a.
                    string parentPath = Path.GetDirectoryName(item.Path).Replace("\\", "/");
                    VESourceControlItem parentNode =
                        allFolderList.Where(x => x.Path == parentPath).FirstOrDefault();
                    VETFSSourceControlItem sourceControlItemApi = new VETFSSourceControlItem(item);

                    // An item whose parent was not listed, normally the requested root, becomes a
                    // top-level entry of the returned list.
                    if (parentNode == null)
                    {

                        parent.Add(sourceControlItemApi);
                        // Files are also put in allFolderList. They never equal a later item's
                        // parent path, so they only lengthen the lookup.
                        allFolderList.Add(sourceControlItemApi);
                    }
                    else
                    {
                        parentNode.Children.Add(sourceControlItemApi);
                        allFolderList.Add(sourceControlItemApi);
                    }
                }
                return parent;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        public override bool CheckConnection(out string message)
        {
            bool result = false;
            NetworkCredential networkCred = null;
            Uri uri = null;
            try
            {
                var domain = string.Empty;
                var userName = SourceControlConnection.UserName;
                if (SourceControlConnection.UserName != null && SourceControlConnection.UserName.Contains("\\"))
                {
                    var userDetail = SourceControlConnection.UserName.Split('\\');
                    domain = userDetail[0];
                    userName = userDetail[1];
                }
                // Windows authentication uses the current process's default credentials and
                // ignores the stored user name and password.
                if (SourceControlConnection.IsWindowsAuthentication)
                {
                    networkCred = CredentialCache.DefaultNetworkCredentials;
                }
                else
                {
                    networkCred = new NetworkCredential(userName: userName,
                        password: SourceControlConnection.Password, domain: domain);
                }

                uri = new Uri(SourceControlConnection.ServerURL);
                // The credential type follows the same flag: WindowsCredential for Windows
                // authentication, basic credentials otherwise.
                VssConnection = new VssConnection(uri, SourceControlConnection.IsWindowsAuthentication ? new VssCredentials(new WindowsCredential(networkCred)) : (VssCredentials)new VssBasicCredential(networkCred));
                // SyncResult blocks until the server handshake finishes. Authentication failures
                // either leave HasAuthenticated false or throw into the catch.
                VssConnection.ConnectAsync().SyncResult();
                if (VssConnection.HasAuthenticated)
                {
                    // Name becomes the last non-empty segment of the server URL, so a URL ending
                    // in /tfs/Coll/ gives Coll. Description and the application item use this
                    // name.
                    var endWord = SourceControlConnection.ServerURL.Split('/', StringSplitOptions.RemoveEmptyEntries);
                    if (0 < endWord.Count())
                    {
                        Name = endWord.LastOrDefault();
                    }

                    message = "Connection established successfully.";
                    result = true;
                    IsTFSConnected = true;
                }
                else
                {
                    // When the first attempt does not authenticate, it is retried after forcing
                    // TLS 1.2/1.3 and the retry's result is returned.
                    result = CheckConnectionWithSecurityProtocol(networkCred, uri, out message);
                    IsTFSConnected = result;
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
                VETraceHelper.WriteException(ex);
                // An exception also triggers the retry. The retry's outcome overwrites the message
                // recorded from the first failure.
                result = CheckConnectionWithSecurityProtocol(networkCred,uri, out message);
                IsTFSConnected = result;
            }

            return result;
        }

        private bool CheckConnectionWithSecurityProtocol(NetworkCredential networkCred, Uri uri, out string message)
        {
            bool result = false;
            try
            {
                // ServicePointManager.SecurityProtocol is process-wide, so this setting stays in
                // force for every later connection the process makes through it, not only this
                // one.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
                // Replaces VssConnection with a fresh instance. A TFVCHttpClient created earlier
                // remains bound to the previous connection.
                VssConnection = new VssConnection(uri, SourceControlConnection.IsWindowsAuthentication ? new VssCredentials(new WindowsCredential(networkCred)) : (VssCredentials)new VssBasicCredential(networkCred));
                VssConnection.ConnectAsync().SyncResult();
                if (VssConnection.HasAuthenticated)
                {
                    var endWord = SourceControlConnection.ServerURL.Split('/', StringSplitOptions.RemoveEmptyEntries);
                    if (0 < endWord.Count())
                    {
                        Name = endWord.LastOrDefault();
                        // The collection name is traced only on this path. The first attempt in
                        // CheckConnection sets Name silently.
                        VETraceHelper.Write("Collection Name : " + Name);

                    }

                    message = "Connection established successfully.";
                    result = true;
                    IsTFSConnected = true;
                }
                else
                {
                    result = false;
                    IsTFSConnected = false;
                    message = "Failed to established connection with TFS.";
                }
            }
            catch (Exception ex)
            {
                // An exception leaves result false but does not reset IsTFSConnected, which keeps
                // any earlier value.
                message = ex.Message;
                VETraceHelper.WriteException(ex);
            }

            return result;
        }

        /// <summary>
        /// Get the PB Target and PBProject Files from TFS
        /// </summary>
        /// <param name="serverNodePath">The path.</param>
        /// <returns>The source control items storedList</returns>
        public List<VESourceControlItem> GetPBTargetItems(string serverNodePath)
        {
            try
            {
                string message;
                // Connects anew on every call. An existing TFVCHttpClient is kept, so requests go
                // through the client created from whichever connection first set it.
                if (CheckConnection(out message))
                {
                    if (TFVCHttpClient == null)
                    {
                        SetVersionControlServer(); 
                    }

                    // Lists every item under the path in one request, files and folders alike.
                    List<TfvcItem> items = TFVCHttpClient.GetItemsAsync(serverNodePath, VersionControlRecursionType.Full).Result;

                    // VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile decides which paths
                    // qualify. The result is a flat list ordered by path, not a tree.
                    var filterItems = items.ToList().Where(x => VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(x.Path))
                        .OrderBy(x => x.Path);
                    List<VESourceControlItem> fileItems = new List<VESourceControlItem>();

                    foreach (TfvcItem item in filterItems)
                    {
                        VESourceControlItem fileItem = new VETFSSourceControlItem(item);
                        fileItems.Add(fileItem);
                    }

                    return fileItems;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // Null covers both a failed connection and an exception during listing.
            return null;
        }

        public override void Start()
        {
            try
            {
                string message;
                // The connection result is ignored. If connecting fails, each GetItem call fails,
                // is traced and returns null, so no files are downloaded.
                this.CheckConnection(out message);

                // Shared across all entries. It records PBL folders, PBG files and plain files
                // already registered so that no path is added as a source code twice.
                List<string> pblPaths = new List<string>();
                foreach (VESourceControlItem item in Entries)
                {
                    List<string> itemSource = item.GetSourceControlFileList();
                    // ExtractTotal and ExtractPosition drive progress reporting. The total grows
                    // again below as PBG components and transformed files are discovered.
                    this.ExtractTotal += itemSource.Count;
                    Dictionary<FileInfo, VETFSSourceControlItem> sourceMapping = new Dictionary<FileInfo, VETFSSourceControlItem>();
                    // Each entry gets its own folder named after the entry plus a new GUID, so
                    // entries with the same name never share downloads.
                    string entryStorageLocation = Path.Combine(this.SourceCodeStoragePath, $"{item.Name}_{Guid.NewGuid()}");

                    itemSource.ForEach(x =>
                    {
                        this.ExtractPosition += 1;
                        // Cancellation is checked once per file. The exception escapes the ForEach
                        // to the outer catch, which ends Start for every remaining entry.
                        this.ThrowIfCancellationRequested();
                        var sourceItem = GetItem(x);
                        if (sourceItem != null)
                        {
                            // download file
                            string downloadPath = (x.StartsWith("$") ? entryStorageLocation + x.Substring(1) : x).Replace('/', '\\');
                            // The download path is built above: server paths starting with $ are
                            // placed under the entry folder, so $/P/src/a.srw becomes the entry
                            // folder plus \P\src\a.srw. Other paths are used as they are, with
                            // slashes turned into backslashes.
                            string directoryName = Path.GetDirectoryName(downloadPath);
                            if (!Directory.Exists(directoryName))
                            {
                                try
                                {
                                    // A failure to create the folder is only traced. The download
                                    // below then fails inside DownloadFile and is traced as well.
                                    Directory.CreateDirectory(directoryName);
                                }
                                catch (Exception ex)
                                {
                                    VETraceHelper.WriteException(ex);
                                }
                            }

                            this.ProgressMessage = $"Processing item : {sourceItem.Name}";
                            this.DownloadFile(sourceItem.Path, downloadPath);
                            // LocalFileName links the downloaded copy back to its server item.
                            // Both registration branches below look up sourceMapping by this
                            // value.
                            sourceItem.LocalFileName = downloadPath;
                            var fileInfo = new FileInfo(downloadPath);
                            if (!sourceMapping.ContainsKey(fileInfo))
                            {
                                sourceMapping.Add(fileInfo, sourceItem);
                            }
                        }
                    });

                    // Until PBL folders are found, every downloaded file is a candidate for
                    // registration.
                    IEnumerable<FileInfo> fileList = sourceMapping.Keys;
                    var downloadedWorkspace = new DirectoryInfo(entryStorageLocation);
                    DirectoryInfo[] allPBLsFolders = null;
                    if (item.IsFolder)
                    {
                        // PBL source folders are directories named *.pbl or *.pbl.src, excluding
                        // any whose full path contains build or a \.pb\ segment. Because the build
                        // test covers the whole path, a parent folder named rebuild also excludes
                        // them.
                        allPBLsFolders = downloadedWorkspace.GetDirectories("*", SearchOption.AllDirectories).Where(dir =>
                        (dir.Name.EndsWith(".pbl", StringComparison.OrdinalIgnoreCase) ||
                         dir.Name.EndsWith(".pbl.src", StringComparison.OrdinalIgnoreCase)) &&
                        !dir.FullName.Contains("build", StringComparison.OrdinalIgnoreCase) &&
                        !dir.FullName.Contains(@"\.pb\", StringComparison.OrdinalIgnoreCase)).ToArray();
                    }

                    // The WS_Objects branch registers only PBL folders. No single files or PBG
                    // groups are added for such an entry.
                    if (item.IsFolder && item.SpecialProcessing == VESpecialProcessing.WS_Objects && this.VELanguage == VELanguage.PowerBuilder)
                    {
                        // Uses the workspace folder itself when its own name is ws_objects, and
                        // otherwise every nested directory with that name.
                        DirectoryInfo[] wsObjectDirs = downloadedWorkspace.Name.Equals(ws_objects, StringComparison.OrdinalIgnoreCase)
                            ? new DirectoryInfo[] { downloadedWorkspace }
                            : downloadedWorkspace.GetDirectories(ws_objects, SearchOption.AllDirectories);

                        // Without any ws_objects directory the entry contributes nothing. The
                        // warning goes to the trace and, if attached, to the progress reporter.
                        if (wsObjectDirs.Length == 0)
                        {
                            string msgWarn = string.Format("Do not find any ws_objects folder in {0}", item.Path);
                            VETraceHelper.Write(msgWarn);
                            if (AddInfoProgress != null)
                            {
                                VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, msgWarn, msgWarn);
                            }
                        }

                        foreach (DirectoryInfo directoryInfo in wsObjectDirs)
                        {
                            try
                            {
                                DirectoryInfo wsObjectDir = new DirectoryInfo(directoryInfo.FullName);
                                // Applies the same PBL folder filter as the general branch, but
                                // only below this ws_objects directory. pblPaths is not consulted
                                // here.
                                DirectoryInfo[] source = wsObjectDir.GetDirectories("*", SearchOption.AllDirectories).Where(dir =>
                                (dir.Name.EndsWith(".pbl", StringComparison.OrdinalIgnoreCase) ||
                                 dir.Name.EndsWith(".pbl.src", StringComparison.OrdinalIgnoreCase)) &&
                                !dir.FullName.Contains("build", StringComparison.OrdinalIgnoreCase) &&
                                !dir.FullName.Contains(@"\.pb\", StringComparison.OrdinalIgnoreCase)).ToArray();
                                // Each matching folder becomes one source code in ProcessPBLDir. A
                                // failure in one ws_objects directory skips the rest of that
                                // directory only.
                                foreach (var pblDir in source)
                                {
                                    this.ProcessPBLDir(pblDir.FullName);
                                }
                            }
                            catch (Exception e)
                            {
                                VETraceHelper.WriteException(e);
                                if (AddInfoProgress != null)
                                {
                                    VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, e.Message, e.StackTrace);
                                }
                            }
                        }
                    }
                    else
                    {
                        // In the general branch, PBL folders are registered first, then the files
                        // inside them are removed from fileList so that their members are not also
                        // registered one by one.
                        if (allPBLsFolders?.Count() > 0)
                        {
                            if (allPBLsFolders?.Count() > 0)
                            {
                                foreach (DirectoryInfo pblDir in allPBLsFolders)
                                {
                                    try
                                    {
                                        // pblPaths keeps a folder that was already reached from an
                                        // earlier entry from being registered again.
                                        if (!pblPaths.Contains(pblDir.FullName))
                                        {
                                            pblPaths.Add(pblDir.FullName);
                                            this.ProcessPBLDir(pblDir.FullName);
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        VETraceHelper.WriteException(e);
                                        if (AddInfoProgress != null)
                                        {
                                            VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, e.Message, e.StackTrace);
                                        }
                                    }
                                }

                                // The separator appended to the folder path makes the prefix test
                                // exact. Under C:\w\app.pbl, the file C:\w\app.pbl\w_main.srw is
                                // excluded but C:\w\app.pbl.bak is kept.
                                fileList = sourceMapping.Keys.Where(file =>
                                    !allPBLsFolders.Any(ws => file.FullName.StartsWith(ws.FullName + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))).ToList();
                            }
                        }

                        // Each record either carries a parsed PBGFile with its component paths, or
                        // only the plain File.
                        var transformedFiles = VEPBGFile.GetTransformedPBGFilesForSourceControl(fileList.ToList());
                        var pbgItems = transformedFiles.Where(x => x.PBGFile != null);

                        // A PBG file can list components that were not among the downloaded files.
                        // Missing ones are fetched by reversing the download mapping: the entry
                        // folder is replaced with $ and backslashes with slashes, so
                        // EntryFolder\P\a.srw becomes $/P/a.srw.
                        foreach (var pbgItem in pbgItems)
                        {
                            this.ExtractTotal += pbgItem.PBGFile.Components.Count;
                            foreach (var component in pbgItem.PBGFile.Components)
                            {
                                this.ExtractPosition += 1;
                                // Components already on disk are not downloaded again, but they
                                // still advance the progress position.
                                if (!File.Exists(component))
                                {
                                    this.ProgressMessage = $"Processing item : {Path.GetFileName(component)}";
                                    var path = component.Replace(entryStorageLocation, "$").Replace('\\', '/');
                                    VETFSSourceControlItem pbgComponent = GetItem(path);
                                    if (pbgComponent != null)
                                    {
                                        this.DownloadFile(pbgComponent.Path, component);
                                    }
                                }
                            }
                        }

                        // Second pass: each transformed record becomes at most one source code, so
                        // the progress total grows by the record count.
                        this.ExtractTotal += transformedFiles.Count;
                        foreach (var fileDetail in transformedFiles)
                        {
                            this.ThrowIfCancellationRequested();
                            this.ExtractPosition += 1;

                            if (fileDetail.PBGFile != null)
                            {
                                var path = fileDetail.PBGFile.PBGFile;
                                // The PBG path is the dedupe key for groups. The same group
                                // reached from another entry is skipped.
                                if (pblPaths.Contains(path))
                                {
                                    // This record was already devaluated
                                    continue;
                                }

                                pblPaths.Add(path);

                                var sourceCodeStorageType = VEStorageType.PBL;
                                // The group's server item is found by matching its local copy
                                // case-insensitively. It supplies the create date, server path,
                                // size and modification date. No match leaves sourceItem null, and
                                // the resulting exception ends Start through the outer catch.
                                VETFSSourceControlItem sourceItem = sourceMapping.Values.FirstOrDefault(x => 
                                                                          x.LocalFileName.Equals(fileDetail.SourceControlLocalPath, StringComparison.InvariantCultureIgnoreCase));
                                VESourceCode sourceCode = this.CreateSourceCode(new FileInfo(path), null);
                                sourceCode.StorageTypeId = (int)sourceCodeStorageType;
                                sourceCode.Description = string.Format("From TFS Server Path:{0}", path);
                                sourceCode.CreateDate = sourceItem.CheckinDate;
                                // With no configured Encoding, the file is opened so StreamReader
                                // can detect a byte order mark. Peek forces the first read, after
                                // which CurrentEncoding holds the detected encoding or the
                                // reader's UTF-8 default.
                                var stream = new FileStream(sourceItem.LocalFileName, FileMode.Open);
                                var encoding = this.Encoding;
                                if (encoding == null)
                                {
                                    using (StreamReader sr = new StreamReader(stream))
                                    {
                                        sr.Peek();
                                        encoding = sr.CurrentEncoding;
                                    }

                                }
                                // Disposing again after the using block is harmless. It also
                                // closes the stream when a configured encoding meant no reader was
                                // created.
                                stream.Dispose();

                                if (encoding != null) sourceCode.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);
                                sourceCode.SetMetadata(VEAttributeType.SourceControlFullPath, sourceItem.ServerItem);
                                sourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, path);
                                sourceCode.SetMetadata(VEAttributeType.FileName, path);
                                sourceCode.SetMetadata(VEAttributeType.Size, sourceItem.Size);
                                sourceCode.SetMetadata(VEAttributeType.ModificationDate, sourceItem.LastModification);
                                // Components metadata lists the group's members, and the
                                // PBGSourceCode type marks the record as a group rather than a
                                // single file.
                                sourceCode.SetMetadata(VEAttributeType.Components, VEPBGFile.GetComponents(fileDetail.PBGFile.Components));
                                sourceCode.Type = SourceCodeType.PBGSourceCode;
                                this.AddSourceCode(sourceCode);
                            }
                            else
                            {
                                // Plain files use their full local path as the dedupe key. It is
                                // recorded before the mask check, so a masked-out file is not
                                // considered again.
                                if (!pblPaths.Contains(fileDetail.File.FullName))
                                {
                                    pblPaths.Add(fileDetail.File.FullName);
                                    var sourceCodeStorageType = VEStorageType.File;
                                    // The extension is lowercased, so .PBL becomes .pbl, and the
                                    // uppercase EndsWith test marks it as PBL storage.
                                    var extension = Path.GetExtension(fileDetail.File.FullName).ToLowerInvariant();
                                    if (extension.ToUpperInvariant().EndsWith("PBL"))
                                    {
                                        sourceCodeStorageType = VEStorageType.PBL;
                                    }

                                    // For PowerBuilder, any extension PBReader recognizes as a
                                    // component is also stored as PBL.
                                    if (this.VELanguage == VELanguage.PowerBuilder && PBReader.PBReader.IsPowerBuilderComponent(extension))
                                    {
                                        sourceCodeStorageType = VEStorageType.PBL;
                                    }

                                    // The mask check is a substring test against the lowercased
                                    // extension. A mask of *.srw;*.srd keeps .srw files, while .*
                                    // or an empty mask keeps everything.
                                    if (!string.IsNullOrEmpty(item.Mask) && (!item.Mask.Contains(extension) && item.Mask != ".*"))
                                    {
                                        continue;
                                    }

                                    // Unlike the PBG branch, this lookup compares paths
                                    // case-sensitively.
                                    var sourceItem = sourceMapping.Values.FirstOrDefault(x => x.LocalFileName == fileDetail.File.FullName);
                                    VESourceCode sourceCode = this.CreateSourceCode(new FileInfo(fileDetail.File.FullName), null);
                                    sourceCode.StorageTypeId = (int)sourceCodeStorageType;
                                    // Here the description uses the server path, whereas PBG
                                    // groups use the local PBG path.
                                    sourceCode.Description = string.Format("From TFS Server Path:{0}", sourceItem.ServerItem);
                                    sourceCode.CreateDate = sourceItem.CheckinDate;
                                    var stream = new FileStream(sourceItem.LocalFileName, FileMode.Open);
                                    var encoding = this.Encoding;
                                    if (encoding == null)
                                    {
                                        using (StreamReader sr = new StreamReader(stream))
                                        {
                                            sr.Peek();
                                            encoding = sr.CurrentEncoding;
                                        }
                                    }
                                    stream.Dispose();

                                    if (encoding != null) sourceCode.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);
                                    sourceCode.SetMetadata(VEAttributeType.SourceControlFullPath, sourceItem.ServerItem);
                                    sourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, sourceItem.LocalFileName);
                                    sourceCode.SetMetadata(VEAttributeType.FileName, Path.GetFileName(sourceItem.ServerItem));
                                    sourceCode.SetMetadata(VEAttributeType.Size, sourceItem.Size);
                                    sourceCode.SetMetadata(VEAttributeType.ModificationDate, sourceItem.LastModification);
                                    var extensionUpper = extension.ToUpperInvariant();
                                    // The extension suffix selects the performance flag. VEPERF,
                                    // VEPLSQLPERF and VETSQLPERF do not end with one another, so
                                    // at most one of these branches applies.
                                    if (extensionUpper.EndsWith("VEPERF"))
                                    {
                                        sourceCode.SetMetadata(VEAttributeType.IsPerformance, "1");
                                    }
                                    else if (extensionUpper.EndsWith("VEPLSQLPERF"))
                                    {
                                        sourceCode.SetMetadata(VEAttributeType.IsPLSQLPerformance, "1");
                                    }
                                    else if (extensionUpper.EndsWith("VETSQLPERF"))
                                    {
                                        sourceCode.SetMetadata(VEAttributeType.IsNetPerformance, "1");
                                    }

                                    // Specific case
                                    if (extensionUpper.EndsWith("VEPBPERF"))
                                    {
                                        // this is a raw file and not a PowerBuilder file
                                        sourceCode.StorageTypeId = 0;
                                        sourceCode.SetMetadata(VEAttributeType.IsPerformance, "1");
                                    }

                                    // Registration happens only after all metadata is set, so a
                                    // failure above adds nothing for this file but still ends
                                    // Start.
                                    this.AddSourceCode(sourceCode);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception that reaches this catch ends processing of every remaining entry.
                // Source codes already added stay added.
                VETraceHelper.WriteException(ex);
            }
        }


        /// <summary>
        /// Registers a whole PBL source folder as a single PBLExtractedCode source code, not one
        /// per file.
        /// </summary>
        private void ProcessPBLDir(string pblPath)
        {
            try
            {
                var pblFolder = new DirectoryInfo(pblPath);
                // The size is the sum of the lengths of every file in the folder and all its
                // subfolders.
                var size = pblFolder.EnumerateFiles("*", SearchOption.AllDirectories).Sum(file => file.Length);
                VESourceCode sourceCode = this.CreateSourceCode(pblFolder.FullName, null);
                // Replace removes every .src occurrence in the path, so C:\w\app.pbl.src becomes
                // C:\w\app.pbl.
                sourceCode.Description = pblFolder.FullName.Replace(".src", "");
                sourceCode.StorageTypeId = (int)VEStorageType.PBL;
                sourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, pblFolder.FullName);
                sourceCode.SetMetadata(VEAttributeType.Size, size);
                sourceCode.SetMetadata(VEAttributeType.ModificationDate, pblFolder.LastWriteTime);
                var encoding = this.Encoding;
                if (encoding == null)
                {
                    // The encoding is guessed from the first file directly in the folder, ignoring
                    // subfolders. An empty folder gets no encoding metadata.
                    var firstFile = pblFolder.EnumerateFiles().FirstOrDefault();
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

                var informationMessage = new StringBuilder();
                informationMessage.Append($"Added source code object name:{pblFolder.Name} , ");
                informationMessage.Append($"object type:{"PBL.SRC Folder"} , ");
                informationMessage.Append($"File : {pblFolder.FullName} ,");
                informationMessage.Append($"Data : {size} ");
                VETraceHelper.Write(informationMessage.ToString());
            }
            catch (Exception ex)
            {
                // Failures are traced and reported as warnings. Callers continue with the next
                // folder.
                VETraceHelper.Write("Exception occurred while processing PBL folder: {0}", pblPath);
                VETraceHelper.WriteException(ex);
                if (AddInfoProgress != null)
                {
                    VEProgressInformationReporterHelper.AddWarning(AddInfoProgress, ex.Message, ex.StackTrace);
                }
            }

        }

        public override int GetUniqueHashCode()
        {
            // Concatenates the language and the entry paths in order, giving for example
            // PowerBuilder_$/A$/B. Reordering the entries changes the code.
            string code = this.VELanguage + "_";

            foreach (VESourceControlItem item in Entries)
            {
                code += item.Path;
            }

            // On this runtime string.GetHashCode varies between process runs, so the value is
            // comparable only within one process.
            return code.GetHashCode();
        }

        public override string GetDefaultName()
        {
            if (Entries.Count == 0)
            {
                return "No information, because this source doesn't contain file or folder declaration";
            }

            // Picks the shallowest entry by counting its slashes, so $/P/a (2) wins over $/P/a/b
            // (3). Ties go to the earlier entry because OrderBy is stable.
            String path = Entries.OrderBy(X => X.Path.Length - X.Path.Replace("/", "").Length).First().Path;

            return path;
        }

        public override string Description
        {
            get
            {
                // Name is overwritten by CheckConnection with the last URL segment, so the
                // description reflects the most recent successful connection.
                return "Team Foundation Server " + Name;
            }
        }

        public override VEParserItemBase GetVEItemApplicationV2()
        {
            VEParserItemBase applicationTypeInfoFile = null;
            switch (VELanguage)
            {
                // C# gets a VECSharpItem whose Attributes and Children are created here and which
                // carries the application id as an attribute. Other languages store it in the
                // ApplicationId property instead.
                case VELanguage.CSharp:
                    applicationTypeInfoFile = new VECSharpItem
                    {
                        Name = Name,
                        Type = GetTypeByVELanguage(VELanguage),
                        ParserId = PreTagSource + "TFSFile_" + this.Id
                    };
                    applicationTypeInfoFile.Attributes = new List<VEParserAttributeBase>();
                    applicationTypeInfoFile.Children = new Dictionary<string, VEParserItemBase>();
                    applicationTypeInfoFile.Attributes.Add(new VEAttributeRecorder { AttributeType = VEAttributeType.ApplicationId, Value = this.Id.ToString() });
                    break;
                default:
                    applicationTypeInfoFile = new VEItemRecorder()
                    {
                        Name = Name,
                        Type = GetTypeByVELanguage(VELanguage),
                        DisplayIcon = (VEDisplayIconType)GetTypeByVELanguage(VELanguage),
                        ParserId = PreTagSource + "TFSFile_" + this.Id,
                        ApplicationId = Id
                    };
                    break;
            }

            // Both branches end with a Version attribute added to the item's Attributes list.
            applicationTypeInfoFile.Attributes.Add(new VEAttributeRecorder { AttributeType = VEAttributeType.Version, Value = Version.ToString() });
            return applicationTypeInfoFile;
        }

        /// <summary>
        /// No analysis setup is done for this location type.
        /// </summary>
        public override void InitAnalysis(AnalyzeSetup analysis)
        {
        }

        public override void SetPerformance(bool isActived)
        {
            // Always throws, so callers should check GetPerformanceStatus, which reports
            // NotSupported, before calling this.
            throw new InvalidOperationException("The monitoring performance isn't support for TFS.");
        }

        public override VEPerformanceStatus GetPerformanceStatus()
        {
            return VEPerformanceStatus.NotSupported;
        }

        public override long GetTotalNumberOfComponents()
        {
            long result = 0;
            string message;
            try
            {
                // A failed connection throws into the catch below, so the method returns 0 instead
                // of reporting the error.
                if (!CheckConnection(out message))
                {
                    throw new InvalidOperationException(message);
                }
                if (this.VELanguage == VELanguage.PowerBuilder)
                {
                    // For PowerBuilder, each unique server path is handled once across all
                    // entries. PBL files are downloaded and their source entries counted, PBG
                    // files are downloaded and their components counted, and each path with a
                    // component extension adds one.
                    var serverFileList = new List<string>();

                    foreach (VESourceControlItem item in Entries)
                    {
                        foreach (string path in item.GetSourceControlFileList())
                        {
                            // Deduping by server path keeps a file listed by two entries from
                            // being counted twice.
                            if (serverFileList.Contains(path))
                            {
                                continue;
                            }

                            serverFileList.Add(path);
                            string item1 = Path.GetExtension(path);

                            if (item1.ToUpperInvariant().EndsWith("PBL"))
                            {
                                VETFSSourceControlItem sourceItem = this.GetItem(path);
                                if (sourceItem == null)
                                {
                                    continue;
                                }

                                // download file
                                string tempLocation = Common.Tools.VEFileSystemHelper.GetTempSourceCode();
                                // Each PBL is downloaded under a new GUID name in the temp source
                                // folder, so concurrent or repeated downloads do not collide.
                                string downloadPath = Path.Combine(tempLocation, Guid.NewGuid().ToString());
                                if (sourceItem is VETFSSourceControlItem item2)
                                {
                                    this.DownloadFile(item2.Path, downloadPath);

                                    // Reader initialization
                                    using (PblReader reader = new PblReader(downloadPath, false, this.AddInfoProgress))
                                    {
                                        // Only library entries flagged IsSource are counted.
                                        int totalRecords = reader.Entries.ToList().FindAll(X => X.IsSource).Count;
                                        result += totalRecords;
                                    }
                                }
                            }
                            else if (item1.ToUpperInvariant().EndsWith("PBG"))
                            {
                                VETFSSourceControlItem sourceItem = this.GetItem(path);
                                if (sourceItem == null)
                                {
                                    continue;
                                }

                                // download file
                                string tempLocation = Common.Tools.VEFileSystemHelper.GetTempSourceCode();
                                // The temporary copy keeps a .PBG extension, unlike the
                                // extensionless PBL download above.
                                string downloadPath = Path.Combine(tempLocation, Guid.NewGuid() + ".PBG");
                                this.DownloadFile(sourceItem.Path, downloadPath);

                                var pbgItems = VEPBGFile.GetTransformedPBGFiles(new List<FileInfo>() { new FileInfo(downloadPath) });
                                foreach (var pbgItem in pbgItems)
                                {
                                    if (pbgItem.PBGFile != null)
                                    {
                                        // Records without a parsed PBGFile add nothing.
                                        result += pbgItem.PBGFile.Components.Count;
                                    }
                                }
                            }

                            if (this.VELanguage == VELanguage.PowerBuilder)
                            {
                                if (PBReader.PBReader.IsPowerBuilderComponent(item1))
                                {
                                    result++;
                                }
                            }
                        }

                        // The temp source folder is cleared after each entry's files, so downloads
                        // do not pile up across entries.
                        VESourceCodeLocationSourceControl.DeleteTempSourceCode();
                    }
                }
                else if (this.VELanguage == VELanguage.Datawindow)
                {
                    // Datawindow and Forms count unique server paths without downloading anything.
                    // Any other language returns 0.
                    List<string> list = new List<string>();

                    foreach (VESourceControlItem item in Entries)
                    {
                        foreach (string path in item.GetSourceControlFileList())
                        {
                            if (list.Contains(path))
                            {
                                continue;
                            }

                            list.Add(path);
                        }
                    }

                    result = list.Count;
                }
                else if (this.VELanguage == VELanguage.Forms)
                {
                    List<string> list = new List<string>();

                    foreach (VESourceControlItem item in Entries)
                    {
                        foreach (string path in item.GetSourceControlFileList())
                        {
                            if (list.Contains(path))
                            {
                                continue;
                            }

                            list.Add(path);
                        }
                    }

                    result = list.Count;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return result;
        }

        /// <summary>
        /// Download TFS file into disk location
        /// </summary>
        /// <param name="serverNodePath">Item to be downloaded.</param>
        /// <param name="filePath">File download path.</param>
        public void DownloadFile(string serverNodePath, string filePath)
        {
            try
            {
                string message = string.Empty;
                // Connects anew on every call, so each file costs a fresh authentication round
                // trip. If connecting fails, nothing is written and no error reaches the caller.
                if (this.CheckConnection(out message))
                {
                    if (this.TFVCHttpClient == null)
                    {
                        this.SetVersionControlServer();
                    }
                    // Folders are skipped without error. Only files are written to disk.
                    TfvcItem item = TFVCHttpClient.GetItemAsync(serverNodePath, includeContent: false).Result;

                    if (!item.IsFolder)
                    {
                        // Download file
                        var content = TFVCHttpClient.GetItemContentAsync(serverNodePath, includeContent: true).Result;
                        using (content)
                        using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                        {
                            content.CopyTo(fs);
                            content.Close();
                        }

                    }
                }
            }

            catch (Exception ex)
            {
                // Failures are only traced. Callers such as Start cannot tell whether the file was
                // written.
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
