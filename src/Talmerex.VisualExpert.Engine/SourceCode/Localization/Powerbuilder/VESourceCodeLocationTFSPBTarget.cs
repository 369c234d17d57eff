/*
 * Extracts the libraries of a PowerBuilder target stored in a TFVC repository on a Team Foundation
 * Server and registers each one as local source code for analysis. CheckConnection builds a fresh
 * VssConnection from the stored connection settings, and SetVersionControlServer turns the first
 * live connection into the TfvcHttpClient shared by all item lookups and downloads. Start
 * downloads the target file, has it parsed into library paths, then fetches each library as a
 * folder tree or a single file into SourceCodeStoragePath and records its metadata.
 * GetTotalNumberOfComponents walks the same list to count components in advance. Failures are
 * logged through VETraceHelper and swallowed, so callers see null, false, zero or an empty list
 * instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;

using Microsoft.TeamFoundation.SourceControl.WebApi;
using Microsoft.VisualStudio.Services.WebApi;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder
{

    /// <summary>
    /// Supports both ISerializable and protobuf. Only the name, connection settings and target path
    /// are persisted; the VssConnection and the TfvcHttpClient are runtime state that gets rebuilt
    /// after loading.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class VESourceCodeLocationTFSPBTarget : VESourceCodeLocationBase, ISerializable
    {
        #region Constructors  

        /// <summary>
        /// Target file name without its extension, taken from PbTargetTFSPath in the constructor
        /// and returned by GetDefaultName.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public string PbTargetName { get; private set; }
        [ProtoBuf.ProtoMember(2)]
        public VESourceControlConnection SourceControlConnection { get; private set; }

        /// <summary>
        /// Server path of the .pbt or project file. It is the starting point for GetPblList, the
        /// hash code and the description, and ISerializable stores it under the key "PbTargetPath".
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public string PbTargetTFSPath { get; private set; }

        /// <summary>
        /// For version >2020.1.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        public VssConnection VssConnection { get; set; }

        /// <summary>
        /// Use to TFVC type.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        public TfvcHttpClient TFVCHttpClient { get; set; }

        /// <summary>
        /// The source type comes from the target file name through the PB target helper. For
        /// example, "$/Proj/app.pbt" gives a PbTargetName of "app".
        /// </summary>
        public VESourceCodeLocationTFSPBTarget(String name, String targetFile, VESourceControlConnection sourceControlConnection)
           : base(VESourceCodeLocationPBTarget.GetSourceType(targetFile), VELanguage.PowerBuilder)
        {
            this.Name = name;
            this.PbTargetTFSPath = targetFile;
            this.SourceControlConnection = sourceControlConnection;
            this.PbTargetName = Path.GetFileNameWithoutExtension(PbTargetTFSPath);
        }

        /// <summary>
		/// Constructor used to deserialize our object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
        public VESourceCodeLocationTFSPBTarget(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // A missing "PbTargetName" entry throws before the other fields are read and leaves
            // them unset. The inner try lets an absent "PbTargetPath" pass, so
            // SourceControlConnection still loads.
            try
            {
                this.PbTargetName = info.GetString("PbTargetName");
                try
                {
                    this.PbTargetTFSPath = info.GetString("PbTargetPath");
                }
                catch (Exception) { }
                this.SourceControlConnection = (VESourceControlConnection)info.GetValue("SourceControlConnection", typeof(VESourceControlConnection));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion
        #region protobuf serialization override

        /// <summary>
        /// Parameterless constructor needed by protobuf to create the object before it fills the
        /// members.
        /// </summary>
        protected VESourceCodeLocationTFSPBTarget() : base() { }
        #endregion
        #region ISerializable Members

        /// <summary>
        /// The class lists ISerializable again, so serializers calling through the interface reach
        /// this method even though it hides the base one with new. The key names must match those
        /// read by the deserialization constructor.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("PbTargetName", this.PbTargetName);
            info.AddValue("PbTargetPath", this.PbTargetTFSPath);
            info.AddValue("SourceControlConnection", this.SourceControlConnection);
        }

        #endregion
        #region Accessor
        public bool CheckConnection()
        {
            bool result = false;
            NetworkCredential networkCred = null;
            Uri uri = null;
            try
            {
                string domain = string.Empty;
                string user = SourceControlConnection.UserName;

                // "CORP\jdoe" splits into domain "CORP" and user "jdoe". A name without a
                // backslash keeps an empty domain.
                if (SourceControlConnection.UserName != null && SourceControlConnection.UserName.Contains("\\"))
                {
                    string[] tab = SourceControlConnection.UserName.Split('\\');
                    domain = tab[0];
                    user = tab[1];
                }

                // With Windows authentication, the process's default credentials are used and the
                // parsed user and password are ignored.
                if (SourceControlConnection.IsWindowsAuthentication)
                {
                    networkCred = CredentialCache.DefaultNetworkCredentials;
                }
                else
                {
                    networkCred = new NetworkCredential(user, SourceControlConnection.Password, domain);
                }

                uri = new Uri(SourceControlConnection.ServerURL);
                // Windows credentials are wrapped as WindowsCredential, and any other credentials
                // are sent as basic authentication.
                VssConnection = new VssConnection(uri,
                                SourceControlConnection.IsWindowsAuthentication ? new Microsoft.VisualStudio.Services.Common.VssCredentials(new Microsoft.VisualStudio.Services.Common.WindowsCredential(networkCred)) : (Microsoft.VisualStudio.Services.Common.VssCredentials)new Microsoft.VisualStudio.Services.Common.VssBasicCredential(networkCred));
                // Blocks until the asynchronous connect finishes; a refused login can surface here
                // as an exception.
                VssConnection.ConnectAsync().SyncResult();

                if (VssConnection.HasAuthenticated)
                {
                    string[] split = SourceControlConnection.ServerURL.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    if (0 < split.Count())
                    {
                        this.Name = split.LastOrDefault();
                    }
                    result = true;
                }
                else
                {
                    // Not authenticated without throwing: retry after widening the allowed TLS
                    // versions.
                    result = CheckConnectionWithSecurityProtocol(networkCred, uri);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // If the exception came before the Uri was built, uri is still null here. The
                // retry then fails inside its own handler and returns false.
                result = CheckConnectionWithSecurityProtocol(networkCred, uri);
            }
            return result;
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Repeats the connection attempt of CheckConnection after enabling TLS 1.0, 1.1 and 1.2.
        /// It returns false and logs on any failure.
        /// </summary>
        private bool CheckConnectionWithSecurityProtocol(NetworkCredential networkCred, Uri uri)
        {
            bool result;
            try
            {
                // ServicePointManager.SecurityProtocol is static, so this setting applies to every
                // later HTTP connection in the process, not only this one.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                VssConnection = new VssConnection(uri,
                               SourceControlConnection.IsWindowsAuthentication ? new Microsoft.VisualStudio.Services.Common.VssCredentials(new Microsoft.VisualStudio.Services.Common.WindowsCredential(networkCred)) : (Microsoft.VisualStudio.Services.Common.VssCredentials)new Microsoft.VisualStudio.Services.Common.VssBasicCredential(networkCred));
                VssConnection.ConnectAsync().SyncResult();

                if (VssConnection.HasAuthenticated)
                {
                    String[] split = SourceControlConnection.ServerURL.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    if (0 < split.Count())
                    {
                        this.Name = split.LastOrDefault();
                    }
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                result = false;
                VETraceHelper.WriteException(ex);
            }
            return result;
        }

        /// <summary>
        /// Gets the source control item for the specified server node path.
        /// </summary>
        /// <param name="serverNodePath">The server node path.</param>
        /// <returns>
        /// The source control item or null if no source control item exists at the specified server path, or if an error occurs.
        /// </returns>
        public VESourceControlItem GetItem(string serverNodePath)
        {
            try
            {
                // Every lookup re-runs CheckConnection, so each call costs a fresh server
                // connection plus one or two item requests.
                if (CheckConnection())
                {
                    // The client is created once. Later CheckConnection calls replace
                    // VssConnection, but this client stays bound to the connection that existed
                    // when it was first created.
                    if (TFVCHttpClient == null)
                    {//for first using
                        SetVersionControlServer();
                    }
                    // The first request only establishes whether the path is a folder. Files are
                    // requested a second time with content metadata included.
                    var item = TFVCHttpClient.GetItemAsync(serverNodePath, includeContentMetadata: false).Result;
                    if (!item.IsFolder)
                    {
                        item = TFVCHttpClient.GetItemAsync(serverNodePath, includeContentMetadata: true).Result;
                    }

                    if (item != null)
                    {
                        // Wraps the raw TfvcItem so that callers work with the engine's
                        // source-control item type.
                        VETFSSourceControlItem tfsItem = new VETFSSourceControlItem(item);
                        return tfsItem;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Downloads the specified item
        /// </summary>
        /// <param name="serverNodePath"></param>
        public void DownloadFile(string serverNodePath, string filePath)
        {
            try
            {
                // Nothing is written if the connection fails or the path names a folder; the
                // caller gets no signal either way.
                if (CheckConnection())
                {
                    if (TFVCHttpClient == null)
                    {//for first using
                        SetVersionControlServer();
                    }
                    var file = TFVCHttpClient.GetItemAsync(serverNodePath, includeContentMetadata: false).Result;
                    if (!file.IsFolder)
                    {
                        // FileMode.Create overwrites an existing file. The target directory must
                        // already exist, otherwise the exception is logged and the file is
                        // skipped.
                        using (Stream stream = TFVCHttpClient.GetItemContentAsync(serverNodePath, includeContentMetadata: true).Result)
                        using (var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                        {
                            stream.CopyTo(fileStream);
                            stream.Close();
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
        /// Downloads the specified item
        /// </summary>
        /// <param name="serverNodePath"></param>
        public Stream DownloadStream(string serverNodePath)
        {
            // The caller owns the returned stream and must dispose it. Null means a failed
            // connection, a folder path or an error.
            try
            {
                if (CheckConnection())
                {
                    if (TFVCHttpClient == null)
                    {//for first using
                        SetVersionControlServer();
                    }
                    var file = TFVCHttpClient.GetItemAsync(serverNodePath, includeContentMetadata: false).Result;
                    if (!file.IsFolder)
                    {
                        Stream stream = TFVCHttpClient.GetItemContentAsync(serverNodePath, includeContentMetadata: true).Result;
                        return stream;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Writes only the direct non-folder children of tfsItem. Files inside subfolders that
        /// ExploreAllChild added are not visited here.
        /// </summary>
        internal void DownloadFiles(VETFSSourceControlItem tfsItem, string localFileName)
        {
            // One try surrounds the whole loop, so a failing child stops the remaining downloads.
            try
            {
                if (CheckConnection())
                {
                    if (TFVCHttpClient == null)
                    {//for first using
                        SetVersionControlServer();
                    }
                    foreach (VESourceControlItem child in tfsItem.Children)
                    {
                        if (!child.IsFolder)
                        {
                            // Every "$" in the server path is replaced by the local root. For
                            // example, "$/Proj/lib.pbl/w_main.srw" under "C:\store" becomes
                            // "C:\store/Proj/lib.pbl/w_main.srw", which is also stored on the
                            // child.
                            string newLocalFileName = child.Path.Replace("$", localFileName);
                            child.LocalFileName = newLocalFileName;
                            using (Stream stream = TFVCHttpClient.GetItemContentAsync((child as VETFSSourceControlItem).Path, includeContentMetadata: true).Result)
                            using (var fileStream = new FileStream(newLocalFileName, FileMode.Create, FileAccess.Write))
                            {
                                stream.CopyTo(fileStream);
                                stream.Close();
                            }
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
        /// Constructs a version control server using a new or existing source control connection.
        /// For version >2020.1.
        /// </summary>
        private void SetVersionControlServer()
        {
            // Requires a live VssConnection. If there is none and CheckConnection fails, the
            // method returns with TFVCHttpClient still null, and the callers' next request throws
            // into their own handlers.
            try
            {
                if (VssConnection == null)
                {
                    string exception = string.Empty; ;
                    if (!CheckConnection())
                    {
                        VETraceHelper.Write(exception);
                        return;
                    }
                }
                // Asks the connection for its TFVC client, which every lookup and download uses
                // afterwards.
                TFVCHttpClient = VssConnection.GetClient<TfvcHttpClient>();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Downloads the target file into a unique temporary folder, lets the PB target parser list
        /// its libraries relative to the target's server directory, and returns those paths with
        /// forward slashes. Returns an empty list if the item cannot be fetched or parsing fails.
        /// </summary>
        public List<string> GetPblList(string sourcecontrollocation)
        {
            List<string> files = new List<string>();
            try
            {
                // Path.GetDirectoryName can return backslash separators for a server path such as
                // "$/Proj/app.pbt", which is why the results are converted back to "/" below.
                string parentPath = Path.GetDirectoryName(sourcecontrollocation);
                VESourceControlItem item = this.GetItem(sourcecontrollocation);
                if (item != null)
                {
                    VETFSSourceControlItem parentNode = null;
                    if (item is VETFSSourceControlItem)
                    {
                        parentNode = item as VETFSSourceControlItem;
                    }
                    // The GUID subfolder keeps concurrent runs from overwriting each other's copy
                    // of the target file.
                    string temporaryDirectory = Path.Combine(VEFileSystemHelper.GetTempFolder(), Guid.NewGuid().ToString());
                    VEFileSystemHelper.CreateFolder(temporaryDirectory);
                    string fileName = item.Name;
                    string tempFileName = Path.Combine(temporaryDirectory, fileName);
                    this.DownloadFile(item.Path, tempFileName);

                    string warning;
                    List<string> pblList = VESourceCodeLocationPBTarget.GetPblList(tempFileName, out warning, parentPath);
                    // Parser warnings are surfaced to the user as important progress entries, not
                    // just logged.
                    if (!string.IsNullOrEmpty(warning))
                    {
                        this.Infos.Add(new VEProgressInformation()
                        {
                            Message = warning,
                            Title = warning,
                            IsImportant = true,
                            Status = TraceLevel.Warning
                        });
                    }

                    foreach (string file in pblList)
                    {
                        files.Add(file.Replace("\\", "/"));
                    }

                    // Cleanup is best effort; a locked temp folder must not discard the list
                    // already built.
                    try
                    {
                        VEFileSystemHelper.DeleteFolder(temporaryDirectory, recursive: true);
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
            return files;
        }

        #endregion
        #region IVESourceCodeExtractor methods

        /// <summary>
        /// Connects, obtains the library list, then for each distinct entry downloads it into
        /// SourceCodeStoragePath and registers a VESourceCode with storage type and metadata.
        /// Performance files are processed at the end, and any exception ends the whole run after
        /// being logged.
        /// </summary>
        public override void Start()
        {

            try
            {
                // The result is not checked; GetPblList and GetItem repeat the check and return
                // nothing if it fails.
                CheckConnection();
                //Obtenir la liste des fichiers
                List<string> sourcePaths = this.GetPblList(PbTargetTFSPath);
                // The total counts duplicates too. ExtractPosition advances for every entry,
                // including skipped ones, so progress can still reach the total.
                ExtractTotal += sourcePaths.Count;
                List<string> listOfStorageLocationAnalyzed = new List<string>();
                foreach (string sourceTfs in sourcePaths)
                {
                    // Checked before each entry so a cancellation stops between downloads.
                    this.ThrowIfCancellationRequested();
                    this.ExtractPosition++;
                    //Duplications de fichiers
                    if (!listOfStorageLocationAnalyzed.Contains(sourceTfs))
                    {
                        listOfStorageLocationAnalyzed.Add(sourceTfs);
                        VEStorageType storageId = VEStorageType.File;
                        string extension = Path.GetExtension(sourceTfs);

                        // A ".pbl" extension, or any extension the PB reader treats as a
                        // PowerBuilder component, marks the entry as PBL storage; anything else is
                        // stored as a plain file.
                        if (extension.ToUpperInvariant().EndsWith("PBL"))
                        {
                            storageId = VEStorageType.PBL;
                        }
                        if (this.VELanguage == VELanguage.PowerBuilder && PBReader.PBReader.IsPowerBuilderComponent(extension))
                        {
                            storageId = VEStorageType.PBL;
                        }

                        string targetStorageLocation = sourceTfs;
                        // If the exact path is missing, the same path without its extension is
                        // tried. For example, "$/Proj/lib.pbl" becomes "$/Proj/lib", which covers
                        // libraries kept as folders of exported sources. If neither exists, the
                        // entry is skipped.
                        VESourceControlItem item = GetItem(sourceTfs);
                        if (item == null)
                        {
                            string storageLocation = Path.Combine(Path.GetDirectoryName(sourceTfs),
                                Path.GetFileNameWithoutExtension(sourceTfs)).Replace("\\", "/");
                            item = this.GetItem(storageLocation);
                            targetStorageLocation = storageLocation;

                            if (item == null)
                            {
                                continue;
                            }
                        }
                        VETFSSourceControlItem tfsItem = null;

                        if (item is VETFSSourceControlItem)
                        {
                            tfsItem = item as VETFSSourceControlItem;
                        }
                        // A folder is explored recursively with file metadata, mirrored under
                        // SourceCodeStoragePath and registered as one source code entry pointing
                        // at the local directory.
                        if (item.IsFolder)
                        {
                            this.ExploreAllChild(tfsItem, includeContent: true);

                            // "$" marks the repository root, so the server path maps directly
                            // below SourceCodeStoragePath.
                            string tfsTargetStorageLocation = targetStorageLocation.Replace("$", SourceCodeStoragePath);
                            if (!Directory.Exists(tfsTargetStorageLocation))
                            {
                                try
                                {
                                    Directory.CreateDirectory(tfsTargetStorageLocation);
                                }
                                catch (Exception ex)
                                {
                                    VETraceHelper.WriteException(ex);
                                }
                            }
                            // Only the folder's direct files are written, matching how
                            // DownloadFiles walks the children.
                            this.DownloadFiles(tfsItem, SourceCodeStoragePath);
                            VESourceCode vesc = this.CreateSourceCode(new FileInfo(tfsTargetStorageLocation));
                            vesc.StorageTypeId = (int)storageId;
                            vesc.Description = string.Format("From TFS Server Path:{0}", sourceTfs);
                            vesc.CreateDate = tfsItem.CheckinDate;
                            // When no encoding is configured, it is detected from the first
                            // downloaded file. Peek forces StreamReader to read the byte-order
                            // mark, and it falls back to UTF-8 without one.
                            FileInfo file = new DirectoryInfo(tfsTargetStorageLocation).EnumerateFiles().FirstOrDefault();
                            System.Text.Encoding encoding = this.Encoding;
                            if (encoding == null && file != null)
                            {
                                using (StreamReader sr = new StreamReader(file.FullName))
                                {
                                    sr.Peek();
                                    encoding = sr.CurrentEncoding;
                                }
                            }
                            if (encoding != null)
                                vesc.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);

                            vesc.SetMetadata(VEAttributeType.Path, tfsItem.ServerItem);
                            vesc.SetMetadata(VEAttributeType.Local, tfsTargetStorageLocation);
                            vesc.SetMetadata(VEAttributeType.FileName, Path.GetFileName(tfsItem.ServerItem));
                            vesc.SetMetadata(VEAttributeType.Size, tfsItem.Size);
                            vesc.SetMetadata(VEAttributeType.ModificationDate, tfsItem.LastModification);
                            // Only folder-based libraries are marked as extracted PBL code; single
                            // files keep the type that CreateSourceCode assigned.
                            vesc.Type = SourceCodeType.PBLExtractedCode;
                            this.AddSourceCode(vesc);
                        }
                        else
                        {
                            // A single file is written to the mirrored path of its server
                            // location, after its parent directory has been created.
                            string tfsTargetStorageLocation = sourceTfs.Replace("$", SourceCodeStoragePath);

                            string directory = Path.GetDirectoryName(tfsTargetStorageLocation);
                            if (!Directory.Exists(directory))
                            {
                                try
                                {
                                    Directory.CreateDirectory(directory);
                                }
                                catch (Exception ex)
                                {
                                    VETraceHelper.WriteException(ex);
                                }
                            }
                            DownloadFile(tfsItem.Path, tfsTargetStorageLocation);
                            VESourceCode vesc = this.CreateSourceCode(new FileInfo(tfsTargetStorageLocation));
                            vesc.StorageTypeId = (int)storageId;
                            vesc.Description = string.Format("From TFS Server Path:{0}", sourceTfs);
                            vesc.CreateDate = tfsItem.CheckinDate;

                            System.Text.Encoding encoding = this.Encoding;
                            if (encoding == null)
                            {
                                // If the download wrote nothing, opening the file throws, and the
                                // outer handler ends the whole run.
                                using (StreamReader sr = new StreamReader(tfsTargetStorageLocation))
                                {
                                    sr.Peek();
                                    encoding = sr.CurrentEncoding;
                                }
                            }
                            if (encoding != null)
                                vesc.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);

                            vesc.SetMetadata(VEAttributeType.Path, tfsItem.ServerItem);
                            vesc.SetMetadata(VEAttributeType.Local, tfsTargetStorageLocation);
                            vesc.SetMetadata(VEAttributeType.FileName, Path.GetFileName(tfsItem.ServerItem));
                            vesc.SetMetadata(VEAttributeType.Size, tfsItem.Size);
                            vesc.SetMetadata(VEAttributeType.ModificationDate, tfsItem.LastModification);
                            this.AddSourceCode(vesc);
                        }
                    }
                }
                // Runs once after all libraries are registered, so it sees every downloaded
                // source.
                this.ProcessPBPerformanceFiles();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public override int GetUniqueHashCode()
        {
            // Depends only on the target's server path, not on the server it lives on.
            return this.PbTargetTFSPath.GetHashCode();
        }

        public override string GetDefaultName()
        {
            return PbTargetName;
        }

        [ProtoBuf.ProtoIgnore]
        public override string Description
        {
            get
            {
                // For example, a SourceType of "PBProject" gives "Team Foundation Server PB
                // Project: $/Proj/app.pbt"; any other type reads "Target".
                return "Team Foundation Server PB " + (this.SourceType == "PBProject" ? "Project" : "Target") + ": " + this.PbTargetTFSPath;
            }
        }

        /// <summary>
        /// Builds the application-level item for this location, with an id prefixed by PreTagSource
        /// and "PBTarget_" and with the target path and version as attributes.
        /// </summary>
        public override VEParserItemBase GetVEItemApplicationV2()
        {
            VEItemRecorder result = new VEItemRecorder
            {
                Name = Name,
                Type = VEItemType.Application,
                DisplayIcon = VEDisplayIconType.Application,
                ParserId = PreTagSource + "PBTarget_" + Id,
                ApplicationId = Id,
                Description = this.PbTargetTFSPath
            };
            result.Attributes.Add(new VEAttributeRecorder
            {
                AttributeType = VEAttributeType.Path,
                Value = this.PbTargetTFSPath
            });
            result.Attributes.Add(new VEAttributeRecorder
            {
                AttributeType = VEAttributeType.Version,
                Value = Version.ToString()
            });

            return result;
        }

        public override void InitAnalysis(AnalyzeSetup analysis)
        {
        }

        public override void SetPerformance(bool isActived)
        {
            // Always throws; GetPerformanceStatus reports NotSupported so that callers can avoid
            // this call.
            throw new InvalidOperationException("The monitoring performance isn't support for Powerbuilder inside TFS .");
        }

        public override VEPerformanceStatus GetPerformanceStatus()
        {
            return VEPerformanceStatus.NotSupported;
        }

        #endregion

        #region Private  methods

        /// <summary>
        /// Recursively removes the whole shared temporary source-code folder, not just this run's
        /// files.
        /// </summary>
        private static void DeleteTempSourceCode()
        {
            try
            {
                String tempPath = VEFileSystemHelper.GetTempSourceCode();
                if (Directory.Exists(tempPath))
                {
                    Directory.Delete(tempPath, true);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion

        #region Get TFS Tools methods

        /// <summary>
        /// Get Total number of PowerBuilder component in TFS
        /// </summary>
        /// <returns></returns>
        public override long GetTotalNumberOfComponents()
        {
            // Zero is returned when the connection fails, because the exception thrown below is
            // caught and logged by this method itself.
            long total = 0;
            try
            {
                if (!this.CheckConnection())
                {
                    throw new InvalidOperationException("TFS connection fails.");
                }

                List<string> listOfStorageLocationAnalyzed = new List<string>();
                //Obtenir la liste des fichiers
                List<string> sourcePaths = this.GetPblList(PbTargetTFSPath);
                foreach (string sourceTfs in sourcePaths)
                {
                    //Duplications de fichiers
                    if (listOfStorageLocationAnalyzed.Contains(sourceTfs))
                    {
                        continue;
                    }
                    else
                    {
                        listOfStorageLocationAnalyzed.Add(sourceTfs);
                    }
                    // Extension-less fallback path used when the library is stored as a folder,
                    // converted to forward slashes.
                    string realPath = Path.Combine(Path.GetDirectoryName(sourceTfs), Path.GetFileNameWithoutExtension(sourceTfs)).Replace("\\", "/");
                    string extension = Path.GetExtension(sourceTfs);
                    // Only ".pbl" entries are opened to count their contents.
                    if (extension.ToUpperInvariant().EndsWith("PBL"))
                    {
                        //parse PBL                        
                        //Get Item Child                        
                        VESourceControlItem item = GetItem(sourceTfs);
                        if (item == null)
                        {
                            item = GetItem(realPath);
                        }

                        string tempPath = VEFileSystemHelper.GetTempSourceCode();
                        string tempDECSourcePath = Path.Combine(tempPath, Guid.NewGuid().ToString());
                        // GetItem has already created TFVCHttpClient, which ExploreAllChild needs.
                        if (item is VETFSSourceControlItem)
                        {
                            VETFSSourceControlItem tfsItem = item as VETFSSourceControlItem;

                            // For a folder, the count is its direct children (subfolders
                            // included), even though the exploration fills the whole tree.
                            if (tfsItem.IsFolder)
                            {
                                this.ExploreAllChild(tfsItem);
                                total += tfsItem.Children.Count;
                            }
                            else
                            {
                                // A library file is downloaded under a GUID name, and only entries
                                // that PblReader flags as source are counted.
                                DownloadFile((item as VETFSSourceControlItem).Path, tempDECSourcePath);

                                using (PblReader reader = new PblReader(tempDECSourcePath, false, this.AddInfoProgress))
                                {
                                    int computed = reader.Entries.ToList().FindAll(X => X.IsSource).Count;
                                    total += computed;
                                }
                            }
                        }
                    }
                    // This adds one per entry whose extension is a PowerBuilder component,
                    // independently of any count added above.
                    if (this.VELanguage == VELanguage.PowerBuilder && PBReader.PBReader.IsPowerBuilderComponent(extension))
                    {
                        total++;
                    }
                }
                // Skipped if an exception occurs earlier, leaving temporary downloads in place.
                DeleteTempSourceCode();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return total;
        }

        /// <summary>
        /// Fills parentNode.Children depth first with TFVC items below it. It needs TFVCHttpClient
        /// to be set already and does not clear existing children, so calling it twice duplicates
        /// entries. With includeContent, each file costs one extra request to get its content
        /// metadata.
        /// </summary>
        public void ExploreAllChild(VETFSSourceControlItem parentNode, bool includeContent = false)
        {
            try
            {
                var parentItem = parentNode.Item;

                // A OneLevel query returns the folder itself along with its direct children, which
                // is why the self entry is skipped below.
                var query = TFVCHttpClient.GetItemsAsync(parentItem.Path, recursionLevel: VersionControlRecursionType.OneLevel);
                var items = query.Result;
                foreach (TfvcItem child in items)
                {
                    if (child.Path == parentItem.Path)
                    {
                        continue;
                    }

                    // For folder we recusive, other item we add
                    if (child.IsFolder)
                    {
                        VETFSSourceControlItem folderChild = new VETFSSourceControlItem(child);
                        parentNode.Children.Add(folderChild);
                        ExploreAllChild(folderChild, includeContent);
                    }
                    else
                    {
                        //we download content if request
                        if (includeContent)
                        {
                            var item = TFVCHttpClient.GetItemAsync(child.Path, includeContentMetadata: true).Result;
                            VETFSSourceControlItem fileChild = new VETFSSourceControlItem(item);
                            parentNode.Children.Add(fileChild);
                        }
                        else
                        {
                            VETFSSourceControlItem fileChild = new VETFSSourceControlItem(child);
                            parentNode.Children.Add(fileChild);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Each level has its own handler, so a failure stops only the remaining siblings
                // at that level, and the callers higher up keep going.
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion
    }
}
