/*
 * Represents a PowerBuilder target (.pbt) kept in one branch of an AWS CodeCommit repository as a
 * source code location. Start connects with the stored credentials, downloads the target file to a
 * temporary folder and parses its library list. It then fetches each library from the branch, as a
 * single file or as a whole folder tree, into SourceCodeStoragePath and registers it as source
 * code with control-path, size, date and encoding metadata. The shared Client is built by
 * CheckConnection, which most remote helpers call first while Client is null. Every request sends
 * BranchName as the commit specifier and RepositoryName as the repository.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Amazon;
using Amazon.CodeCommit;
using Amazon.Runtime;
using Amazon.CodeCommit.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.CodeCommit;
using Talmerex.VisualExpert.Engine.Tools;
using VEFileSystemHelper = Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper;
using System.Runtime.Serialization;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder
{
    /// <summary>
    /// Persisted both through protobuf (members 1 to 5) and through ISerializable. Client and
    /// IsAmazonCodeCommitConnected are excluded from both, so after loading an instance has no
    /// client, and the first remote call has to build one.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VESourceCodeLocationCodeCommitPBTarget : VESourceCodeLocationBase, ISerializable
    {
        /// <summary>
        /// Name of the branch in code commit
        /// </summary>
        private string branchName;

        /// <summary>
        /// Name of the repository in code commit
        /// </summary>
        private string repositoryName;

        #region attributes

        /// <summary>
        /// Gets or sets the name of the pb target.
        /// </summary>
        /// <value>The name of the pb target.</value>
        [ProtoMember(1)]
        public string PbTargetName
        {
            // Set once in the constructor from the target path's file name without extension; for
            // "/app/src/sales.pbt" it is "sales". It is also the default name.
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the pb target path.
        /// </summary>
        /// <value>The pb target path.</value>
        [ProtoMember(2)]
        public string PbTargetCodeCommitPath
        {
            // Repository path of the .pbt file. Start and GetTotalNumberOfComponents read the
            // library list from it, and its string hash is the unique hash code.
            get;
            private set;
        }

        /// <summary>
        /// Name of the repository.
        /// </summary>
        [ProtoMember(3)]
        public string RepositoryName
        {
            get
            {
                // Sent as RepositoryName on every GetFile and GetFolder request.
                return this.repositoryName;
            }
            set
            {
                this.repositoryName = value;
            }
        }

        /// <summary>
        /// Name of the remote branch
        /// </summary>
        [ProtoMember(4)]
        public string BranchName
        {
            get
            {
                // Sent as CommitSpecifier on every file and folder request, so the content read is
                // whatever the branch holds at the time of the call.
                return this.branchName;
            }
            set
            {
                this.branchName = value;
            }
        }

        /// <summary>
        /// Source control connection
        /// </summary>
        [ProtoMember(5)]
        public VESourceControlConnection SourceControlConnection
        {
            // Supplies the user name and password used as the AWS key pair, the service URL and
            // the region display name that CheckConnection matches.
            get;
            private set;
        }

        /// <summary>
        /// Source Control Server.
        /// </summary>
        [ProtoIgnore]
        public AmazonCodeCommitClient Client { get; set; }

        /// <summary>
        /// <see cref="VESourceCodeLocationBase"/>
        /// </summary>
        [ProtoIgnore]
        public override string Description
        {
            // Shows the repository path of the target, not a local path.
            get { return $"AWS CodeCommit PB Target - {this.PbTargetCodeCommitPath}"; }
        }

        /// <summary>
        /// true if connected to source control.
        /// </summary>
        [ProtoIgnore]
        public bool IsAmazonCodeCommitConnected { get; set; }

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VESourceCodeLocationCodeCommitPBTarget"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="targetFile">The pb target (*.pbt) path.</param>
        /// <param name="sourceControlConnection"></param>
        /// <param name="repositoryName"></param>
        /// <param name="branchName"></param>
        public VESourceCodeLocationCodeCommitPBTarget(string name, string targetFile, VESourceControlConnection sourceControlConnection, string repositoryName, string branchName)
            : base(VESourceCodeLocationPBTarget.GetSourceType(targetFile), VELanguage.PowerBuilder)
        {
            // Client stays null here, and the first remote call creates it through
            // CheckConnection.
            this.Name = name;
            this.PbTargetCodeCommitPath = targetFile;
            this.SourceControlConnection = sourceControlConnection;
            this.PbTargetName = Path.GetFileNameWithoutExtension(this.PbTargetCodeCommitPath);
            this.RepositoryName = repositoryName;
            this.BranchName = branchName;
        }

        /// <summary>
        /// Constructor for Serialization
        /// </summary>
        protected VESourceCodeLocationCodeCommitPBTarget()
            : base()
        {
            // Do nothing
        }

        /// <summary>
        /// Reads values in the order they are written by GetObjectData, under the same nameof keys.
        /// A failure is only logged, so every value after the failing one stays null.
        /// </summary>
        public VESourceCodeLocationCodeCommitPBTarget(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            try
            {
                this.PbTargetName = info.GetString(nameof(this.PbTargetName));
                this.PbTargetCodeCommitPath = info.GetString(nameof(this.PbTargetCodeCommitPath));
                this.RepositoryName = info.GetString(nameof(this.RepositoryName));
                this.BranchName = info.GetString(nameof(this.BranchName));
                this.SourceControlConnection = (VESourceControlConnection)info.GetValue(nameof(this.SourceControlConnection), typeof(VESourceControlConnection));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion

        /// <summary>
        /// When overridden in a derived class, sets the SerializationInfo with information about the exception.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        public  void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data goes first. The keys written here must match those read in the
            // serialization constructor.
            base.GetObjectData(info, context);
            info.AddValue(nameof(this.PbTargetName), this.PbTargetName);
            info.AddValue(nameof(this.PbTargetCodeCommitPath), this.PbTargetCodeCommitPath);
            info.AddValue(nameof(this.RepositoryName), this.RepositoryName);
            info.AddValue(nameof(this.BranchName), this.BranchName);
            info.AddValue(nameof(this.SourceControlConnection), this.SourceControlConnection);
        }

        #region UI Methods

        /// <summary>
        /// Check connection to AWS CodeCommit
        /// </summary>
        /// <param name="message"></param>
        public bool CheckConnection(out string message)
        {
            // Each call builds a new client and replaces the previous one, even when the probe
            // that follows fails.
            try
            {
                bool isOk = false;
                message = string.Empty;
                var remoteBranchName = string.Empty;
                var credentialsKey = this.SourceControlConnection.UserName;
                // The connection's user name and password act as the access key and the secret
                // key.
                var remoteBasicCredentials = new BasicAWSCredentials(this.SourceControlConnection.UserName, this.SourceControlConnection.Password);
                // The region is matched on its display name. If no region's DisplayName equals the
                // configured text, RegionEndpoint stays null.
                var remoteRegionEndpoint = RegionEndpoint.EnumerableAllRegions.FirstOrDefault((RegionEndpoint x) => x.DisplayName == this.SourceControlConnection.AWS_RegionEndpoint);
                var remoteClientConfig= new AmazonCodeCommitConfig
                {
                    ServiceURL = this.SourceControlConnection.ServerURL,
                    RegionEndpoint = remoteRegionEndpoint
                };

                this.Client = new AmazonCodeCommitClient(remoteBasicCredentials, remoteClientConfig);

                var request = new ListRepositoriesRequest();
                // Listing repositories serves as the probe: an answer means the endpoint and keys
                // were accepted.
                var response = this.Client.ListRepositories(request);

                // A successful connection is either an OK status or at least one repository
                // returned.
                if (response.HttpStatusCode == HttpStatusCode.OK || response.Repositories.Count > 0)
                {
                    message = "Connection established successfully.";
                    isOk = true;
                }
                else
                {
                    message = "Failed to established connection with AWS CodeCommit Server.";
                    isOk = false;
                }

                // Recorded so callers can read the last probe result without another remote call.
                this.IsAmazonCodeCommitConnected = isOk;

                return isOk;
            }
            catch (Exception ex)
            {
                // On any exception the message joins the outer and inner messages. When there is
                // no inner exception, only the outer message and a newline remain.
                VETraceHelper.Write("Failed to connect to AWS CodeCommit Server.");
                VETraceHelper.WriteException(ex);
                VETraceHelper.WriteException(ex.InnerException);
                message = ex.Message + Environment.NewLine + ex.InnerException?.Message;
                this.IsAmazonCodeCommitConnected = false;
            }

            return false;
        }

        /// <summary>
        /// When overridden in a derived class, gets the default name used as default name for the destination file for instance.
        /// </summary>
        /// <returns>The default name.</returns>
        public override string GetDefaultName()
        {
            // The target name, for example "sales" for "/app/src/sales.pbt".
            return this.PbTargetName;
        }

        /// <summary>
        /// When overridden in a derived class, gets the status of the performance monitoring for this application.
        /// </summary>
        /// <returns>The performance status.</returns>
        public override VEPerformanceStatus GetPerformanceStatus()
        {
            // Matches SetPerformance, which always throws for this location.
            return VEPerformanceStatus.NotSupported;
        }

        /// <summary>
        /// Gets the hash.
        /// </summary>
        /// <returns></returns>
        public override int GetUniqueHashCode()
        {
            // Depends only on the target path, so two locations with the same path in different
            // repositories or branches hash alike.
            return this.PbTargetCodeCommitPath.GetHashCode();
        }

        /// <summary>
        /// Allows to insert informations about the current application inside the Repository . Usually used while Import phase in each derived class .
        /// </summary>
        /// <returns></returns>
        public override VEParserItemBase GetVEItemApplicationV2()
        {
            // Describes the application itself. ParserId joins PreTagSource, "PBTarget_" and the
            // Id, which ties the item to this location.
            VEItemRecorder item = new VEItemRecorder
            {
                Name = this.Name,
                Type = VEItemType.URL,
                DisplayIcon = VEDisplayIconType.Web,
                ParserId = PreTagSource + "PBTarget_" + this.Id,
                ApplicationId = this.Id,
                Description = this.PbTargetCodeCommitPath,
            };

            // Keeps the repository path of the target so the application can be traced back to
            // CodeCommit.
            item.Attributes.Add(new VEAttributeRecorder
            {
                AttributeType = VEAttributeType.SourceControlFullPath,
                Value = this.PbTargetCodeCommitPath,
            });

            // Stores the location's Version as text.
            item.Attributes.Add(new VEAttributeRecorder
            {
                AttributeType = VEAttributeType.Version,
                Value = this.Version.ToString(),
            });

            return item;
        }

        /// <summary>
        /// Initializes the analysis. (called from the <c>VEAnalyzerDocument</c>)
        /// </summary>
        /// <param name="analysis">The analysis.</param>
        public override void InitAnalysis(AnalyzeSetup analysis)
        {
           // Do nothing
        }

        /// <summary>
        /// Set the performance on the application
        /// </summary>
        /// <param name="isActived">If set to <c>true</c> the performance is activated; otherwise <c>false</c>.</param>
        public override void SetPerformance(bool isActived)
        {
            // Always throws; no performance monitoring path exists for this location.
            throw new InvalidOperationException("The monitoring performance isn't support for Powerbuilder inside AWS CodeCommit .");
        }

        /// <summary>
        /// Gets the list of libraries declared in the pb target stored in AWS CodeCommit.
        /// </summary>
        /// <param name="sourcecontrollocation">The pb target path in the repository.</param>
        /// <returns>List of library paths</returns>
        public List<string> GetPblList(string sourcecontrollocation)
        {
            // Returns the libraries listed in the target as repository paths using forward
            // slashes. An empty list is returned when the target is not found or any step throws.
            List<string> pblList = new List<string>();
            try
            {
                // The target's folder is passed to the parser as the base folder of the library
                // entries.
                string targetFolder = Path.GetDirectoryName(sourcecontrollocation);
                VECodeCommitSourceControlItem targetItem = GetItem(sourcecontrollocation);
                if (targetItem != null)
                {
                    // A GUID subfolder gives each call its own copy of the target, so concurrent
                    // or repeated calls do not overwrite one another.
                    string tempFolder = Path.Combine(VEFileSystemHelper.GetTempFolder(), Guid.NewGuid().ToString());
                    VEFileSystemHelper.CreateFolder(tempFolder);
                    string targetName = targetItem.Name;
                    string localTargetFile = Path.Combine(tempFolder, targetName);
                    DownloadItem(targetItem, localTargetFile);

                    string warning;
                    // Parsing is delegated to the local-file PowerBuilder reader, which also
                    // reports problems in the target through warning.
                    List<string> libraries = VESourceCodeLocationPBTarget.GetPblList(localTargetFile, out warning, targetFolder);
                    // A parser warning becomes an important progress entry, so it reaches the user
                    // while the library list is still returned.
                    if (!string.IsNullOrEmpty(warning))
                    {
                        this.Infos.Add(new VEProgressInformation
                        {
                            Message = warning,
                            Title = warning,
                            IsImportant = true,
                            Status = TraceLevel.Warning
                        });
                    }

                    foreach (string library in libraries)
                    {
                        // Backslashes become forward slashes to match CodeCommit paths;
                        // "\app\lib\common.pbl" becomes "/app/lib/common.pbl".
                        pblList.Add(library.Replace("\\", "/"));
                    }

                    // Removing the temporary folder is best effort, and a failure here does not
                    // discard the parsed list.
                    try
                    {
                        VEFileSystemHelper.DeleteFolder(tempFolder, true);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return pblList;
        }

        /// <summary>
        /// Executes this instance.
        /// </summary>
        public override void Start()
        {
            // For each library in the target, fetches a file or folder from the branch into
            // SourceCodeStoragePath and registers it. Any exception, cancellation included, is
            // logged, and Start returns without processing performance files.
            try
            {
                string remoteStatus = string.Empty;
                // The result is ignored. The point is a fresh Client; when it fails, the later
                // lookups return null and entries are skipped.
                CheckConnection(out remoteStatus);

                List<string> listOfPbTarget = this.GetPblList(this.PbTargetCodeCommitPath);
                // The total includes duplicate entries. ExtractPosition is raised before the
                // duplicate check, so progress still reaches the total.
                this.ExtractTotal += listOfPbTarget.Count;

                List<string> alreadyTreated = new List<string>();
                foreach (string pbTargetDefinition in listOfPbTarget)
                {
                    // Checked once per library. If it throws, the outer catch ends the whole run.
                    this.ThrowIfCancellationRequested();
                    this.ExtractPosition++;

                    // A library listed twice in the target is fetched and registered only once.
                    if (alreadyTreated.Contains(pbTargetDefinition))
                    {
                        continue;
                    }
                    alreadyTreated.Add(pbTargetDefinition);

                    // Each branch below also assigns PBL, so every entry is recorded with the PBL
                    // storage type.
                    VEStorageType storageType = VEStorageType.PBL;
                    string fileExt = Path.GetExtension(pbTargetDefinition);
                    if (fileExt.ToUpperInvariant().EndsWith("PBL"))
                    {
                        storageType = VEStorageType.PBL;
                    }

                    if (this.VELanguage == VELanguage.PowerBuilder)
                    {
                        if (PBReader.PBReader.IsPowerBuilderComponent(fileExt))
                        {
                            storageType = VEStorageType.PBL;
                        }
                    }

                    // Holds the path that was actually found, which becomes the local root for
                    // folders.
                    var targetDefinitionForExtractor = pbTargetDefinition;

                    /// CodeCommit Serivce files path preceeded by Slash '/'
                    /// e.g PBL file path . /mvcmok/src/mvcmok.pbl

                    /// If No Extension attached e.g list.pbd-PB10 , update retrieved pb target entry to extract necessary final attribute assembly, compile group

                    VECodeCommitSourceControlItem item = GetItem(pbTargetDefinition);
                    // When neither a file nor a folder exists at the listed path, the path is
                    // retried without its extension. For example, "/app/lib/list.pbd" is retried
                    // as "/app/lib/list", a folder of exported sources. The entry is skipped if
                    // that also fails.
                    if (item == null)
                    {
                        string processedTargetDefinition = pbTargetDefinition.Replace(fileExt, string.Empty);
                        item = GetItem(processedTargetDefinition);
                        targetDefinitionForExtractor = processedTargetDefinition;

                        if (item == null)
                            continue;
                    }

                    // A folder is a library stored as exported source files and needs its tree
                    // loaded before download. ExploreAllChild relies on the Client set up at the
                    // start of Start.
                    if (item.IsFolder)
                    {
                        /// Create files inside directory . All relative
                        /// Explore all Child nodes . Load all files
                        /// 
                        ExploreAllChild(item);

                        // A null result means the path would resolve outside the storage folder,
                        // for example through "..", and the entry is skipped.
                        var rootDirectoryPath = GetLocalPath(this.SourceCodeStoragePath, targetDefinitionForExtractor);
                        if (rootDirectoryPath == null)
                        {
                            VETraceHelper.Write("Library path is outside of the source code storage folder: {0}", pbTargetDefinition);
                            continue;
                        }

                        // A failure to create the folder is only logged. The download below then
                        // fails per file and is logged as well.
                        if (!Directory.Exists(rootDirectoryPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(rootDirectoryPath);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }

                        // Each file is written under the storage folder by its own repository
                        // path, so the tree mirrors the repository.
                        this.DownloadFiles(item, this.SourceCodeStoragePath);

                        // The library folder is wrapped as a FileInfo so it can be registered like
                        // a file source.
                        VESourceCode source = this.CreateSourceCode(new FileInfo(rootDirectoryPath), (VEDBGenericObject)null);
                        source.StorageTypeId = (int)storageType;
                        source.Description = $"From AWS CodeCommit Server Path:{pbTargetDefinition}";
                        // The default DateTime (year 1) means no date is known, and the creation
                        // date is then left as it is.
                        if (item.LastModification != new DateTime(1, 1, 1, 0, 0, 0)) {
                            source.CreateDate = item.LastModification  ;
                        }

                        // The first file in the top folder is only sampled when no Encoding is
                        // set. It is null if the folder has no direct files, and sampling is then
                        // skipped.
                        FileInfo filePath = new DirectoryInfo(rootDirectoryPath).EnumerateFiles().FirstOrDefault();
                        Encoding encoding = Encoding ;
                        if (encoding == null && filePath != null) {
                            using (StreamReader sr = new StreamReader(filePath.FullName)) {
                                sr.Peek();
                                encoding = sr.CurrentEncoding;
                            }
                        }
                        // The code page is stored only when an encoding was configured or sampled.
                        if (encoding != null) source.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);

                        source.SetMetadata(VEAttributeType.SourceControlFullPath, item.Path);
                        source.SetMetadata(VEAttributeType.SourceControlLocalPath, rootDirectoryPath);
                        source.SetMetadata(VEAttributeType.FileName, Path.GetFileName(item.Path));
                        // For a folder this is the ContentLength of the GetFolder response, not
                        // the sum of its file sizes.
                        source.SetMetadata(VEAttributeType.Size, item.Size);
                        source.SetMetadata(VEAttributeType.ModificationDate, item.LastModification);
                        // Only folder libraries are marked as extracted code. Single files keep
                        // the type that CreateSourceCode gave them.
                        source.Type = SourceCodeType.PBLExtractedCode;
                        this.AddSourceCode(source);
                    }
                    else
                    {
                        ///Generate folder structure first then download file
                        ///
                        string fileName = GetLocalPath(this.SourceCodeStoragePath, pbTargetDefinition);
                        // Same path guard as for folders. Entries that would escape the storage
                        // folder are skipped.
                        if (fileName == null)
                        {
                            VETraceHelper.Write("Library path is outside of the source code storage folder: {0}", pbTargetDefinition);
                            continue;
                        }

                        // The parent folders are created first because the download opens the file
                        // directly.
                        string folderName = Path.GetDirectoryName(fileName);
                        if (!Directory.Exists(folderName))
                        {
                            try
                            {
                                Directory.CreateDirectory(folderName);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                        // DownloadItem only logs its own failures, so the existence check below is
                        // the real success test.
                        this.DownloadItem(item, fileName);
                        if (!System.IO.File.Exists(fileName))
                        {
                            continue;
                        }

                        VESourceCode source = this.CreateSourceCode(new FileInfo(fileName), (VEDBGenericObject)null);
                        source.StorageTypeId = (int)storageType;
                        source.Description = $"From AWS CodeCommit Server Path:{pbTargetDefinition}";
                        if (item.LastModification != new DateTime(1, 1, 1, 0, 0, 0)) {
                            source.CreateDate = item.LastModification  ;
                        }

                        // With no configured encoding, the file is sampled. Peek forces the first
                        // read so StreamReader can detect a byte order mark and update
                        // CurrentEncoding; a file without one reports the reader's UTF-8 default.
                        Encoding encoding = Encoding ;
                        if (encoding == null) {
                            Stream audit= new FileStream(fileName, FileMode.Open);
                            using (StreamReader sr = new StreamReader(audit)) {
                                sr.Peek();
                                encoding = sr.CurrentEncoding;
                            }
                        }
                        if (encoding != null) source.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);

                        source.SetMetadata(VEAttributeType.SourceControlFullPath, item.Path);
                        source.SetMetadata(VEAttributeType.SourceControlLocalPath, fileName);
                        source.SetMetadata(VEAttributeType.FileName, Path.GetFileName(item.Path));
                        source.SetMetadata(VEAttributeType.Size, item.Size);
                        source.SetMetadata(VEAttributeType.ModificationDate, item.LastModification);
                        this.AddSourceCode(source);
                    }
                }

               // Runs once after all libraries are registered.
               this.ProcessPBPerformanceFiles();
            }
            catch (Exception ex)
            {
                // Failures are logged, not rethrown, so callers see Start return normally with
                // whatever was registered.
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Create connection with AWS CodeCommit  server to load repositories list
        /// </summary>
        /// <returns>List of repositories</returns>
        public List<VESourceControlItem> GetRepositoriesCollection()
        {
            // Returns the account's repositories as folder items, or null on any failure,
            // including a client that could not be built.
            try
            {
                if (this.Client == null)
                {
                    if (!CheckConnection(out string message))
                        VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
                }

                var request = new ListRepositoriesRequest();
                var response = this.Client.ListRepositories(request);

                List<VESourceControlItem> allRepositories = new List<VESourceControlItem>();
                // Name and path are both the repository name, which GetRepository later compares
                // with RepositoryName.
                response.Repositories.ForEach(x => allRepositories.Add(CreateSourceControlItem(x.RepositoryName, x.RepositoryName, true)));

                return allRepositories;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Gets the branches.
        /// </summary>
        /// <param name="repositoryItem"></param>
        ///  <returns>List of branches</returns>
        public List<VESourceControlItem> GetBranchesCollection(VESourceControlItem repositoryItem)
        {
            // Repositories are listed again to find the one named like repositoryItem. An unknown
            // name or a null repositoryItem throws inside the try, and null is returned.
            try
            {
                if (this.Client == null)
                {
                    if (!CheckConnection(out string message))
                        VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
                }

                var request = new ListRepositoriesRequest();
                var response = this.Client.ListRepositories(request);
                var repository = response.Repositories.FirstOrDefault(x => x.RepositoryName == repositoryItem.Name);
                var ListBranchReq = new ListBranchesRequest
                {
                    RepositoryName = repository.RepositoryName
                };

                var branchResponse = this.Client.ListBranches(ListBranchReq);
                List<VESourceControlItem> allBranches = new List<VESourceControlItem>();
                // Each branch name becomes a folder item whose name and path are the branch name.
                branchResponse.Branches.ForEach(x => allBranches.Add(CreateSourceControlItem(x, x, true)));

                return allBranches;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Gets the source control repository.
        /// </summary>
        /// <returns></returns>
        public VESourceControlItem GetRepository()
        {
            try
            {
                // If the collection is null, FirstOrDefault throws, and the catch turns that into
                // null.
                return this.GetRepositoriesCollection().FirstOrDefault(x => x.Name == this.RepositoryName);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Gets the source control branch.
        /// </summary>
        /// <returns></returns>
        public VESourceControlItem GetBranch()
        {
            try
            {
                // A missing repository makes GetBranchesCollection return null, and the lookup
                // then ends in the catch, returning null.
                var rep = this.GetRepository();
                return this.GetBranchesCollection(rep).FirstOrDefault(x => x.Name == this.BranchName);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Gets the item.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        public VECodeCommitSourceControlItem GetItem(string filePath)
        {
            // The path is tried as a file first and then as a folder. It returns null when neither
            // request succeeds or the client cannot be created.
            try
            {
                if (this.Client == null)
                {
                    if (!CheckConnection(out string message))
                        VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
                }

                VECodeCommitSourceControlItem sourceControlItem = null;
                bool isFolder = false;
                try
                {
                    var request = new GetFileRequest { CommitSpecifier = this.BranchName, FilePath = filePath, RepositoryName = this.RepositoryName };
                    var response = this.Client.GetFile(request);
                    // A file's size comes from the GetFile response, and the content is fetched
                    // again later to be written.
                    sourceControlItem = new VECodeCommitSourceControlItem() { Path = response.FilePath, Size = response.FileSize, IsFolder = false };
                }
                catch (Exception)
                {
                    // Any GetFile failure is taken to mean a folder, not only a missing file.
                    isFolder = true;
                }

                if (isFolder)
                {
                    var request = new GetFolderRequest { CommitSpecifier = this.BranchName, FolderPath = filePath, RepositoryName = this.RepositoryName };
                    var response = this.Client.GetFolder(request);
                    // When GetFolder also fails, the outer catch returns null.
                    sourceControlItem = new VECodeCommitSourceControlItem() { Path = response.FolderPath, Size = response.ContentLength, IsFolder = true };
                }

                return sourceControlItem;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Gets the total number of components.
        /// </summary>
        /// <returns></returns>
        public override long GetTotalNumberOfComponents()
        {
            // Counts source components across the target's libraries. It returns 0 when the
            // connection fails, because the exception thrown below is caught here.
            int objectCount = 0;
            try
            {
                string message = string.Empty;
                // Unlike Start, a failed connection stops the count immediately.
                if(!this.CheckConnection(out message))
                {
                    throw new InvalidOperationException(message);
                }

                List<string> alreadyTreated = new List<string>();
                List<string> listOfPbTarget = this.GetPblList(this.PbTargetCodeCommitPath);
                foreach (string pbTargetEntry in listOfPbTarget)
                {
                    if (alreadyTreated.Contains(pbTargetEntry))
                    {
                        continue;
                    }
                    alreadyTreated.Add(pbTargetEntry);

                    string fileExt = Path.GetExtension(pbTargetEntry);
                    // Stripped path used as the fallback when the listed path is not found, for
                    // example "/app/lib/common.pbl" becomes "/app/lib/common".
                    string processedPbTargetEntry = pbTargetEntry.Replace(fileExt, string.Empty);

                    // Only entries whose extension ends in PBL, for example ".pbl", are fetched
                    // and counted entry by entry.
                    if (fileExt.ToUpperInvariant().EndsWith("PBL"))
                    {
                        VECodeCommitSourceControlItem item = GetItem(pbTargetEntry);

                        if (item == null)
                        {
                            item = GetItem(processedPbTargetEntry);
                        }

                        if (item == null)
                        {
                            continue;
                        }

                        // A GUID file name inside the shared temporary source folder keeps each
                        // library's copy separate. DeleteTempSourceCode removes the whole folder
                        // at the end.
                        string tempFolder = VEFileSystemHelper.GetTempSourceCode();
                        string pblFile = Path.Combine(tempFolder, Guid.NewGuid().ToString());

                        if (item.IsFolder)
                        {
                            // Loads the whole folder tree so its files can be counted without
                            // downloading them.
                            ExploreAllChild(item);
                            // The files of the whole folder tree are counted; subfolders themselves
                            // are not.
                            objectCount += GetAllChildren(item).Count(x => !x.IsFolder);
                        }
                        else
                        {
                            DownloadItem(item, pblFile);
                            // A single .pbl file is downloaded and read, and only its source
                            // entries add to the count.
                            using (PblReader reader = new PblReader(pblFile, false, this.AddInfoProgress))
                            {
                                int entryCount = reader.Entries.ToList().FindAll(X => X.IsSource).Count;
                                objectCount += entryCount;
                            }
                        }
                    }

                    // Entries whose extension PBReader treats as a PowerBuilder component add one
                    // more to the count.
                    if (this.VELanguage == VELanguage.PowerBuilder)
                    {
                        if (PBReader.PBReader.IsPowerBuilderComponent(fileExt))
                        {
                            objectCount++;
                        }
                    }
                }
                // Reached only when the loop completes. After an exception the temporary files
                // remain until a later call removes them.
                DeleteTempSourceCode();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return objectCount;
        }

        /// <summary>
        /// Downloads the file based on path from repository
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        private Stream DownloadItem(VECodeCommitSourceControlItem item)
        {
            // Returns the file's content stream, which the caller must read and close, or null on
            // failure.
            try
            {
                if (this.Client == null)
                {
                    if (!CheckConnection(out string message))
                        VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
                }

                var request = new GetFileRequest { CommitSpecifier = this.BranchName, FilePath = item.Path, RepositoryName = this.RepositoryName };
                var response = this.Client.GetFile(request);
                return response.FileContent;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Downloads the file based on path from repository
        /// </summary>
        /// <param name="scItem">The remote item.</param>
        /// <param name="sourceCodeStoragePath">Source storage path</param>
        /// <returns></returns>
        private void DownloadFiles(VECodeCommitSourceControlItem scItem, string sourceCodeStoragePath)
        {
            // Downloads every file under a folder item whose children were already loaded by
            // ExploreAllChild. Any failure is logged and stops the remaining downloads.
            try
            {
                if (this.Client == null)
                {
                    if (!CheckConnection(out string message))
                        VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
                }

                // Files are fetched through the whole folder tree; folder items are only walked.
                foreach (VESourceControlItem childItem in GetAllChildren(scItem))
                {
                    if (!childItem.IsFolder)
                    {
                        // Each file is checked on its own, so one escaping path skips only that
                        // file.
                        var targetFile = GetLocalPath(sourceCodeStoragePath, childItem.Path);
                        if (targetFile == null)
                        {
                            VETraceHelper.Write("File path is outside of the source code storage folder: {0}", childItem.Path);
                            continue;
                        }

                        // Creates the parent folders of each file, since nested subfolders are not
                        // created beforehand.
                        Directory.CreateDirectory(Path.GetDirectoryName(targetFile));
                        var request = new GetFileRequest { CommitSpecifier =this.BranchName, FilePath = childItem.Path, RepositoryName = this.RepositoryName };
                        var response = this.Client.GetFile(request);
                        // Records where the file was written on the item.
                        childItem.LocalFileName = targetFile;
                        using (FileStream fs = new FileStream(targetFile, FileMode.Create, FileAccess.Write))
                        {
                            // The whole file is buffered in memory at its reported length before
                            // being written.
                            byte[] bytes = new byte[response.FileContent.Length];
                            response.FileContent.Read(bytes, 0, (int)response.FileContent.Length);
                            fs.Write(bytes, 0, bytes.Length);
                            response.FileContent.Close();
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
        /// Downloads the file based on path from repository
        /// </summary>
        /// <param name="item">The item.</param>
        private void DownloadItem(VECodeCommitSourceControlItem item, string fileName)
        {
            // Writes one file to fileName, overwriting any existing file. Errors are only logged,
            // so callers check whether the file exists.
            try
            {
                if (this.Client == null)
                {
                    if (!CheckConnection(out string message))
                        VETraceHelper.Write("Failed to connect to AWS CodeCommit Server. {0}", message);
                }

                var request = new GetFileRequest { CommitSpecifier = this.BranchName, FilePath = item.Path, RepositoryName = this.RepositoryName };
                var response = this.Client.GetFile(request);
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    byte[] bytes = new byte[response.FileContent.Length];
                    response.FileContent.Read(bytes, 0, (int)response.FileContent.Length);
                    fs.Write(bytes, 0, bytes.Length);
                    response.FileContent.Close();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Builds the local path of a repository path inside the base folder.
        /// </summary>
        /// <param name="basePath">The base folder.</param>
        /// <param name="remotePath">The repository path.</param>
        /// <returns>The local path, or null when it lies outside the base folder.</returns>
        private static string GetLocalPath(string basePath, string remotePath)
        {
            // Maps a repository path under basePath, or returns null if it escapes. With
            // "C:\store" and "/app/lib/common.pbl", the relative path is "app\lib\common.pbl" and
            // "C:\store\app\lib\common.pbl" is returned. With "/../x", the full path "C:\x\" does
            // not start with "C:\store\", so null is returned.
            char[] separators = new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string relativePath = remotePath.Replace('/', '\\').TrimStart('\\', '/');
            string localPath = Path.Combine(basePath ?? string.Empty, relativePath);
            // A trailing separator on both full paths stops a sibling such as "C:\store2" from
            // passing the prefix test for "C:\store". A null or empty base is checked against the
            // current directory.
            string baseFullPath = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath).TrimEnd(separators) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseFullPath, relativePath)).TrimEnd(separators) + Path.DirectorySeparatorChar;
            // The comparison ignores case, matching file systems where "C:\Store" and "C:\store"
            // are the same folder.
            if (!fullPath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            // Returns the combined path, not the normalized one checked above.
            return localPath;
        }

        /// <summary>
        /// Lists all descendants of a folder item.
        /// </summary>
        /// <param name="folder">The folder item.</param>
        /// <returns>The children, with those of subfolders.</returns>
        private static IEnumerable<VESourceControlItem> GetAllChildren(VESourceControlItem folder)
        {
            // Walks depth first and lazily: each child is yielded before its own descendants, and
            // those come before the next sibling.
            foreach (VESourceControlItem child in folder.Children)
            {
                yield return child;
                if (child.IsFolder)
                {
                    foreach (VESourceControlItem descendant in GetAllChildren(child))
                    {
                        yield return descendant;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the temporary source code.
        /// </summary>
        private static void DeleteTempSourceCode()
        {
            try
            {
                // Removes the whole shared temporary source folder, including copies left by
                // earlier counts. Failures are only logged.
                string sourceCodePath = VEFileSystemHelper.GetTempSourceCode();
                if (Directory.Exists(sourceCodePath))
                {
                    Directory.Delete(sourceCodePath, true);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Creates the source control item.
        /// </summary>
        /// <param name="parentItem">The parent item.</param>
        /// <param name="name">The name.</param>
        /// <param name="path">The path.</param>
        /// <param name="isFolder">if set to <c>true</c> [is folder].</param>
        /// <returns></returns>
        private VESourceControlItem CreateSourceControlItem(VESourceControlItem parentItem, string name, string path, bool isFolder)
        {
            // Builds the item and appends it to the parent's Children, which is how
            // ExploreAllChild builds the tree.
            var item = CreateSourceControlItem(name, path, isFolder);
            parentItem.Children.Add(item);
            return item;
        }

        /// <summary>
        /// Creates the source control item.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="path">The path.</param>
        /// <param name="isFolder">if set to <c>true</c> [is folder].</param>
        /// <returns></returns>
        private static VESourceControlItem CreateSourceControlItem(string name, string path, bool isFolder)
        {
            // Only the flag, path and name are set; other properties keep their defaults.
            var item = new VESourceControlItem();
            item.IsFolder = isFolder;
            item.Path = path;
            item.Name = name;
            return item;
        }

        /// <summary>
        /// Explores all child.
        /// </summary>
        /// <param name="parentNode">The parent node.</param>
        private void ExploreAllChild(VESourceControlItem parentNode)
        {
            try
            {
                // Issues one GetFolder request per folder, recursively, and appends the results to
                // Children, so it should run once per item. It assumes Client is already set. A
                // failure in one subfolder is caught at that level, so its siblings are still
                // explored.
                var foldersRequest = new GetFolderRequest { CommitSpecifier = this.BranchName, FolderPath = parentNode.Path, RepositoryName = this.RepositoryName};
                var foldersResponse = this.Client.GetFolder(foldersRequest);

                foreach (var file in foldersResponse.Files)
                {
                    // The item's name is the last segment of the absolute repository path, for
                    // example "w_main.srw".
                    var name = Path.GetFileName(file.AbsolutePath);
                    this.CreateSourceControlItem(parentNode, name, file.AbsolutePath, false);
                }

                foreach (var folder in foldersResponse.SubFolders)
                {
                    var name = Path.GetFileName(folder.AbsolutePath);
                    var sourceControlItem = this.CreateSourceControlItem(parentNode, name, folder.AbsolutePath, true);

                    // Recursion depth follows the folder depth in the repository.
                    ExploreAllChild(sourceControlItem);

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion
    }
}
