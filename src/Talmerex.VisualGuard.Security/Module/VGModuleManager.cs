/*
 * Finds, installs, loads and caches the pluggable modules of a security runtime, and resolves an
 * identity to the identity module that accepts it. Module files come in as a managed assembly or a
 * zip; TryGetVGModuleFile checks them in a separate app domain and requires exactly one module
 * type across all files. LoadAllModule adds the built-in identity modules first, then walks the
 * repository's module list. Module packages are unpacked under a per-repository folder and their
 * assembly loaded by reflection. Loaded modules and their module information go into the runtime's
 * shared cache, keyed by module name, and GetModule reads from that cache before it loads
 * anything.
 */
using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.Module
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using Talmerex.VisualGuard.Security.AssemblySystem;
    using Talmerex.VisualGuard.Security.AssemblySystem.AppDomainSystem;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Common.VGFile;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Cache;
    using Talmerex.VisualGuard.Security.IdentityModule;
    using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
    using Talmerex.VisualGuard.Security.IdentityModule.VGModule.VGUserIdentity;

    /// <summary>
    /// VGModule manager.
    /// </summary>
    internal class VGModuleManager
    {
        #region Fields

        /// <summary>
        /// The manager by code. use for building object graph at once time.
        /// </summary>
        private static volatile Dictionary<int, VGModuleManager> _managers = new Dictionary<int, VGModuleManager>();

        /// <summary>
        /// Use lock
        /// </summary>
        private static object LOCK = new object();

        /// <summary>
        /// The VG Module name.
        /// </summary>
        private const string _moduleName = "Module.dll";

        /// <summary>
        /// The module manager is loaded.
        /// </summary>
        private const string _modulesLoaded = "ModulesLoaded";

        /// <summary>
        /// The VGSecurityRuntime.
        /// </summary>
        private VGSecurityRuntime _runtime;

        /// <summary>
        /// The manager code.
        /// </summary>
        private int _code;

        /// <summary>
        /// The _lst internal identity modules.
        /// </summary>
        private List<VGIdentityModule> _lstInternalIdentityModules;

        /// <summary>
        /// The Schema version
        /// </summary>
        private static readonly Version SchemaVersionForModule = new Version(5, 0, 1105, 12);

        /// <summary>
        /// Gets the class name.
        /// </summary>
        private string ClassName
        {
            get
            {
                // Used as the class argument of every trace and warning call in this class.
                return "VGModuleManager";
            }
        }

        #endregion
        /// <summary>
        /// Gets the VGModuleManager.
        /// </summary>
        /// <param name="runtime">
        /// The VGSecurityRuntime.
        /// </param>
        /// <returns>
        /// A new instance of VGModuleManager.
        /// </returns>
        internal static VGModuleManager GetModuleManager(VGSecurityRuntime runtime)
        {
            // A new manager is returned on every call, so no per-instance state (the loaded flag,
            // the lazy identity list, the lock) is shared between two calls. The module cache
            // lives on the runtime, so it is shared.
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");
            return new VGModuleManager(runtime);
        }

        /// <summary>
        /// Get Module by Identity.
        /// </summary>
        /// <param name="identity">The identity of the module</param>
        /// <returns>The module</returns>
        [SuppressMessage(
          "Microsoft.Design",
          "CA1031:DoNotCatchGeneralExceptionTypes",
          Justification = "Can catch exceptions more general")]
        internal VGIdentityModule GetModuleByIdentity(IIdentity identity)
        {
            // The cache path returns as soon as the module cache holds any entry, even if the
            // modules it holds are not identity modules.
            List<VGModuleBase> modules;

            // A cache with any entry is used as the full module list, otherwise the repository is
            // queried. Only identity modules among the entries are considered.
            if (this.Cache.Module != null && 0 < this.Cache.Module.Count)
            {
                modules = this.Cache.Module.GetAll();
            }
            else
            {
                modules = this.GetAllModulesType(VGModuleType.Identity);
            }

            // Candidates are tried in list order and the first one whose IsSupportedIdentity
            // returns true wins. On the repository path, external modules come before the built-in
            // username, MFA, database, Windows, ADFS and Okta modules.
            foreach (VGIdentityModule module in modules.OfType<VGIdentityModule>())
            {
                if (module.IsSupportedIdentity(identity))
                {
                    return module;
                }
            }

            // Reached when no candidate accepts the identity, including when the list is empty.
            throw new VGInvalidOperationException("Could not find module by identity");
        }

        /// <summary>
        /// Converts an identity into a VG identity.
        /// </summary>
        /// <param name="identity">Identity IIdentity</param>
        /// <param name="vgIdentity">VGIdentity identity</param>
        /// <returns>Identity</returns>
        internal bool IdentityConvertor(IIdentity identity, ref VGIIdentity vgIdentity)
        {
            // An identity that already implements VGIIdentity is passed through as is. Any other
            // identity is converted by the first identity module, from the repository and built-in
            // list, that reports it as supported.
            if (identity is VGIIdentity == false)
            {
                List<VGModuleBase> modules = this.GetAllModulesType(VGModuleType.Identity);
                // The foreach casts each VGModuleBase to VGIdentityModule as it reads it. The list
                // comes from an Identity-type query plus the built-in identity modules.
                foreach (VGIdentityModule module in modules)
                {
                    if (module.IsSupportedIdentity(identity))
                    {
                        vgIdentity = module.IdentityConvertor(identity);
                        // Only the first supporting module is asked to convert, even if its result
                        // is null.
                        break;
                    }
                }
            }
            else
            {
                vgIdentity = (VGIIdentity) identity;
            }

            // If no module supports the identity, vgIdentity keeps the value the caller passed by
            // ref. A non-null incoming value therefore still gives true.
            return vgIdentity != null;
        }

        /// <summary>
        /// Get Module bytes.
        /// </summary>
        /// <param name="filePath">The file path</param>
        /// <returns>Bytes</returns>
        internal static byte[] GetModuleBytes(string filePath)
        {
            // Turns a module file into bytes that can be stored. An assembly is wrapped into a new
            // zip and a zip is returned byte for byte; every other detected type ends in the
            // exception below.
            VGModuleFileType fileType = VGFileChecker.GetFileType(filePath);
            switch (fileType)
            {
                case VGModuleFileType.Assembly:
                    // Path.GetTempFileName creates an empty file on disk, which is why it is
                    // deleted after the zip is read.
                    string tempFileName = Path.GetTempFileName();
                    // The zip path comes from the temp file name with its extension changed to
                    // "zip"; any stale file of that name is removed before creating the archive.
                    string tempZipPath = Path.ChangeExtension(tempFileName, ".zip");

                    if (File.Exists(tempZipPath))
                    {
                        File.Delete(tempZipPath);
                    }

                    // The assembly is stored without compression under its bare file name. For
                    // example, "C:\m\Ldap.dll" becomes a zip holding one entry "Ldap.dll". The
                    // using block disposes the zip helper before its file is read back.
                    using (var zipFileHelper = VGZipFileManager.Create(tempZipPath, String.Empty))
                    {
                        zipFileHelper.AddFile(VGZipFileManager.Compression.Store, filePath, Path.GetFileName(filePath), String.Empty);
                    }

                    // The bytes are read into memory first, so both temp files can be deleted
                    // before returning.
                    byte[] zipBytes = File.ReadAllBytes(tempZipPath);
                    File.Delete(tempZipPath);
                    File.Delete(tempFileName);
                    return zipBytes;
                case VGModuleFileType.Zip:
                    return File.ReadAllBytes(filePath);
                // A gzip file is recognised but not handled; it leaves the switch and reaches the
                // same exception as an unknown type.
                case VGModuleFileType.Gzip:
                    break;
            }

            throw new InvalidOperationException("Your file is not Zip or Assembly file");
        }

        /// <summary>
        /// For searching VG module inside a list of files.
        /// </summary>
        /// <param name="extractedFiles"> The extracted files. </param>
        /// <param name="moduleInfo"> The module information. </param>
        /// <returns> The VG Module FileInfo. </returns>
        internal static FileInfo TryGetVGModuleFile(List<FileInfo> extractedFiles, out VGModuleInfo moduleInfo)
        {
            // Looks through every file, not only the first match, so it can reject packages that
            // hold more than one module.
            FileInfo vgModuleFile = null;

            List<VGModuleInfo> moduleInfos = new List<VGModuleInfo>();

            foreach (FileInfo file in extractedFiles)
            {
                // Native DLLs and data files in a package fail this test and are skipped without
                // error.
                if (IsAssembly(file))
                {
                    List<VGModuleInfo> lstModuleInfos = GetModuleInfos(file);
                    moduleInfos.AddRange(lstModuleInfos);

                    // If several files held modules, this would keep the last one. That case
                    // throws below, so the returned file is the only one that contributed an
                    // entry.
                    if (lstModuleInfos.Count > 0)
                        vgModuleFile = file;
                }
            }

            // Also reached when every assembly failed inspection, because GetModuleInfos returns
            // an empty list on error.
            if (moduleInfos.Count == 0)
                throw new VGModuleException(VGModuleErrorStatus.NoVGModuleFoundInside, string.Format("Could not find any VG Module."), null);

            // The count is over module types, not files. One assembly with two VGModuleBase types,
            // or two assemblies with one each, both give 2 and throw.
            if (moduleInfos.Count > 1)
                throw new VGModuleException(VGModuleErrorStatus.CreateOrUpdateFailedAsMultipleVGModuleFound,
                    string.Format("Could not have more than one VGModule."), null);

            // With exactly one entry, that entry and the file it came from are handed back
            // together.
            moduleInfo = moduleInfos[0];

            return vgModuleFile;
        }

        /// <summary>
        /// For searching VG module inside a zip file or assembly.
        /// </summary>
        /// <param name="filePath"> The file path. </param>
        /// <param name="moduleInfo"> The module information. </param>
        /// <returns> The VG Module FileInfo. </returns>
        internal static FileInfo TryGetVGModuleFile(string filePath, out VGModuleInfo moduleInfo)
        {
            // Expands an assembly or zip path into files on disk (a zip is extracted first), then
            // applies the list overload.
            List<FileInfo> files = GetModuleFiles(filePath);

            return TryGetVGModuleFile(files, out moduleInfo);
        }

        /// <summary>
        /// Determines whether the specified file is an assembly file.
        /// </summary>
        /// <param name="file"> The file to test. </param>
        /// <returns>
        /// true if the file is an assembly; otherwise, false.
        /// </returns>
        internal static bool IsAssembly(FileInfo file)
        {
            // AssemblyName.GetAssemblyName only reads the assembly manifest and throws for files
            // that are not managed assemblies, so success alone means true. Any exception,
            // including one for a missing or locked file, yields false.
            try
            {
                // If this call does not throw an exception, we are an Assembly
                AssemblyName assemblyName = AssemblyName.GetAssemblyName(file.FullName);
                return true;
            }
            catch (Exception)
            {
                // This line will be called only for not managed Assembly
                return false;
            }
        }

        /// <summary>
        /// Get an array of VGModuleInfo from a specified assembly.
        /// The FileName input parameter is always the filename for container module.
        /// </summary>
        /// <param name="fileInfo"> The file of the module. s</param>
        /// <returns> The module information package. </returns>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Can catch exceptions more general")]
        internal static List<VGModuleInfo> GetModuleInfos(FileInfo fileInfo)
        {
            // Inspects an assembly inside a separate app domain and returns one VGModuleInfo for
            // each type the domain reports for VGModuleBase. Each entry has passed CheckModule.
            VGArgumentValidation.CheckForNullReference(fileInfo, "file");

            List<VGModuleInfo> lstModuleInfos = new List<VGModuleInfo>();

            try
            {
                string fileName = fileInfo.FullName;
                VGAssemblyInfo assemblyInfo = VGAssemblyManager.GetAssemblyInfo(fileName);

                // This exception is caught at the end of the method, so a platform-specific build
                // gives an empty list, and its caller reports it as holding no module.
                if (assemblyInfo.TargetPlatForm != TargetPlatform.AnyCpu)
                {
                    throw new InvalidOperationException("Your assembly needs to compile on Any Cpu option");
                }

                string appDomainPath = Path.GetDirectoryName(fileName);
                // The app domain is based on the assembly's own folder, so dependencies beside it
                // can be resolved. Disposing the domain at the end of the using block releases
                // what it loaded.
                using (VGAppDomain appDomain = new VGAppDomain(appDomainPath))
                {
                    List<VGAppDomain.VGTypeRemoting> lstVGTypeRemoting = appDomain.AddVGModule(fileName, typeof(VGModuleBase));
                    foreach (VGAppDomain.VGTypeRemoting typeRemoting in lstVGTypeRemoting)
                    {
                        try
                        {
                            VGModuleInfo moduleInfo = appDomain.GetModuleInfo(typeRemoting);
                            // The info is read before the check, but it is added only if
                            // CheckModule does not throw.
                            appDomain.CheckModule(typeRemoting);
                            lstModuleInfos.Add(moduleInfo);
                        }
                        catch (Exception exception)
                        {
                            // TraceException's result is thrown. That leaves the loop and the
                            // using block, and the outer catch takes it.
                            throw VGTrace.TraceException(exception);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure is traced and swallowed. Entries added before the failure stay in
                // the returned list, so the result can be partial rather than empty.
                VGTrace.TraceException(exception);
            }

            return lstModuleInfos;
        }

        /// <summary>
        /// From input file path, the module path and the module name will be extracted
        /// </summary>
        /// <param name="filePath">The input file path (Assembly or Zip)</param>
        /// <returns>The files included in zip file or Assembly file</returns>
        internal static List<FileInfo> GetModuleFiles(string filePath)
        {
            // Returns the files to inspect for a module. The result is an empty list for gzip, the
            // file itself for an assembly, and every extracted file for a zip.
            VGModuleFileType fileType = VGFileChecker.GetFileType(filePath);
            List<FileInfo> extractedFiles = new List<FileInfo>();
            switch (fileType)
            {
                case VGModuleFileType.Assembly:
                    // An assembly input yields itself as the only file; a gzip input yields an
                    // empty list, so TryGetVGModuleFile then reports that no module was found.
                    extractedFiles.Add(new FileInfo(filePath));
                    break;
                case VGModuleFileType.Gzip:
                    break;
                case VGModuleFileType.Zip:
                    string moduleName = Path.GetFileNameWithoutExtension(filePath);
                    // A zip is extracted under
                    // CommonApplicationData\Talmerex\VGSecurityRuntime\ModuleCreations\<zip name
                    // without extension>. For example, "Ldap.zip" goes to
                    // ...\ModuleCreations\Ldap.
                    string commonApplicationData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Talmerex");
                    string virtualGardPath = Path.Combine(commonApplicationData, "VGSecurityRuntime");
                    string virtualGardCacheFilesCreationPath = Path.Combine(virtualGardPath, "ModuleCreations");
                    string path = Path.Combine(virtualGardCacheFilesCreationPath, moduleName);

                    using (VGZipFileManager zip = VGZipFileManager.Open(filePath, FileAccess.Read))
                    {
                        // Removing an earlier extraction of the same name keeps stale files from
                        // being inspected together with the new ones.
                        if (Directory.Exists(path))
                        {
                            Directory.Delete(path, true);
                        }

                        Directory.CreateDirectory(path);
                        List<VGZipFileManager.ZipFileEntry> lstEntries = zip.ReadCentralDir();
                        foreach (VGZipFileManager.ZipFileEntry entry in lstEntries)
                        {
                            string fileName = entry.FilenameInZip;
                            string filePathDestination = Path.Combine(path, fileName);
                            // Zip entry names use forward slashes. After this step, a folder entry
                            // such as "lib/" ends in a backslash and is caught by the EndsWith
                            // test below.
                            filePathDestination = filePathDestination.Replace("/", "\\");
                            // Each entry is checked before anything is written for it. Any entry
                            // that would leave the extraction folder aborts the extraction with an
                            // exception.
                            EnsureInsideFolder(path, filePathDestination);
                            // An entry ending in a separator is a folder; it is created if needed
                            // and skipped.
                            if (filePathDestination.EndsWith("\\"))
                            {
                                if (Directory.Exists(filePathDestination) == false)
                                {
                                    Directory.CreateDirectory(filePathDestination);
                                }

                                continue;
                            }

                            // Entries in subfolders may come before any folder entry for their
                            // parent, so the parent path is created first.
                            Directory.CreateDirectory(Path.GetDirectoryName(filePathDestination));

                            // OpenOrCreate does not truncate, but the folder was recreated empty
                            // above, so each file starts empty.
                            using (FileStream fileStream = new FileStream(filePathDestination, FileMode.OpenOrCreate))
                            {
                                zip.ExtractFile(entry, fileStream);
                            }

                            extractedFiles.Add(new FileInfo(filePathDestination));
                        }
                    }


                    break;
                default:
                    // Reached for file types other than assembly, zip and gzip.
                    throw new InvalidOperationException("Your file is not Zip or Assembly file");
            }

            return extractedFiles;
        }

        /// <summary>
        /// Ensures that an extraction path resolves to a location inside the given folder.
        /// </summary>
        /// <param name="folder">The extraction folder.</param>
        /// <param name="filePath">The extraction path.</param>
        private static void EnsureInsideFolder(string folder, string filePath)
        {
            // Both paths are resolved with GetFullPath, so ".." segments are collapsed before
            // comparing. A separator is appended to the root so a sibling such as "C:\x\m2" does
            // not pass as inside "C:\x\m".
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(filePath);
            // For example, folder "C:\x\m" and entry "..\a.dll" resolve to "C:\x\a.dll", which
            // does not start with "C:\x\m\" and throws. Entry "lib\a.dll" gives "C:\x\m\lib\a.dll"
            // and passes. The comparison is ordinal, so it is case-sensitive.
            if (fullPath.StartsWith(root, StringComparison.Ordinal) == false)
            {
                throw new InvalidOperationException("The archive entry " + filePath + " is outside the extraction folder.");
            }
        }

        /// <summary>
        /// The sync object.
        /// </summary>
        private object Sync = new object();

        /// <summary>
        /// A value indicating whether the objects were already loaded.
        /// </summary>
        private bool _isLoaded = false;

        /// <summary>
        /// Initializes a new instance of the VGModuleManager class.
        /// </summary>
        /// <param name="runtime">The Security Runtime.</param>
        private VGModuleManager(VGSecurityRuntime runtime)
        {
            // The repository code is read once here. It fixes ModulesFolderPath for the life of
            // this instance.
            _runtime = runtime;
            _code = _runtime.RepositoryData.GetCode();
        }

        /// <summary>
        /// Gets the security runtime.
        /// </summary>
        internal VGSecurityRuntime Runtime
        {
            get { return _runtime; }
        }
        /// <summary>
        /// Add Module in cache
        /// </summary>
        /// <param name="module"> The module base </param>
        internal void AddModuleInCache(VGModuleBase module)
        {
            // Stores or replaces the module under its ModuleName key. LoadInternalModules and
            // LoadAndAddModule both end here, and GetModule and InstallExternalModule read modules
            // back by that name.
            VGTrace.WriteInfo("Add module name " + module.ModuleName, this.ClassName, "AddModuleInCache");
            this.Cache.Module.Set(module, module.ModuleName);
        }

        /// <summary>
        /// Gets the Cache.
        /// </summary>
        internal VGCraftCacheManager Cache
        {
            get
            {
                // The cache belongs to the runtime, so every manager made for the same runtime
                // reads and writes the same module entries.
                return _runtime.Cache;
            }
        }

        /// <summary>
        /// Gets the all internal identity modules.
        /// </summary>
        /// <value>
        /// The list of VGIdentity modules.
        /// </value>
        private List<VGIdentityModule> lstInternalIdentityModules
        {
            get
            {
                // Built on first use and then kept for this instance. Plug-in modules added to the
                // platform later are not seen through this property.
                if (this._lstInternalIdentityModules == null)
                {
                    _lstInternalIdentityModules = this.GetPrivateIdentityModules();
                }

                return this._lstInternalIdentityModules;
            }
        }

        /// <summary>
        /// Gets the private identity modules.
        /// </summary>
        /// <returns> The list of VGIdentity modules. </returns>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Can catch exceptions more general")]
        private List<VGIdentityModule> GetPrivateIdentityModules()
        {
            // Builds the identity module list afresh on each call. The order is username, MFA,
            // database, Windows, ADFS and Okta, followed by any platform plug-in identity modules.
            List<VGIdentityModule> lstIdentityModules = new List<VGIdentityModule>();

            VGIdentityModule identityModule = null;
            // For each built-in module, a cached instance under its fixed key is reused. Otherwise
            // a new instance is created, and it is not cached here; LoadInternalModules caches the
            // whole list.
            if (Cache.Module.KeyExist("VGUSER") == false)
            {
                identityModule = new VGIdentityUsernameModule();
            }
            else
            {
                identityModule = (VGIdentityUsernameModule) Cache.Module["VGUSER"];
            }

            lstIdentityModules.Add(identityModule);

            VGIdentityModule identityMFAModule = null;
            if (Cache.Module.KeyExist("VGMFA") == false)
            {
                identityMFAModule = new VGIdentityMFAModule();
            }
            else
            {
                identityMFAModule = (VGIdentityModule) Cache.Module["VGMFA"];
            }

            lstIdentityModules.Add(identityMFAModule);

            VGIdentityModule identityModuleDatabase = null;
            if (Cache.Module.KeyExist("VGDatabase") == false)
            {
                identityModuleDatabase = new IdentityModule.VGModule.VGIdentityDatabaseModule();
            }
            else
            {
                identityModuleDatabase = (VGIdentityModule) Cache.Module["VGDatabase"];
            }

            lstIdentityModules.Add(identityModuleDatabase);

            VGIdentityModule identityModuleWindows = null;
            if (Cache.Module.KeyExist("VGWindows") == false)
            {
                identityModuleWindows = new IdentityModule.VGModule.WindowsIdentity.VGIdentityWindowsModule();
            }
            else
            {
                identityModuleWindows = (VGIdentityModule)Cache.Module["VGWindows"];
            }

            lstIdentityModules.Add(identityModuleWindows);

            VGIdentityModule identityModuleAdfs = null;
            if (Cache.Module.KeyExist("VGAdfs") == false)
            {
                identityModuleAdfs = new IdentityModule.VGModule.VGIdentityAdfsModule();
            }
            else
            {
                identityModuleAdfs = (VGIdentityModule)Cache.Module["VGAdfs"];
            }

            lstIdentityModules.Add(identityModuleAdfs);

            VGIdentityModule identityModuleOkta = null;
            if (Cache.Module.KeyExist("VGOKTA") == false)
            {
                identityModuleOkta = new IdentityModule.VGModule.OktaIdentity.VGIdentityOktaModule();
            }
            else
            {
                identityModuleOkta = (IdentityModule.VGModule.OktaIdentity.VGIdentityOktaModule)Cache.Module["VGOKTA"];
            }

            lstIdentityModules.Add(identityModuleOkta);

            try
            {
                // The plug-in part is optional. A missing cache, plug-in manager or identity
                // module set just leaves the built-in modules.
                if (_runtime.Cache != null && _runtime.Cache.PlatformPlugInsProviderManager != null)
                {

                    if (_runtime.Cache.PlatformPlugInsProviderManager.IdentityModules != null)
                    {
                        List<VGIdentityModule> lstPlatfformIdentityModule = _runtime.Cache.PlatformPlugInsProviderManager.IdentityModules.GetModules();
                        if (0 < lstPlatfformIdentityModule.Count)
                        {
                            // Each plug-in module is added even if a built-in module or another
                            // plug-in has the same name.
                            foreach (VGIdentityModule identityModule1 in lstPlatfformIdentityModule)
                            {
                                // Platform plug-in modules already cached under their name are
                                // taken from the cache, so one instance stays in use.
                                if (Cache.Module.KeyExist(identityModule1.ModuleName) == false)
                                {
                                    lstIdentityModules.Add(identityModule1);
                                }
                                else
                                {
                                    lstIdentityModules.Add(Cache.Module[identityModule1.ModuleName] as VGIdentityModule ?? identityModule1);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // A plug-in failure is traced and swallowed, so callers still get the built-in
                // modules and any plug-ins appended before the failure.
                VGTrace.TraceException(exc);
            }

            return lstIdentityModules;
        }
        /// <summary>
        /// Load Internal Modules.
        /// Internal Module are "well known modules inside VGSecurityRuntime.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Can catch exceptions more general")]
        private void LoadInternalModules()
        {
            // Caches the built-in and plug-in identity modules under their own names.
            // LoadAllModule does this before any repository module is processed, so an internal
            // module's lookup in LoadAndAddModule can find its instance.
            List<VGIdentityModule> lstIdentityModule = this.GetPrivateIdentityModules();
            if (lstIdentityModule.Count == 0)
                return;

            foreach (VGIdentityModule identityModule in lstIdentityModule)
            {
                this.AddModuleInCache(identityModule);
            }
        }

        /// <summary>
        /// Load all modules.
        /// </summary>
        /// <param name="forceRefresh">
        /// The force refresh.
        /// </param>
        [SuppressMessage(
            "Microsoft.Security",
            "CA2105:ArrayFieldsShouldNotBeReadOnly",
            Justification = "Array might be modified by user.")]
        internal void LoadAllModule(bool forceRefresh)
        {
            // Loading is skipped when this instance already loaded, or when the shared cache flag
            // shows another manager did within its lifetime. forceRefresh bypasses both checks.
            if (forceRefresh || (_isLoaded == false))
            {
                bool isLoaded;
                // The flag lives in the runtime cache, so it covers the new manager instances that
                // GetModuleManager returns on every call.
                if ((forceRefresh == false)
                    && (Cache.ModulesLoaded.TryGet(_modulesLoaded, out isLoaded)))
                {
                    if (isLoaded == true)
                    {
                        return;
                    }
                }

                LoadInternalModules();

                VGCraftList<VGModuleInfo> lstModuleInfo = _runtime.CraftSystem.GetAllModuleInfos();

                foreach(VGModuleInfo moduleInfo in lstModuleInfo)
                {
                    // Internal modules are looked up by name and configured from the repository.
                    // External ones go through the local-install and version checks. Exceptions
                    // from either path propagate out of LoadAllModule and stop the remaining
                    // entries.
                    if (moduleInfo.IsInternalModule == true)
                    {
                        InstallModule(moduleInfo);
                    }
                    else
                        InstallExternalModule(moduleInfo);
                }

                // When the repository lists no modules, neither flag is set, so the next call runs
                // the full load again.
                if (0 < lstModuleInfo.Count)
                {
                    _isLoaded = true;

                    // The shared flag expires after 10 minutes; after that, a new manager instance
                    // loads again.
                    Cache.ModulesLoaded.Set(_modulesLoaded, true, TimeSpan.FromMinutes(10));
                }
            }
        }
        /// <summary>
        /// Install no internal modle
        /// </summary>
        /// <param name="moduleInfo">The module info</param>
        private void InstallExternalModule(VGModuleInfo moduleInfo)
        {
            // The local modules folder decides the path. If it exists, the module is checked on
            // disk and in the cache; if not, the repository is asked for all of its external
            // modules.
            if (Directory.Exists(ModulesFolderPath))
            {
                //1.Check file
                if(IsModuleInstalled(moduleInfo) == false)
                {
                   InstallModule(moduleInfo);
                }
                else
                {
                    // The files are already on disk here, so the module is only (re)loaded when
                    // the cache lacks it or holds a different version.
                    string moduleNameToLoad = moduleInfo.Name;

                    var lstModulesFromCache = Cache.Module.GetAll();

                    //2.Check cache
                    var moduleFromCache = lstModulesFromCache.Find(x => x.ModuleName == moduleNameToLoad);
                    // A cached module whose Version equals the repository's is kept as it is, and
                    // nothing is loaded.
                    if (moduleFromCache != null)
                    {
                        //check version
                        if (moduleFromCache.Version != moduleInfo.Version)
                        {
                            //Remove module from Cache
                            Cache.Module.Remove(moduleInfo.Name);
                            //Reload module from container and install again
                            this.LoadAndAddModuleByModuleId(moduleInfo.Id);                            
                        }
                    }
                    else
                    {
                        //3.Check cache moduleInformation
                        if (Cache.ModuleInformation.KeyExist(moduleNameToLoad) == true)
                        {
                            var moduleInformation = Cache.ModuleInformation[moduleNameToLoad];
                            // Cached information of another version is ignored and the module is
                            // loaded from the repository instead.
                            if (moduleInformation.ModuleInfo.Version == moduleInfo.Version)
                            {
                                this.LoadAndAddModule(moduleInformation);
                            }
                            else
                            {
                                this.LoadAndAddModuleByModuleId(moduleInfo.Id);
                            }
                        }
                        else
                        {
                            // With neither a cached module nor cached module information, the
                            // module is fetched from the repository by id.
                            this.LoadAndAddModuleByModuleId(moduleInfo.Id);
                        }
                    }
                }
            }
            else
            {
                Version schemaVersion = _runtime.CraftSystem.GetSchemaVersion();

                if (schemaVersion >= SchemaVersionForModule)
                {
                    VGCraftList<VGModuleInformation> lstModuleInformation = _runtime.CraftSystem.GetAllModules(true);
                    foreach (VGModuleInformation moduleInformation in lstModuleInformation)
                    {
                        // Internal modules are skipped because LoadAllModule handles them through
                        // InstallModule.
                        if (moduleInformation.IsInternalModule == true)
                        {
                            continue;
                        }

                        // LoadModuleAssembly creates the modules folder. Once it has run, later
                        // calls for other external entries take the branch above instead of
                        // reloading every module.
                        this.LoadAndAddModule(moduleInformation);
                    }
                }
            }
        }

        /// <summary>
        /// INstallations the module.
        /// </summary>
        /// <param name="moduleInfo">The module information.</param>
        [SuppressMessage(
        "Microsoft.Design",
        "CA1031:DoNotCatchGeneralExceptionTypes",
        Justification = "Can catch exceptions more general")]
        private void InstallModule(VGModuleInfo moduleInfo)
        {
            // The module is looked up by name and must match exactly one repository record. Zero
            // or several matches throw, and the exception is not caught here.
            VGCraftFinderParams<VGModuleFinder> filter = new VGCraftFinderParams<VGModuleFinder>(VGModuleFinder.Name);
            filter.Set(VGCraftFinderSubParams.GetEntityName(moduleInfo.Name));

            VGCraftList<VGModuleInformation> lstModuleInformation = _runtime.CraftSystem.FindModules(filter);


            if (lstModuleInformation.Count != 1)
            {
                if (lstModuleInformation.Count == 0)
                    throw new InvalidOperationException("VGModuleInformation name->" + moduleInfo.Name + " not found !!!");
                else
                    throw new InvalidOperationException("Too many VGModuleInformation have same name->" + moduleInfo.Name);
            }

            VGModuleInformation moduleInformation = lstModuleInformation[0];
            // LoadAndAddModule traces and swallows its own failures, so a module that fails to
            // load leaves no cache entry and raises no error here.
            LoadAndAddModule(moduleInformation);
        }

        private void LoadAndAddModuleByModuleId(Guid moduleId)
        {
            // The search is by id together with a boolean sub-parameter, and only the first result
            // is used.
            VGCraftFinderParams<VGModuleFinder> filter = new VGCraftFinderParams<VGModuleFinder>(VGModuleFinder.Id);
            filter.Set(VGCraftFinderSubParams.GetEntityId(moduleId));
            filter.Set(VGCraftFinderSubParams.GetBool(true));

            VGCraftList<VGModuleInformation> lstModuleInformation = this.Runtime.CraftSystem.FindModules(filter);
            var moduleInformation = lstModuleInformation.FirstOrDefault();

            // An id with no result throws. InstallExternalModule does not catch this, so it
            // propagates into LoadAllModule.
            if (moduleInformation != null)
                this.LoadAndAddModule(moduleInformation);
            else
                throw new InvalidOperationException(string.Format("Module {0} does not exist in Containers", moduleId));
        }

        /// <summary>
        /// Whether the module is installed in local folder or not.
        /// </summary>
        /// <param name="moduleInfo"> The module information. </param>
        /// <returns> True : installed, false : not installed in local folder. </returns>
        internal bool IsModuleInstalled(VGModuleInfo moduleInfo)
        {
            string modulePath = GetModulePath(moduleInfo);
            if (Directory.Exists(modulePath))
            {
                string[] moduleFiles = Directory.GetFiles(modulePath);
                if (moduleFiles.Length > 0)
                {
                    // Directory.GetFiles returns paths built from modulePath, so the combined path
                    // matches the entry exactly. The match is case-sensitive, so a file named
                    // "module.dll" is not found.
                    int index = Array.IndexOf(moduleFiles, Path.Combine(modulePath, _moduleName));
                    if (index > -1)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the module path.
        /// </summary>
        /// <param name="moduleInfo">
        /// The module information.
        /// </param>
        /// <returns>
        /// The module path.
        /// </returns>
        private string GetModulePath(VGModuleInfo moduleInfo)
        {
            // The folder name joins the module name and Version.ToString with an underscore, so
            // each version unpacks into its own folder.
            string moduleName = moduleInfo.Name + "_" + moduleInfo.Version.ToString();
            string path = Path.Combine(ModulesFolderPath, moduleName);
            return path;
        }

        /// <summary>
        /// Gets the module folder path.
        /// E.g. Windows   : C:\ProgramData\Talmerex\VGSecurityRuntime\Modules\CodeXXX.
        ///      Linux     : ?.
        /// </summary>
        internal string ModulesFolderPath
        {
            get
            {
                // The root is the user profile on Linux and the shared application data folder
                // elsewhere. Both continue with Talmerex\VGSecurityRuntime\Modules.
                string novaysFolder = string.Empty;
                if (VGOSPlatformInfo.IsLinux == true)
                {
                    novaysFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Talmerex");
                }
                else
                {
                    novaysFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Talmerex");
                }

                string virtualGuardFolder = Path.Combine(novaysFolder, "VGSecurityRuntime");
                string moduleFolder = Path.Combine(virtualGuardFolder, "Modules");
                // The last segment is the repository code read in the constructor, so two
                // repositories on one machine get separate module folders.
                string modulePath = Path.Combine(moduleFolder, _code.ToString());

                return modulePath;
            }
        }

        /// <summary>
        /// Gets the container module path.
        /// E.g. Windows   : C:\ProgramData\Talmerex\VGSecurityRuntime\Modules\CodeXXX\ModuleContainers.
        ///      Linux     : ?. 
        /// INFO : All module containers reside here
        /// </summary>
        internal string ContainerModuleFolderPath
        {
            get
            {
                // The .vgm package files are written here by LoadModuleAssembly, one per module
                // name and version.
                return Path.Combine(ModulesFolderPath, "ModuleContainers");
            }
        }

        /// <summary>
        /// Gets all modules types.
        /// </summary>
        /// <param name="moduleType">Type of the module.</param>
        /// <returns>The list of modules</returns>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Can catch exceptions more general")]
        internal List<VGModuleBase> GetAllModulesType(VGModuleType moduleType)
        {
            // Resolves every non-internal module of the given type through GetModule, which loads
            // and caches modules that are not yet cached. For Identity, the built-in and plug-in
            // identity modules are appended after them.
            VGCraftFinderParams<VGModuleFinder> filter = new VGCraftFinderParams<VGModuleFinder>(VGModuleFinder.ModuleType);
            filter.Set(VGCraftFinderSubParams.GetModuleType(moduleType));

            VGCraftList<VGModuleInformation> lstModuleInformation = this.Runtime.CraftSystem.FindModules(filter);
            List<VGModuleBase> lstModules = new List<VGModuleBase>();
            foreach (VGModuleInformation moduleInformation in lstModuleInformation)
            {
                if (moduleInformation.IsInternalModule == true)
                {
                    //Internal module is in InitializeData
                    continue;
                }

                // GetModule throws if the name no longer matches exactly one repository record.
                // That exception is not caught here and ends the whole call.
                VGModuleBase vgModule = GetModule(moduleInformation.Name);
                if (vgModule != null)
                {
                    lstModules.Add(vgModule);
                }
            }

            // The built-in list is rebuilt on every call, so this path includes plug-in modules
            // registered since the last call.
            if (moduleType == VGModuleType.Identity)
            {
                List<VGIdentityModule> lstInternalModules = this.GetPrivateIdentityModules();
                foreach (VGModuleBase internalModule in lstInternalModules)
                {
                    lstModules.Add(internalModule);
                }
            }

            return lstModules;
        }

        /// <summary>
        /// Get all Custom Modules Type
        /// </summary>
        /// <param name="moduleType">The module type</param>
        /// <returns>An array of modules</returns>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Can catch exceptions more general")]
        internal List<VGModuleBase> GetAllCustomModulesType(VGModuleType moduleType)
        {
            // Gives the same result as GetAllModulesType without the built-in identity modules,
            // for any module type.
            VGCraftFinderParams<VGModuleFinder> filter = new VGCraftFinderParams<VGModuleFinder>(VGModuleFinder.ModuleType);
            filter.Set(VGCraftFinderSubParams.GetModuleType(moduleType));

            VGCraftList<VGModuleInformation> lstModuleInformation = this.Runtime.CraftSystem.FindModules(filter);
            List<VGModuleBase> lstModules = new List<VGModuleBase>();
            foreach (VGModuleInformation moduleInformation in lstModuleInformation)
            {
                if (moduleInformation.IsInternalModule == true)
                {
                    //Internal module is in InitializeData
                    continue;
                }

                VGModuleBase vgModule = GetModule(moduleInformation.Name);
                if (vgModule == null)
                {
                    continue;
                }

                lstModules.Add(vgModule);
            }

            return lstModules;
        }

        /// <summary>
        /// Get module
        /// </summary>
        /// <param name="moduleName">The module name find by craft</param>
        /// <returns>The module</returns>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Can catch exceptions more general")]
        internal VGModuleBase GetModule(string moduleName)
        {
            // The name is trimmed once, so the cache keys and the repository query both use the
            // trimmed form.
            moduleName = moduleName.Trim();
            // Sync belongs to the instance, so the lock orders only calls made through the same
            // manager object.
            lock (Sync)
            {
                bool isExist = this.Runtime.Cache.Module.KeyExist(moduleName);
                if (isExist == true)
                {
                    // A cached module is returned as it is, without a version check.
                    return Runtime.Cache.Module[moduleName];
                }

                // The module information is cached separately from the module. A later call can
                // skip the repository query even if loading the module failed.
                bool isExistModuleInformation = this.Runtime.Cache.ModuleInformation.KeyExist(moduleName);
                if (isExistModuleInformation == false)
                {
                    VGCraftFinderParams<VGModuleFinder> filter = new VGCraftFinderParams<VGModuleFinder>(VGModuleFinder.Name);
                    filter.Set(VGCraftFinderSubParams.GetEntityName(moduleName));

                    VGCraftList<VGModuleInformation> lstModuleInformation = _runtime.CraftSystem.FindModules(filter);
                    // As in InstallModule, the name must match exactly one repository record.
                    if (lstModuleInformation.Count != 1)
                    {
                        if (lstModuleInformation.Count == 0)
                        {
                            throw new InvalidOperationException("No found this module by name");
                        }
                        else
                        {
                            throw new InvalidOperationException("multiple modules have the same name");
                        }
                    }

                    VGModuleInformation moduleInformation = lstModuleInformation[0];
                    Runtime.Cache.ModuleInformation.Set(moduleInformation, moduleName);
                }

                // This checks the module cache again after the information lookup and loads only
                // when the module is still missing.
                if (Cache.Module.KeyExist(moduleName) == false)
                {
                    VGModuleInformation moduleInformation = Runtime.Cache.ModuleInformation[moduleName];
                    if (moduleInformation.IsInternalModule == true)
                    {
                        // Internal modules are never loaded from an assembly; they come from the
                        // lazy built-in list, matched by name. If none matches, nothing is cached.
                        VGIdentityModule internalModule = lstInternalIdentityModules.Find(x => x.ModuleName == moduleName);
                        if (internalModule != null)
                        {
                            Cache.Module.Set(internalModule, internalModule.ModuleName);
                        }
                    }
                    else
                    {
                        // Failures inside LoadAndAddModule are traced and swallowed, so the read
                        // below may find no entry for this name.
                        LoadAndAddModule(moduleInformation);
                    }
                }

                return Cache.Module[moduleName];
            }
        }

        /// <summary>
        /// Load and add module.
        /// </summary>
        /// <param name="module">The module to be loaded.</param>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Can catch exceptions more general")]
        internal void LoadAndAddModule(VGModuleInformation module)
        {
            // Builds or fetches the module instance, applies its configuration and caches it.
            // Every failure is traced and swallowed, so callers learn of it only from a missing
            // cache entry.
            try
            {
                VGModuleBase loadedModule = null;
                if (module.IsInternalModule == false)
                {
                    Assembly moduleAssembly = this.LoadModuleAssembly(module);

                    string moduleClassName = module.ModuleTarget;
                    // ModuleTarget is used as the type name to look up in the module assembly. A
                    // missing type logs a warning and caches nothing.
                    Type type = moduleAssembly.GetType(moduleClassName);
                    if (type == null)
                    {
                        VGTrace.WriteWarning("We can not find " + moduleClassName + " in " + moduleAssembly.CodeBase, ClassName, "LoadAndAddModule");
                        return;
                    }

                    // Activator.CreateInstance needs a public parameterless constructor; if there
                    // is none, the exception goes to the catch below.
                    object moduleObject = Activator.CreateInstance(type);
                    // A type that does not derive from VGModuleBase is skipped with a warning and
                    // is not cached.
                    if ((moduleObject is VGModuleBase) == false)
                    {
                        VGTrace.WriteWarning(string.Format("The object {0} is not VGModuleBase Type", type), ClassName, "LoadAndAddModule");
                        return;
                    }

                    loadedModule = (VGModuleBase) moduleObject;
                }
                else
                {
                    // An internal module is expected to be cached already, which
                    // LoadInternalModules does; this path only reapplies configuration.
                    loadedModule = Cache.Module[module.Name];
                }

                // The configuration is applied before caching, so code reading the module from the
                // cache gets it configured.
                this.LoadModuleConfig(module, loadedModule);

                // Add module in cache
                AddModuleInCache(loadedModule);
            }
            catch (Exception e)
            {
                // The failure is not rethrown.
                VGTrace.TraceException(e);
            }
        }

        /// <summary>
        /// Load plugin configuration.
        /// </summary>
        /// <param name="moduleInfo">
        /// The module information.
        /// </param>
        /// <param name="moduleBase">
        /// The id.
        /// </param>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Can catch exceptions more general")]
        internal void LoadModuleConfig(VGModuleInformation moduleInfo, VGModuleBase moduleBase)
        {
            // Modules that do not implement VGIModuleConfigurationManager receive no
            // configuration.
            if ((moduleBase is VGIModuleConfigurationManager) == false)
            {
                return;
            }

            // The configuration stored with the module record takes priority. Without one, the
            // module's own object is read back and set again.
            VGIModuleConfigurationObject config = moduleInfo.VGModuleConfigurationObject;
            if (config == null)
            {
                // No configuration saved in database
                config = ((VGIModuleConfigurationManager) moduleBase).GetModuleConfigurationObject();
            }

            ((VGIModuleConfigurationManager) moduleBase).SetModuleConfigurationObject(config);
        }

        /// <summary>
        /// Load the assembly associated to a module.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <returns>The module assmebly.</returns>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Can catch exceptions more general")]
        internal Assembly LoadModuleAssembly(VGModuleInformation module)
        {
            // Makes sure the module's assembly is on disk and loads it. Existing unpacked files
            // are used when present; otherwise the stored package is written and unpacked, and its
            // single module assembly is renamed to Module.dll.
            VGTrace.WriteInfo("Load VGModule -> " + module.Name, ClassName, "LoadModuleAssembly");

            if (Directory.Exists(this.ModulesFolderPath) == false)
            {
                Directory.CreateDirectory(this.ModulesFolderPath);
            }

            // Check and create if not exits the folder for save the vg module container file
            if (Directory.Exists(this.ContainerModuleFolderPath) == false)
            {
                Directory.CreateDirectory(this.ContainerModuleFolderPath);
            }

            // Create File with containt from Module Container file found on the folder VG Module Container
            string sourceVGModuleContainerPath = string.Format("{0}.vgm", Path.Combine(this.ContainerModuleFolderPath, module.Name + "_" + module.ModuleInfo.Version.ToString()));
            // The package path is <containers folder>\<name>_<version>.vgm, for example
            // Ldap_1.2.0.0.vgm. An existing file is kept and not overwritten with the record's
            // bytes.
            if (File.Exists(sourceVGModuleContainerPath) == false)
            {
                File.WriteAllBytes(sourceVGModuleContainerPath, module.ModuleData);
            }

            // The same versioned folder that IsModuleInstalled checks for Module.dll.
            string directoryAssemblyTarget = this.GetModulePath(module.ModuleInfo);

            string vgModulePath = null;
            List<FileInfo> lstFile = new List<FileInfo>();
            DirectoryInfo di = new DirectoryInfo(directoryAssemblyTarget);
            if (di.Exists == true)
            {
                FileInfo[] files = di.GetFiles();
                if (files.Length > 0)
                {
                    lstFile = new List<FileInfo>(files);
                    // Either the target file name from the record or Module.dll is accepted,
                    // compared without case. A non-empty folder holding neither one throws instead
                    // of being unpacked again.
                    var vgModuleFile = lstFile.Find(x => x.Name.ToLower() == module.ModuleTargetFileName.ToLower() || x.Name.ToLower() == _moduleName.ToLower());
                    if(vgModuleFile == null)
                        throw new InvalidOperationException("Could not find VG Module. Please regenerate again.");

                    vgModulePath = vgModuleFile.FullName;
                }
            }

            VGModuleInfo moduleInfo;
            // Only an empty or missing folder is unpacked from the package.
            if (lstFile.Count == 0)
            {
                // Unzip vg module container on the folder local VG Module
                using (VGZipFileManager vgZip = VGZipFileManager.Open(sourceVGModuleContainerPath, FileAccess.Read))
                {
                    // Check if folder exist then clear files unzip from VGModuleContainer               
                    if (Directory.Exists(directoryAssemblyTarget))
                    {
                        try
                        {
                            // Deletion is tried twice, and a second failure is ignored.
                            // CreateDirectory then reuses whatever is left.
                            Directory.Delete(directoryAssemblyTarget, recursive: true);
                        }
                        catch
                        {
                            try
                            {
                                if (Directory.Exists(directoryAssemblyTarget))
                                    Directory.Delete(directoryAssemblyTarget, recursive: true);

                            }
                            catch { }
                        }
                    }

                    Directory.CreateDirectory(directoryAssemblyTarget);
                    List<VGZipFileManager.ZipFileEntry> dir = vgZip.ReadCentralDir();

                    foreach (VGZipFileManager.ZipFileEntry entry in dir)
                    {
                        string fileName = entry.FilenameInZip;

                        string filePath = Path.Combine(directoryAssemblyTarget, fileName);
                        // Entries that would land outside the module folder throw before anything
                        // is extracted for them.
                        EnsureInsideFolder(directoryAssemblyTarget, filePath);
                        vgZip.ExtractFile(entry, filePath);
                        lstFile.Add(new FileInfo(filePath));
                    }
                }

                // Requires exactly one module type among the unpacked files; none or several
                // throws out of this method.
                FileInfo vgModuleFile = TryGetVGModuleFile(lstFile, out moduleInfo);
                // FileInfo.MoveTo updates the object's path, so FullName on the next line is the
                // new Module.dll path. IsModuleInstalled later finds the module by that name.
                vgModuleFile.MoveTo(Path.Combine(vgModuleFile.DirectoryName, _moduleName));
                vgModulePath = vgModuleFile.FullName;
            }

            AssemblyName assemblyName = AssemblyName.GetAssemblyName(vgModulePath);
            Assembly assembly = null;
            try
            {
                // The assembly is first loaded by its identity. If that throws, it is loaded from
                // the file path; a second failure is traced and null is returned.
                assembly = Assembly.Load(assemblyName);
            }
            catch
            {
                try
                {
                    assembly = Assembly.LoadFrom(vgModulePath);
                }
                catch (Exception ee)
                {
                    VGTrace.TraceException(ee);
                    return null;
                }
            }

            // The module information is cached only after an assembly was obtained. It is kept
            // under the module name for GetModule and InstallExternalModule.
            this.Runtime.Cache.ModuleInformation.Set(module, module.Name);

            return assembly;
        }
    }
}
