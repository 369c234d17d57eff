/*
 * Builds the source-code location for one PowerBuilder target (.pbt) or project (.pbproj) file and
 * turns the libraries it lists into source-code entries. GetPblList picks a parser by extension. A
 * .pbt is read as text lines and a .pbproj as XML. Both parsers pass each raw entry through
 * GetPblProcessedFilePath, which keeps only resolved .pbl paths. Start checks read permission on
 * the target and then on each library, adding one entry per library found as a file or as an
 * extracted folder. GetTotalNumberOfComponents walks the same list to count components. State is
 * persisted both through ISerializable and through protobuf members 201 and 202.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder
{
    #region VESourceCodeLocationPBTarget

    /// <summary>
    /// The task definition of a source code file localized in a PowerBuilder target (P.B.T.) or PowerBuilder project (P.B.proj).
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VESourceCodeLocationPBTarget : VESourceCodeLocationBase, ISerializable
    {
        /// <summary>
        /// Path to the PowerBuilder workspace (.pbw or .pbsln) file associated with the PowerBuilder target (.pbt) or PowerBuilder project (.pbproj) file.
        /// </summary>
        [ProtoMember(201)]
        public string PbWorkspacePath { get; private set; }

        /// <summary>
        /// Path to the PowerBuilder target (.pbt) or PowerBuilder project (.pbproj) file.
        /// </summary>
        [ProtoMember(202)]
        public string PbTargetPath { get; set; }

        [ProtoAfterDeserialization]
        private void OnDeserialized()
        {
        }

        #region Public static methods

        /// <summary>
        /// Provide PowerBuilder libraries list from the powerbuilder target or project file .
        /// </summary>
        /// <param name="pbtOrpbprojFile">PowerBuilder target or project File.</param>
        /// <param name="message">Message</param>
        /// <param name="directory">Directoire of extraction.</param>
        public static List<string> GetPblList(string pbtOrpbprojFile, out string message, string directory = null)
        {
            // Callers get this empty list when the file is missing or an exception escapes, so an
            // empty result does not tell them which failure happened.
            List<string> lPBls = new List<string>();
            message = string.Empty;
            try
            {
                // A missing file returns with an empty message and writes nothing to the trace.
                if (!File.Exists(pbtOrpbprojFile))
                {
                    return lPBls;
                }

                // Without an explicit directory, relative library paths resolve against the folder
                // holding the target or project file.
                if (directory.IsNullOrEmpty())
                {
                    directory = Path.GetDirectoryName(pbtOrpbprojFile);
                }

                // Any extension other than .pbproj, .pbt included, goes to the text parser.
                if (IsPBProjectFile(pbtOrpbprojFile))
                {
                    lPBls = GetAllPBLsFromPBPROJ(directory, pbtOrpbprojFile, out message);
                }
                else
                {
                    lPBls = GetAllPBLsFromPBT(directory, pbtOrpbprojFile, out message);
                }

                // The message is traced here and also handed back to the caller through the out
                // parameter.
                if (!string.IsNullOrEmpty(message))
                {
                    VETraceHelper.Write(message);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return lPBls;
        }

        /// <summary>
        /// Get from P.B.T file the pbl list.
        /// </summary>
        /// <param name="directory">Directory of extraction.</param>
        /// <param name="pbtFile">PowerBuilder target file.</param>
        /// <param name="message">Message</param>
        /// <returns>The pbl list found in the file.</returns>
        public static List<string> GetAllPBLsFromPBT(string directory, string pbtFile, out string message)
        {
            // Read errors are not caught in this overload; GetPblList catches them when it is the
            // caller.
            List<string> lines = File.ReadAllLines(pbtFile).ToList();
            return GetAllPBLsFromPBT(directory, lines, out message);
        }

        /// <summary>
        /// Get from P.B.T file the pbl list.
        /// </summary>
        /// <param name="directory">Directory of extraction.</param>
        /// <param name="lines">PowerBuilder Target.</param>
        /// <param name="message">Message</param>
        /// <returns>The pbl list found in the file.</returns>
        public static List<string> GetAllPBLsFromPBT(string directory, List<string> lines, out string message)
        {
            List<string> lPBls = new List<string>();
            message = string.Empty;
            try
            {
                // The match ignores case but needs the keyword at the very start of the line, so a
                // line with leading whitespace is not seen as a liblist.
                List<string> liblistlines = lines.FindAll(X => X.ToLower().StartsWith("liblist"));
                if (liblistlines.Count == 0)
                {
                    message = "PowerBuilder target does not contains liblist definition.";
                    return lPBls;
                }

                // With several liblist lines only the first is used, and this message can later be
                // replaced by per-entry errors.
                if (liblistlines.Count > 1)
                {
                    message = "PowerBuilder target contains more then one liblist definition.";
                }

                var liblistline = liblistlines.FirstOrDefault().ToLower();
                string pb = liblistline.Replace("liblist", "");
                List<string> libList = pb.Split(';').ToList();
                var messageErrorBuilder = new StringBuilder();
                foreach (string @file in libList)
                {
                    // Empty segments, such as the one after a trailing semicolon, are skipped.
                    if (string.IsNullOrEmpty(@file))
                    {
                        continue;
                    }

                    try
                    {
                        // A null result means the entry was not a .pbl and it is dropped without a
                        // message.
                        string pbl = GetPblProcessedFilePath(directory, file);
                        if (!string.IsNullOrEmpty(pbl))
                        {
                            lPBls.Add(pbl);
                        }
                    }
                    catch (Exception ex)
                    {
                        // One bad entry is recorded and the loop goes on with the remaining
                        // entries.
                        var msg = $"Failed to process : {@file}";
                        messageErrorBuilder.AppendLine(msg);
                        VETraceHelper.Write(msg);
                        VETraceHelper.WriteException(ex);
                    }
                }

                // Collected entry errors overwrite any earlier message, including the
                // multiple-liblist warning.
                if (messageErrorBuilder.Length > 0)
                {
                    message = messageErrorBuilder.ToString();
                }
            }
            catch (Exception ex)
            {
                // On an outer failure the message is not set and the libraries gathered so far are
                // returned.
                VETraceHelper.WriteException(ex);
            }

            return lPBls;
        }

        /// <summary>
        /// Retrieves all Powerbuilder Libraries (.pbl) contained in a Powerbuilder project file (.pbproj).
        /// </summary>
        /// <param name="directory">Root directory used to deduce pbl file paths.</param>
        /// <param name="pbprojFile">Powerbuilder project (.pbproj) file.</param>
        /// <param name="message">Message representing issues encountered while reading the Powerbuilder project file.</param>
        /// <returns>List of Powerbuilder library (.pbl) file paths.</returns>
        public static List<string> GetAllPBLsFromPBPROJ(string directory, string pbprojFile, out string message)
        {
            var result = new List<string>();
            StringBuilder messageErrorBuilder = new StringBuilder();
            message = string.Empty;
            try
            {
                // If the .pbproj file does not exists.
                if (!File.Exists(pbprojFile))
                {
                    message = "PowerBuilder project file does not exist.";
                    return result;
                }

                // Malformed XML throws here, and the catch below turns the exception text into the
                // message.
                XDocument pbprojFileAsXDocument = XDocument.Load(pbprojFile);

                // Matches elements at any depth whose local name is Library in any case, ignoring
                // namespaces. The Path attribute name is case-sensitive, and blank paths are
                // dropped.
                List<string> libListPaths = pbprojFileAsXDocument.Descendants().Where(x => string.Equals(x.Name.LocalName, "Library", StringComparison.OrdinalIgnoreCase))
                    .Select(x => x.Attribute("Path")?.Value)
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .ToList();

                if (libListPaths.Count == 0)
                {
                    message = "PowerBuilder project does not contain PBL library definitions.";
                    return result;
                }

                foreach (string libListPath in libListPaths)
                {
                    if (string.IsNullOrEmpty(libListPath))
                    {
                        continue;
                    }

                    try
                    {
                        // Applies the same unescaping, trimming and .pbl filter as the .pbt
                        // parser.
                        string pbl = GetPblProcessedFilePath(directory, libListPath);
                        if (!string.IsNullOrEmpty(pbl))
                        {
                            result.Add(pbl);
                        }
                    }
                    catch (Exception ex)
                    {
                        var msg = $"Failed to process : {libListPath}";
                        messageErrorBuilder.AppendLine(msg);
                        VETraceHelper.Write(msg);
                        VETraceHelper.WriteException(ex);
                    }
                }

                if (messageErrorBuilder.Length > 0)
                {
                    message = messageErrorBuilder.ToString();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Unlike the .pbt parser, an outer failure here reports its text through the
                // message.
                message = ex.Message;
            }

            return result;
        }

        private static string GetPblProcessedFilePath(string directory, string @file)
        {
            string unescape = string.Empty;
            try
            {
                unescape = Regex.Replace(@file, @"\\u(?<Value>[a-zA-Z0-9]{4})", m => ((char)int.Parse(m.Groups["Value"].Value, System.Globalization.NumberStyles.HexNumber)).ToString());
            }
            catch
            {
                unescape = Regex.Unescape(@file);
            }

            // Quotes are removed before trimming, so ' "app.pbl' becomes 'app.pbl'.
            string validFileName = unescape.Replace("\"", "")
                .Trim('\\')
                .Trim()
                .Replace("\\\\", "\\");
            // When the cleaned name is already rooted, Path.Combine ignores the directory.
            string pbl = Path.Combine(
                directory,
                validFileName);

            string fileExtension = Path.GetExtension(pbl);
            // The extension check ignores case; any other extension yields null, which callers
            // drop.
            if (!string.IsNullOrEmpty(pbl) && fileExtension.ToUpperInvariant() == ".PBL")
            {
                return pbl;
            }

            return null;
        }

        /// <summary>
        /// Get From a pbt or pbproj file the name of the target or project.
        /// </summary>
        /// <param name="pbtOrpbprojFile">PowerBuilder target File or PowerBuilder project file.</param>
        /// <returns>The target or project name.</returns>
        public static string GetTargetName(string pbtOrpbprojFile)
        {
            // A missing file yields the fixed name "No Name" rather than an error.
            if (!File.Exists(pbtOrpbprojFile))
            {
                return "No Name";
            }

            if (IsPBProjectFile(pbtOrpbprojFile))
            {
                // Process pbproj -> everything to xml
                XDocument pbprojFileAsXDocument = XDocument.Load(pbtOrpbprojFile);
                // Takes the Name attribute of the first Application element that has a non-blank
                // one. Nothing here catches exceptions, so load or lookup errors reach the caller.
                string appName = pbprojFileAsXDocument.Descendants().Where(x => string.Equals(x.Name.LocalName, "Application", StringComparison.OrdinalIgnoreCase))
                     .Select(x => x.Attribute("Name")?.Value)
                     .Where(x => !string.IsNullOrWhiteSpace(x))
                     .FirstOrDefault();

                return appName.Trim();
            }
            else
            {
                // Process pbt
                var lines = File.ReadAllLines(pbtOrpbprojFile).ToList();
                // The lookup ignores case through ToUpper, then quotes and semicolons become
                // spaces and are trimmed. For example, appname "myapp"; yields myapp.
                var appName = lines.Find(X => X.ToUpper().StartsWith("APPNAME"));
                return appName.Replace("appname", "").Replace('\"', ' ').Replace(';', ' ').Trim();
            }
        }

        /// <summary>
        /// Check for a target file if it's pbt or not.
        /// </summary>
        /// <param name="pbtOrpbprojFile">PowerBuilder target or project File.</param>
        public static bool IsPBTargetFile(string pbtOrpbprojFile)
        {
            // Compares only the extension, ignoring case; the file is not opened.
            var extension = Path.GetExtension(pbtOrpbprojFile);
            if (string.Equals(extension, ".pbt", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check for a target file if it's pbproj or not.
        /// </summary>
        /// <param name="pbtOrpbprojFile">PowerBuilder target or project File.</param>
        public static bool IsPBProjectFile(string pbtOrpbprojFile)
        {
            var extension = Path.GetExtension(pbtOrpbprojFile);

            if (string.Equals(extension, ".pbproj", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check for a target file if it's pbt or pbproj or not.
        /// </summary>
        /// <param name="pbtOrpbprojFile">PowerBuilder target or project File.</param>
        public static bool IsPBTargetOrProjectFile(string pbtOrpbprojFile)
        {
            // Accepts either extension in any case, combining IsPBTargetFile and IsPBProjectFile.
            var extension = Path.GetExtension(pbtOrpbprojFile);
            return string.Equals(extension, ".pbt", StringComparison.OrdinalIgnoreCase) || string.Equals(extension, ".pbproj", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Check for a target file if it's pbw or pbsln or not.
        /// </summary>
        /// <param name="pbtOrpbprojFile">PowerBuilder workspace or solution File.</param>
        public static bool IsPBWorkspaceOrSolutionFile(string pbtOrpbprojFile)
        {
            // Same extension-only test for workspace and solution files.
            var extension = Path.GetExtension(pbtOrpbprojFile);
            return string.Equals(extension, ".pbw", StringComparison.OrdinalIgnoreCase) || string.Equals(extension, ".pbsln", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Any path that is not .pbproj, unknown extensions included, is typed "PBTarget"; this
        /// string later picks the Description prefix.
        /// </summary>
        public static string GetSourceType(string targetFile)
        {
            return IsPBProjectFile(targetFile) ? "PBProject" : "PBTarget";
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the task definition of a source code file localized in a PowerBuilder target (P.B.T.).
        /// </summary>
        /// <param name="targetFile">Path to the PowerBuilder target (P.B.T.) file.</param>
        public VESourceCodeLocationPBTarget(string targetFile) : base(GetSourceType(targetFile), VELanguage.PowerBuilder)
        {
            // PbWorkspacePath stays null until SetWorkspacePath or deserialization assigns it.
            this.PbTargetPath = targetFile;
        }

        #endregion

        #region Implements ISerializable : Serialization

        /// <summary>
        /// Permet de construire l'objet à partir des informations contenues
        /// dans l'argument SerializationInfo en l'occurence les informations stockées dans le fichier .
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/>.</param>
        /// <param name="contexte">The <see cref="StreamingContext"/>.</param>
        public VESourceCodeLocationPBTarget(SerializationInfo info, StreamingContext contexte)
            : base(info, contexte)
        {
            // GetString throws when an entry is absent. A missing target path therefore fails
            // deserialization, while a missing workspace entry falls back to an empty string.
            this.PbTargetPath = info.GetString("PbTargetPath");
            try
            {
                this.PbWorkspacePath = info.GetString("PbWorkspacePath");
            }
            catch
            {
                this.PbWorkspacePath = string.Empty;
            }
        }

        #endregion

        #region Implements ISerializable

        /// <summary>
        /// These entry names must match the ones read by the deserialization constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("PbTargetPath", this.PbTargetPath);
            info.AddValue("PbWorkspacePath", this.PbWorkspacePath);
        }

        #endregion

        #region Constructor for deserialization (protobuf)
        /// <summary>
        /// Used by protobuf; properties stay null until members 201 and 202 are filled.
        /// </summary>
        protected VESourceCodeLocationPBTarget()
        {
        }

        #endregion

        /// <summary>
        /// The property setter is private, so outside deserialization this is the only way to set
        /// the workspace path.
        /// </summary>
        public void SetWorkspacePath(string workspacePath)
        {
            this.PbWorkspacePath = workspacePath;
        }

        #region VESourceCodeLocationBase overrides

        /// <inheritdoc />
        public override void Start()
        {
            // A missing target file is fatal. An unreadable one only adds a warning and returns.
            if (!File.Exists(this.PbTargetPath))
            {
                throw new InvalidOperationException(string.Format("The target file ('{0}')  is not existing or is not accesible. If this error come with VEScheduler windows service please set a windows account on the service ", this.PbTargetPath));
            }

            List<string> lPBls;
            try
            {
                // Failing the permission check ends Start without throwing and without extracting
                // any library.
                var checkPermission = VEFileSystemHelper.CheckReadPermission(this.PbTargetPath);
                if (!checkPermission)
                {
                    VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, "Permission Issue", "User do not have permission to access " + this.PbTargetPath);
                    return;
                }
            }
            catch (FileNotFoundException fe)
            {
                VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, fe.Message, fe.StackTrace);
                VETraceHelper.WriteException(fe);
                return;
            }
            catch (Exception e)
            {
                VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, e.Message, e.StackTrace);
                VETraceHelper.WriteException(e);
                return;
            }

            // The parser message is not used here; only the count and the paths matter.
            lPBls = GetPblList(this.PbTargetPath, out string message);

            // PBL extraction control
            this.ExtractTotal += lPBls.Count;
            // Zero libraries, including a list that failed to load, is fatal.
            if (lPBls.Count == 0)
            {
                throw new InvalidOperationException(string.Format("The target file ('{0}') don't contains any pbl inside.", this.PbTargetPath));
            }

            // Extraction of all PowerBuilder libraries in the target.
            foreach (string extractPaths in lPBls)
            {
                // Failures for one library are traced by the catch below, and the loop continues
                // with the next library.
                try
                {
                    // Process Permission for each ExtractPath.
                    try
                    {
                        // A library that fails the permission check is skipped with a warning
                        // before ExtractPosition is incremented.
                        var checkPermission = VEFileSystemHelper.CheckReadPermission(extractPaths);
                        if (!checkPermission)
                        {
                            VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, "Permission Issue", "User do not have permission to access " + extractPaths);
                            continue;
                        }
                    }
                    catch (FileNotFoundException fe)
                    {
                        VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, fe.Message, fe.StackTrace);
                        VETraceHelper.WriteException(fe);
                        continue;
                    }
                    catch (Exception e)
                    {
                        VEProgressInformationReporterHelper.AddWarning(this.AddInfoProgress, e.Message, e.StackTrace);
                        VETraceHelper.WriteException(e);
                        continue;
                    }

                    this.ThrowIfCancellationRequested();
                    // The position counts only libraries that passed the permission check, so it
                    // can end below ExtractTotal.
                    this.ExtractPosition++;

                    // Process
                    FileInfo pbl = new FileInfo(extractPaths);
                    // Alternative location with the extension removed: C:\src\app.pbl maps to
                    // C:\src\app.
                    var pblAsDirectory = Path.Combine(Path.GetDirectoryName(extractPaths), Path.GetFileNameWithoutExtension(extractPaths));
                    // A real .pbl file is stored as one entry sized by the data the created source
                    // code holds.
                    if (pbl.Exists)
                    {
                        // Extract Solution
                        var sourceCode = this.CreateSourceCode(pbl);
                        sourceCode.Description = pbl.FullName; // give hint on where to link on localization.
                        sourceCode.StorageTypeId = 2;
                        sourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, pbl.FullName);
                        sourceCode.SetMetadata(VEAttributeType.Size, sourceCode.Data.LongLength);
                        sourceCode.SetMetadata(VEAttributeType.ModificationDate, pbl.LastWriteTime);
                        // A configured encoding wins. Otherwise Peek makes StreamReader read the
                        // start of the file and adopt a byte-order-mark encoding if one is
                        // present.
                        var encod = this.Encoding;
                        if (encod == null)
                        {
                            using (var streamReader = new StreamReader(pbl.FullName))
                            {
                                streamReader.Peek();
                                encod = streamReader.CurrentEncoding;
                            }
                        }

                        // The code page number is stored, not the encoding name.
                        if (encod != null) sourceCode.SetMetadata(VEAttributeType.Encoding, encod.CodePage);
                        this.AddSourceCode(sourceCode);
                    }
                    else if (Directory.Exists(extractPaths) || Directory.Exists(pblAsDirectory))
                    {
                        // A folder named exactly like the library path is preferred over the same
                        // path without its extension.
                        string path = extractPaths;

                        if (!Directory.Exists(extractPaths) && Directory.Exists(pblAsDirectory))
                        {
                            path = pblAsDirectory;
                        }

                        var dir = new DirectoryInfo(path);
                        // The size is summed over every file in the folder and its subfolders.
                        var size = dir.EnumerateFiles("*", SearchOption.AllDirectories).Sum(file => file.Length);
                        // The entry is created from the .pbl path even though no such file exists.
                        // Description keeps that path while PhysicalFullPath points at the folder.
                        var sourceCode = this.CreateSourceCode(pbl);
                        sourceCode.Description = pbl.FullName; // give hint on where to link on localization.
                        sourceCode.StorageTypeId = 2;
                        sourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, dir.FullName);
                        sourceCode.SetMetadata(VEAttributeType.Size, size);
                        sourceCode.SetMetadata(VEAttributeType.ModificationDate, dir.LastWriteTime);
                        var encod = this.Encoding;
                        if (encod == null)
                        {
                            // Encoding detection looks only at the folder's top-level files. With
                            // none, firstFile is null, the exception goes to the per-library
                            // catch, and the library adds no entry.
                            var firstFile = dir.EnumerateFiles().FirstOrDefault();
                            using (var streamReader = new StreamReader(firstFile.FullName))
                            {
                                streamReader.Peek();
                                encod = streamReader.CurrentEncoding;
                            }
                        }

                        if (encod != null) sourceCode.SetMetadata(VEAttributeType.Encoding, encod.CodePage);
                        // Only folder-based libraries get this type; the file branch keeps
                        // whatever CreateSourceCode set.
                        sourceCode.Type = SourceCodeType.PBLExtractedCode;
                        this.AddSourceCode(sourceCode);
                    }
                    else
                    {
                        // This exception is caught by the per-library catch below, so it is only
                        // traced.
                        VETraceHelper.TraceError($"File doesn't exist: {pbl}");
                        throw new InvalidOperationException($"File doesn't exist: {pbl}");
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
            }

            // Runs once, after every library has been handled.
            this.ProcessPBPerformanceFiles();
        }

        /// <inheritdoc />
        public override int GetUniqueHashCode()
        {
            // The hash depends only on the target path string.
            return this.PbTargetPath.GetHashCode();
        }

        /// <inheritdoc />
        public override string Description
        {
            get
            {
                // SourceType was fixed in the constructor by GetSourceType, so a .pbproj shows
                // "Project: " and anything else shows "Target: ".
                return (this.SourceType == "PBProject" ? "Project: " : "Target: ") + this.PbTargetPath;
            }
        }

        /// <inheritdoc />
        public override string GetDefaultName()
        {
            return GetTargetName(this.PbTargetPath);
        }

        /// <inheritdoc />
        public override VEParserItemBase GetVEItemApplicationV2()
        {
            // ParserId combines PreTagSource, the "PBTarget_" prefix and this location's Id, and
            // ApplicationId reuses the same Id.
            VEItemRecorder item = new VEItemRecorder()
            {
                Name = this.Name,
                Type = VEItemType.PBTarget,
                DisplayIcon = VEDisplayIconType.PBTarget,
                ParserId = PreTagSource + "PBTarget_" + this.Id,
                ApplicationId = this.Id
            };

            // Attributes
            item.Attributes.Add(
                new VEAttributeRecorder()
                    {
                        AttributeType = VEAttributeType.PhysicalFullPath,
                        Value = Path.GetFullPath(this.PbTargetPath)
                    });
            // Version is converted to text for storage as an attribute value.
            item.Attributes.Add(
                new VEAttributeRecorder()
                    {
                        AttributeType = VEAttributeType.Version,
                        Value = this.Version.ToString()
                    });
            // The workspace attribute is added even when the path is null or empty.
            item.Attributes.Add(
                new VEAttributeRecorder()
                {
                    AttributeType = VEAttributeType.PBWorkspacePath,
                    Value = this.PbWorkspacePath
                });

            return item;
        }

        /// <inheritdoc />
        public override void InitAnalysis(AnalyzeSetup analysis)
        {
        }

        /// <inheritdoc />
        public override void SetPerformance(bool isActived)
        {
            // Always throws, consistent with GetPerformanceStatus reporting NotSupported.
            throw new InvalidOperationException("The monitoring performance isn't support for Powerbuilder Target.");
        }

        /// <inheritdoc />
        public override VEPerformanceStatus GetPerformanceStatus()
        {
            return VEPerformanceStatus.NotSupported;
        }

        /// <inheritdoc />
        public override long GetTotalNumberOfComponents()
        {
            long total = 0;
            try
            {
                // calculate the list of the pbls inside the target.
                var pblList = new List<string>();
                // Uses the same library list as Start; the parser message is ignored.
                List<string> lPBls = GetPblList(this.PbTargetPath, out string message);

                foreach (string extractPaths in lPBls)
                {
                    // A library listed more than once is counted once.
                    if (pblList.Contains(extractPaths))
                    {
                        continue;
                    }

                    pblList.Add(extractPaths);
                    var extension = Path.GetExtension(extractPaths);
                    var pblAsDirectory = Path.Combine(Path.GetDirectoryName(extractPaths), Path.GetFileNameWithoutExtension(extractPaths));

                    if (extension.ToUpperInvariant().EndsWith("PBL"))
                    {
                        if (File.Exists(extractPaths))
                        {
                            // From a pbl
                            using (var reader = new PblReader(extractPaths, false, this.AddInfoProgress))
                            {
                                int number = reader.Entries.ToList()
                                    .FindAll(X => X.IsSource)
                                    .Count;
                                total += number;
                            }
                        }
                        else if (Directory.Exists(extractPaths))
                        {
                            // From a directory
                            var folder = new DirectoryInfo(extractPaths);
                            // Folder fallbacks count top-level files only, while Start sums sizes
                            // recursively.
                            total += folder.EnumerateFiles().Count();
                        }
                        else if (Directory.Exists(pblAsDirectory))
                        {
                            // From a directory
                            var folder = new DirectoryInfo(pblAsDirectory);
                            total += folder.EnumerateFiles().Count();
                        }
                    }

                    // Each library whose extension PBReader.IsPowerBuilderComponent accepts adds
                    // one more to the total.
                    if (this.VELanguage == VELanguage.PowerBuilder)
                    {
                        if (PBReader.PBReader.IsPowerBuilderComponent(extension))
                        {
                            // Add pbh to total as a true file and not on scm folder
                            total++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops counting and returns the total reached so far.
                VETraceHelper.WriteException(ex);
            }

            return total;
        }

        #endregion
    }
    #endregion
}
