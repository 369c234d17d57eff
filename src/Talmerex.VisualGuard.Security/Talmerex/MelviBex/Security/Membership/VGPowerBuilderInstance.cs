/*
 * Saves, loads and builds descriptions of PowerBuilder targets and mappings from database items to
 * components, all on top of one security runtime. The save and get methods wrap their argument in
 * a custom action and send it through the runtime's craft system; the get methods wrap whatever
 * information object comes back. CreatePBTargetStructure works only on disk: it reads library
 * paths from a .pbt or .pbproj file. For a .pbt it then lists each PBL file's entries, and for a
 * .pbproj it scans each library folder for .sr* source files. Its result stays in memory until it
 * is passed to SavePBTargetStruture. The private helpers trace exceptions and return empty results
 * instead of throwing.
 */
using Talmerex.MelviBex.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.PowerBuilder.PBReader;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;

namespace Talmerex.MelviBex.Security.Membership
{
    /// <summary>
    /// This class is used to manage PowerBuilder securing configuration.
    /// </summary>
    /// <remarks>        
    /// You must get an instance of this class by calling the <see cref="VGMembership.GetVG4PowerBuilderInstance()"/> method. 
    /// </remarks>
    public sealed class VGPowerBuilderInstance : VGIMembershipInstance
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards, because the constructor rejects
        /// null; every save and get method sends its work through this runtime's CraftSystem.
        /// </summary>
        private VGSecurityRuntime __runtime;

        #region Private Constructors

        /// <summary>
        /// Create an instance of VGPowerBuilderInstance class.
        /// VGMembershipInstance is a lazy class so no action with the database is done in this constructor.
        /// </summary>
        /// <param name="runtime">It's a VGSecurityRuntime object.</param>        
        internal VGPowerBuilderInstance(VGSecurityRuntime runtime)
        {
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");
            this.__runtime = runtime;
        }
        #endregion

        #region VGIMembershipInstance members
        /// <summary>
        /// Explicit interface implementation, so the runtime is reachable only through a
        /// VGIMembershipInstance reference, not through this class's public surface.
        /// </summary>
        VGSecurityRuntime VGIMembershipInstance.Runtime
        {
            get { return __runtime; }
        }
        #endregion


        #region Public methods

        /// <summary>
        /// Saves the Power Builder Target Structure as XML inside MelviBex VGDb.
        /// </summary>
        /// <param name="vgPbTargetStructure">The Power Builder target structure.</param>
        /// <seealso cref="CreatePBTargetStructure(VGApplication)"/>
        /// <seealso cref="CreatePBTargetStructure(VGApplication, string)"/>
        public void SavePBTargetStruture(VGPBTargetStructure vgPbTargetStructure)
        {
            VGArgumentValidation.CheckForNullReference(vgPbTargetStructure, "vgPbTargetStructure");

            var action = new VGCraftCustomAction<VGCraftCustomActionPowerBuilder>(VGCraftCustomActionPowerBuilder.SaveVGPBTargetStruture);
            // The action carries TargetStructureBeforeSaving, which is the copy that holds the
            // caller's changes, not the originally loaded state.
            action.ParamsEntry.Set(VGCraftFinderSubParams.GetPBTargetStruture(vgPbTargetStructure.TargetStructureBeforeSaving));
            // The returned action is not read, so a failed save surfaces only if
            // MakeCustomActionPowerBuilder itself throws.
            var returnAction = __runtime.CraftSystem.MakeCustomActionPowerBuilder(action);
            // No checking for null ref on return params
        }

        /// <summary>
        /// Gets the PB target structure for a specific application.
        /// </summary>
        /// <param name="application">The VG application.</param>
        /// <returns>Returns a <see cref="VGPBTargetStructure"/> for the specific application id.</returns>
        /// <seealso cref="CreatePBTargetStructure(VGApplication)"/>
        /// <seealso cref="CreatePBTargetStructure(VGApplication, string)"/>
        public VGPBTargetStructure GetPBTargetStructure(VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");

            var action = new VGCraftCustomAction<VGCraftCustomActionPowerBuilder>(VGCraftCustomActionPowerBuilder.GetVGPBTargetStruture);
            action.ParamsEntry.Set(VGCraftFinderSubParams.GetApplicationId(application.Id));
            var returnAction = __runtime.CraftSystem.MakeCustomActionPowerBuilder(action);
            // The structure comes back in the return parameters under the VGPBTargetStructure key;
            // when nothing is stored for the application it is null, and the method returns null
            // rather than throwing.
            var vgPBTargetStructureInformation = returnAction.ParamsReturn.Get<VGPBTargetStructureInformation>(VGCraftFinderParamType.VGPBTargetStructure);

            if (vgPBTargetStructureInformation == null)
                return null;

            return new VGPBTargetStructure(vgPBTargetStructureInformation);
        }



        /// <summary>
        /// Creates a Power Builder target structure for a specific application.
        /// This method will look at the PBT file into PBSecuring folder or into the one on the PowerBuilder connector.
        /// </summary>
        /// <param name="application">The VG application.</param>
        /// <returns>Returns a <see cref="PBLStructure.VGPBTargetStructure"/> for the specific application.</returns>
        /// <seealso cref="CreatePBTargetStructure(VGApplication, string)"/>
        /// <seealso cref="SavePBTargetStruture(VGPBTargetStructure)"/>
        /// <seealso cref="GetPBTargetStructure(VGApplication)"/>
        public VGPBTargetStructure CreatePBTargetStructure(VGApplication application)
        {
            // Uses the application's SecuredAssemblyPath as the project file path, so it must
            // point at a .pbt or .pbproj file for the overload to accept it.
            return CreatePBTargetStructure(application, application.SecuredAssemblyPath);
        }


        /// <summary>
        /// Creates a Power Builder target structure for a specific application.
        /// </summary>
        /// <param name="application">The VG application.</param>
        /// <param name="pbFilePath">The PBT file full path.</param>
        /// <returns>Returns a <see cref="PBLStructure.VGPBTargetStructure"/> for the specific application id.</returns>
        /// <seealso cref="CreatePBTargetStructure(VGApplication)"/>
        /// <seealso cref="SavePBTargetStruture(VGPBTargetStructure)"/>
        /// <seealso cref="GetPBTargetStructure(VGApplication)"/>
        public VGPBTargetStructure CreatePBTargetStructure(VGApplication application, string pbFilePath)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");
            VGArgumentValidation.CheckForEmptyString(pbFilePath, "pbFilePath");

            if (!File.Exists(pbFilePath))
            {
                throw new VGInvalidOperationException("PBT or PBProj file does not exists on this path");
            }


            VGPBProjectType pbFileType;
            // The extension is lowercased and only its ending is compared, so "App.PBT" gives
            // PBTarget and "app.pbproj" gives PBProj; any other extension throws.
            string targetExtension = System.IO.Path.GetExtension(pbFilePath).ToLowerInvariant();

            if (targetExtension.EndsWith("pbt", StringComparison.OrdinalIgnoreCase))
            {
                pbFileType = VGPBProjectType.PBTarget;
            }
            else if (targetExtension.EndsWith("pbproj", StringComparison.OrdinalIgnoreCase))
            {
                pbFileType = VGPBProjectType.PBProj;
            }
            else
            {
                throw new VGInvalidOperationException("Could not find PBT or PBProj file extension.");
            }


            var targetStructure = new VGPBTargetStructureInformation(application.Id);
            // For PBTarget these are PBL file paths and for PBProj they are library folders. If
            // the project file can't be read or parsed, the list is empty and the result has no
            // libraries.
            List<string> pbls = GetPblList(pbFilePath, pbFileType);
            List<VGPBPBLStructure> pblStructures = new List<VGPBPBLStructure>();
            VGPBPBLStructure pblStructure = null;
            if (pbFileType == VGPBProjectType.PBTarget)
            {
                foreach (string file in pbls)
                {
                    // Libraries listed in the target but missing on disk are skipped without
                    // error.
                    if (!File.Exists(file))
                        continue;

                    string extension = Path.GetExtension(file);
                    if (extension.ToUpperInvariant().EndsWith("PBL"))
                    {
                        // The reader is disposed before the library is added, so the entries are
                        // copied into component structures while the file is still open.
                        using (VGPBLReader reader = new VGPBLReader(file, false))
                        {
                            VGPBLEntryCollection entries = reader.Entries;
                            pblStructure = new VGPBPBLStructure(reader.Name.Trim());
                            foreach (VGPBLEntry entry in entries)
                            {
                                pblStructure.SetPBLComponent(new VGPBComponentStructure(entry));
                            }
                        }
                        targetStructure.PBLStructure.Add(pblStructure);

                    }
                }
            }
            else if (pbFileType == VGPBProjectType.PBProj)
            {
                foreach (string directory in pbls)
                {
                    if (!Directory.Exists(directory))
                        continue;

                    // Searches recursively for PowerBuilder source exports, such as w_main.srw or
                    // d_orders.srd, below each library folder.
                    string[] files = Directory.GetFiles(directory, "*.sr*", System.IO.SearchOption.AllDirectories);
                    // The library is named after the folder's last segment without its extension;
                    // for example, a folder "src\orders.pbl" gives "orders".
                    pblStructure = new VGPBPBLStructure(Path.GetFileNameWithoutExtension(directory));
                    foreach (string file in files)
                    {
                        // Each source file becomes one entry: its name from the file name, its
                        // comment from an //objectcomments line, and its type from the extension.
                        var pblEntry = new VGPBLEntry
                        {
                            Name = Path.GetFileNameWithoutExtension(file),
                            Comment = this.ExtractPBObjectComment(file),
                            ComponentType = GetComponentType(Path.GetExtension(file)),
                        };
                        pblStructure.SetPBLComponent(new VGPBComponentStructure(pblEntry));
                    }
                    targetStructure.PBLStructure.Add(pblStructure);
                }
            }

            return new VGPBTargetStructure(targetStructure);
        }

        /// <summary>
        /// Gets the database items to components mappings for a certain <paramref name="application"/>.
        /// </summary>
        /// <param name="application">The application.</param>
        /// <returns>The database items to components mappings.</returns>
        /// <seealso cref="SaveDBItemsToComponentsMappings"/>
        public VGPBPSDBItemsToComponentsMappings GetDBItemsToComponentsMapping(VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");

            var action = new VGCraftCustomAction<VGCraftCustomActionPowerBuilder>(VGCraftCustomActionPowerBuilder.GetDBItemsToComponentsMapping);
            action.ParamsEntry.Set(VGCraftFinderSubParams.GetApplicationId(application.Id));
            var returnAction = __runtime.CraftSystem.MakeCustomActionPowerBuilder(action);

            var vgPBPSDBItemsToComponentsMappingsInformation = returnAction.ParamsReturn.Get<VGPBPSDBItemsToComponentsMappingsInformation>(VGCraftFinderParamType.VGPBPSDBItemsToComponentsMappings);

            if (vgPBPSDBItemsToComponentsMappingsInformation == null)
                return null;

            return new VGPBPSDBItemsToComponentsMappings(vgPBPSDBItemsToComponentsMappingsInformation);
        }

        /// <summary>
        /// Saves the database items to components mappings.
        /// </summary>
        /// <param name="componentMappings">The component mappings.</param>
        /// <seealso cref="GetDBItemsToComponentsMapping"/>
        public void SaveDBItemsToComponentsMappings(VGPBPSDBItemsToComponentsMappings componentMappings)
        {
            VGArgumentValidation.CheckForNullReference(componentMappings, "componentMappings");

            var action = new VGCraftCustomAction<VGCraftCustomActionPowerBuilder>(VGCraftCustomActionPowerBuilder.SaveDBItemsToComponentsMapping);
            action.ParamsEntry.Set(VGCraftFinderSubParams.GetDBItemsToComponentsMapping(componentMappings.ComponentMappingsInfoBeforeUpdate));
            var returnAction = __runtime.CraftSystem.MakeCustomActionPowerBuilder(action);
            // No checking for null ref on return params
        }

        #endregion

        #region Private Methods

        private List<String> GetPblList(String pbFile, VGPBProjectType pbFileType)
        {
            var listPbl = new List<String>();
            try
            {
                if (!File.Exists(pbFile))
                {
                    return listPbl;
                }

                // The whole project file is read into memory. Its folder is kept so that relative
                // library paths can be resolved against it.
                var allLines = File.ReadAllLines(pbFile).ToList();
                var directory = Path.GetDirectoryName(pbFile);

                listPbl = this.GetAllPBLFromPBFile(directory, allLines, pbFileType);
            }
            catch (Exception ex)
            {
                // Any read or parse failure is traced and swallowed, so callers get an empty list
                // instead of an exception.
                VGTrace.TraceException(ex);
            }

            return listPbl;
        }

        private List<String> GetAllPBLFromPBFile(string directory, List<string> lines, VGPBProjectType pbProjectType)
        {
            var listOfPBL = new List<string>();
            var lisOfPblPath = new List<string>();

            try
            {
                if (pbProjectType == VGPBProjectType.PBTarget)
                {
                    // The line is lowercased, so the returned paths are lowercase too. If more
                    // than one line starts with "liblist", SingleOrDefault throws, and the catch
                    // below returns an empty list.
                    var pblLisStrings = lines.SingleOrDefault(X => X.ToLower().StartsWith("liblist"))?.ToLower();

                    if (pblLisStrings == null)
                        return listOfPBL;

                    // Example: `liblist "a.pbl;sub\\b.pbl";` becomes ` "a.pbl;sub\\b.pbl";`, and
                    // splitting on ';' gives ` "a.pbl`, `sub\\b.pbl"` and a trailing empty string.
                    var allLibLines = pblLisStrings.Replace("liblist", "");
                    lisOfPblPath = allLibLines.Split(';').ToList();
                }
                else if (pbProjectType == VGPBProjectType.PBProj)
                {
                    lisOfPblPath =
                        lines.Where(x => x.Contains("<Library Path="))
                             .Select(x =>
                                     {
                                         // Adding 6 skips the six characters of `Path="`, so
                                         // `<Library Path="lib\a.pbl" />` yields "lib\a.pbl". Only
                                         // lines that contain exactly `<Library Path=` are
                                         // considered.
                                         var startIndex = x.IndexOf("Path=\"") + 6;
                                         var endIndex = x.IndexOf("\"", startIndex);
                                         return x.Substring(startIndex, endIndex - startIndex);
                                     })
                             .ToList();
                }


                foreach (var pblPath in lisOfPblPath)
                {
                    // Drops the empty piece left after a trailing ';' in the liblist line.
                    if (string.IsNullOrEmpty(pblPath))
                        continue;

                    // Removes quotes, strips leading and trailing backslashes and whitespace, then
                    // collapses escaped double backslashes; for example ` "a.pbl` becomes "a.pbl"
                    // and `sub\\b.pbl"` becomes "sub\b.pbl".
                    var temp = pblPath.Replace("\"", "").Trim(new[] { '\\' }).Trim().Replace(@"\\", @"\");

                    // Path.Combine returns the second path unchanged when it is rooted, so
                    // absolute library paths are kept as written and relative ones are anchored at
                    // the project folder.
                    var fullPath = Path.Combine(directory, temp);
                    if (!string.IsNullOrEmpty(fullPath))
                    {
                        listOfPBL.Add(fullPath);
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            return listOfPBL;
        }

        private VGPBTypeReader GetComponentType(string extension)
        {
            // The extension is lowercased first, so ".SRW" also maps to WINDOW; any other .sr*
            // extension found by the scan maps to UNKNOWN.
            switch (extension.ToLowerInvariant())
            {
                case ".srd":
                    return VGPBTypeReader.DATAWINDOW;

                case ".srm":
                    return VGPBTypeReader.MENU;

                case ".sru":
                    return VGPBTypeReader.USEROBJECT;

                case ".srw":
                    return VGPBTypeReader.WINDOW;

                default:
                    return VGPBTypeReader.UNKNOWN;
            }
        }

        private string ExtractPBObjectComment(string srdFilePath)
        {
            try
            {
                if (!File.Exists(srdFilePath))
                    return string.Empty;

                string content = File.ReadAllText(srdFilePath);
                if (string.IsNullOrWhiteSpace(content))
                    return string.Empty;

                // The i flag ignores case and the m flag makes ^ and $ match at each line. The
                // first line that starts, after optional spaces, with "//objectcomments" followed
                // by whitespace supplies the comment; for example, "  //ObjectComments Order list"
                // gives "Order list". A trailing \r from CRLF files is captured and then removed
                // by Trim.
                var match = Regex.Match(content, @"(?im)^\s*//objectcomments\s+(?<comment>.*)$");
                return match.Success ? match.Groups["comment"].Value.Trim() : string.Empty;
            }
            catch (Exception ex)
            {
                // A file that can't be read gets an empty comment, so one bad file doesn't stop
                // the folder scan.
                VGTrace.TraceException(ex);
                return string.Empty;
            }
        }

        #endregion
    }
}
