/*
 * Connects to a GitHub server through Octokit with the stored connection's credentials and shows
 * one repository (RepositoryId) on one branch (BranchName) as a tree of VESourceControlItem nodes,
 * and downloads its files. Most public methods call CheckConnection while Client is still null, so
 * the first such call creates the GitHubClient that every later call reuses. Tree builders list
 * folders with GetAllContentsByRef and build each file node through GetItem, which lists the
 * file's parent folder again. GetPBTarget and its ReadDirectory overload instead collect only
 * files accepted by IsPBTargetOrProjectFile into a flat list. Downloads resolve a path to a
 * RepositoryContent and fetch its DownloadUrl with a WebClient, and every method that calls the
 * server traces exceptions and returns null, false or nothing instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using System.IO;
using Octokit;
using System.Net.Http;
using System.Net;
using System.Reflection;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git
{
    /// <summary>
    /// RepositoryId is parsed with long.Parse for content and download calls and compared as a
    /// string with Repository.Id when looking up repositories, so it must hold the numeric
    /// repository id, not a name.
    /// </summary>
    public class VEGitHubProvider : VEGitProvider
    {
        /// <summary>
        /// The product name of the entry assembly, passed to Octokit as the ProductHeaderValue that
        /// fills the User-Agent header the GitHub API asks for. It is read once per process, when
        /// the type is first used.
        /// </summary>
        private static readonly string GitHubIdentity = Assembly.GetEntryAssembly().GetCustomAttribute<AssemblyProductAttribute>().Product;

        /// <summary>
        /// Null until CheckConnection or TryCheckConnectionWithProtocol runs; each attempt replaces
        /// it, and the other methods test it for null to decide whether to connect first.
        /// </summary>
        public GitHubClient Client { get; private set; }

        /// <summary>
        /// Set by GetRepositoryStructureV2 and SetRepositoryName; ExploreAllChild calls
        /// SetRepositoryName while it is still empty.
        /// </summary>
        public string RepositoryName { get; private set; }

        /// <summary>
        /// Only stores the settings; no request is made until a method needs Client.
        /// </summary>
        public VEGitHubProvider(VESourceControlConnection sourceControlConnection, string repositoryId, string branchName)
        {
            SourceControlConnection = sourceControlConnection;
            RepositoryId = repositoryId; 
            BranchName = branchName;
        }

        /// <summary>
        /// Builds a client from the connection settings and asks the API for the current user,
        /// blocking on .Result; a non-null user means success. On any exception it tries once more
        /// through TryCheckConnectionWithProtocol. On a double failure message holds the first
        /// error line followed by the second method's text; on a later success it holds only the
        /// success text.
        /// </summary>
        public override bool CheckConnection(out string message)
        {
            bool isConnected = default(bool);

            StringBuilder sb = new StringBuilder();
            try
            {
                var productInformation = new ProductHeaderValue(GitHubIdentity);

                string domain = string.Empty;
                string username = SourceControlConnection.UserName;

                if (SourceControlConnection.UserName != null && SourceControlConnection.UserName.Contains("\\"))
                {
                    string[] parts = SourceControlConnection.UserName.Split('\\');
                    domain = parts[0]; // Extract the domain  
                    username = parts[1]; // Extract the username  
                }

                NetworkCredential credentials = null;
                // With Windows authentication the process's default credentials are used, and
                // their UserName and Password are what reach the Basic credentials below.
                if (SourceControlConnection.IsWindowsAuthentication)
                {
                    credentials = CredentialCache.DefaultNetworkCredentials;
                }
                else
                {
                    credentials = new NetworkCredential(username, SourceControlConnection.Password, domain);
                }

                // Octokit Basic credentials; their Login later names the root node of every tree
                // built here.
                var credentialsUserPass = new Credentials(credentials.UserName, credentials.Password, AuthenticationType.Basic);
                Client = new GitHubClient(productInformation, new Uri(SourceControlConnection.ServerURL)) { Credentials = credentialsUserPass };

                // .Result waits for the call, so a failed request reaches the catch below, usually
                // wrapped in an AggregateException whose Message becomes the first error line.
                User user = Client.User.Current().Result;

                // The failure text is set first and replaced only when a user object comes back.
                message = sb.AppendLine("Authentication failed.").ToString();
                if (user != null)
                {
                    message = "Connection established successfully.";
                    isConnected = true;
                }
            }
            catch (Exception ex)
            {
                // The StringBuilder keeps this first error so the retry's text is appended after
                // it.
                message = sb.AppendLine(ex.Message).ToString();
                VETraceHelper.WriteException(ex);
                string firstFailMessage = string.Empty;
                isConnected = TryCheckConnectionWithProtocol(out firstFailMessage);
                if (!isConnected)
                {
                    message = sb.AppendLine(firstFailMessage).ToString();
                }
                else
                {
                    // After a successful retry the earlier error text is dropped.
                    message = firstFailMessage;
                }
            }

            return isConnected;
        }

        /// <summary>
        /// Same steps as CheckConnection, except that it sets the allowed TLS versions before
        /// creating the client and makes no further attempt; any exception yields false with the
        /// error text in message.
        /// </summary>
        public bool TryCheckConnectionWithProtocol(out string message)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                var productInformation = new ProductHeaderValue(GitHubIdentity);

                string domain = string.Empty;
                string username = SourceControlConnection.UserName;

                if (SourceControlConnection.UserName != null && SourceControlConnection.UserName.Contains("\\"))
                {
                    string[] parts = SourceControlConnection.UserName.Split('\\');
                    domain = parts[0]; // Extract the domain  
                    username = parts[1]; // Extract the username  
                }

                NetworkCredential credentials = null;
                if (SourceControlConnection.IsWindowsAuthentication)
                {
                    credentials = CredentialCache.DefaultNetworkCredentials;
                }
                else
                {
                    credentials = new NetworkCredential(username, SourceControlConnection.Password, domain);
                }

                var credentialsUserPass = new Credentials(credentials.UserName, credentials.Password, AuthenticationType.Basic);

                // ServicePointManager is static, so this replaces the allowed protocols for the
                // whole process, not only for this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12
                                    | SecurityProtocolType.Tls13;

                Client = new GitHubClient(productInformation, new Uri(SourceControlConnection.ServerURL)) { Credentials = credentialsUserPass };

                User user = Client.User.Current().Result;
                
                message = sb.AppendLine("Authentication failed.").ToString();
                if (user != null)
                {
                    message = "Connection established successfully.";
                    return true;
                }
            }
            catch (Exception ex)
            {
                message = sb.AppendLine(ex.Message).ToString();
                VETraceHelper.WriteException(ex);
            }

            return false;
        }

        /// <summary>
        /// Reads the whole file into memory and returns it as a MemoryStream positioned at 0, which
        /// the caller owns and must dispose. Any exception in the connection, lookup or download is
        /// traced and the method returns null.
        /// </summary>
        public override Stream DownloadItem(VESourceControlItem sourceControlItem)
        {
            string message;
            try
            {
                if (Client == null)
                {
                    // A failed connection is only traced here; the method goes on with the lookup.
                    if (!CheckConnection(out message))
                    {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}",message);
                    }
                }

                // A non-numeric RepositoryId throws FormatException here, which the catch below
                // traces.
                var repoId = long.Parse(RepositoryId);
                RepositoryContent fileContent = GetRepositoryContentItem(sourceControlItem.Path, repoId);
                var downloadUrl = fileContent.DownloadUrl;
                // The file is fetched from DownloadUrl with a separate WebClient, not through
                // Client.
                using (var client = new WebClient())
                {
                    var data = client.DownloadData(downloadUrl);
                    return new MemoryStream(data);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Same lookup as the stream overload but writes straight to filePath; failures are only
        /// traced, so the caller gets no signal that the file was not written.
        /// </summary>
        public override void DownloadItem(VESourceControlItem sourceControlItem, string filePath)
        {
            try
            {
                if (Client == null)
                {
                    string message;
                    if (!CheckConnection(out message))
                    {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", message);
                    }
                }

                var repoId = long.Parse(RepositoryId);
                RepositoryContent fileContent = GetRepositoryContentItem(sourceControlItem.Path, repoId);
                var downloadUrl = fileContent.DownloadUrl;
                using (var client = new WebClient())
                {
                    client.DownloadFile(downloadUrl, filePath);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Downloads only the direct file children of sourceControlItem; folder children are
        /// skipped, not descended into. The first exception ends the loop, so later children are
        /// not downloaded.
        /// </summary>
        public override void DownloadFiles(VESourceControlItem sourceControlItem, string folderPath)
        {
            try
            {
                if (Client == null)
                {
                    string message;
                    if (!CheckConnection(out message))
                    {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}",message);
                    }
                }

                foreach (var child in sourceControlItem.Children)
                {
                    if (!child.IsFolder)
                    {
                        // The repository path is appended as it is: folderPath "C:\work" and child
                        // path "src/app.pbt" give "C:\work\src/app.pbt".
                        var localFilePath = Path.Combine(folderPath, child.Path);
                        // LocalFileName is set before the download, so it is filled even when that
                        // download then fails.
                        child.LocalFileName = localFilePath;
                        var repoId = long.Parse(RepositoryId);
                        RepositoryContent fileContent = GetRepositoryContentItem(child.Path, repoId);                       
                        var downloadUrl = fileContent.DownloadUrl;
                        using (var client = new WebClient())
                        {
                            client.DownloadFile(downloadUrl,localFilePath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Builds a VEGitSourceControlItem from the content metadata of one path, using
        /// GetRepositoryContentItem and therefore one listing of the file's parent folder per call.
        /// Only Path, Size, LastModification and IsFolder are set; Name and ID stay at their
        /// defaults. It returns null when the path is not found or a call throws.
        /// </summary>
        public override VEGitSourceControlItem GetItem(string file)
        {
            try
            {
                if (Client == null)
                {
                    string message;
                    if (!CheckConnection(out message))
                    {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", message);
                    }
                }

                var repoId = long.Parse(RepositoryId);
                RepositoryContent item = GetRepositoryContentItem(file, repoId);

                if (item != null)
                {
                    // The date is not read from the content item; every item gets
                    // DateTime.MinValue.
                    var modificationDate = DateTime.MinValue;

                    VEGitSourceControlItem result = new VEGitSourceControlItem
                    {
                        Path = item.Path,
                        Size = item.Size,
                        LastModification = modificationDate,
                        IsFolder = item.Type == ContentType.Dir
                    };

                    return result;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Finds one entry by listing the folder that contains it and picking the entry whose Path
        /// equals file exactly. Returns null when no entry matches or any call throws.
        /// </summary>
        private RepositoryContent GetRepositoryContentItem(string file, long repositoryId)
        {
            string message;
            try
            {
                if (Client == null)
                {
                    if (!CheckConnection(out message))
                    {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", message);
                    }
                }
                RepositoryContent result = null;

                // Root-level files have no directory part, so they are looked up by listing the
                // branch root. Nested files list their parent folder on BranchName instead.
                string directory = System.IO.Path.GetDirectoryName(file);
                if (string.IsNullOrEmpty(directory))
                {
                    var rootItems = Client.Repository.Content.GetAllContentsByRef(repositoryId, BranchName).Result;
                    // The comparison is exact and case-sensitive, so file must be spelled as the
                    // API returns paths, with forward slashes.
                    result = rootItems.ToList().FirstOrDefault(x => x.Path == file);
                }
                else
                {
                    // Path.GetDirectoryName on Windows returns backslash separators. For
                    // "a/b/c.txt" it gives "a\b", which is turned back into "a/b" before it is sent.
                    var branchItems = Client.Repository.Content.GetAllContentsByRef(repositoryId, directory.Replace('\\', '/'), BranchName).Result;
                    result = branchItems.ToList().FirstOrDefault(x => x.Path == file);
                }
                return result;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Matches the configured id against the string form of each repository id among those the
        /// authenticated user can see. It makes no connection attempt itself, so Client must
        /// already be set.
        /// </summary>
        private void SetRepositoryName()
        {
            try
            {
                var temp = Client.Repository.GetAllForCurrent().Result;
                var repository = temp.FirstOrDefault(x => x.Id.ToString() == RepositoryId);
                RepositoryName = repository.Name;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Builds a shallow tree: root named after the login, then the repository, then the branch,
        /// then only the branch's top-level entries. Folder nodes are added empty for
        /// ExploreOnDemand to fill, while top-level files come from GetItem. It also sets
        /// RepositoryName.
        /// </summary>
        public override VESourceControlItem GetRepositoryStructureV2(VESourceControlConnection sourceControlConnection)
        {
            string message;
            try
            {
                if (Client == null)
                {

                    if (!CheckConnection(out message))
                    {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}",message);
                    }
                }
                IRepositoriesClient repositoryClient = Client.Repository;
                IRepositoryBranchesClient branchClient = repositoryClient.Branch;
                // Lists the repositories available to the authenticated user; the configured id is
                // then looked up in this list.
                var repositories = Client.Repository.GetAllForCurrent().Result;

                VESourceControlItem root = new VESourceControlItem();
                // Name and Path of the root are both the login of the stored credentials.
                root.Name = Client.Credentials.Login;
                root.Path = Client.Credentials.Login;
                root.IsFolder = true;

                var repoItem = repositories.FirstOrDefault(x => x.Id.ToString() == RepositoryId);

                VESourceControlItem nodeRepo = CreateSourceControlItem(root, repoItem.Name, repoItem.Name, true);
                RepositoryName = repoItem.Name;

                // All branches are fetched and the one named BranchName is picked by exact name;
                // its Name is the ref used for the listing below.
                var brachList = branchClient.GetAll(repoItem.Id).Result;

                var brachItem = brachList.FirstOrDefault(x => x.Name == BranchName);

                VESourceControlItem nodeBranch = CreateSourceControlItem(nodeRepo, brachItem.Name, brachItem.Name, true);

                // With only a ref and no path, this lists just the top level of the branch.
                IReadOnlyList<RepositoryContent> itemList = Client.Repository.Content.GetAllContentsByRef(repoItem.Id, brachItem.Name).Result;


                foreach (var item in itemList)
                {
                    if (item.Type == ContentType.Dir)
                    {
                        // Folder nodes get no children here; ExploreOnDemand fills them later by
                        // their Path.
                        CreateSourceControlItem(nodeBranch, item.Name, item.Path, true);
                    }
                    else if (item.Type == ContentType.File)
                    {
                        // Each file costs one more request through GetItem, which lists its parent
                        // folder again. A null from GetItem is not added.
                        var fileItem = GetItem(item.Path);
                        if (fileItem != null)
                        {
                            nodeBranch.Children.Add(fileItem);
                        }
                    }
                    else
                    {
                        VETraceHelper.Write(string.Format("Not Supported Type. Name: {0}, Type: {1}, Path:{2}", item.Name, item.Type, item.Path));
                    }
                }


                return root;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Adds one level of children under parentNode by listing its Path on BranchName; it does
        /// not connect first, so Client must already be set. It returns without a request when the
        /// node is null or has no Path.
        /// </summary>
        public override void ExploreOnDemand(VESourceControlItem parentNode)
        {
            try
            {
                if(parentNode == null || string.IsNullOrEmpty(parentNode.Path)) return;

                // Contents are requested by repository id on BranchName.
                IReadOnlyList<RepositoryContent> itemList = Client.Repository.Content.GetAllContentsByRef(long.Parse(RepositoryId), parentNode.Path, BranchName).Result;

                foreach (var item in itemList)
                {
                    // An entry whose Path equals the parent's, such as the single entry returned
                    // when parentNode.Path names a file, is skipped so a node is never added under
                    // itself.
                    if (item.Path == parentNode.Path)
                    {
                        continue;
                    }                    
                    else if (item.Type == ContentType.Dir)
                    {
                        CreateSourceControlItem(parentNode, item.Name, item.Path, true);
                    }
                    else if (item.Type == ContentType.File)
                    {
                        var fileItem = GetItem(item.Path);
                        if (fileItem != null)
                        {
                            parentNode.Children.Add(fileItem);
                        }
                    }
                    else
                    {
                        VETraceHelper.Write(string.Format("Not Supported Type. Name: {0}, Type: {1}, Path:{2}", item.Name, item.Type, item.Path));
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Depth-first walk that fills parentNode and every folder below it, with one request per
        /// folder plus one GetItem request per file. An exception in a subfolder's call is caught
        /// there, so its siblings are still read; an exception at this level stops the rest of this
        /// level.
        /// </summary>
        public override void ExploreAllChild(VESourceControlItem parentNode)
        {
            try
            {
                if(string.IsNullOrEmpty(parentNode.Path)) return;
                if (string.IsNullOrEmpty(RepositoryName))
                {
                    SetRepositoryName();
                }
                IReadOnlyList<RepositoryContent> itemList = Client.Repository.Content.GetAllContentsByRef(long.Parse(RepositoryId), parentNode.Path, BranchName).Result;

                foreach (var item in itemList)
                {
                    if (item.Path == parentNode.Path)
                    {
                        continue;
                    }
                    else if (item.Type == ContentType.Dir)
                    {
                        var child = CreateSourceControlItem(parentNode, item.Name, item.Path, true);
                        // Each folder node is filled before the next sibling entry is handled.
                        ExploreAllChild(child);
                    }
                    else if (item.Type == ContentType.File)
                    {
                        var fileItem = GetItem(item.Path);
                        if (fileItem != null)
                        {
                            parentNode.Children.Add(fileItem);
                        }
                    }
                    else
                    {
                        VETraceHelper.Write(string.Format("Not Supported Type. Name: {0}, Type: {1}, Path:{2}", item.Name, item.Type, item.Path));
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Builds the same root, repository and branch nodes as GetRepositoryStructureV2 but reads
        /// every folder at once through ReadDirectory, and it leaves RepositoryName unchanged.
        /// </summary>
        public override VESourceControlItem GetRepositoryStructure(VESourceControlConnection sourceControlConnection)
        {
            string message;
            try
            {
                if (Client == null)
                {

                    if (!CheckConnection(out message))
                    {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", message);
                    }
                }
                IRepositoriesClient repositoryClient = Client.Repository;
                IRepositoryBranchesClient branchClient = repositoryClient.Branch;
                var repositories = Client.Repository.GetAllForCurrent().Result;

                VESourceControlItem root = new VESourceControlItem();
                root.Name = Client.Credentials.Login;
                root.Path = Client.Credentials.Login;
                root.IsFolder = true;

                var repoItem = repositories.FirstOrDefault(x => x.Id.ToString() == RepositoryId);

                VESourceControlItem nodeRepo = CreateSourceControlItem(root, repoItem.Name, repoItem.Name, true);

                var brachList = branchClient.GetAll(repoItem.Id).Result;

                var brachItem = brachList.FirstOrDefault(x => x.Name == BranchName);

                VESourceControlItem nodeBranch = CreateSourceControlItem(nodeRepo, brachItem.Name, brachItem.Name, true);

                IReadOnlyList<RepositoryContent> itemList = Client.Repository.Content.GetAllContentsByRef(repoItem.Id, brachItem.Name).Result;

                foreach (var item in itemList)
                {
                    if (item.Type == ContentType.Dir)
                    {
                        // ReadDirectory itself creates this folder's node under the branch node
                        // and then fills it.
                        ReadDirectory(repoItem.Name, item, nodeBranch);
                    }
                    else if (item.Type == ContentType.File)
                    {
                        var fileItem = GetItem(item.Path);
                        if (fileItem != null)
                        {
                            nodeBranch.Children.Add(fileItem);
                        }
                    }
                    else
                    {
                        VETraceHelper.Write(string.Format("Not Supported Type. Name: {0}, Type: {1}, Path:{2}", item.Name, item.Type, item.Path));
                    }
                }


                return root;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Walks the whole branch but returns only the target and project files accepted by
        /// IsPBTargetOrProjectFile, as a flat list. The tree built under the local root is
        /// discarded, though each returned item stays attached to its folder node in it. Returns
        /// null when any exception reaches this level.
        /// </summary>
        public override List<VESourceControlItem> GetPBTarget(VESourceControlConnection sourceControlConnection)
        {
            try
            {
                string message;
                if (Client == null)
                {
                    if (!CheckConnection(out message))
                    {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", message);
                    }
                }
                List<VESourceControlItem> pbTargets = new List<VESourceControlItem>();

                IRepositoriesClient repositoryClient = Client.Repository;
                IRepositoryBranchesClient branchClient = repositoryClient.Branch;
                var repositories = Client.Repository.GetAllForCurrent().Result;

                VESourceControlItem root = new VESourceControlItem();                
                root.Name = Client.Credentials.Login;                
                root.IsFolder = true;

                var repoItem = repositories.FirstOrDefault(x => x.Id.ToString() == RepositoryId);

                VESourceControlItem nodeRepo = CreateSourceControlItem(root, repoItem.Name, repoItem.Name, true);

                var brachList = branchClient.GetAll(repoItem.Id).Result;

                var brachItem = brachList.FirstOrDefault(x => x.Name == BranchName);

                VESourceControlItem nodeBranch = CreateSourceControlItem(nodeRepo, brachItem.Name, brachItem.Name, true);

                IReadOnlyList<RepositoryContent> itemList = Client.Repository.Content.GetAllContentsByRef(repoItem.Id, brachItem.Name).Result;

                foreach (var item in itemList)
                {
                    if (item.Type == ContentType.Dir)
                    {
                        ReadDirectory(repoItem.Name, item, nodeBranch, pbTargets);
                    }                    
                    else if (item.Type == ContentType.File)
                    {
                        if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(item.Path))
                        {
                            // A matching file becomes a non-folder node whose Path is its
                            // repository path; it is added to the branch node and to the returned
                            // list.
                            pbTargets.Add(CreateSourceControlItem(nodeBranch, item.Name, item.Path, false));
                        }
                    }
                    else
                    {
                        VETraceHelper.Write(string.Format("Not Supported Type. Name: {0}, Type: {1}, Path:{2}", item.Name, item.Type, item.Path));
                    }
                }

                return pbTargets;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return default(List<VESourceControlItem>);
        }

        /// <summary>
        /// Returns one item per repository the authenticated user can see, with Name set to the
        /// repository name, Path empty and ID holding the numeric id as a string, the same form
        /// RepositoryId is compared against.
        /// </summary>
        public override List<VEGitSourceControlItem> GetAllRepositories()
        {
            try
            {
                string message;
                if (Client == null)
                {

                    if (!CheckConnection(out message))
                    {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", message);
                    }
                }
                var repositories = Client.Repository.GetAllForCurrent().Result.ToList();
                List<VEGitSourceControlItem> allRepositories = new List<VEGitSourceControlItem>();
                // Passing four arguments selects the overload that returns VEGitSourceControlItem
                // and sets ID.
                repositories.ForEach(x => allRepositories.Add(CreateSourceControlItem(x.Name, string.Empty, true, x.Id.ToString())));
                return allRepositories;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return default(List<VEGitSourceControlItem>);
        }

        /// <summary>
        /// Finds the repository by Name rather than by id, so when two visible repositories share a
        /// name the first one listed is used. Each branch becomes a folder item whose Name and Path
        /// are both the branch name.
        /// </summary>
        public override List<VESourceControlItem> GetAllBranchesForRepository(VESourceControlItem repositoryItem)
        {
            try
            {
                string message;
                if (Client == null)
                {

                    if (!CheckConnection(out message))
                    {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", message);
                    }
                }
                var repositories = Client.Repository.GetAllForCurrent().Result.ToList();
                var repository = repositories.FirstOrDefault(x => x.Name == repositoryItem.Name);
                var branches = Client.Repository.Branch.GetAll(repository.Id).Result.ToList();
                List<VESourceControlItem> allBranches = new List<VESourceControlItem>();
                // Both factory overloads can take three arguments; C# prefers the one that needs
                // no default for an omitted parameter, so these are plain VESourceControlItem
                // objects without ID.
                branches.ForEach(x => allBranches.Add(CreateSourceControlItem(x.Name, x.Name, true)));
                return allBranches;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return default(List<VESourceControlItem>);
        }

        /// <summary>
        /// Creates the node, appends it to parentItem's Children and returns it so callers can
        /// attach further nodes below it.
        /// </summary>
        private VESourceControlItem CreateSourceControlItem(VESourceControlItem parentItem, string name, string path, bool isFolder)
        {
            VESourceControlItem child = CreateSourceControlItem(name, path, isFolder);
            parentItem.Children.Add(child);
            return child;
        }

        /// <summary>
        /// Creates a node for directoryItem under parentItem, lists that folder on BranchName and
        /// recurses into every subfolder, adding files through GetItem. An exception inside one
        /// folder is caught there, leaving that node partly filled while its siblings are still
        /// read.
        /// </summary>
        private void ReadDirectory(string name, RepositoryContent directoryItem, VESourceControlItem parentItem)
        {
            try
            {
                VESourceControlItem item = CreateSourceControlItem(parentItem, directoryItem.Name, directoryItem.Path, true);

                IReadOnlyList<RepositoryContent> itemList = Client.Repository.Content.GetAllContentsByRef(long.Parse(RepositoryId), directoryItem.Path, BranchName).Result;

                foreach (var i in itemList)
                {
                    if (i.Type == ContentType.Dir)
                    {
                        ReadDirectory(name, i, item);

                    }
                    else if (i.Type == ContentType.File)
                    {
                        var fileItem = GetItem(i.Path);
                        if (fileItem != null)
                        {
                            item.Children.Add(fileItem);
                        }
                    }
                    else
                    {
                        VETraceHelper.Write(string.Format("Not Supported Type. Name: {0}, Type: {1}, Path:{2}", i.Name, i.Type, i.Path));
                    }
                }                
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same walk as the other ReadDirectory, but files are added only when
        /// IsPBTargetOrProjectFile accepts them, to both the tree and pbTargets. Folder nodes are
        /// still created for every folder, including ones with no matching files.
        /// </summary>
        private void ReadDirectory(string name, RepositoryContent directoryItem, VESourceControlItem parentItem, List<VESourceControlItem> pbTargets)
        {
            try
            {
                VESourceControlItem item = CreateSourceControlItem(parentItem, directoryItem.Name, directoryItem.Path, true);

                IReadOnlyList<RepositoryContent> itemList = Client.Repository.Content.GetAllContentsByRef(long.Parse(RepositoryId), directoryItem.Path, BranchName).Result;

                foreach (var i in itemList)
                {
                    if (i.Type == ContentType.Dir)
                    {
                        ReadDirectory(name, i, item, pbTargets);

                    }
                    else if (i.Type == ContentType.File)
                    {
                        if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(i.Path))
                        {
                            pbTargets.Add(CreateSourceControlItem(item, i.Name, i.Path, false));
                        }
                    }
                    else
                    {
                        VETraceHelper.Write(string.Format("Not Supported Type. Name: {0}, Type: {1}, Path:{2}", i.Name, i.Type, i.Path));
                    }
                }                
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Stores the downloadURL argument as Path; the callers here pass repository paths or names
        /// in it.
        /// </summary>
        private static VESourceControlItem CreateSourceControlItem(string name, string downloadURL, bool isFolder)
        {
            VESourceControlItem result = new VESourceControlItem();
            result.IsFolder = isFolder;
            result.Path = downloadURL;
            result.Name = name;
            return result;
        }

        /// <summary>
        /// ID is left empty unless a value is passed.
        /// </summary>
        private static VEGitSourceControlItem CreateSourceControlItem(string name, string downloadURL, bool isFolder, string id = "")
        {
            VEGitSourceControlItem result = new VEGitSourceControlItem();
            result.IsFolder = isFolder;
            result.Path = downloadURL;
            result.Name = name;
            result.ID = id;
            return result;
        }
    }
}
