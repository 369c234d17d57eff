/*
 * Connects to an Azure DevOps Git repository and turns its contents at one branch into a tree of
 * VESourceControlItem nodes, or downloads file content from it. Every public operation first makes
 * sure the shared Client is set, calling CheckConnection lazily when it is null; the explore
 * methods skip this and expect an earlier call to have set it. Structure methods build a root
 * (project), repository and branch chain, then list items one level at a time, either eagerly
 * through recursion or on demand. Every remote call blocks on its task, and each method catches
 * every exception, logs it and returns null or nothing.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git {
    using Microsoft.TeamFoundation.SourceControl.WebApi;
    using Microsoft.VisualStudio.Services.Common;
    using Microsoft.VisualStudio.Services.WebApi;
    using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
    using Talmerex.VisualExpert.Engine.Tools;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;

    /// <summary>
    /// Azure DevOps flavour of VEGitProvider, bound to one repository id and one branch name given
    /// at construction; every content request reads the tip of that branch.
    /// </summary>
    public class VEAzureGitProvider : VEGitProvider {

        /// <summary>
        /// Git REST client shared by all methods; it stays null until a connection attempt
        /// authenticates, and only the two connection methods assign it.
        /// </summary>
        public GitHttpClient Client { get; private set; }

        /// <summary>
        /// Only stores the settings and makes no network call, so Client is still null after
        /// construction.
        /// </summary>
        public VEAzureGitProvider(VESourceControlConnection sourceControlConnection, string repositoryId, string branchName) {
            SourceControlConnection = sourceControlConnection;
            RepositoryId = repositoryId;
            BranchName = branchName;
        }

        #region [ Public Methods ]
        /// <summary>
        /// Returns true only when the server authenticates the credentials; message carries a
        /// readable outcome or the exception text. Any exception hands over to
        /// TryCheckConnectionWithProtocol, whose result and message replace those of this attempt.
        /// </summary>
        public override bool CheckConnection(out string message) {

            var result = false;
            try {
                string domain = string.Empty;
                string username = SourceControlConnection.UserName;
                if (SourceControlConnection.UserName != null && SourceControlConnection.UserName.Contains("\\")) {
                    var portions = SourceControlConnection.UserName.Split('\\');
                    domain = portions[0];
                    username = portions[1];
                }


                NetworkCredential networkCredential = null;
                // Windows authentication ignores the stored user name and password and uses the
                // process's current logon identity instead.
                if (SourceControlConnection.IsWindowsAuthentication) {
                    networkCredential = CredentialCache.DefaultNetworkCredentials;
                } else {
                    networkCredential = new NetworkCredential(username, SourceControlConnection.Password, domain);
                }


                // The same credential object is wrapped as a Windows credential or as basic
                // authentication, depending on the connection's authentication mode.
                var connection = new VssConnection(new Uri(SourceControlConnection.ServerURL), SourceControlConnection.IsWindowsAuthentication ? new VssCredentials(new WindowsCredential(networkCredential)) : (VssCredentials)new VssBasicCredential(networkCredential));
                // Blocks until the connection attempt has finished, so HasAuthenticated can be
                // read straight after it.
                connection.ConnectAsync().SyncResult();
                if (connection.HasAuthenticated) {
                    message = "Connection established successfully.";
                    // The client comes from the authenticated connection, so every later call
                    // reuses these credentials.
                    this.Client = connection.GetClient<GitHttpClient>();
                } else {
                    message = "Failed to established connection.";
                }
                result = connection.HasAuthenticated;
            } catch (Exception ex) {
                message = ex.Message;
                VETraceHelper.WriteException(ex);               
                //We try again with Specifics SecurityProtocol
                result = TryCheckConnectionWithProtocol(out message);//Try specific SecurityProtocol
            }

            return result;
        }


        /// <summary>
        /// Retries the connection after setting explicit security protocols.
        /// Used when the first connection attempt fails.
        /// </summary>
        public bool TryCheckConnectionWithProtocol(out string message) {
            // Builds the credentials in the same way as CheckConnection; the only difference is
            // the protocol setting made before connecting.
            try {
                string domain = string.Empty;
                string username = SourceControlConnection.UserName;
                if (SourceControlConnection.UserName != null && SourceControlConnection.UserName.Contains("\\")) {
                    var portions = SourceControlConnection.UserName.Split('\\');
                    domain = portions[0];
                    username = portions[1];
                }


                NetworkCredential networkCredential = null;
                if (SourceControlConnection.IsWindowsAuthentication) {
                    networkCredential = CredentialCache.DefaultNetworkCredentials;
                } else {
                    networkCredential = new NetworkCredential(username, SourceControlConnection.Password, domain);
                }

                // ServicePointManager.SecurityProtocol is process-wide, so from here on every
                // connection made by the process is limited to TLS 1.2 and 1.3, not just this one.
                System.Net.ServicePointManager.SecurityProtocol =  SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;

                var connection = new VssConnection(new Uri(SourceControlConnection.ServerURL), SourceControlConnection.IsWindowsAuthentication ? new VssCredentials(new WindowsCredential(networkCredential)) : (VssCredentials)new VssBasicCredential(networkCredential));
                connection.ConnectAsync().SyncResult();
                if (connection.HasAuthenticated) {
                    message = "Connection established successfully.";
                    this.Client = connection.GetClient<GitHttpClient>();
                } else {
                    message = "Failed to established connection.";
                }
                return connection.HasAuthenticated;
            } catch (Exception ex) {
                message = ex.Message;
                VETraceHelper.WriteException(ex);
                // No further retry: a failure here is final and returns false with the exception
                // text.
                return false;
            }
        }

        /// <summary>
        /// Returns the raw content stream of one file at the tip of the configured branch; the
        /// caller owns the stream and must dispose it. Returns null if any step throws.
        /// </summary>
        public override Stream DownloadItem(VESourceControlItem sourceControlItem) {
            try {
                // Lazy connect: a failed attempt is only logged, and the request below then runs
                // against whatever Client holds.
                if (Client == null) {
                    string msg;
                    if (!CheckConnection(out msg)) {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", msg);
                    }
                }


                // Selects content by branch name, so the result is always the latest commit on
                // BranchName rather than a fixed revision.
                var versionDesc = new GitVersionDescriptor()
                {
                    VersionType = GitVersionType.Branch,
                    Version = BranchName,
                };
                // .Result blocks; a failed request surfaces as an AggregateException, which the
                // catch below logs.
                return Client.GetItemContentAsync(RepositoryId, sourceControlItem.Path, versionDescriptor: versionDesc).Result;
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Writes one file's content to filePath at the branch tip. FileMode.Create truncates an
        /// existing file, and FileStream does not create missing folders, so the target directory
        /// must already exist.
        /// </summary>
        public override void DownloadItem(VESourceControlItem sourceControlItem, string filePath) {
            try {
                if (Client == null) {
                    string msg;
                    if (!CheckConnection(out msg)) {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", msg);
                    }
                }

                var versionDesc = new GitVersionDescriptor()
                {
                    VersionType = GitVersionType.Branch,
                    Version = BranchName,
                };
                // The two stacked using statements dispose the remote stream and the local file
                // stream in reverse order, even when copying fails.
                using (var stream = Client.GetItemContentAsync(RepositoryId, sourceControlItem.Path, versionDescriptor: versionDesc).Result)


                using (var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write)) {
                    stream.CopyTo(fileStream);
                    stream.Close();
                }
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Downloads every direct child of the item (not grandchildren) into folderPath and records
        /// each local path on the child. The try surrounds the whole loop, so the first failing
        /// child stops the remaining downloads.
        /// </summary>
        public override void DownloadFiles(VESourceControlItem sourceControlItem, string folderPath) {
            try {
                if (Client == null) {
                    string msg;
                    if (!CheckConnection(out msg)) {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", msg);
                    }
                }

                var versionDesc = new GitVersionDescriptor()
                {
                    VersionType = GitVersionType.Branch,
                    Version = BranchName,
                };
                foreach (var child in sourceControlItem.Children) {
                    // Plain string concatenation with no separator handling: folder "C:\out" and
                    // child path "/src/a.txt" give "C:\out/src/a.txt". Subfolders in that path
                    // must already exist.
                    var localAssoluteFile = folderPath + child.Path;
                    // LocalFileName is set before the download, so a child whose download fails
                    // still carries this path.
                    child.LocalFileName = localAssoluteFile;

                    using (var stream = Client.GetItemContentAsync(RepositoryId, child.Path, versionDescriptor: versionDesc).Result)


                    using (var fileStream = new FileStream(localAssoluteFile, FileMode.Create, FileAccess.Write)) {
                        stream.CopyTo(fileStream);
                        stream.Close();
                    }
                }
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }


        /// <summary>
        /// Builds the project, repository and branch chain plus only the first level under the
        /// branch root; folders are left unexpanded for ExploreOnDemand to fill later. Returns null
        /// on any failure, including a repository id or branch name that is not found.
        /// </summary>
        public override VESourceControlItem GetRepositoryStructureV2(VESourceControlConnection sourceControlConnection) {
            try {

                if (Client == null) {
                    string msg;
                    if (!CheckConnection(out msg)) {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", msg);
                    }
                }

                // Project name is the client's base address path with every slash removed: a local
                // path of "/Proj/" gives "Proj", and a nested path such as "/a/b/" gives "ab".
                var projectName = this.Client.BaseAddress.LocalPath.Replace("/", string.Empty);
                var root = new VESourceControlItem();
                root.Path = projectName;
                root.IsFolder = true;

                var repositories = Client.GetRepositoriesAsync(true).Result;
                // Matching uses Guid.ToString(), which gives lowercase hyphenated digits, so
                // RepositoryId must be in that form. Ids produced by GetAllRepositories use the
                // same conversion, so they match.
                var repository = repositories.FirstOrDefault(x => x.Id.ToString() == RepositoryId);

                // The repository node uses its name as both name and path; only the items under
                // the branch carry real repository paths.
                var repositoryItem = this.CreateSourceControlItem(root, repository.Name, repository.Name, true);

                var branches = Client.GetBranchesAsync(repository.Id).Result;
                // If no branch has this exact name, branch is null and the next line throws, which
                // ends in the catch and a null result.
                var branch = branches.FirstOrDefault(x => x.Name == BranchName);

                var branchItem = this.CreateSourceControlItem(repositoryItem, branch.Name, branch.Name, true);

                var versionDesc = new GitVersionDescriptor()
                {
                    VersionType = GitVersionType.Branch,
                    Version = branch.Name,
                };


                // A one-level listing of "/" also returns the root folder itself alongside its
                // direct children.
                var items = Client.GetItemsAsync(repository.Id, "/", VersionControlRecursionType.OneLevel, versionDescriptor: versionDesc).Result;
                foreach (GitItem item in items) {
                    if (string.IsNullOrEmpty(item.Path)) {
                        continue;
                    }

                    // Splitting "/" yields no segments, so the root's own entry is skipped here;
                    // "/src" yields one segment and is kept.
                    var depth = item.Path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    if (depth.Count() == 0) continue;
                    if (item.IsFolder) {
                        // Path.GetFileName takes the last segment, so "/src/lib" is named "lib"
                        // while the node keeps the full repository path.
                        var name = Path.GetFileName(item.Path);
                        this.CreateSourceControlItem(branchItem, name, item.Path, item.IsFolder);
                    } else {
                        var name = Path.GetFileName(item.Path);
                        this.CreateSourceControlItem(branchItem, name, item.Path, item.IsFolder);
                    }
                }

                return root;
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Adds the direct children of parentNode, whose Path must be a repository path. Client is
        /// used without a connection check, so an earlier call must have set it, or the call is
        /// logged and nothing is added. Children are appended without checking existing ones, so
        /// each call adds a fresh set.
        /// </summary>
        public override void ExploreOnDemand(VESourceControlItem parentNode) {
            try {

                var versionDesc = new GitVersionDescriptor()
                {
                    VersionType = GitVersionType.Branch,
                    Version = BranchName,
                };
                // Uses RepositoryId as given instead of a looked-up repository, scoped to the
                // parent's path at the branch tip.
                var items = Client.GetItemsAsync(RepositoryId, parentNode.Path, VersionControlRecursionType.OneLevel, versionDescriptor: versionDesc).Result;

                var node = parentNode;
                foreach (GitItem item in items) {
                    // The listing includes the scope folder itself; comparing paths drops it so a
                    // folder never becomes its own child.
                    if (item.Path == node.Path) {
                        continue;
                    }

                    if (item.IsFolder) {
                        var name = Path.GetFileName(item.Path);
                        this.CreateSourceControlItem(parentNode, name, item.Path, item.IsFolder);
                    } else {
                        var name = Path.GetFileName(item.Path);
                        this.CreateSourceControlItem(parentNode, name, item.Path, item.IsFolder);
                    }
                }
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Recursively fills the whole subtree under parentNode, one request per folder. Each
        /// recursive call has its own try, so a failure inside one subfolder stops only that
        /// subfolder while its siblings continue.
        /// </summary>
        public override void ExploreAllChild(VESourceControlItem parentNode) {
            try {

                var versionDesc = new GitVersionDescriptor()
                {
                    VersionType = GitVersionType.Branch,
                    Version = BranchName,
                };
                var items = Client.GetItemsAsync(RepositoryId, parentNode.Path, VersionControlRecursionType.OneLevel, versionDescriptor: versionDesc).Result;

                var node = parentNode;
                foreach (GitItem item in items) {
                    if (item.Path == node.Path) {
                        continue;
                    }

                    if (item.IsFolder) {
                        var name = Path.GetFileName(item.Path);
                        var subElt = this.CreateSourceControlItem(parentNode, name, item.Path, item.IsFolder);
                        // Depth-first: a folder's entire subtree is loaded before the next sibling
                        // is processed.
                        ExploreAllChild(subElt);
                    } else {
                        var name = Path.GetFileName(item.Path);
                        this.CreateSourceControlItem(parentNode, name, item.Path, item.IsFolder);
                    }
                }
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Same root, repository and branch chain as GetRepositoryStructureV2, but every folder is
        /// read recursively through ReadDirectory, giving the full tree in one call at the cost of
        /// one request per folder.
        /// </summary>
        public override VESourceControlItem GetRepositoryStructure(VESourceControlConnection sourceControlConnection) {
            try {

                if (Client == null) {
                    string msg;
                    if (!CheckConnection(out msg)) {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", msg);
                    }
                }

                var projectName = this.Client.BaseAddress.LocalPath.Replace("/", string.Empty);
                var root = new VESourceControlItem();
                root.Path = projectName;
                root.IsFolder = true;

                var repositories = Client.GetRepositoriesAsync(true).Result;
                var repository = repositories.FirstOrDefault(x => x.Id.ToString() == RepositoryId);

                var repositoryItem = this.CreateSourceControlItem(root, repository.Name, repository.Name, true);

                var branches = Client.GetBranchesAsync(repository.Id).Result;
                var branch = branches.FirstOrDefault(x => x.Name == BranchName);

                var branchItem = this.CreateSourceControlItem(repositoryItem, branch.Name, branch.Name, true);

                var versionDesc = new GitVersionDescriptor()
                {
                    VersionType = GitVersionType.Branch,
                    Version = branch.Name,
                };


                var items = Client.GetItemsAsync(repository.Id, "/", VersionControlRecursionType.OneLevel, versionDescriptor: versionDesc).Result;
                foreach (GitItem item in items) {
                    if (string.IsNullOrEmpty(item.Path)) {
                        continue;
                    }

                    var depth = item.Path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    if (depth.Count() == 0) continue;
                    if (item.IsFolder) {
                        // ReadDirectory creates the folder node itself, so no node is created here
                        // for folders.
                        ReadDirectory(item, versionDesc, branchItem);
                    } else {
                        var name = Path.GetFileName(item.Path);
                        this.CreateSourceControlItem(branchItem, name, item.Path, item.IsFolder);
                    }
                }

                return root;
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Describes one file or folder at the branch tip; returns null on failure or when
        /// connecting fails and the request then throws.
        /// </summary>
        public override VEGitSourceControlItem GetItem(string file) {
            try {
                if (Client == null) {
                    string msg;
                    if (!CheckConnection(out msg)) {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", msg);
                    }
                }



                var versionDesc = new GitVersionDescriptor()
                {
                    VersionType = GitVersionType.Branch,
                    Version = BranchName,
                };


                // A first request without content only finds out whether the path is a folder,
                // since folder content cannot be downloaded.
                var itemConfig = this.Client.GetItemAsync(RepositoryId, file, versionDescriptor: versionDesc,
                    recursionLevel: VersionControlRecursionType.None, latestProcessedChange: true, download: false, includeContent: false,
                    includeContentMetadata: false).Result;

                // Files are fetched a second time with content so Size can be taken from the
                // content length; folders keep a size of 0.
                if (!itemConfig.IsFolder) {
                    itemConfig = this.Client.GetItemAsync(RepositoryId, file, versionDescriptor: versionDesc,
                    recursionLevel: VersionControlRecursionType.None, latestProcessedChange: true, download: true, includeContent: true,
                    includeContentMetadata: true).Result;
                }

                return new VEGitSourceControlItem
                {
                    Path = itemConfig.Path,
                    Size = itemConfig.Content != null ? itemConfig.Content.Length : 0,
                    LastModification = itemConfig.LatestProcessedChange.Committer.Date,
                    IsFolder = itemConfig.IsFolder,
                    ID = itemConfig.ObjectId
                };
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Looks up a path with the list API and recursion None, so the result is the item itself;
        /// when nothing comes back, null is returned.
        /// </summary>
        public VEGitSourceControlItem GetFolderItem(string file) {
            try {
                if (Client == null) {
                    string msg;
                    if (!CheckConnection(out msg)) {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", msg);
                    }
                }


                var versionDesc = new GitVersionDescriptor()
                {
                    VersionType = GitVersionType.Branch,
                    Version = BranchName,
                };
                List<GitItem> gitItems = this.Client.GetItemsAsync(RepositoryId, file, VersionControlRecursionType.None,
                    latestProcessedChange: true, versionDescriptor: versionDesc).Result;
                // With recursion None the first entry is the requested item; an empty list yields
                // null and no item.
                var itemConfig = gitItems.FirstOrDefault();

                if (itemConfig != null) {
                    return new VEGitSourceControlItem
                    {
                        Path = itemConfig.Path,
                        Size = itemConfig.Content != null ? itemConfig.Content.Length : 0,
                        LastModification = itemConfig.LatestProcessedChange.Committer.Date,
                        IsFolder = itemConfig.IsFolder,
                        ID=itemConfig.ObjectId
                    };
                }
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Lists every repository visible to the connection as a flat list. Unlike the other
        /// methods it returns null straight away when the lazy connect fails.
        /// </summary>
        public override List<VEGitSourceControlItem> GetAllRepositories() {
            try {
                if (Client == null) {
                    string msg;
                    if (!CheckConnection(out msg)) {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", msg);
                        return null;
                    }
                }

                var repositories = Client.GetRepositoriesAsync(true).Result;
                var allRepositories = new List<VEGitSourceControlItem>();
                // Four arguments select the VEGitSourceControlItem overload, so each entry carries
                // the repository's Guid string as ID, ready for use as RepositoryId.
                repositories.ForEach(x => allRepositories.Add(CreateSourceControlItem(x.Name, x.Name, true, x.Id.ToString())));
                return allRepositories;

            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Lists branch names for the repository whose name equals repositoryItem.Name; a name that
        /// matches nothing makes repository null and the method returns null through the catch.
        /// </summary>
        public override List<VESourceControlItem> GetAllBranchesForRepository(VESourceControlItem repositoryItem) {
            try {
                if (Client == null) {
                    string msg;
                    if(!CheckConnection(out msg)) {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", msg);
                    }
                }

                var repositories = Client.GetRepositoriesAsync(true).Result;
                var repository = repositories.FirstOrDefault(x => x.Name == repositoryItem.Name);

                var branches = Client.GetBranchesAsync(repository.Id).Result;
                var allBranches = new List<VESourceControlItem>();
                // Three arguments bind to the overload without the optional id, so plain
                // VESourceControlItem nodes are created, with the branch name as both name and
                // path.
                branches.ForEach(x => allBranches.Add(CreateSourceControlItem(x.Name, x.Name, true)));
                return allBranches;
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Walks the whole branch like GetRepositoryStructure but returns only a flat list of files
        /// accepted by IsPBTargetOrProjectFile. The tree built under root is not returned; it only
        /// gives each match its parent chain.
        /// </summary>
        public override List<VESourceControlItem> GetPBTarget(VESourceControlConnection sourceControlConnection) {
            try {

                if (Client == null) {
                    string msg;
                    if (!CheckConnection(out msg)) {
                        VETraceHelper.Write("Failed to connect to Azure-Git Server. {0}", msg);
                    }
                }

                var result = new List<VESourceControlItem>();
                var projectName = this.Client.BaseAddress.LocalPath.Replace("/", string.Empty);
                var root = new VESourceControlItem();
                root.Path = projectName;
                root.IsFolder = true;

                var repositories = Client.GetRepositoriesAsync(true).Result;
                var repository = repositories.FirstOrDefault(x => x.Id.ToString() == RepositoryId);

                var repositoryItem = this.CreateSourceControlItem(root, repository.Name, repository.Name, true);

                var branches = Client.GetBranchesAsync(repository.Id).Result;
                var branch = branches.FirstOrDefault(x => x.Name == BranchName);

                var branchItem = this.CreateSourceControlItem(repositoryItem, branch.Name, branch.Name, true);

                var versionDesc = new GitVersionDescriptor()
                {
                    VersionType = GitVersionType.Branch,
                    Version = branch.Name,
                };


                var items = Client.GetItemsAsync(repository.Id, "/", VersionControlRecursionType.OneLevel, versionDescriptor: versionDesc).Result;
                foreach (GitItem item in items) {
                    if (string.IsNullOrEmpty(item.Path)) {
                        continue;
                    }

                    var depth = item.Path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    if (depth.Count() == 0) continue;
                    if (item.IsFolder) {
                        // The list overload of ReadDirectory gathers matches from every nested
                        // folder into the same result list.
                        ReadDirectory(item, versionDesc, branchItem,result);
                    } else {
                        var name = Path.GetFileName(item.Path);
                        // Files that fail the filter get no node at all, so the tree holds only
                        // folders and matching files.
                        if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(name)) {
                            result.Add(this.CreateSourceControlItem(branchItem, name, item.Path, item.IsFolder) );
                        }                        
                    }
                }

                return result;

            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }
        #endregion

        #region [Private Methods ]
        /// <summary>
        /// Creates a node for the folder under parentItem, then recursively adds its files and
        /// subfolders. Each level has its own try, so one failing folder leaves its siblings
        /// intact.
        /// </summary>
        private void ReadDirectory(GitItem directoryItem, GitVersionDescriptor versionDesc, VESourceControlItem parentItem) {
            try {
                var directoryName = Path.GetFileName(directoryItem.Path);
                var directorySourceItem = this.CreateSourceControlItem(parentItem, directoryName, directoryItem.Path, directoryItem.IsFolder);

                var items = Client.GetItemsAsync(RepositoryId, directoryItem.Path, VersionControlRecursionType.OneLevel, versionDescriptor: versionDesc).Result;
                foreach (GitItem item in items) {
                    // The one-level listing returns the folder itself too; matching ObjectId
                    // identifies and skips that entry, avoiding endless recursion into the same
                    // folder.
                    if (item.ObjectId == directoryItem.ObjectId) {
                        continue;
                    }

                    if (item.IsFolder) {
                        ReadDirectory(item, versionDesc, directorySourceItem);
                    } else {
                        var name = Path.GetFileName(item.Path);
                        this.CreateSourceControlItem(directorySourceItem, name, item.Path, item.IsFolder);
                    }
                }
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same walk as the other ReadDirectory, but only files accepted by IsPBTargetOrProjectFile
        /// get nodes, and each such node is also appended to tragetList. Every visited folder still
        /// gets a node, even when it holds no match.
        /// </summary>
        private void ReadDirectory(GitItem directoryItem, GitVersionDescriptor versionDesc, VESourceControlItem parentItem,List<VESourceControlItem> tragetList) {
            try {
                var directoryName = Path.GetFileName(directoryItem.Path);
                var directorySourceItem = this.CreateSourceControlItem(parentItem, directoryName, directoryItem.Path, directoryItem.IsFolder);

                var items = Client.GetItemsAsync(RepositoryId, directoryItem.Path, VersionControlRecursionType.OneLevel, versionDescriptor: versionDesc).Result;
                foreach (GitItem item in items) {
                    if (item.ObjectId == directoryItem.ObjectId) {
                        continue;
                    }

                    if (item.IsFolder) {
                        ReadDirectory(item, versionDesc, directorySourceItem,tragetList);
                    } else {
                        var name = Path.GetFileName(item.Path);
                        if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(name)) {
                            tragetList.Add(this.CreateSourceControlItem(directorySourceItem, name, item.Path, item.IsFolder));
                        }
                    }
                }
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Creates a node and appends it to the parent's Children, returning it so callers can hang
        /// further nodes beneath it.
        /// </summary>
        private VESourceControlItem CreateSourceControlItem(VESourceControlItem parentItem, string name, string path, bool isFolder) {

            // With three arguments this call binds to the VESourceControlItem overload; C# prefers
            // the overload that needs no default argument.
            var newItem = CreateSourceControlItem(name, path, isFolder);
            parentItem.Children.Add(newItem);

            return newItem;
        }

        private static VESourceControlItem CreateSourceControlItem(string name, string path, bool isFolder) {
            var sourceItem = new VESourceControlItem();
            sourceItem.IsFolder = isFolder;
            sourceItem.Path = path;
            sourceItem.Name = name;
            return sourceItem;
        }

        /// <summary>
        /// Git-specific variant that also stores an identifier; it is reached only by calls passing
        /// four arguments, since three-argument calls pick the overload above.
        /// </summary>
        private static VEGitSourceControlItem CreateSourceControlItem(string name, string path, bool isFolder,string id="") {
            var sourceItem = new VEGitSourceControlItem() ;
            sourceItem.IsFolder = isFolder;
            sourceItem.Path = path;
            sourceItem.Name = name;
            sourceItem.ID = id;
            return sourceItem;
        }
        #endregion
    }
}
