/*
 * Pulls a PowerBuilder target or project file and the libraries it lists out of an SVN repository
 * through SharpSvn, writes them under SourceCodeStoragePath, and registers each one as a source
 * code entry with its metadata. Start connects with CheckConnection, then asks GetPblList for the
 * component paths, which are read from a temporary copy of the target file. For each distinct path
 * it resolves an SVN item with GetItem and downloads either a whole folder tree (ExploreAllChild
 * and then DownloadFiles) or a single file (DownloadItem). All helpers share the Client that
 * CheckConnection creates, and they call CheckConnection themselves when Client is still null.
 * Only the three ProtoMember properties and the SerializationInfo keys are persisted; Client and
 * IsSVNConnected are rebuilt at run time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using Ionic.Zip;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.SVN;
using Talmerex.VisualExpert.Engine.Tools;
using PBReader;
using SharpSvn;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder
{
    /// <summary>
    /// This class manage extraction of source code from Powerbuilder / Powerserver System.
    /// </summary>
    [Serializable, ProtoContract]
    public class VESourceCodeLocationSVNPBTarget : VESourceCodeLocationBase, ISerializable
    {
        #region Properties
        /// <summary>
        /// Get the Name of PB File located in SVN server.
        /// </summary>
        [ProtoMember(1)]
        public string PbTargetName
        {
            get;
            private set;
        }

        /// <summary>
        /// Get the Path of PB file located in SVN server.
        /// </summary>
        [ProtoMember(2)]
        public string PbTargetSVNPath
        {
            get;
            private set;
        }

        /// <summary>
        /// Get the Connection inforamtion to perform a connection to SVN Server.
        /// </summary>
        [ProtoMember(3)]
        public VESourceControlConnection SourceControlConnection
        {
            get;
            private set;
        }

        /// <summary>
        /// Derived from SourceType and PbTargetSVNPath on each read, so it is not serialized.
        /// </summary>
        [ProtoIgnore]
        public override string Description
        {
            // A SourceType of "PBProject" gives "SVN Server PB Project: <path>"; any other source
            // type gives "SVN Server PB Target: <path>".
            get { return "SVN Server PB " + ((SourceType == "PBProject") ? "Project" : "Target") + ": " + this.PbTargetSVNPath; }
        }

        /// <summary>
        /// Get or Set the Instance of Client that use to perform different Operation sucg as get file to SVN Server etc....
        /// </summary>
        [ProtoIgnore]
        public SvnClient Client { get; set; }

        /// <summary>
        /// Indicate if connection with SVN Server is already performed or not.
        /// </summary>
        [ProtoIgnore]
        public bool IsSVNConnected
        {
            // Holds the result of the most recent CheckConnection call and is set to false when
            // that call throws.
            get;
            private set;
        }

        #endregion // Properties

        /// <summary>
        /// This Class manage extraction of Source Code from Powerbuilder and Power Server System. That is located inside SVN Server.
        /// </summary>
        /// <param name="name">The Name that use inside Visual Expert.</param>
        /// <param name="targetFile">The File Location (inside SVN Server) to extract.</param>
        /// <param name="sourceControlConnection">The Connection information to used to perform connection to SVN Server.</param>
        public VESourceCodeLocationSVNPBTarget(string name, string targetFile, VESourceControlConnection sourceControlConnection)
            : base(VESourceCodeLocationPBTarget.GetSourceType(targetFile), VELanguage.PowerBuilder)
        {
            this.Name = name;
            this.PbTargetSVNPath = targetFile;
            this.SourceControlConnection = sourceControlConnection;

            // The name is the last path segment without its extension, so a path ending in
            // "app/main.pbt" gives "main".
            this.PbTargetName = Path.GetFileNameWithoutExtension(this.PbTargetSVNPath);
        }

        /// <summary>
        /// The SerializationInfo that represent the encapsulation of data.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that contains information.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that indicate the source of context.</param>
        public VESourceCodeLocationSVNPBTarget(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // A failure reading PbTargetName or SourceControlConnection is only logged, and every
            // property not yet read stays unset.
            try
            {
                this.PbTargetName = (string)info.GetValue("PbTargetName", typeof(string));

                // SerializationInfo.GetValue throws when a key is absent, so this inner catch lets
                // data without a PbTargetSVNPath entry still load the connection that follows.
                try
                {
                    this.PbTargetSVNPath = (string)info.GetValue("PbTargetSVNPath", typeof(string));
                }
                catch (Exception)
                {
                }

                this.SourceControlConnection = (VESourceControlConnection)info.GetValue("SourceControlConnection", typeof(VESourceControlConnection));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Make a Protected Parameterless Construtor, Use for ProtoBuff serialization.
        /// </summary>
        protected VESourceCodeLocationSVNPBTarget() { }

        /// <summary>
        /// The GetObjectData that encapusale data information.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that contains information.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that indicate the source of context.</param>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The keys written here must match the ones the deserializing constructor reads back.
            base.GetObjectData(info, context);

            info.AddValue("PbTargetName", this.PbTargetName);
            info.AddValue("PbTargetSVNPath", this.PbTargetSVNPath);
            info.AddValue("SourceControlConnection", this.SourceControlConnection);
        }

        /// <summary>
        /// Get the Name that used inside Visual Expert.
        /// </summary>
        /// <returns>The Name.</returns>
        public override string GetDefaultName()
        {
            return this.PbTargetName;
        }

        /// <summary>
        /// Get the PerformanceStatus of this extraction to determine if that object supporting performance.
        /// </summary>
        /// <returns>The Value of PerformanceStatus.</returns>
        public override VEPerformanceStatus GetPerformanceStatus()
        {
            return VEPerformanceStatus.NotSupported;
        }

        /// <summary>
        /// Return the Unique HashCode of pbTargetPath String.
        /// </summary>
        /// <returns>The Unique HashCode.</returns>
        public override int GetUniqueHashCode()
        {
            // Two locations with the same SVN path produce the same value, because only the path
            // string is hashed.
            return this.PbTargetSVNPath.GetHashCode();
        }

        /// <summary>
        /// The GetVEItemApplicationV2 that retrieve the item application of this location.
        /// </summary>
        /// <returns></returns>
        public override VEParserItemBase GetVEItemApplicationV2()
        {
            // The root item is identified by PreTagSource + "PBTarget_" + Id, and the SVN path is
            // stored both as its description and as a PBTargetPath attribute.
            VEItemRecorder rootPbTarget = new VEItemRecorder
            {
                Name = Name,
                Type = VEItemType.PBTarget,
                DisplayIcon = VEDisplayIconType.PBTarget,
                ParserId = PreTagSource + "PBTarget_" + Id,
                ApplicationId = Id,
                Description = PbTargetSVNPath
            };

            rootPbTarget.Attributes.Add(new VEAttributeRecorder
            {
                AttributeType = VEAttributeType.PBTargetPath,
                Value = PbTargetSVNPath
            });

            rootPbTarget.Attributes.Add(new VEAttributeRecorder
            {
                AttributeType = VEAttributeType.Version,
                Value = Version.ToString()
            });

            return rootPbTarget;
        }

        /// <summary>
        /// Init the analysis
        /// </summary>
        /// <param name="analysis"></param>
        public override void InitAnalysis(AnalyzeSetup analysis)
        {
            // Nothing to do.
        }

        /// <summary>
        /// Set the Performance value to indicate if performance of this object is supported or not.
        /// </summary>
        /// <param name="isActived">The Activated Performance value.</param>
        public override void SetPerformance(Boolean isActived)
        {
            // Always throws, which matches GetPerformanceStatus reporting NotSupported.
            throw new InvalidOperationException("The monitoring performance isn't support for Powerbuilder inside SVN .");
        }

        /// <summary>
        /// Method to analyse.
        /// </summary>
        public override void Start()
        {
            try
            {
                string mssg = string.Empty;
                // Each run opens a fresh client. A false result turns the connection message into
                // an exception, which the outer catch logs and rethrows.
                if (!this.CheckConnection(out mssg))
                {
                    throw new InvalidOperationException(mssg);
                }

                // The list is empty when the target cannot be found or read, and in that case only
                // ProcessPBPerformanceFiles runs.
                List<string> components = GetPblList(this.PbTargetSVNPath);

                // The total counts every listed entry, duplicates included, and the position below
                // is advanced for every entry, including skipped ones, so the position can reach
                // the total.
                this.ExtractTotal += components.Count;

                List<string> processFiles = new List<string>();
                foreach (string svnPath in components)
                {
                    // Cancellation is checked before any network or disk work is done for an
                    // entry.
                    this.ThrowIfCancellationRequested();

                    this.ExtractPosition += 1;

                    // Duplicates are detected by exact, case-sensitive string comparison, so paths
                    // that differ only in case are each processed.
                    if (!processFiles.Contains(svnPath))
                    {
                        processFiles.Add(svnPath);

                        // The storage type starts as DBE and becomes File either for a library
                        // extension or for any extension PBReader recognises as a PowerBuilder
                        // component.
                        var storageType = VEStorageType.DBE;

                        var extension = Path.GetExtension(svnPath);

                        // The comparison ignores case, so ".pbl" and ".PBL" both match; a path
                        // with no extension gives "", which matches neither test.
                        if (extension.ToUpperInvariant().EndsWith("PBL"))
                        {
                            storageType = VEStorageType.File;
                        }

                        if ((this.VELanguage == VELanguage.PowerBuilder) && PBReader.PBReader.IsPowerBuilderComponent(extension))
                        {
                            storageType = VEStorageType.File;
                        }

                        // Need to remove the extension let's try to get the SVN Last Modification of Folder inside SVN Server.
                        string originalPath = svnPath;
                        // GetItem returns null both when the path does not exist and when the
                        // listing fails.
                        VESVNSourceControlItem scItem = this.GetItem(svnPath);

                        if (scItem == null)
                        {
                            // the define path could be { path to pb target Folder/name} AND NOT! { path to pb target Folder/name.ext }
                            // so Let's try to get the Pb folder using the localPath
                            string newPath = svnPath.Substring(0, svnPath.Length - extension.Length);
                            // For "…/lib/app.pbl" with extension ".pbl" this retries "…/lib/app".
                            // originalPath follows the retry so that the folder description names
                            // the path that resolved.
                            scItem = this.GetItem(newPath);
                            originalPath = newPath;
                        }

                        // Entries found under neither form are skipped without adding a source
                        // code, but they were already counted in ExtractPosition.
                        if (scItem == null)
                        {
                            continue;
                        }

                        // The folder branch handles a library stored as a directory of exported
                        // sources. The file branch handles a single binary library or component.
                        if (scItem.IsFolder)
                        {
                            // we need to download all file inside this folder and add new VESoucrceCode
                            this.ExploreAllChild(scItem);

                            // Target File
                            var targetFileLocalPath = this.SourceCodeStoragePath + scItem.SvnItem.BaseUri.LocalPath;

                            // The local path mirrors the local-path part of the item's BaseUri
                            // under SourceCodeStoragePath, and only its parent directory is
                            // created here.
                            var directoryTarget = Path.GetDirectoryName(targetFileLocalPath);
                            if (!Directory.Exists(directoryTarget))
                            {
                                // A failure to create the directory is only logged, so the
                                // download and registration below still run.
                                try
                                {
                                    Directory.CreateDirectory(directoryTarget);
                                }
                                catch (Exception ex)
                                {
                                    VETraceHelper.WriteException(ex);
                                }
                            }

                            // Writes only the direct children that are files. Files inside
                            // subfolders attached by ExploreAllChild are not written by this call.
                            this.DownloadFiles(scItem, this.SourceCodeStoragePath);

                            // The source code entry points at the folder path itself, not at one
                            // of its files.
                            var vefile = this.CreateSourceCode(new FileInfo(targetFileLocalPath));
                            vefile.StorageTypeId = Convert.ToInt32(storageType);
                            vefile.Description = string.Format("From SVNs Server Path:{0}", originalPath);

                            // Create Date 
                            vefile.CreateDate = scItem.LastModification;
                            // When no encoding is configured, the first file found in the folder
                            // is used to detect one.
                            var targetFile = new DirectoryInfo(targetFileLocalPath).EnumerateFiles().FirstOrDefault();
                            var encoding = this.Encoding;
                            if (encoding == null && targetFile != null)
                            {
                                using (var reader = new StreamReader(targetFile.FullName))
                                {
                                    // Peek makes the StreamReader read and detect a byte order
                                    // mark. Before any read, CurrentEncoding only reports the
                                    // reader's default, UTF-8.
                                    reader.Peek();
                                    encoding = reader.CurrentEncoding;
                                }
                            }

                            if (encoding != null)
                            {
                                // Encoding.
                                vefile.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);
                            }

                            // The same five metadata values are set in both branches. Size and
                            // modification date come from the SVN listing, not from the downloaded
                            // copy.
                            vefile.SetMetadata(VEAttributeType.PBTargetPath, scItem.Path);
                            vefile.SetMetadata(VEAttributeType.PhysicalFullPath, targetFileLocalPath);
                            vefile.SetMetadata(VEAttributeType.Name, Path.GetFileName(scItem.Path));
                            vefile.SetMetadata(VEAttributeType.Size, scItem.Size);
                            vefile.SetMetadata(VEAttributeType.ModificationDate, scItem.LastModification);

                            // Only the folder form is marked as extracted code; the single-file
                            // branch keeps the type that CreateSourceCode assigned.
                            vefile.Type = SourceCodeType.PBLExtractedCode;
                            this.AddSourceCode(vefile);
                        }
                        else
                        {
                            // The file is written to the mirrored server path under
                            // SourceCodeStoragePath, and its parent directory is created first
                            // when missing.
                            var targetFileLocalPath = this.SourceCodeStoragePath + scItem.SvnItem.BaseUri.LocalPath;
                            var directoryTarget = Path.GetDirectoryName(targetFileLocalPath);

                            if (!Directory.Exists(directoryTarget))
                            {
                                try
                                {
                                    Directory.CreateDirectory(directoryTarget);
                                }
                                catch (Exception ex)
                                {
                                    VETraceHelper.WriteException(ex);
                                }
                            }

                            // This overload rethrows on failure, so one failed download ends the
                            // whole Start run through the catch below.
                            this.DownloadItem(scItem, targetFileLocalPath);

                            var vefile = this.CreateSourceCode(new FileInfo(targetFileLocalPath));
                            vefile.StorageTypeId = Convert.ToInt32(storageType);
                            vefile.Description = string.Format("From SVNs Server Path:{0}", svnPath);

                            // Create Date 
                            vefile.CreateDate = scItem.LastModification;
                            var encoding = this.Encoding;
                            if (encoding == null)
                            {
                                // Without a configured encoding, the downloaded file itself is
                                // read to detect one.
                                using (var reader = new StreamReader(targetFileLocalPath))
                                {
                                    reader.Peek();
                                    encoding = reader.CurrentEncoding;
                                }
                            }

                            if (encoding != null)
                            {
                                // Encoding.
                                vefile.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);
                            }

                            vefile.SetMetadata(VEAttributeType.PBTargetPath, scItem.Path);
                            vefile.SetMetadata(VEAttributeType.PhysicalFullPath, targetFileLocalPath);
                            vefile.SetMetadata(VEAttributeType.Name, Path.GetFileName(scItem.Path));
                            vefile.SetMetadata(VEAttributeType.Size, scItem.Size);
                            vefile.SetMetadata(VEAttributeType.ModificationDate, scItem.LastModification);

                            this.AddSourceCode(vefile);

                        }
                    }
                }

                // Runs only after every component has been handled, and is skipped when any
                // earlier step throws.
                this.ProcessPBPerformanceFiles();
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown with its original stack, so callers
                // still see the failure.
                VETraceHelper.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Method that use to Determine if Connection saved to SVN Server is Ready or not.
        /// </summary>
        /// <param name="message"></param>
        /// <returns>True if connection is performed or not.</returns>
        public bool CheckConnection(out string message)
        {
            try
            {
                bool returnVar = false;
                message = string.Empty;

                var domain = string.Empty;
                // By default the user name is passed through unchanged with an empty domain.
                var username = this.SourceControlConnection.UserName;

                if (this.SourceControlConnection.UserName != null && this.SourceControlConnection.UserName.Contains("\\"))
                {
                    var splits = this.SourceControlConnection.UserName.Split('\\');
                    domain = splits[0];
                    username = splits[1];
                }

                NetworkCredential myCred = null;

                // Windows authentication uses the process's own credentials and ignores the stored
                // user name and password.
                if (this.SourceControlConnection.IsWindowsAuthentication)
                {

                    myCred = CredentialCache.DefaultNetworkCredentials;

                }
                else
                {
                    myCred = new NetworkCredential(username, this.SourceControlConnection.Password, domain);
                }

                // Any earlier client is disposed and replaced, so every helper that reads Client
                // afterwards uses this new instance.
                this.Client?.Dispose();
                this.Client = new SvnClient();
                // A malformed or missing ServerURL throws here and ends up in the catch, which
                // builds the message.
                var uri = new Uri(this.SourceControlConnection.ServerURL);
                this.Client.Authentication.DefaultCredentials = myCred;

                var target = new SvnUriTarget(uri);

                Collection<SvnListEventArgs> ev;

                // Listing the server URL serves as the connectivity test; its entries are not
                // used.
                if (this.Client.GetList(target, out ev))
                {
                    message = "Connection established successfully.";
                    returnVar = true;
                }
                else
                {
                    message = "Failed to established connection with SVN Server.";
                    returnVar = false;
                }

                // The flag is stored before returning, so it reflects this attempt.
                this.IsSVNConnected = returnVar;
                return returnVar;
            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Failed to connect to SVN Server.");
                VETraceHelper.WriteException(ex);
                VETraceHelper.WriteException(ex.InnerException);
                // The message joins the outer and inner exception messages with a newline when an
                // inner exception exists.
                message = ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty);
                this.IsSVNConnected = false;
            }

            // Reached only through the catch above.
            return false;
        }

        /// <summary>
        /// Method use to return List off all pb file that is located inside pb target folder.
        /// </summary>
        public List<string> GetPblList(string pbTargetSVNPath)
        {
            List<string> returnVar = new List<string>();
            string tempFolder = null;
            try
            {
                // Everything before the last '/' is the target's folder, e.g.
                // "…/repo/app/main.pbt" gives "…/repo/app", and library paths are resolved against
                // it. A path with no '/' makes Substring throw, and the catch returns an empty
                // list.
                var index = pbTargetSVNPath.LastIndexOf('/');
                var pbFolder = pbTargetSVNPath.Substring(0, index);

                VESVNSourceControlItem rootItem = this.GetItem(pbTargetSVNPath);
                if (rootItem != null)
                {
                    // A GUID-named subfolder keeps concurrent or repeated calls from overwriting
                    // each other's copy of the target file.
                    tempFolder = Path.Combine(VEFileSystemHelper.GetTempFolder(), Guid.NewGuid().ToString());
                    VEFileSystemHelper.CreateFolder(tempFolder);

                    var target = rootItem.Name;
                    var destinationTargetFileName = Path.Combine(tempFolder, target);

                    // Download Target and Load List Of component.
                    this.DownloadItem(rootItem, destinationTargetFileName);

                    string infoText;
                    // Parsing of the downloaded target is left to the same routine used for
                    // targets on local disk, with the SVN folder passed as the base for relative
                    // paths.
                    var pblList = VESourceCodeLocationPBTarget.GetPblList(destinationTargetFileName, out infoText, pbFolder);

                    // A non-empty infoText from the parser is kept in Infos as an important
                    // warning and does not stop the listing.
                    if (!string.IsNullOrEmpty(infoText))
                    {
                        this.Infos.Add(
                            new VEProgressInformation()
                            {
                                Message = infoText,
                                Title = infoText,
                                IsImportant = true,
                                Status = TraceLevel.Warning
                            });
                    }

                    foreach (var pbl in pblList)
                    {
                        returnVar.Add(pbl);
                    }

                    // Remove Temporary Folder.
                    try
                    {
                        // A failed cleanup is ignored so that it cannot discard the list already
                        // built.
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
                // After a failure, the list returned is whatever was collected before it, which is
                // normally empty because entries are copied only after parsing succeeds.
                if (tempFolder != null)
                {
                    try
                    {
                        VEFileSystemHelper.DeleteFolder(tempFolder, true);
                    }
                    catch
                    {
                    }
                }
            }

            return returnVar;
        }

        /// <summary>
        /// Get the Approximative number of component process by this Location. (quickly)
        /// </summary>
        /// <returns>The number of components process by this Location.</returns>
        public override long GetTotalNumberOfComponents()
        {
            long returnVar = 0;

            try
            {
                string mssg = string.Empty;
                // Like Start, this opens a fresh connection and turns a failed check into an
                // exception, which here is logged and ends with a count of 0.
                if (!this.CheckConnection(out mssg))
                {
                    throw new InvalidOperationException(mssg);
                }

                List<string> processFiles = new List<string>();
                List<string> components = GetPblList(this.PbTargetSVNPath);

                foreach (string file in components)
                {
                    if (processFiles.Contains(file))
                    {
                        continue;
                    }
                    processFiles.Add(file);
                    string extension = Path.GetExtension(file);
                    // Holds the path without its extension, e.g. "…/lib/app.pbl" becomes
                    // "…/lib/app", for the same fallback lookup that Start uses.
                    var pbNameWithoutExt = file.Substring(0, file.Length - extension.Length);

                    // Only library entries are opened to count what they contain.
                    if (extension.ToUpperInvariant().EndsWith("PBL"))
                    {
                        VESVNSourceControlItem scItem = this.GetItem(file);
                        if (scItem == null)
                        {
                            scItem = this.GetItem(pbNameWithoutExt);
                        }

                        if (scItem == null)
                        {
                            continue;
                        }

                        // Each library is downloaded under a new GUID file name in the shared
                        // temporary source folder, which is cleared at the end.
                        var tempFolder = VEFileSystemHelper.GetTempSourceCode();
                        var destinationTargetFileName = Path.Combine(tempFolder, Guid.NewGuid().ToString());

                        // For the folder form, the count is the number of direct children, files
                        // and subfolders, that ExploreAllChild attached to the item.
                        if (scItem.IsFolder)
                        {
                            this.ExploreAllChild(scItem);

                            returnVar += scItem.Children.Count;
                        }
                        else
                        {
                            this.DownloadItem(scItem, destinationTargetFileName);
                            // For a binary library, only entries flagged IsSource are counted,
                            // e.g. 40 entries of which 25 are sources add 25.
                            using (var target = new PblReader(destinationTargetFileName, false, this.AddInfoProgress))
                            {
                                returnVar += target.Entries.ToList().FindAll(X => X.IsSource).Count;
                            }
                        }
                    }

                    // Any other extension PBReader recognises adds one component each.
                    if ((this.VELanguage == VELanguage.PowerBuilder) && PBReader.PBReader.IsPowerBuilderComponent(extension))
                    {
                        returnVar++;
                    }
                }

                // Not reached when an exception occurs, so temporary files can remain after a
                // failure.
                VESourceCodeLocationSourceControl.DeleteTempSourceCode();
            }
            catch (Exception ex)
            {
                // Errors are logged and the partial count reached so far is returned, which keeps
                // this an estimate.
                VETraceHelper.WriteException(ex);
            }

            return returnVar;
        }

       /// <summary>
       /// Reads the whole item into memory and returns its bytes, or null on any error. When Client
       /// is null, it connects first; a failed check is only logged.
       /// </summary>
       private byte[] DownloadItemBytes(VESVNSourceControlItem item)
        {
            try
            {
                if (this.Client == null)
                {
                    string mssg;
                    if (!this.CheckConnection(out mssg))
                    {
                        VETraceHelper.Write("Failed to connect to SVN Server. {0}", mssg);
                    }
                }

                MemoryStream stream = new MemoryStream();
                this.Client.Write(SvnTarget.FromUri(item.SvnItem.Uri), stream);

                // The stream is rewound before reading because Client.Write leaves its position at
                // the end of the content.
                var bytes = new byte[stream.Length];
                stream.Position = 0;
                stream.Read(bytes, 0, (int)stream.Length);
                stream.Flush();
                stream.Close();

                return bytes;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Returns the item's content in a MemoryStream with Position left where the write ended,
        /// or null on any error; a caller must rewind before reading.
        /// </summary>
        private Stream DownloadItem(VESVNSourceControlItem item)
        {
            try
            {
                if (this.Client == null)
                {
                    string mssg;
                    if (!this.CheckConnection(out mssg))
                    {
                        VETraceHelper.Write("Failed to connect to SVN Server. {0}", mssg);
                    }
                }

                MemoryStream stream = new MemoryStream();
                this.Client.Write(SvnTarget.FromUri(item.SvnItem.Uri), stream);

                return stream;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Writes the item to fileName, replacing any existing file. Unlike the other helpers it
        /// rethrows, so Start and GetPblList see download failures.
        /// </summary>
        private void DownloadItem(VESVNSourceControlItem item, string fileName)
        {
            try
            {
                if (this.Client == null)
                {
                    string mssg;
                    if (!this.CheckConnection(out mssg))
                    {
                        VETraceHelper.Write("Failed to connect to SVN Server. {0}", mssg);
                    }
                }

                using (FileStream stream = new FileStream(fileName,
                                                        FileMode.Create, FileAccess.Write))
                {
                    this.Client.Write(SvnTarget.FromUri(item.SvnItem.Uri), stream);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Writes every direct file child of scItem to folderPath plus the child's URL path and
        /// records that path in LocalFileName. Errors are logged and swallowed, so a failure can
        /// leave only some files written.
        /// </summary>
        private void DownloadFiles(VESVNSourceControlItem scItem, string folderPath)
        {
            try
            {
                if (this.Client == null)
                {
                    string mssg;
                    if (!this.CheckConnection(out mssg))
                    {
                        VETraceHelper.Write("Failed to connect to SVN Server. {0}", mssg);
                    }
                }

                foreach (var child in scItem.Children)
                {
                    if (!child.IsFolder)
                    {
                        var localFile = folderPath + ((VESVNSourceControlItem)child).SvnItem.Uri.LocalPath;
                        child.LocalFileName = localFile;

                        using (System.IO.FileStream stream = new System.IO.FileStream(localFile, FileMode.Create, FileAccess.Write))
                        {
                            this.Client.Write(SvnTarget.FromUri(((VESVNSourceControlItem)child).SvnItem.Uri), stream);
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
        /// Lists the given path and wraps the first entry returned as the item for that path.
        /// Returns null when the listing is empty or throws.
        /// </summary>
        private VESVNSourceControlItem GetItem(string file)
        {
            try
            {
                if (this.Client == null)
                {
                    string mssg;
                    if (!this.CheckConnection(out mssg))
                    {
                        VETraceHelper.Write("Failed to connect to SVN Server. {0}", mssg);
                    }
                }

                // The string is parsed as a URL, so component paths must be absolute repository
                // URLs.
                var target = new SvnUriTarget(file);

                this.Client.GetList(target, out Collection<SvnListEventArgs> ev);

                if (ev != null && ev.Count > 0)
                {
                    var item = new VESVNSourceControlItem(ev.FirstOrDefault());

                    return item;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Builds the item tree below parentItem by listing each directory and recursing into
        /// subdirectories. It uses Client directly, so a prior GetItem or CheckConnection must
        /// already have created it.
        /// </summary>
        private void ExploreAllChild(VESVNSourceControlItem parentItem)
        {
            try
            {
                SvnUriTarget target = new SvnUriTarget(parentItem.SvnItem.Uri);

                if (this.Client.GetList(target, out Collection<SvnListEventArgs> ev))
                {
                    foreach (var item in ev)
                    {
                        // The listing of a directory includes the directory itself; skipping it
                        // avoids adding the parent as its own child and recursing forever.
                        if (item.Uri == parentItem.SvnItem.Uri)
                        {
                            continue;
                        }

                        if (item.Entry.NodeKind == SvnNodeKind.Directory)
                        {
                            var scItem = new VESVNSourceControlItem(item);
                            parentItem.Children.Add(scItem);
                            ExploreAllChild(scItem);
                        }
                        else if (item.Entry.NodeKind == SvnNodeKind.File)
                        {
                            var scItem = new VESVNSourceControlItem(item);
                            parentItem.Children.Add(scItem);
                        }
                        else
                        {
                            // Node kinds other than directory and file are logged and left out of
                            // the tree.
                            VETraceHelper.Write("Not supported item. {0}, {1}", item.Name, item.Entry.NodeKind);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error at any depth stops the walk from that point and leaves the tree partly
                // filled.
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
