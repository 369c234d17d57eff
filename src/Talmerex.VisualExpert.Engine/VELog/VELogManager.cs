/*
 * Packs the diagnostics of one analysis into an encrypted archive, uploads it, and rebuilds a
 * project from a downloaded archive. On the sending side, CreateVELog exports several things from
 * the project database into a temporary folder: the analysis log rows, extracted source items,
 * source code locations and location references. It adds a copy of the shared Log folder, zips
 * everything, and encrypts the zip with the Guid key into the VELog folder. SendVELog then uploads
 * that file and can post a ticket. On the receiving side, GetVELog downloads the file by id,
 * decrypts it with the same key and unzips it. It then writes each source item to disk under a
 * timestamped folder and creates a new project database whose source locations point at those
 * files. The constructor fixes every folder path and creates the temporary folder that both sides
 * rely on; Dispose deletes that folder and clears the paths and the key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.RightsManagement;
using System.Text;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.PowerBuilder;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.ADO.Tools;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.VELog.SharedDataHelper.DropboxApiClient;
using Talmerex.VisualExpert.Engine.VELog.SharedDataHelper.MegaApiClient;

namespace Talmerex.VisualExpert.Engine.VELog
{
    /// <summary>
    /// One instance serves one VELogArgument: the paths, user details, key and file id are all
    /// copied from it in the constructor, and the public methods then work only from these fields
    /// and the argument object.
    /// </summary>
    public class VELogManager : IDisposable
    {
        private Project _Project;

        /// <summary>
        /// Selects both the Logs rows exported by ExportProject and the numeric suffix of the
        /// SourceCodeExtracted_ and SourceCode_ tables read by ExportSourceCodeExtracted.
        /// </summary>
        private int _AnalyseId;

        /// <summary>
        /// Used twice: as part of the archive file name built by GetFileName, and through
        /// ToString() as the password for EncryptionHelper when encrypting and decrypting. An
        /// archive can only be decrypted by an instance built with the same Guid.
        /// </summary>
        private Guid Key;
        /// <summary>
        /// Only read by GetVELog, where it is passed to the download helper and, with colons
        /// removed, names the local encrypted, decrypted and unzipped copies.
        /// </summary>
        private string FileId;

        private IVEProgress _progressReporter;

        // In use when it comes to create the velog
        private string temporaryStorageFolderPath;
        /// <summary>
        /// Root of the folder that gets zipped; everything the export steps write lives under it,
        /// so its layout (LogTable, SourceCode, SourceCodeLocation, SourceCodeLocationRef, Log) is
        /// what the import side expects under the unzipped VELog folder.
        /// </summary>
        private string veLogFolderPath;
        private string veLogSourceCodeFolderPath;
        /// <summary>
        /// Shared log folder under the common data folder whose contents
        /// CopyLogFolderToTempDirectory copies into the archive.
        /// </summary>
        private string commonLogFolderPath;
        private string VELOG_EXTENSION = ".velog";
        private string ZIP_EXTENSION = ".zip";

        // In use when it comes to process the velog
        private String fullName;
        private string email;
        private int userID;
        private string companyName;
        /// <summary>
        /// Kept for the whole lifetime because several methods write results back into it, such as
        /// VELogAttachedFile and FileIdOrFilePath, and read the proxy, cancellation token and
        /// ticket options from it.
        /// </summary>
        private VELogArgument _logArgument;
        /// <summary>
        /// Trim set for PathCombine; only the Windows separator is trimmed.
        /// </summary>
        private readonly char[] BackSlash = new char[] { '\\' };

        #region Constructors

        /// <summary>
        /// Every folder path is fixed here, so the same instance must be used for creating and for
        /// extracting. Throws when the temporary folder cannot be created or secured, or when
        /// ValidateArguments rejects the input.
        /// </summary>
        public VELogManager(VELogArgument veLogArgument, IVEProgress progress)
        {
            _progressReporter = progress;
            // A default reporter is put in place before validation so that ValidateArguments can
            // set a title on it even when the caller passed no reporter; validation still throws
            // in that case.
            if (_progressReporter == null)
                _progressReporter = new VEProgressInfo();

            // Validate the incoming data
            ValidateArguments(veLogArgument, progress);

            _logArgument = veLogArgument;
            _Project = veLogArgument.Project;
            _AnalyseId = veLogArgument.AnalyseId;

            // Ticket
            fullName = veLogArgument.UserFullName;
            email = veLogArgument.UserEmail;
            userID = veLogArgument.UserId;
            companyName = veLogArgument.UserCompanyName;

            // General
            Key = veLogArgument.Key;

            // For extraction this is the id handed to the download helper; SendVELog overwrites
            // the same property on the argument with the id returned by the upload.
            FileId = veLogArgument.FileIdOrFilePath;

            // Log Manipulation
            const string VELOG_FOLDER = @"VELog";
            string commonDataFolder = VEFileSystemHelper.GetCommonDataFolder();
            VELogFolder = Path.Combine(commonDataFolder, VELOG_FOLDER);
            // A failure to create or secure the shared VELog folder is only logged; the later
            // File.Create in EncryptZipFile or File.Exists in CreateVELog will then fail or miss
            // instead.
            if (!Directory.Exists(VELogFolder))
            {
                try
                {
                    Directory.CreateDirectory(VELogFolder);
                    VEFileSystemHelper.SetFolderSecurity(VELogFolder);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
            }

            // Creation of the temporary folder and sets the right privilege to present folder and its sub folder for everyone
            const string TEMP_FOLDER = @"TempLog_";
            // A fresh Guid per instance gives each manager its own TempLog_ folder, so two
            // managers never share temporary data and the else branch below is reached only if
            // that name already exists.
            string fileName = TEMP_FOLDER + Guid.NewGuid();
            string temporaryStorageFolder = Path.Combine(commonDataFolder, fileName);
            temporaryStorageFolderPath = temporaryStorageFolder;

            commonLogFolderPath = Path.Combine(commonDataFolder, "Log");

            // Unlike the shared VELog folder, any failure to create or secure the temporary folder
            // is rethrown, because every export step writes below it.
            if (!Directory.Exists(temporaryStorageFolder))
            {
                try
                {
                    Directory.CreateDirectory(temporaryStorageFolder);
                    VEFileSystemHelper.SetFolderSecurity(temporaryStorageFolder);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    throw;
                }
            }
            else
            {
                // The existing folder is emptied first; a failed delete is only logged, and the
                // next block recreates the folder if the delete removed it and applies the
                // security in both cases.
                try
                {
                    // deleting the last log folder "VELog TEMP"
                    Directory.Delete(temporaryStorageFolder, true);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }

                try
                {
                    // if directory didn't exist above and has been created but in a failure occured when security add and re-throw
                    if (!Directory.Exists(temporaryStorageFolder))
                    {
                        Directory.CreateDirectory(temporaryStorageFolder);
                    }
                    VEFileSystemHelper.SetFolderSecurity(temporaryStorageFolder);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    throw;
                }
            }

            // Sets the VELog folder path where it will create the log under the temporary folder.
            veLogFolderPath = Path.Combine(temporaryStorageFolder, VELOG_FOLDER);
            // ExportSourceCodeExtracted writes one file per extracted item into this folder, and
            // the import reads the same relative path VELog\SourceCode from the unzipped archive.
            veLogSourceCodeFolderPath = Path.Combine(veLogFolderPath, @"SourceCode");

            // Storage Manipulation
            VELogStorageFolder = Path.Combine(VEFileSystemHelper.GetCommonDataFolder(), @"VELogStorage");
            // The storage folders are used only by extraction: GetVELog keeps the downloaded file
            // in Encrypted, the decrypted zip in Decrypted and the unzipped content in Unzipper,
            // each named after the file id.
            VELogEncryptedFolder = Path.Combine(VELogStorageFolder, @"Encrypted");
            VELogDecryptedFolder = Path.Combine(VELogStorageFolder, @"Decrypted");
            VELogUnzipperFolder = Path.Combine(VELogStorageFolder, @"Unzipper");
            // Imported source goes to a fixed folder stamped to the second.
            VELogSourceFolder = Path.Combine(@"C:\temp\sc", DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"));
        }

        /// <summary>
        /// Fills missing user name, email and company with fixed defaults directly on the argument
        /// object, so the caller sees the replaced values afterwards. Only a null reporter or a
        /// null argument is an error.
        /// </summary>
        private void ValidateArguments(VELogArgument veLogArgument, IVEProgress progress)
        {
            // progress is the caller's original value, not _progressReporter, so a null reporter
            // is still rejected even though the constructor installed a default one.
            if (progress == null)
            {
                _progressReporter.Title = $"{nameof(IVEProgress)} is null !";
                throw new ArgumentNullException($"{nameof(IVEProgress)} is null !");
            }

            if (veLogArgument == null)
            {
                progress.Title = $"{nameof(VELogArgument)} is null !";
                throw new ArgumentNullException($"{nameof(VELogArgument)} is null !");
            }
            
            if (string.IsNullOrEmpty(veLogArgument.UserCompanyName))
            {
                VETraceHelper.Write("VELogArgument.UserCompanyName is null !");
                veLogArgument.UserCompanyName = "No company defined";
            }

            if (string.IsNullOrEmpty(veLogArgument.UserEmail))
            {
                VETraceHelper.Write("VELogArgument.UserEmail is null !");
                veLogArgument.UserEmail = "sales@vendor.example";
            }

            if (string.IsNullOrEmpty(veLogArgument.UserFullName))
            {
                VETraceHelper.Write("VELogArgument.UserFullName is null !");
                veLogArgument.UserFullName = "No fullname defined";
            }
        }
        #endregion

        /// <summary>
        /// Cancellation is optional: with no argument or no token this is a no-op, otherwise it
        /// throws OperationCanceledException once the token is cancelled.
        /// </summary>
        private void ThrowIfCancellationRequested()
        {
            if (_logArgument != null && _logArgument.VELogCancellationToken != null)
                _logArgument.VELogCancellationToken.ThrowIfCancellationRequested();
        }

        #region Properties
        /// <summary>
        /// Folder paths exposed for callers; all are set once in the constructor and never change
        /// afterwards.
        /// </summary>
        public string VELogFolder { get; private set; }
        public string VELogStorageFolder { get; private set; }
        public string VELogEncryptedFolder { get; private set; }
        public string VELogDecryptedFolder { get; private set; }
        public string VELogUnzipperFolder { get; private set; }
        public string VELogSourceFolder { get; private set; }
        #endregion

        /// <summary>
        /// Builds the shared base name of the zip and the encrypted file, for example key K,
        /// project id 12 and analysis 7 give VELog_K_12_7.velog. Because the name is deterministic,
        /// CreateVELog can detect an archive already produced for the same key, project and
        /// analysis.
        /// </summary>
        private string GetFileName(string ext)
        {
            return $"VELog_{_logArgument.Key}_{_logArgument.Project.Id}_{_logArgument.AnalyseId}{ext}";
        }

        #region Create the VELog
        /// <summary>
        /// Runs export, log copy, zip, encryption and cleanup in that order, checking for
        /// cancellation between stages, and stores the encrypted file path in VELogAttachedFile.
        /// Returns true on every path that does not throw.
        /// </summary>
        public bool CreateVELog()
        {
            string uploadedFile = Path.Combine(VELogFolder, GetFileName(VELOG_EXTENSION));

            // An archive with the same name already in the VELog folder is reused as is; the
            // export is skipped and only the temporary folder is removed, so a second call for the
            // same key, project and analysis does no database work.
            if (File.Exists(uploadedFile))
            {
                _logArgument.VELogAttachedFile = uploadedFile;

                try
                {
                    Directory.Delete(temporaryStorageFolderPath, true);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }

                return true;
            }

            // Both references are checked because _Project is copied from the argument in the
            // constructor, and the argument's Project may have been changed since.
            if (_logArgument.Project == null || _Project == null)
            {
                VETraceHelper.Write("VELogArgument.Project is null !");
                _progressReporter.Title = "VELogArgument.Project is null !";
                throw new ArgumentNullException("VELogArgument.Project is null !");
            }

            // The whole send flow is measured on a 600-step scale: export reports 0 to 200, copy
            // 200, compression 200, encryption 300, and SendVELog continues with 400, 500 and 600.
            _progressReporter.TotalStep = 600;
            IVEProgressReporterHelper.SetProgress(_progressReporter, 0, "Writing source code...");
            Export();
            
            VETraceHelper.Write("VELog Info : Writing data completed.");
            ThrowIfCancellationRequested();

            IVEProgressReporterHelper.SetProgress(_progressReporter, 200, 600, "Copying log folder...");
            CopyLogFolderToTempDirectory();
            ThrowIfCancellationRequested();

            VETraceHelper.Write("VELog Info : Copying log folder completed.");

            IVEProgressReporterHelper.SetProgress(_progressReporter, 200, 600, "Compressing contents...");
            // The zip is created inside the temporary folder but outside veLogFolderPath, so the
            // folder being compressed does not contain its own archive.
            string zipArchive = Path.Combine(temporaryStorageFolderPath, GetFileName(ZIP_EXTENSION));
            string zipFilePath = StorageHelper.ZipFolder(veLogFolderPath, zipArchive);
            VETraceHelper.Write("VELog Info : Compressing contents completed.");
            ThrowIfCancellationRequested();

            IVEProgressReporterHelper.SetProgress(_progressReporter, 300, 600, "Encrypting contents...");
            // The encrypted file goes to the shared VELog folder and not to the temporary one, so
            // it survives the cleanup below and Dispose.
            _logArgument.VELogAttachedFile = EncryptZipFile(zipFilePath);
            ThrowIfCancellationRequested();

            VETraceHelper.Write("VELog Info : Encrypting contents completed.");

            // cleaning up the compressed file
            try
            {
                // The three cleanup steps only log failures: once the encrypted file exists the
                // archive counts as created even if temporary data stays behind.
                File.Delete(zipFilePath);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // deleting the last zip folder "VELog"
            try
            {
                Directory.Delete(veLogFolderPath, true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // deleting the last log temporary folder "VELog TEMP"
            try
            {
                Directory.Delete(temporaryStorageFolderPath, true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return true;
        }

        /// <summary>
        /// Makes sure an archive exists, uploads it, records the returned file id on the argument
        /// and optionally posts a ticket. Returns false only when no archive could be produced;
        /// upload failure and every other error are logged and thrown.
        /// </summary>
        public bool SendVELog()
        {
            try
            {
                // Creates the archive on demand when none was attached or the attached file has
                // been removed since.
                if (string.IsNullOrEmpty(_logArgument.VELogAttachedFile) || !File.Exists(_logArgument.VELogAttachedFile))
                {
                    CreateVELog();
                }

                // Checked again because CreateVELog can return without leaving a file behind.
                if (string.IsNullOrEmpty(_logArgument.VELogAttachedFile) || !File.Exists(_logArgument.VELogAttachedFile))
                {
                    return false;
                }

                IVEProgressReporterHelper.SetProgress(_progressReporter, 400, 600, "Uploading Log...");
                ThrowIfCancellationRequested();

                MegaFile megaFile = null;
                try
                {
                    // The upload reports progress itself within the 400 to 600 range; any
                    // exception from it is logged and turned into a null result, which the next
                    // check converts into one error.
                    megaFile = UploadEncryptedFile(_logArgument.VELogAttachedFile, _progressReporter, 400, 600, "Uploading Log...");
                    VETraceHelper.Write("VELog Info : Uploading Log completed.");
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    megaFile = null;
                }

                // The message carries the local file path and the key, the two things needed to
                // decrypt the archive without the upload.
                if (megaFile == null)
                {
                    throw new InvalidDataException($"Failed when we send the VELog to the server but we can send the data file ({_logArgument.VELogAttachedFile}) and the key ({Key}) to Talmerex");
                }

                // The uploaded id is written back to the argument so a caller can later build a
                // manager for extraction with the same value.
                _logArgument.FileIdOrFilePath = megaFile.FileId;

                if (!string.IsNullOrEmpty(_logArgument.VELogDescription))
                    megaFile.Description = _logArgument.VELogDescription;

                ThrowIfCancellationRequested();

                // The ticket is optional; without it progress jumps straight from 400 to 600.
                if (_logArgument.NeedToSendKayakoTicket)
                {
                    IVEProgressReporterHelper.SetProgress(_progressReporter, 500, 600, "Sending  ticket to support...");
                    GenerateKayakoTicket(megaFile);
                }
                IVEProgressReporterHelper.SetProgress(_progressReporter, 600, 600, "Log sent successfully");
                VETraceHelper.Write("VELog Info : Sending  ticket to support completed.");
                return true;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                throw e;
            }
        }

        #region Export
        /// <summary>
        /// Runs the four export steps in a fixed order and advances progress to 50, 100 and 200
        /// between them. ExportProject and ExportSourceCodeExtracted let exceptions through and
        /// stop CreateVELog, while the two location exports only log their failures.
        /// </summary>
        private void Export()
        {
            ExportProject();
            IVEProgressReporterHelper.SetProgress(_progressReporter, 50);

            ExportSourceCodeExtracted();
            IVEProgressReporterHelper.SetProgress(_progressReporter, 100);

            ExportSourceCodeLocation();
            IVEProgressReporterHelper.SetProgress(_progressReporter, 200);


            ExportSourceCodeLocationReferences();
        }

        /// <summary>
        /// Writes every Logs row of the analysis to LogTable\logTable.txt, each preceded by a
        /// dashed separator line and followed by its title and message.
        /// </summary>
        private void ExportProject()
        {
            var mainConnectionString = _Project.GetConnectionString();
            var connectionString = VEConnectionStringHelper.ConvertorProjectConnectionString(mainConnectionString);

            var logTablefolder = Path.Combine(veLogFolderPath, "LogTable");
            if (!Directory.Exists(logTablefolder))
                Directory.CreateDirectory(logTablefolder);

            var path = Path.Combine(logTablefolder, "logTable.txt");

            StringBuilder builder = new StringBuilder();
            using (var entities = new SonataProjectEntities(connectionString))
            {
                // The connection string is converted before use because the entity context is
                // built from the converted form, while ExportSourceCodeExtracted uses the project
                // string directly with SqlClient.
                var logs = entities.Logs.Where(X => X.AnalyseId == _AnalyseId).ToList();
                foreach (var log in logs)
                {
                    builder.Append(Environment.NewLine + @"--------------------------" + Environment.NewLine);
                    builder.Append(log.Title + Environment.NewLine + log.Message);
                    builder.Append(Environment.NewLine);
                }
            }
            string content = builder.ToString();

            // With no log rows nothing is written, so the archive then has an empty LogTable
            // folder and no text file.
            if (!string.IsNullOrEmpty(content))
                File.WriteAllText(path, content);
        }

        /// <summary>
        /// Reads every row of the per-analysis SourceCodeExtracted table together with the location
        /// id of its source row, and serializes each item to a file named after its Id. If the
        /// table does not exist the step writes nothing and returns normally.
        /// </summary>
        private void ExportSourceCodeExtracted()
        {
            var mainConnectionString = _Project.GetConnectionString();
            using (var conn = new Microsoft.Data.SqlClient.SqlConnection(mainConnectionString))
            {
                conn.Open();

                // The analysis id is an int, so formatting it into the table name yields a plain
                // name such as SourceCodeExtracted_7; the count is 0 when the analysis never
                // produced that table.
                var SQL = @"SELECT COUNT(*) FROM sys.tables WHERE Name like 'SourceCodeExtracted_{0}'";
                SQL = string.Format(SQL, _AnalyseId);
                int inter = 0;

                using (var sqlCommand = new Microsoft.Data.SqlClient.SqlCommand())
                {
                    sqlCommand.Connection = conn;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    sqlCommand.CommandText = SQL;
                    inter = (int)sqlCommand.ExecuteScalar();
                }

                if (inter == 0)
                    return;

                // The join on SourceCode_N supplies SourceCodeLocation_Id, which the extracted row
                // itself lacks but the import needs to attach each file to its location.
                SQL = @"SELECT SCE.*, SourceCode_{0}.SourceCodeLocation_Id
                              FROM [dbo].[SourceCodeExtracted_{0}] SCE
                              join [dbo].[SourceCode_{0}] on SCE.SourceCode_id = [dbo].[SourceCode_{0}].Id";
                SQL = string.Format(SQL, _AnalyseId);

                using (var sqlCommand = conn.CreateCommand())
                {
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    sqlCommand.CommandText = SQL;
                    using (var reader = sqlCommand.ExecuteReader())
                    {
                        if (!Directory.Exists(veLogSourceCodeFolderPath))
                            Directory.CreateDirectory(veLogSourceCodeFolderPath);

                        while (reader.Read())
                        {
                            var item = VESourceCodeExtracted.TransformVESCE(reader);
                            try
                            {
                                // The location id is added to the item's metadata blob so it
                                // travels inside the serialized item; CreateProjectFromVELog reads
                                // it back as VEAttributeType.SourceCodeLocationId. If anything
                                // here fails the item is still written, only without that id.
                                int sourcecodeLocationId = Convert.ToInt32(reader["SourceCodeLocation_Id"]);
                                var metaData = VESourceCodeExtracted.GetMetadata(item.BinaryData);
                                metaData.Add(VEAttributeType.SourceCodeLocationId, sourcecodeLocationId);
                                item.BinaryData = VESourceCodeExtracted.SetMetadata(metaData);
                            }
                            catch
                            {

                            }


                            // Files are named by item Id, so duplicate Ids overwrite each other; a
                            // failed write aborts the whole export with an exception.
                            var logFilePath = Path.Combine(veLogSourceCodeFolderPath, item.Id.ToString());
                            if (!StorageHelper.WriteItem(logFilePath, item))
                            {
                                throw new InvalidOperationException("Unable to serialize SourceCodeExtracted!!!");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes each location reference as a file named by its Id holding only the source and
        /// target location ids. Any failure is logged and swallowed, so the archive may lack this
        /// folder, which the import then treats as no references.
        /// </summary>
        private void ExportSourceCodeLocationReferences()
        {
            try
            {
                var mainConnectionString = _Project.GetConnectionString();
                var connectionString = VEConnectionStringHelper.ConvertorProjectConnectionString(mainConnectionString);

                var sourceCodeLocationFolder = Path.Combine(veLogFolderPath, "SourceCodeLocationRef");
                if (!Directory.Exists(sourceCodeLocationFolder))
                    Directory.CreateDirectory(sourceCodeLocationFolder);

                using (var entities = new SonataProjectEntities(connectionString))
                {
                    // All references of the project are exported, not only those of the analysis,
                    // because the import recreates the whole set of locations and links them again
                    // by id.
                    List<SourceCodeLocationRef> locationRefList = entities.SourceCodeLocationRefs.ToList();
                    foreach (var item in locationRefList)
                    {
                        var path = Path.Combine(sourceCodeLocationFolder, item.Id.ToString());
                        var locationRef = new SourceCode.VESourceCodeLocationReferences
                        {
                            SourceId = item.SourceId,
                            TargetId = item.TargetId
                        };
                        if (!StorageHelper.WriteItem(path, locationRef))
                        {
                            throw new InvalidOperationException("Unable to serialize VESourceCodeLocationReferences!!!");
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
        /// Serializes every source code location of the project with protobuf into a file named by
        /// its Id. Like the references, failures are only logged, and the import then finds no
        /// location folder.
        /// </summary>
        private void ExportSourceCodeLocation()
        {
            try
            {
                var mainConnectionString = _Project.GetConnectionString();
                var connectionString = VEConnectionStringHelper.ConvertorProjectConnectionString(mainConnectionString);

                var sourceCodeLocationFolder = Path.Combine(veLogFolderPath, "SourceCodeLocation");
                if (!Directory.Exists(sourceCodeLocationFolder))
                    Directory.CreateDirectory(sourceCodeLocationFolder);

                using (var entities = new SonataProjectEntities(connectionString))
                {
                    List<SourceCodeLocation> sourceLocationList = entities.SourceCodeLocations.ToList();
                    foreach (var item in sourceLocationList)
                    {
                        var path = Path.Combine(sourceCodeLocationFolder, item.Id.ToString());
                        // The file name carries the Id; GetAllSourceCodeLocations parses the name
                        // back and assigns it to the deserialized object.
                        VESourceCodeLocationBase locationRef = item.Source;
                        byte[] data = VECommonSerializeHelper.ProtobufSerialize<VESourceCodeLocationBase>(locationRef);
                        File.WriteAllBytes(path, data);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Copies the shared Log folder into the archive under VELog\Log; a false result from the
        /// copy helper aborts CreateVELog with an exception.
        /// </summary>
        private void CopyLogFolderToTempDirectory()
        {
            string logDestinationFolder = Path.Combine(veLogFolderPath, "Log");

            if (!Directory.Exists(logDestinationFolder))
                Directory.CreateDirectory(logDestinationFolder);

            if (!StorageHelper.CopyFolderContents(commonLogFolderPath, logDestinationFolder))
            {
                throw new InvalidOperationException("Can not copy Log folder!!!");
            }
        }
        #endregion

        /// <summary>
        /// Streams the decrypted output of EncryptionHelper.Encrypt over the zip into a new .velog
        /// file in the shared VELog folder and returns its path, which is exactly the path
        /// CreateVELog checks for reuse.
        /// </summary>
        private string EncryptZipFile(string zipFilePath)
        {
            // Only the extension changes, for example VELog_K_12_7.zip becomes VELog_K_12_7.velog,
            // so the name still carries key, project and analysis.
            string encryptedFile = Path.GetFileNameWithoutExtension(zipFilePath) + VELOG_EXTENSION;
            string encryptedVELogFile = Path.Combine(VELogFolder, encryptedFile);
            using (var fsOut = File.Create(encryptedVELogFile))
            using (var cryptStream = EncryptionHelper.Encrypt(zipFilePath, Key.ToString()))
            {
                cryptStream.CopyTo(fsOut);
                fsOut.Flush(true);
                fsOut.Close();
            }

            // Security is applied after the streams are closed, once the file is complete.
            VEFileSystemHelper.SetFileSecurity(encryptedVELogFile);
            return encryptedVELogFile;
        }

        #region Storage
        /// <summary>
        /// Uploads through the DropboxApiHelper, tagging the upload with the user name and company
        /// and using the argument's proxy; progress is reported between initialStep and totalStep
        /// under the given title. Returns the helper's MegaFile result.
        /// </summary>
        private MegaFile UploadEncryptedFile(string encryptedFilePath, IVEProgress progressReporter, int initialStep, int totalStep, string title)
        {
            DropboxApiHelper dropbox = new DropboxApiHelper();
            dropbox.UserName = fullName;
            dropbox.UserCompany = companyName;
            dropbox.Proxy = _logArgument.VELogWebProxy;
            dropbox.SetProgressReporterDetails(progressReporter, initialStep, totalStep, title);
            return dropbox.Upload(encryptedFilePath);
        }
        #endregion


        #region Kayako
        /// <summary>
        /// Posts the ticket with the uploaded file's id, link, name and description plus the user
        /// details and the key as a string.
        /// </summary>
        private void GenerateKayakoTicket(MegaFile megaFile)
        {
            // Proxy is a static member of KayakoApiHelper, so it is shared with any other use of
            // that helper in the process.
            KayakoApiHelper.Proxy = _logArgument.VELogWebProxy;
            KayakoApiHelper.PostVELogTicket(megaFile.FileId, fullName, email, userID, Key.ToString(),
                megaFile.DownloadLink, megaFile.FileName, megaFile.Description,
                _logArgument);
        }

        #endregion
        #endregion


        #region Extract the VELog
        /// <summary>
        /// Downloads, decrypts and unzips the archive named by FileId, writes its source files to
        /// VELogSourceFolder and builds a new project from them, returned through velogProject. Any
        /// failure returns null; a missing download or failed decryption also returns null, with
        /// velogProject left null.
        /// </summary>
        public VELogInfo GetVELog(out Project velogProject)
        {
            velogProject = null;
            try
            {
                // Extraction uses a 10-step scale; CreateProjectFromVELog later adds one step per
                // archived source file.
                IVEProgressReporterHelper.SetProgress(_progressReporter, 0, 10);

                IVEProgressReporterHelper.SetProgress(_progressReporter, 1, "Extracting VELog file");

                // Check Paths
                if (!Directory.Exists(VELogEncryptedFolder))
                    Directory.CreateDirectory(VELogEncryptedFolder);

                // Download File
                string fileName = FileId.Replace(":", string.Empty);
                // Colons are removed from the id before it is used as a file name, so an id such
                // as id:abc is stored as idabc in each storage folder.
                string encryptedFile = Path.Combine(VELogEncryptedFolder, fileName);
                string dropBoxLink = string.Empty;
                // An already downloaded encrypted file is reused, so repeating an import for the
                // same id does not download again.
                if (!File.Exists(encryptedFile))
                {
                    encryptedFile = DownloadEncryptedFile(FileId, encryptedFile);
                }

                // The download helper's returned path is checked, because an unsuccessful download
                // leaves no file.
                if (!File.Exists(encryptedFile))
                {
                    return null;
                }

                // Extract Zip file
                if (!Directory.Exists(VELogDecryptedFolder))
                    Directory.CreateDirectory(VELogDecryptedFolder);

                string decryptedFilePath = Path.Combine(VELogDecryptedFolder, fileName);
                IVEProgressReporterHelper.SetProgress(_progressReporter, 2, "Decrypting VELog file");

                // removing decrypted file if exsit
                if (File.Exists(decryptedFilePath))
                {
                    try
                    {
                        File.Delete(decryptedFilePath);
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                }

                // After the delete above this is normally always true; it is false only when the
                // old decrypted file could not be deleted, and then that old file is unzipped
                // instead of a fresh one.
                if (!File.Exists(decryptedFilePath))
                {
                    DecryptZipFile(encryptedFile, decryptedFilePath);
                }

                if (!Directory.Exists(VELogUnzipperFolder))
                    Directory.CreateDirectory(VELogUnzipperFolder);
                string unzippedFolder = Path.Combine(VELogUnzipperFolder, fileName);

                // If decrypted file is null return
                if (!File.Exists(decryptedFilePath))
                {
                    return null;
                }

                // The unzipped folder is reset so files from an earlier import of the same id
                // cannot mix with the new content.
                if (Directory.Exists(unzippedFolder))
                {
                    try
                    {
                        Directory.Delete(unzippedFolder, true);
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                }

                // If the delete above failed, the folder still exists and unzipping goes into it
                // with the old files left in place.
                if (!Directory.Exists(unzippedFolder))
                    Directory.CreateDirectory(unzippedFolder);

                IVEProgressReporterHelper.SetProgress(_progressReporter, 3, "Unzipping VELog file");
                StorageHelper.UnzipFile(decryptedFilePath, unzippedFolder);

                // Create Log
                VELogInfo logInfo = new VELogInfo();

                // The source folder name has second resolution, so an import started in another
                // second gets its own folder.
                string destinationCodeSourceFolder = VELogSourceFolder;

                // Deleting the source files folder if we already exsit
                if (Directory.Exists(destinationCodeSourceFolder))
                {
                    try
                    {
                        Directory.Delete(destinationCodeSourceFolder, true);
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                }

                // Create new Project
                IVEProgressReporterHelper.SetProgress(_progressReporter, 4, "Creating project from VELog file");
                // velogProject may be null even though logInfo is returned, because
                // CreateProjectFromVELog logs its own failures and returns null instead of
                // throwing.
                velogProject = CreateProjectFromVELog(unzippedFolder, destinationCodeSourceFolder);



                return logInfo;
            }
            catch (Exception ex)
            {
                // Every exception, including cancellation and failures from the download or unzip
                // helpers, is logged and reported as a null result.
                VETraceHelper.WriteException(ex);
                return null;
            }
        }

        #region Storage
        /// <summary>
        /// Downloads the file with the given id to filePath through the proxy of the argument and
        /// returns the path reported by the helper.
        /// </summary>
        private string DownloadEncryptedFile(string fileId, string filePath)
        {
            DropboxApiHelper dropbox = new DropboxApiHelper();
            dropbox.Proxy = _logArgument.VELogWebProxy;
            return dropbox.Download(fileId, filePath);
        }
        #endregion

        #region Decryption
        /// <summary>
        /// Tries the key in its hyphenated string form first and, on any failure, tries again with
        /// the hyphens removed (a 36-character Guid string becomes 32 characters). Whenever an
        /// attempt fails its partial output is deleted, so a missing decrypted file afterwards
        /// means both keys failed; the path is returned either way.
        /// </summary>
        private string DecryptZipFile(string encryptedFile, string decryptedFile)
        {
            try
            {
                using (var fsOut = File.Create(decryptedFile))
                {
                    using (var cryptStream = EncryptionHelper.Decrypt(encryptedFile, Key.ToString()))
                    {
                        cryptStream.CopyTo(fsOut);
                    }
                }
            }
            catch (Exception)
            {
                // The partial file is removed so the second attempt starts with a new empty file.
                if (File.Exists(decryptedFile))
                {
                    File.Delete(decryptedFile);
                }

                try
                {
                    using (var fsOut = File.Create(decryptedFile))
                    {
                        // Only the second attempt's failure is swallowed silently, leaving no file
                        // behind; GetVELog detects that with File.Exists.
                        var tempKey = Key.ToString().Replace("-", string.Empty);
                        using (var cryptStream = EncryptionHelper.Decrypt(encryptedFile, tempKey))
                        {
                            cryptStream.CopyTo(fsOut);
                        }
                    }
                }
                catch (Exception)
                {
                    if (File.Exists(decryptedFile))
                    {
                        File.Delete(decryptedFile);
                    }
                }
            }

            // The returned path is not a success signal; callers must check whether the file
            // exists.
            return decryptedFile;
        }
        #endregion


        #region Extraction
        /// <summary>
        /// Gets all locations of source codes which are defined at the root of the extracted velog
        /// </summary>
        /// <param name="unzippedFolder"></param>
        /// <returns></returns>
        private List<VESourceCodeLocationBase> GetAllSourceCodeLocations(string unzippedFolder)
        {
            // Returns every location stored under VELog\SourceCodeLocation of the unzipped
            // archive, or null when that folder is absent or any file fails to read or parse.
            try
            {
                List<VESourceCodeLocationBase> sourceLocationList = new List<VESourceCodeLocationBase>();
                string srcLocationFolder = Path.Combine(unzippedFolder, "VELog", "SourceCodeLocation");
                if (!Directory.Exists(srcLocationFolder))
                    return null;

                string[] srcLocationPathResults = Directory.GetFiles(srcLocationFolder);

                foreach (var srcLocationFolderPath in srcLocationPathResults)
                {
                    // File names are the location Ids written by ExportSourceCodeLocation, so a
                    // non-numeric file name throws and turns the whole result into null.
                    int locationId = Convert.ToInt32(Path.GetFileName(srcLocationFolderPath));
                    VESourceCodeLocationBase scl = VECommonSerializeHelper
                        .TryDeserialize<VESourceCodeLocationBase>(File.ReadAllBytes(srcLocationFolderPath));
                    // The Id from the file name is set on the deserialized object because
                    // CreateProjectFromVELog matches files and references to locations by this Id.
                    scl.Id = locationId;

                    sourceLocationList.Add(scl);
                }

                return sourceLocationList;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        private VELogInfo DeserializeSourceCodeExtracted(string unzippedFolder, string destinationCodeSourceFolder)
        {
            string srcFolder = Path.Combine(unzippedFolder, "VELog", "SourceCode");
            if (!Directory.Exists(srcFolder))
                return null;

            if (!Directory.Exists(destinationCodeSourceFolder))
                Directory.CreateDirectory(destinationCodeSourceFolder);

            VELogInfo logInfo = new VELogInfo();
            string[] pathResults = Directory.GetFiles(srcFolder);

            int length = pathResults.Count();
            int processID = 0;

            Dictionary<string, VESourceCodeExtracted> hitList = new Dictionary<string, VESourceCodeExtracted>();

            foreach (var file in pathResults)
            {
                VESourceCodeExtracted item = StorageHelper.ReadItem<VESourceCodeExtracted>(file);
                if (item == null)
                {
                    Console.WriteLine($"Cannot deserialize this file->{file}");
                    continue;
                }
                Dictionary<VEAttributeType, object> dictionary = VESourceCodeExtracted.GetMetadata(item.BinaryData);
                if (dictionary == null)
                {
                    continue;
                }
                else
                {
                    if (dictionary.Count == 0)
                    {
                        continue;
                    }
                    else
                    {
                        if (!dictionary.ContainsKey(VEAttributeType.ID) || !dictionary.ContainsKey(VEAttributeType.ObjectName)
                            || !dictionary.ContainsKey(VEAttributeType.Name))
                            continue;

                        PBTypeReader srcType = (PBTypeReader)dictionary[VEAttributeType.ID];
                        string path = dictionary[VEAttributeType.ObjectName].ToString();
                        string name = dictionary[VEAttributeType.Name].ToString();
                        string key = $"{name}_{path}_{srcType}";

                        // We have got an exsiting one, so manage the most recent one
                        if (!hitList.ContainsKey(key))
                        {
                            hitList.Add(key, item);
                        }
                        else
                        {
                            var itemModificationDate = DateTime.MaxValue;
                            var existingItemModificationDate = DateTime.MinValue;
                            if (dictionary.ContainsKey(VEAttributeType.ModificationDate))
                            {
                                itemModificationDate = dictionary[VEAttributeType.ModificationDate].ConvertToDateTimeFromTicks();
                            }
                            var exsitingItem = hitList[key];
                            var exsitingItemDic = VESourceCodeExtracted.GetMetadata(exsitingItem.BinaryData);
                            if (exsitingItemDic.ContainsKey(VEAttributeType.ModificationDate))
                            {
                                existingItemModificationDate = exsitingItemDic[VEAttributeType.ModificationDate].ConvertToDateTimeFromTicks();
                            }
                            if (existingItemModificationDate < itemModificationDate)
                            {
                                hitList[key] = item;
                            }
                        }
                    }
                }
            }

            foreach (var id in pathResults)
            {
                VESourceCodeExtracted item = StorageHelper.ReadItem<VESourceCodeExtracted>(id);
                if (item == null)
                {
                    Console.WriteLine($"Cannot deserialize this file->{id}");
                    continue;
                }
                Dictionary<VEAttributeType, object> dictionary = VESourceCodeExtracted.GetMetadata(item.BinaryData);


                string path = null;
                string name = null;
                if (dictionary != null)
                {
                    if (dictionary.ContainsKey(VEAttributeType.Path))
                    {
                        path = dictionary[VEAttributeType.Path].ToString();
                    }
                    if (dictionary.ContainsKey(VEAttributeType.Name))
                    {
                        name = dictionary[VEAttributeType.Name].ToString();
                    }
                }

                if (string.IsNullOrEmpty(path))
                {
                    path = Path.GetFileName(id);
                }

                if (string.IsNullOrEmpty(name))
                {
                    name = id;
                }

                string sourceFilePath;
                // for PB file with *.src* extension
                if (dictionary.ContainsKey(VEAttributeType.ID))
                {
                    if (dictionary.ContainsKey(VEAttributeType.ObjectName))
                    {
                        path = dictionary[VEAttributeType.ObjectName].ToString();
                    }
                    PBTypeReader srcType = (PBTypeReader)dictionary[VEAttributeType.ID];
                    switch (srcType)
                    {
                        case PBTypeReader.e_PbType_APPLICATION:
                            path += ".sra";
                            break;
                        case PBTypeReader.e_PbType_DATAWINDOW:
                            path += ".srd";
                            break;
                        case PBTypeReader.e_PbType_FUNCTION:
                            path += ".srf";
                            break;
                        case PBTypeReader.e_PbType_MENU:
                            path += ".srm";
                            break;
                        case PBTypeReader.e_PbType_PIPELINE:
                            path += ".srp";
                            break;
                        case PBTypeReader.e_PbType_PROJECT:
                            path += ".srj";
                            break;
                        case PBTypeReader.e_PbType_QUERY:
                            path += ".srq";
                            break;
                        case PBTypeReader.e_PbType_STRUCTURE:
                            path += ".srs";
                            break;
                        case PBTypeReader.e_PbType_USEROBJECT:
                            path += ".sru";
                            break;
                        case PBTypeReader.e_PbType_WINDOW:
                            path += ".srw";
                            break;
                    }

                    sourceFilePath = GetNewPath(name, path);
                }
                else
                {
                    path = Path.GetFileNameWithoutExtension(name);
                    string exist = Path.GetDirectoryName(name);
                    sourceFilePath = GetNewPath(exist, path);
                }

                if (sourceFilePath == null)
                    continue;

                var resultFilePath = sourceFilePath;
                if (!sourceFilePath.StartsWith(destinationCodeSourceFolder))
                {
                    resultFilePath = PathCombine(destinationCodeSourceFolder, sourceFilePath);
                }
                try
                {
                    string directory = Path.GetDirectoryName(resultFilePath);
                    if (!Directory.Exists(directory))
                        Directory.CreateDirectory(directory);

                    File.WriteAllText(resultFilePath, item.SourceCode);
                }
                catch (Exception ex)
                {
                    VETraceHelper.Write(ex.Message);
                }


                ++processID;
                var message = $"{processID}/{length} File->{sourceFilePath}";
                VETraceHelper.Write(message);

                Console.WriteLine(message);
            }

            return logInfo;
        }

        /// <summary>
        /// Recreates a project from the unzipped archive in four passes: it loads locations and
        /// references, writes every source item to disk and records which location each file
        /// belongs to, creates and opens a new project database, and finally adds one file-system
        /// location per archived location and relinks the references by Id. Returns null on any
        /// failure after logging it.
        /// </summary>
        private Project CreateProjectFromVELog(string unzippedFolder, string destinationCodeSourceFolder)
        {
            try
            {
                IVEProgressReporterHelper.SetProgress(_progressReporter, 5, "Getting all source code locations");

                // The location list must not be null: the ForEach below then throws and the outer
                // catch returns null, so an archive without a SourceCodeLocation folder yields no
                // project.
                List<VESourceCodeLocationBase> sourceLocationList = GetAllSourceCodeLocations(unzippedFolder);
                List<VESourceCodeLocationReferences> locationRefList = GetAllSourceCodeLocationsReferences(unzippedFolder);

                Dictionary<VESourceCodeLocationBase, List<string>> sourceLocationFilesMapping = new Dictionary<VESourceCodeLocationBase, List<string>>();
                // Every location gets an entry, even one without files, so later it is recreated
                // with an empty file list.
                sourceLocationList.ForEach(x => sourceLocationFilesMapping.Add(x, new List<string>()));

                string srcFolder = Path.Combine(unzippedFolder, "VELog", "SourceCode");
                // Without the SourceCode folder nothing is imported and no project database is
                // created.
                if (!Directory.Exists(srcFolder))
                    return null;

                if (!Directory.Exists(destinationCodeSourceFolder))
                    Directory.CreateDirectory(destinationCodeSourceFolder);

                string[] pathResults = Directory.GetFiles(srcFolder);

                int length = pathResults.Count();
                int processID = 0;

                // point of no return, the worst is to stop the importation here'
                // for this we adds thes entry length as a process.
                _progressReporter.TotalStep += pathResults.Count();

                // TotalStep was raised by the number of files just above, and CurrentStep advances
                // once per file, so with 10 base steps and 40 files the bar runs to 50.
                foreach (var file in pathResults)
                {
                    _progressReporter.CurrentStep++;

                    VESourceCodeExtracted item = StorageHelper.ReadItem<VESourceCodeExtracted>(file);
                    if (item == null)
                    {
                        Console.WriteLine($"Cannot deserialize this file->{file}");
                        continue;
                    }
                    Dictionary<VEAttributeType, object> dictionary = VESourceCodeExtracted.GetMetadata(item.BinaryData);

                    string path = null;
                    string name = null;
                    // -1 marks a missing location id or language; a location id of -1 matches no
                    // location, so such a file is written but not attached to any location.
                    int sourcecodeLocationId = -1;
                    int veLanguage = -1;

                    if (dictionary != null)
                    {
                        if (dictionary.ContainsKey(VEAttributeType.Path))
                        {
                            path = dictionary[VEAttributeType.Path].ToString();
                        }
                        if (dictionary.ContainsKey(VEAttributeType.Name))
                        {
                            name = dictionary[VEAttributeType.Name].ToString();
                        }
                        if(dictionary.ContainsKey(VEAttributeType.SourceCodeLocationId))
                        {
                            sourcecodeLocationId = Convert.ToInt32(dictionary[VEAttributeType.SourceCodeLocationId]);
                        }
                        if (dictionary.ContainsKey(VEAttributeType.VELanguageAttr))
                        {
                            veLanguage = Convert.ToInt32(dictionary[VEAttributeType.VELanguageAttr]);
                        }
                        
                    }

                    if (string.IsNullOrEmpty(path))
                    {
                        path = Path.GetFileName(file);
                    }

                    if (string.IsNullOrEmpty(name))
                    {
                        name = file;
                    }

                    string sourceFilePath;
                    // for PB file with *.src* extension
                    if (dictionary.ContainsKey(VEAttributeType.ID))
                    {
                        if (dictionary.ContainsKey(VEAttributeType.ObjectName))
                        {
                            path = dictionary[VEAttributeType.ObjectName].ToString();
                        }
                        // Convert.ToInt64 accepts whatever integral type the deserialized metadata
                        // holds before the cast to PBTypeReader; a kind outside the switch leaves
                        // the path without an added extension.
                        PBTypeReader srcType = (PBTypeReader)Convert.ToInt64(dictionary[VEAttributeType.ID]);
                        switch (srcType)
                        {
                            case PBTypeReader.e_PbType_APPLICATION:
                                path += ".sra";
                                break;
                            case PBTypeReader.e_PbType_DATAWINDOW:
                                path += ".srd";
                                break;
                            case PBTypeReader.e_PbType_FUNCTION:
                                path += ".srf";
                                break;
                            case PBTypeReader.e_PbType_MENU:
                                path += ".srm";
                                break;
                            case PBTypeReader.e_PbType_PIPELINE:
                                path += ".srp";
                                break;
                            case PBTypeReader.e_PbType_PROJECT:
                                path += ".srj";
                                break;
                            case PBTypeReader.e_PbType_QUERY:
                                path += ".srq";
                                break;
                            case PBTypeReader.e_PbType_STRUCTURE:
                                path += ".srs";
                                break;
                            case PBTypeReader.e_PbType_USEROBJECT:
                                path += ".sru";
                                break;
                            case PBTypeReader.e_PbType_WINDOW:
                                path += ".srw";
                                break;
                        }

                        // For these items the Name attribute is used as the folder and the
                        // ObjectName plus extension as the file name.
                        sourceFilePath = GetNewPath(name, path);
                    }
                    else
                    {
                        // Files without an extension get one chosen from the language: an Unknown
                        // language attribute gives .veperf, else the location's GenericSQL or
                        // Pl_Sql language gives .SQL or .PLSQL. For example name C:\db\proc1 in a
                        // Pl_Sql location becomes proc1.PLSQL under the db folder.
                        var sourceLocation = sourceLocationList.FirstOrDefault(x => x.Id == sourcecodeLocationId);
                        var extension = Path.GetExtension(name);
                        if(string.IsNullOrEmpty(extension) && veLanguage == (int)VELanguage.Unknown)
                        {
                            extension = ".veperf";
                        }
                        else if (string.IsNullOrEmpty(extension) && sourceLocation.VELanguage == VELanguage.GenericSQL)
                        {
                            extension = ".SQL";
                        }
                        else if (string.IsNullOrEmpty(extension) && sourceLocation.VELanguage == VELanguage.Pl_Sql)
                        {
                            extension = ".PLSQL";
                        }

                        path = Path.GetFileNameWithoutExtension(name) + extension;
                        string exist = Path.GetDirectoryName(name);
                        sourceFilePath = GetNewPath(exist, path);
                    }

                    // GetNewPath returns null when the target would leave the Root folder, and
                    // such items are skipped without being written.
                    if (sourceFilePath == null)
                        continue;

                    var resultFilePath = sourceFilePath;
                    // GetNewPath already returns a path below VELogSourceFolder, which GetVELog
                    // passes as the destination, so the combine only happens when the two folders
                    // differ.
                    if (!sourceFilePath.StartsWith(destinationCodeSourceFolder))
                    {
                        resultFilePath = PathCombine(destinationCodeSourceFolder, sourceFilePath);
                    }
                    try
                    {
                        string directory = Path.GetDirectoryName(resultFilePath);
                        if (!Directory.Exists(directory))
                            Directory.CreateDirectory(directory);

                        File.WriteAllText(resultFilePath, item.SourceCode);


                        // The indexer throws when no location has this id, and the catch below
                        // only logs it, so such a file stays on disk without being mapped to a
                        // location.
                        var location = sourceLocationList.FirstOrDefault(x => x.Id == sourcecodeLocationId);
                        sourceLocationFilesMapping[location].Add(resultFilePath);
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.Write(ex.Message);
                    }

                    ++processID;
                    var message = $"{processID}/{length} File->{sourceFilePath}";
                    VETraceHelper.Write(message);
                }
                // One extra step marks the end of file writing before the database is created.
                _progressReporter.CurrentStep++;

                _progressReporter.Title = "Creating new project ...";

                // Create source location
                var builder = new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS);
                // The database name has second resolution, as the source folder has.
                string projectNewName = @"VELog_Project_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss");
                // The new database name is built from the current time to the second, and the
                // master connection string is reused with only the initial catalog replaced.
                builder.InitialCatalog = projectNewName;

                VEEngine veEngine = new VEEngine(VEDBConfig.MasterDatabaseCS);
                // The project is opened right away because the locations and references below are
                // added to CurrentProject.
                Project pr = veEngine.Projects.CreateProject(builder.ConnectionString, projectNewName, "VeLog project", false);
                veEngine.OpenProject(pr);

                // The code rules setting is turned on for every imported project.
                veEngine.CurrentProject.SetRepositoryInfo("CodeRulesEnable", "true");

                _progressReporter.CurrentStep++;

                // Each archived location becomes a file-system location. When the files share a
                // root folder it gets one entry scanning that folder and its subfolders with the
                // collected extensions as mask; otherwise each file is added on its own with its
                // extension as mask.
                foreach (var item in sourceLocationFilesMapping)
                {
                    List<EntryFileSystem> list = new List<EntryFileSystem>();
                    var fp = item.Value;
                    
                    var sourceFolder = GetRootDirectoryAndMask(fp, out string mask);
                    // For a single file the returned root is that file's own path, and for an
                    // empty list both values are empty, so the per-file branch then adds nothing.
                    if(!string.IsNullOrEmpty(sourceFolder) || !string.IsNullOrEmpty(mask))
                    {
                        list.Add(new EntryFileSystem(new DirectoryInfo(sourceFolder))
                        {
                            Mask = mask,
                            ScanSubFolder = true
                        });
                    }
                    else
                    {
                        // Reached only when GetRootDirectoryAndMask found neither a root nor a
                        // mask, which happens for a location with no files or when that helper
                        // failed.
                        foreach(var x in item.Value)
                        {
                            string extension = Path.GetExtension(x);
                            list.Add(new EntryFileSystem(new FileInfo(x))
                            {
                                Mask = extension,
                            });
                        }
                    }

                    VESourceCodeLocationFileSystem sl = new VESourceCodeLocationFileSystem(item.Key.Name, list,
                         item.Key.VELanguage)
                    {
                        VersionStr = item.Key.Version.ToString(),
                    };
                    // The archived Id, version and server settings are copied over, so the
                    // references below can find both ends by their original Ids.
                    sl.Id = item.Key.Id;
                    sl.PLServerConf = item.Key.PLServerConf;
                    sl.SqlServerConf = item.Key.SqlServerConf;

                    veEngine.CurrentProject.AddSourceCodeLocation(sl);
                }

                // The location list is fetched again for each reference; a reference whose ends
                // are not found is passed on with null values.
                foreach (var item in locationRefList)
                {
                    var newList = veEngine.CurrentProject.GetAllSourceCodeLocations();
                    var RefSlSource = newList.FirstOrDefault(x => x.Id == item.SourceId);
                    var RefSlTarget = newList.FirstOrDefault(x => x.Id == item.TargetId);
                    veEngine.CurrentProject.AddSourceCodeLocationRef(RefSlSource, RefSlTarget);
                }

                // Progress is forced to its full value, whatever steps were skipped on the way.
                IVEProgressReporterHelper.SetProgress(_progressReporter, _progressReporter.TotalStep, _progressReporter.TotalStep, "New project created successfully.");

                // The new project is recorded as the last project in the configuration.
                VEDBConfig.LastProjectId = pr.Id;

                return pr;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            // Reached only after an exception; partially created databases or files are left as
            // they are.
            return null;
        }

        /// <summary>
        /// Returns the folder common to all paths, compared segment by segment on backslashes
        /// without case, and sets mask to the distinct lowercased extensions joined by commas. For
        /// C:\a\b\x.sql and C:\a\c\y.SQL it returns C:\a with mask .sql; for one path it returns
        /// that path.
        /// </summary>
        private string GetRootDirectoryAndMask(List<string> paths, out string mask)
        {
            mask = string.Empty;
            try
            {
                if (paths == null || paths.Count == 0) return null;

                // The mask is set before the single-path and common-folder checks, so it is filled
                // whenever the list is not empty, even if the root turns out empty.
                var extensions = paths.Select(x => Path.GetExtension(x).ToLower()).Distinct();
                mask = string.Join(",", extensions);

                if (paths.Count == 1)
                    return paths.First();

                var splittedPaths = paths.Select(p => p.Split('\\')).ToList();
                int minLength = splittedPaths.Min(a => a.Length);

                int c = 0;
                // The loop stops at the first segment where any path differs, and c then counts
                // the shared leading segments; with no shared segment the joined result is an
                // empty string.
                for (c = 0; c < minLength; c++)
                {
                    string reference = splittedPaths[0][c];
                    if (splittedPaths.Any(a => !a[c].Equals(reference, StringComparison.OrdinalIgnoreCase)))
                        break;
                }
                return string.Join("\\", splittedPaths[0].Take(c));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Reads the references stored under VELog\SourceCodeLocationRef, one file each. A missing
        /// folder gives an empty list; an error while reading stops the loop and returns the
        /// references read so far.
        /// </summary>
        private List<VESourceCodeLocationReferences> GetAllSourceCodeLocationsReferences(string unzippedFolder)
        {
            List<VESourceCodeLocationReferences> locationRefList = new List<VESourceCodeLocationReferences>();
            try
            {
                string srcLocationRefFolder = Path.Combine(unzippedFolder, "VELog", "SourceCodeLocationRef");
                if (!Directory.Exists(srcLocationRefFolder))
                    return locationRefList;

                string[] srcLocationRefResults = Directory.GetFiles(srcLocationRefFolder);

                foreach (var srcLocationRefFolderPath in srcLocationRefResults)
                {
                    // The parsed Id is not stored; it only makes a non-numeric file name throw and
                    // stop reading.
                    int locationRefId = Convert.ToInt32(Path.GetFileName(srcLocationRefFolderPath));

                    VESourceCodeLocationReferences locationRef =
                        StorageHelper.ReadItem<VESourceCodeLocationReferences>(srcLocationRefFolderPath);

                    locationRefList.Add(locationRef);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return locationRefList;
        }

        /// <summary>
        /// Maps an original folder and file name into VELogSourceFolder\Root by dropping the drive
        /// root and appending the rest, for example C:\src\app with w_main.srw gives
        /// ...\Root\src\app\w_main.srw. Returns null when either part would escape its folder, and
        /// creates the folder as a side effect.
        /// </summary>
        private string GetNewPath(string fullPath, string fileName)
        {
            string sourceFolderPath = string.Empty;
            string driveVolume = string.Empty;
            string sourceFilePath = string.Empty;

            try
            {
                string pathFix = Path.GetFileNameWithoutExtension(fileName);
                string pathFixExtension = Path.GetExtension(fileName);
                driveVolume = Path.GetPathRoot(fullPath);
                // Removing the root turns an absolute folder into a relative one, so Path.Combine
                // appends it instead of replacing rootFolderPath with it.
                fullPath = fullPath.Remove(0, driveVolume.Count());

                string rootFolderPath = Path.Combine(VELogSourceFolder, "Root");
                sourceFolderPath = Path.Combine(rootFolderPath, fullPath);
                // Rejects folders and names whose full path resolves outside the Root folder, for
                // example through .. segments.
                if (!IsPathWithinFolder(rootFolderPath, sourceFolderPath))
                    return null;

                sourceFilePath = PathCombine(sourceFolderPath, fileName);
                if (!IsPathWithinFolder(sourceFolderPath, sourceFilePath))
                    return null;

                if (!Directory.Exists(sourceFolderPath))
                    Directory.CreateDirectory(sourceFolderPath);

                // Existing names are never overwritten: w_main.srw becomes w_main_1.srw, then
                // w_main_2.srw and so on until a free name is found.
                int fix = 0;
                while (File.Exists(sourceFilePath))
                {
                    fix++;
                    sourceFilePath = PathCombine(sourceFolderPath, pathFix + "_" + fix + pathFixExtension);
                }

                return sourceFilePath;
            }
            catch (Exception ex)
            {
                // Errors are logged and whatever WriteException returns is thrown; GetNewPath is
                // called outside the per-file try, so this aborts the whole import in
                // CreateProjectFromVELog.
                throw VETraceHelper.WriteException(ex);
            }
        }


        /// <summary>
        /// Trims backslashes at the join point because Path.Combine returns path2 alone when it
        /// starts with a separator; for example C:\dest\ and \Root\a give C:\dest\Root\a.
        /// </summary>
        internal string PathCombine(string path1, string path2)
        {
            return Path.Combine(path1.TrimEnd(BackSlash), path2.TrimStart(BackSlash));
        }

        /// <summary>
        /// Compares full paths with a trailing separator added to both, so a folder counts as
        /// inside itself while a sibling sharing a prefix does not: C:\x\Root2\f is not within
        /// C:\x\Root. The comparison ignores case.
        /// </summary>
        private static bool IsPathWithinFolder(string folder, string path)
        {
            char[] separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string basePath = Path.GetFullPath(folder).TrimEnd(separators) + Path.DirectorySeparatorChar;
            string candidate = Path.GetFullPath(path).TrimEnd(separators) + Path.DirectorySeparatorChar;
            return candidate.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #endregion

        #region Dispose
        /// <summary>
        /// Removes only the temporary folder; the encrypted archive in the VELog folder and every
        /// storage and source folder stay on disk.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (Directory.Exists(temporaryStorageFolderPath))
                {
                    Directory.Delete(temporaryStorageFolderPath, true);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            // Once cleared, the paths and the key no longer point to the instance's data, so the
            // manager is not meant for further creation or extraction after Dispose.
            temporaryStorageFolderPath = string.Empty;
            veLogFolderPath = string.Empty;
            veLogSourceCodeFolderPath = string.Empty;
            commonLogFolderPath = string.Empty;
            Key = Guid.Empty;
        }
        #endregion
    }
}
