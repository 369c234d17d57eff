/*
 * Represents a PowerBuilder target file kept in an Azure Git or GitHub repository as a source-code
 * location, and copies its libraries into local storage for analysis. The constructors and the
 * protobuf after-deserialization hook build a Git provider from the connection type, repository
 * and branch, and every remote call then goes through that provider. Start and
 * GetTotalNumberOfComponents both begin with GetPblList, which downloads the target file to a
 * temporary folder and parses its library list. Start then downloads each library, or a folder
 * with the same name minus its extension, under SourceCodeStoragePath and registers it with
 * metadata. GetTotalNumberOfComponents only counts components.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Ionic.Zip;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git;
using Talmerex.VisualExpert.Engine.Tools;
using protobuf = ProtoBuf;
using Newtonsoft.Json;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder
{
    /// <summary>
    /// Class defining the git pbtarget location
    /// </summary>
    [Serializable]
    [protobuf.ProtoContract]
    public class VESourceCodeLocationGitPBTarget : VESourceCodeLocationBase, ISerializable
    {
        #region Properties

        /// <summary>
        /// Backing fields for BranchName and RepositoryId, so their setters can also pass new
        /// values on to an existing GitProvider.
        /// </summary>
        private string branchName;
        private string repositoryId;
        [protobuf.ProtoMember(1)]
        public string PbTargetName { get; private set; }

        [protobuf.ProtoMember(2)]
        public string PbTargetGitPath { get; private set; }

        /// <summary>
        /// Setting a non-empty value updates the provider's repository as well. While GitProvider
        /// is still null, as during construction or deserialization, only the field is stored, and
        /// the provider receives the value when it is built.
        /// </summary>
        [protobuf.ProtoMember(3)]
        public string RepositoryId 
        { 
            get => repositoryId; 
            set
            { 
                repositoryId = value;
                if (!string.IsNullOrEmpty(repositoryId) && GitProvider != null)
                {
                    GitProvider.RepositoryId = repositoryId;
                }
            }
        }

        /// <summary>
        /// Works like RepositoryId: a non-empty value is copied to the provider only when one
        /// already exists.
        /// </summary>
        [protobuf.ProtoMember(4)]
        public string BranchName
        {
            get => branchName;
            set 
            {
                branchName = value;
                if (!string.IsNullOrEmpty(branchName ) && GitProvider != null)
                {
                    GitProvider.BranchName = branchName;
                }
            }
        }
        [protobuf.ProtoMember(5)]
        public VESourceControlConnection SourceControlConnection { get; private set; }

        /// <summary>
        /// Not serialized, because it is rebuilt from SourceControlConnection, RepositoryId and
        /// BranchName after protobuf deserialization or by the constructors. It stays null for any
        /// connection type other than AZURE_GIT and GITHUB.
        /// </summary>
        [protobuf.ProtoIgnore]
        public VEGitProvider GitProvider { get; private set; }

        #endregion
        #region Methods

        [protobuf.ProtoIgnore]
        public override string Description
        {
            get
            {
                return "Git PB Target - " + PbTargetGitPath;
            }
        }

        /// <summary>
        /// protobuf-net fills the ProtoMember properties first and then calls this, so the provider
        /// is built from the restored connection, repository and branch.
        /// </summary>
        [protobuf.ProtoAfterDeserialization]
        private void OnDeserialized()
        {
            InitializeGitProvider();
        }

        /// <summary>
        /// Picks the provider implementation from the connection type. Without a connection, or
        /// with any other type, GitProvider is left unchanged. Exceptions from provider
        /// construction are logged and swallowed, so the object can end up without a provider.
        /// </summary>
        private void InitializeGitProvider()
        {
            try
            {
                if (SourceControlConnection != null )
                {
                    if(SourceControlConnection.ConnectionType == ConnectionType.AZURE_GIT)
                    {
                        GitProvider = new VEAzureGitProvider(SourceControlConnection, RepositoryId,BranchName);
                    }
                    else if (SourceControlConnection.ConnectionType == ConnectionType.GITHUB)
                    {
                        GitProvider = new VEGitHubProvider(SourceControlConnection, RepositoryId, BranchName);
                    }

                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public VESourceCodeLocationGitPBTarget(string name, string targetFile, VESourceControlConnection sourceControlConnection , string repositoryId , string branchName)
            : base(VESourceCodeLocationPBTarget.GetSourceType(targetFile), VELanguage.PowerBuilder)
        {
            Name = name;
            PbTargetGitPath = targetFile;
            SourceControlConnection = sourceControlConnection;
            PbTargetName = Path.GetFileNameWithoutExtension(PbTargetGitPath);
            RepositoryId = repositoryId;
            BranchName = branchName;
            
            if (sourceControlConnection.ConnectionType == ConnectionType.AZURE_GIT)
            {
                GitProvider = new VEAzureGitProvider(sourceControlConnection, RepositoryId, BranchName);
            }
            else if (sourceControlConnection.ConnectionType == ConnectionType.GITHUB)
            {
                GitProvider = new VEGitHubProvider(sourceControlConnection, RepositoryId, BranchName);
            }
        }

        /// <summary>
        /// Parameterless constructor for deserializers that create the object before filling its
        /// members, such as protobuf-net here. GitProvider is then built in OnDeserialized.
        /// </summary>
        protected VESourceCodeLocationGitPBTarget()
        { }

        /// <summary>
        /// Reads the keys written by GetObjectData, then builds the provider the same way as the
        /// main constructor. If any read fails, the exception is logged and the remaining members,
        /// including GitProvider, stay unset.
        /// </summary>
        public VESourceCodeLocationGitPBTarget(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            try
            {
                this.PbTargetName = info.GetString("PbTargetName");
                this.PbTargetGitPath = info.GetString("PbTargetGitPath");
                this.RepositoryId = info.GetString("RepositoryId");
                this.BranchName = info.GetString("BranchName");
                this.SourceControlConnection = (VESourceControlConnection)info.GetValue("SourceControlConnection", typeof(VESourceControlConnection));

                if (SourceControlConnection.ConnectionType == ConnectionType.AZURE_GIT)
                {
                    GitProvider = new VEAzureGitProvider(SourceControlConnection, RepositoryId, BranchName);
                }
                else if (SourceControlConnection.ConnectionType == ConnectionType.GITHUB)
                {
                    GitProvider = new VEGitHubProvider(SourceControlConnection, RepositoryId, BranchName);
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Because the class lists ISerializable again, this method, not the hidden base one, is
        /// what binary serialization calls through the interface. It writes the base data plus the
        /// five keys the serialization constructor reads back.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("PbTargetName", this.PbTargetName);
            info.AddValue("PbTargetGitPath", this.PbTargetGitPath);
            info.AddValue("RepositoryId", this.RepositoryId);
            info.AddValue("BranchName", this.BranchName);
            info.AddValue("SourceControlConnection", this.SourceControlConnection);
        }

        /// <summary>
        /// Returns false with the exception message when the provider call throws, which also
        /// covers a null GitProvider.
        /// </summary>
        public bool CheckConnection(out string message)
        {
            try
            {
                return GitProvider.CheckConnection(out message);
            }
            catch(Exception ex)
            {
                message = ex.Message;
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        public override string GetDefaultName()
        {
            return this.PbTargetName;
        }


        public override VEPerformanceStatus GetPerformanceStatus()
        {
            return VEPerformanceStatus.NotSupported;
        }

        /// <summary>
        /// The code depends only on the Git path of the target, so two locations with the same path
        /// get equal codes.
        /// </summary>
        public override int GetUniqueHashCode()
        {
            return PbTargetGitPath.GetHashCode();
        }

        /// <summary>
        /// Builds the root PBTarget item for this location. Its ParserId combines PreTagSource,
        /// "PBTarget_" and the location Id, and its path and version are stored as attributes.
        /// </summary>
        public override VEParserItemBase GetVEItemApplicationV2()
        {
            VEItemRecorder targetFile = new ()
            {
                Name = this.Name,
                Type = VEItemType.PBTarget,
                DisplayIcon = VEDisplayIconType.PBTarget,
                ParserId = PreTagSource + "PBTarget_" + this.Id,
                ApplicationId = this.Id,
                Description = this.PbTargetGitPath
            };
            targetFile.Attributes.Add(new VEAttributeRecorder
            {
                AttributeType = VEAttributeType.PhysicalFullPath,
                Value = this.PbTargetGitPath
            });

            targetFile.Attributes.Add(new VEAttributeRecorder
            {
                AttributeType = VEAttributeType.Version,
                Value = Version.ToString()
            });
            return targetFile;
        }

        public override void InitAnalysis(AnalyzeSetup analysis)
        {

        }

        public override void SetPerformance(bool isActived)
        {
            throw new InvalidOperationException("The monitoring performance isn't support for Powerbuilder inside GIT .");
        }

        /// <summary>
        /// Downloads the target file at the given Git path into a new GUID-named temporary folder
        /// and parses it with the local PBTarget reader. The target's directory is passed so
        /// library paths are resolved relative to it. Returns an empty list when the item is
        /// missing or anything throws.
        /// </summary>
        public List<string> GetPblList(string sourcecontrollocation)
        {
            List<string> results = new();
            try
            {
                string Target_dir = Path.GetDirectoryName(sourcecontrollocation);
                VEGitSourceControlItem sourcecontrolitem = GitProvider.GetItem(sourcecontrollocation);
                if(sourcecontrolitem !=null)
                {
                    string filetempconteur = Path.Combine(VEFileSystemHelper.GetTempFolder(), Guid.NewGuid().ToString());

                    VEFileSystemHelper.CreateFolder(filetempconteur);
                    string filetempname = sourcecontrolitem.Name;
                    string newfilepath = Path.Combine(filetempconteur, filetempname);
                    GitProvider.DownloadItem(sourcecontrolitem, newfilepath);

                    string errorMessage;
                    // A parse error does not stop the process: it is added as a warning, and
                    // whatever paths were returned are still used.
                    var pblFiles = VESourceCodeLocationPBTarget.GetPblList(newfilepath, out errorMessage, Target_dir);
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        Infos.Add(new VEProgressInformation { Message = errorMessage, Title = errorMessage, IsImportant = true, Status = TraceLevel.Warning });
                    }
                    foreach (string pbl in pblFiles)
                    {
                        // Backslashes become forward slashes so the paths match Git item paths,
                        // for example "lib\app.pbl" becomes "lib/app.pbl".
                        results.Add(pbl.Replace("\\","/"));
                    }
                    
                    try
                    {
                        // Failing to delete the temporary copy is ignored, because the library
                        // list has already been read.
                        VEFileSystemHelper.DeleteFolder(filetempconteur, true);
                    }
                    catch {}
                }
                
            }catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return results;
        }

        /// <summary>
        /// Downloads every library listed by the target and registers each one as a source code
        /// entry. The connection check result is not used, so the work continues even when it
        /// fails. Any exception ends the whole run and is logged.
        /// </summary>
        public override void Start()
        {
            try
            {
                string message = string.Empty;
                CheckConnection(out message);
                List<string> pblfiles = GetPblList(PbTargetGitPath);

                // The total includes duplicate paths. The position is incremented before the
                // duplicate check, so it still reaches the total.
                this.ExtractTotal += pblfiles.Count;


                List<string> processedFiles = new();
                foreach (string pblfgitpath in pblfiles)
                {
                    this.ThrowIfCancellationRequested();

                    this.ExtractPosition++;


                    // A library listed twice is processed only once.
                    if (processedFiles.Contains(pblfgitpath))
                        continue;

                    processedFiles.Add(pblfgitpath);

                    // The default is DBE. It becomes PBL when the extension ends in PBL in any
                    // case (".pbl" gives ".PBL") or when the PowerBuilder reader recognizes the
                    // extension as a component.
                    VEStorageType storageType = VEStorageType.DBE;
                    string extension = Path.GetExtension(pblfgitpath);
                    if (extension.ToUpperInvariant().EndsWith("PBL"))
                    {
                        storageType = VEStorageType.PBL;
                    }
                    if (base.VELanguage == VELanguage.PowerBuilder && PBReader.PBReader.IsPowerBuilderComponent(extension))
                    {
                        storageType = VEStorageType.PBL;
                    }

                    string sourceControlLocation = pblfgitpath;
                    VEGitSourceControlItem sourceControlFile = GitProvider.GetItem(pblfgitpath);
                    // When the exact path is not in Git, the same path without its extension is
                    // tried, for example "lib/app.pbl" becomes "lib/app". This matches libraries
                    // stored as a folder. If neither exists, the library is skipped.
                    if (sourceControlFile == null)
                    {
                        string newsourceparameter = Path.Combine(Path.GetDirectoryName(pblfgitpath), Path.GetFileNameWithoutExtension(pblfgitpath));
                        newsourceparameter = newsourceparameter.Replace("\\", "/");
                        sourceControlFile = GitProvider.GetItem(newsourceparameter);
                        sourceControlLocation = newsourceparameter;
                        if (sourceControlFile == null)
                            continue;
                    }

                    // Folder case: all children are explored first so DownloadFiles can copy the
                    // whole tree.
                    if (sourceControlFile.IsFolder == true)
                    {
                        GitProvider.ExploreAllChild(sourceControlFile);

                        // For Azure the Git path is appended to the storage path as a plain
                        // string, while GitHub joins them with Path.Combine, which adds a
                        // separator when needed.
                        string desktinationPath = SourceCodeStoragePath + sourceControlLocation;
                        if (this.SourceControlConnection.ConnectionType == ConnectionType.GITHUB) 
                        {
                            desktinationPath = Path.Combine(SourceCodeStoragePath, sourceControlLocation);
                            
                        }

                        // Stops Git paths such as "../x" from writing outside the storage folder.
                        // Such libraries are skipped with a warning.
                        if (!IsInsideStorageFolder(desktinationPath))
                        {
                            string outsideMessage = string.Format("Library path outside of the source code folder ignored: {0}", sourceControlLocation);
                            Infos.Add(new VEProgressInformation { Message = outsideMessage, Title = outsideMessage, IsImportant = true, Status = TraceLevel.Warning });
                            continue;
                        }

                        if (!Directory.Exists(desktinationPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(desktinationPath);
                            }
                            catch (Exception ex)
                            {
                               VETraceHelper.WriteException(ex);
                            }
                        }
                        // Files are downloaded relative to the storage root rather than
                        // desktinationPath; the provider places them by their own Git paths.
                        GitProvider.DownloadFiles(sourceControlFile, SourceCodeStoragePath);

                        VESourceCode source = CreateSourceCode(new FileInfo(desktinationPath), null);
                        source.StorageTypeId = (int)storageType;
                        source.Description = string.Format("From Git Server Path:{0}", sourceControlLocation);
                        // The default DateTime means the provider gave no date, so CreateDate is
                        // left unchanged in that case.
                        if (sourceControlFile.LastModification != new DateTime(1, 1, 1, 0, 0, 0))
                        {
                            source.CreateDate = sourceControlFile.LastModification;
                        }

                        // Encoding detection uses only the first file directly inside the folder.
                        // An empty folder gives no stream, so with no configured encoding no
                        // Encoding metadata is set.
                        var uncompressFile = new DirectoryInfo(desktinationPath).EnumerateFiles().FirstOrDefault();
                        
                        using var fs = uncompressFile != null ? new FileStream(uncompressFile.FullName, FileMode.Open) : null;
                        var encoding = this.Encoding;
                        // A configured encoding wins. Otherwise, the reader's current encoding is
                        // used, taken after peeking at the data.
                        if (encoding == null && fs != null)
                        {
                            // StreamReader detects a byte order mark on the first read. Without
                            // one, CurrentEncoding stays UTF-8. Disposing the reader also closes
                            // fs.
                            using (var reader = new StreamReader(fs))
                            {
                                reader.Peek();
                                encoding = reader.CurrentEncoding;
                            }
                        }
                        if (encoding != null) source.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);
                        
                        source.SetMetadata(VEAttributeType.PhysicalFullPath, sourceControlFile.Path);
                        source.SetMetadata(VEAttributeType.DeployFullPath, desktinationPath);
                        source.SetMetadata(VEAttributeType.FileName, Path.GetFileName(sourceControlFile.Path));
                        source.SetMetadata(VEAttributeType.Size, sourceControlFile.Size);
                        source.SetMetadata(VEAttributeType.ModificationDate, sourceControlFile.LastModification);
                        // Only folder libraries are marked as extracted code. Single files keep
                        // the type set by CreateSourceCode.
                        source.Type = SourceCodeType.PBLExtractedCode;
                        AddSourceCode(source);
                        
                    }
                    else
                    {
                        // File case: uses the same destination rule and storage-folder check as
                        // the folder case, but downloads the single item to that exact path.
                        string destinationPath = SourceCodeStoragePath + sourceControlLocation;
                        if (this.SourceControlConnection.ConnectionType == ConnectionType.GITHUB)
                        {
                            destinationPath = Path.Combine(SourceCodeStoragePath, sourceControlLocation);
                        }

                        if (!IsInsideStorageFolder(destinationPath))
                        {
                            string outsideMessage = string.Format("Library path outside of the source code folder ignored: {0}", sourceControlLocation);
                            Infos.Add(new VEProgressInformation { Message = outsideMessage, Title = outsideMessage, IsImportant = true, Status = TraceLevel.Warning });
                            continue;
                        }
                        // The parent directory is created because DownloadItem writes to a file
                        // path. A failure is only logged, and the download is still attempted.
                        string desktinationDir = Path.GetDirectoryName(destinationPath);
                        if (!Directory.Exists(desktinationDir))
                        {
                            try
                            {
                                Directory.CreateDirectory(desktinationDir);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }

                        GitProvider.DownloadItem(sourceControlFile, destinationPath);

                        VESourceCode source = CreateSourceCode(new FileInfo(destinationPath), null);
                        source.StorageTypeId = (int)storageType;
                        source.Description = string.Format("From Git Server Path:{0}", sourceControlLocation);
                        if (sourceControlFile.LastModification != new DateTime(1, 1, 1, 0, 0, 0))
                        {
                            source.CreateDate = sourceControlFile.LastModification;
                        }

                        // Unlike the folder case, the stream is always opened here, because the
                        // file was just downloaded.
                        using var fs = new FileStream(destinationPath, FileMode.Open);
                        var encoding = this.Encoding;
                        if (encoding == null)
                        {
                            using (var reader = new StreamReader(fs))
                            {
                                reader.Peek();
                                encoding = reader.CurrentEncoding;
                            }
                        }
                        if (encoding != null) source.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);

                        source.SetMetadata(VEAttributeType.PhysicalFullPath, sourceControlFile.Path);
                        source.SetMetadata(VEAttributeType.DeployFullPath, destinationPath);
                        source.SetMetadata(VEAttributeType.FileName, Path.GetFileName(sourceControlFile.Path));
                        source.SetMetadata(VEAttributeType.Size, sourceControlFile.Size);
                        source.SetMetadata(VEAttributeType.ModificationDate, sourceControlFile.LastModification);
                        AddSourceCode(source);
                    }
                }

                // Runs after all libraries are registered. It is skipped if the loop throws.
                this.ProcessPBPerformanceFiles();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Get the repository of the location
        /// </summary>
        public VESourceControlItem GetRepository()
        {
            try {
                return GitProvider.GetAllRepositories().FirstOrDefault(x => x.ID ==this.RepositoryId );
            } catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Get the branch of the location in its repository
        /// </summary>
        public VESourceControlItem GetBranch()
        {
            try
            {
                VEGitSourceControlItem repository = GitProvider.GetAllRepositories().FirstOrDefault(x => x.ID == RepositoryId);
                return GitProvider.GetAllBranchesForRepository(repository).FirstOrDefault(x => x.Name == this.BranchName);
            }catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }
        /// <summary>
        /// True when path resolves to the storage folder itself or anything under it. An empty
        /// storage path means the current directory. Comparison ignores case, and the separator
        /// added to the prefix keeps a sibling such as "C:\s2\lib" from matching a base of "C:\s".
        /// </summary>
        private bool IsInsideStorageFolder(string path)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(SourceCodeStoragePath) ? "." : SourceCodeStoragePath);
            string fullPath = Path.GetFullPath(path);
            string trimmedBase = basePath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string prefix = trimmedBase + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)
                || string.Equals(fullPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), trimmedBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Removes the shared temporary source-code folder that GetTotalNumberOfComponents
        /// downloads libraries into. Errors are only logged.
        /// </summary>
        private static void DeleteTempSourceCode()
        {

            try
            {
                string dir = VEFileSystemHelper.GetTempSourceCode();
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Counts source components across the target's libraries without registering anything. A
        /// failed connection check throws inside the try, so 0 is returned. An exception midway
        /// returns the partial count and skips the temporary cleanup.
        /// </summary>
        public override long GetTotalNumberOfComponents()
        {
            int nbcomponents = 0;
            try
            {

                string message = string.Empty;
                if (!CheckConnection(out message))
                {
                    throw new InvalidOperationException(message);
                }

                List<string> processedFiles = new();


                var pblfiles = GetPblList(PbTargetGitPath);

                foreach (string file in pblfiles)
                {
                    if (processedFiles.Contains(file))
                        continue;

                    processedFiles.Add(file);

                    // The extension-less path is computed here but only used, with forward
                    // slashes, as the fallback when the exact item is missing.
                    string sourceControlParameter = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file));
                    string extension = Path.GetExtension(file);
                    if (extension.ToUpperInvariant().EndsWith("PBL"))
                    {
                        VEGitSourceControlItem sourceControlFile = GitProvider.GetItem(file);
                        if (sourceControlFile == null)
                        {
                            sourceControlParameter = sourceControlParameter.Replace("\\", "/");
                            sourceControlFile = GitProvider.GetItem(sourceControlParameter);
                            if (sourceControlFile == null)
                                continue;
                        }

                        var sourceControlLocalFiles = VEFileSystemHelper.GetTempSourceCode();

                        string localPath = Path.Combine(sourceControlLocalFiles, Guid.NewGuid().ToString());
                        // A folder library counts its direct children after exploring it. A file
                        // library is downloaded to a GUID-named temporary path, and only entries
                        // marked IsSource are counted.
                        if (sourceControlFile.IsFolder == true)
                        {
                            GitProvider.ExploreAllChild(sourceControlFile);
                            nbcomponents += sourceControlFile.Children.Count;
                        }
                        else
                        {
                            GitProvider.DownloadItem(sourceControlFile, localPath);
                            using (var reader = new Extractor.PowerBuilderExtractor.PblReader(localPath, false, AddInfoProgress))
                            {
                                nbcomponents += reader.Entries.ToList().FindAll((PblEntry X) => X.IsSource).Count;
                            }
                        }
                    }

                    // Added separately from the PBL branch above, so each recognized component
                    // extension adds one to the count.
                    if (base.VELanguage == VELanguage.PowerBuilder && PBReader.PBReader.IsPowerBuilderComponent(extension))
                    {
                        nbcomponents += 1;
                    }
                }

                // Removes all files downloaded by this count in one step after the loop.
                DeleteTempSourceCode();

            }catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return nbcomponents;
        }
        #endregion
    }
}
