/*
 * Discovers and orders macro plugins in a static list, and installs SQL CLR macro assemblies into
 * a project database. The static constructor runs LoadMacros once. LoadMacros copies changed DLLs
 * from the installation folder into the plugins folder, loads each file ending in Macros.dll,
 * creates one instance per concrete VEMacroBase subclass, keeps the first per Id and sorts the
 * list by priority. InstallSqlMacros, guarded by a control file per project and engine version,
 * copies the SQL macro DLL and enables CLR. It replaces older same-named server assemblies along
 * with their dependent functions and procedures, then creates the assemblies from hex and runs
 * their deploy scripts. The server-option helpers and the trust routine all work on its single
 * open connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Text;

using Microsoft.Data.SqlClient;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Manager class for the marco in VE
    /// </summary>
    public class VEMacroManager
    {
        /// <summary>
        /// Contains all the macros.
        /// </summary>
        private static List<VEMacroBase> _macros;

        /// <summary>
        /// Initialized to an empty Version, 0.0, by the static constructor before the macros are
        /// loaded.
        /// </summary>
        private static System.Version SqlMacroDllVersion;

        /// <summary>
        /// Initializes static members of the <see cref="VEMacroManager"/> class.
        /// </summary>
        static VEMacroManager()
        {
            // The list must exist before LoadMacros runs, because LoadMacros only appends to it
            // and checks it for duplicate Ids.
            _macros = new List<VEMacroBase>();
            SqlMacroDllVersion = new System.Version();
            try
            {           
                // Runs once per process, on first use of the type. Any exception, such as an
                // unreadable macros DLL or a macro constructor that throws, is traced and
                // rethrown. The type then fails to initialize, and every later access to it throws
                // TypeInitializationException.
                LoadMacros();
            }
            catch (Exception e)
            {
                throw VETraceHelper.WriteException(e);
            }
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VEMacroManager"/> class.
        /// </summary>
        public VEMacroManager()
        {

        }

        #endregion Constructor
        //--------------------------------------------------------------------------------------------------------
        //< Static method
        //--------------------------------------------------------------------------------------------------------      
        private static void LoadMacros()
        {
            // Times the whole load for the two debug trace lines that report elapsed time, one
            // after type discovery and one after instantiation.
            Stopwatch sw = new Stopwatch();
            sw.Start();

            // Default folder for both the deployment copy and the scan below; it is replaced when
            // a debugging config is found next to the engine assembly.
            string pluginsFolder = VEFileSystemHelper.GetPlugingFolder();

            String executePath = Assembly.GetExecutingAssembly().Location;
            String deployFolder = Path.GetDirectoryName(executePath);
            // When Config/Macros.config exists beside the running engine assembly, the assembly's
            // own folder becomes the plugins folder. The macro DLL copy and the scan then both use
            // that deploy folder instead of the data folder.
            String visualexpertDebugging = Path.Combine(deployFolder, "Config", "Macros.config");

            //catch the default path for fiderPlugins
            if (File.Exists(visualexpertDebugging))
            {
                pluginsFolder = deployFolder;
            }

            #region Install macros in datafolder
            try
            {
                // Copies the macro DLL from the installation folder when UpdatedRequired reports a
                // missing target or a different file version. Failures here are only traced, so
                // loading goes on with whatever DLL is already in the plugins folder.
                String macroFileName = "Talmerex.VisualExpert.Macros.dll";
                String originalFilePath = Path.Combine(VEFileSystemHelper.GetFolderInstallation(), macroFileName);
                String destinationFilePath = Path.Combine(pluginsFolder, macroFileName);

                bool isUpdateRequired = UpdatedRequired(originalFilePath, destinationFilePath);

                if (File.Exists(originalFilePath) && isUpdateRequired)
                {
                    Console.WriteLine("------------------------------------------- >>>>>>>>>>>>>>>>>  Deploy macro in DataFolder !!!");
                    // Overwrites the existing copy, then applies file security to the new file.
                    File.Copy(originalFilePath, destinationFilePath, true);
                    VEFileSystemHelper.SetFileSecurity(destinationFilePath);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
            #endregion /Install macros in datafolder

            #region Install runtime Actipro PropertyGrid in datafolder
            try
            {           
                // Same copy-if-changed step for the property-grid runtime DLL. Its destination
                // always comes from GetPlugingFolder rather than pluginsFolder, so the debugging
                // override above does not redirect it. Failures are traced and ignored.
                String originalFilePath = Path.Combine(VEFileSystemHelper.GetFolderInstallation(), "ActiproSoftware.PropertyGrid.Wpf.dll");
                String destinationFilePath = Path.Combine(VEFileSystemHelper.GetPlugingFolder(), "ActiproSoftware.PropertyGrid.Wpf.dll");

                bool isUpdateRequired = UpdatedRequired(originalFilePath, destinationFilePath);
                
                if (isUpdateRequired)
                {
                    Console.WriteLine("------------------------------------------- >>>>>>>>>>>>>>>>>  Deploy ActiPro in DataFolder !!!");
                    File.Copy(originalFilePath, destinationFilePath, true);
                    VEFileSystemHelper.SetFileSecurity(destinationFilePath);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
            #endregion /Install runtime Actipro PropertyGrid in datafolder

            #region Load Macros From Plugins.
            // Only pluginsFolder is in the list, so only that folder's top level is scanned;
            // subfolders are not searched.
            List<string> pathes = new List<string>();
            pathes.Add(pluginsFolder);

            List<Type> types = new List<Type>();

            foreach (string path in pathes)
            {
                // Directory.GetFiles throws if the folder does not exist. That exception is not
                // caught here, so it ends LoadMacros and, at startup, the type initializer.
                foreach (string fsi in Directory.GetFiles(path))
                {
                    // The match is on the full path suffix and is case-sensitive, so both
                    // Talmerex.VisualExpert.Macros.dll and any other file ending in Macros.dll
                    // qualify.
                    if (new FileInfo(fsi).ToString().EndsWith("Macros.dll"))
                    {                        
                        try
                        {                            
                            VETraceHelper.WriteInDebug(string.Format("<MacroManager> Load assembly path:{0}", fsi));
                            // GetAssemblyName reads only the metadata and throws for a file that
                            // is not a managed assembly. Because of the rethrow below, one such
                            // file stops the whole load.
                            AssemblyName assName = AssemblyName.GetAssemblyName(fsi);                            
                            VETraceHelper.WriteInDebug(string.Format("<MacroManager> Get Assembly Name:{0}", assName.FullName));
                            Console.WriteLine(assName.FullName);
                            // Loading from the bytes rather than the path leaves the file on disk
                            // unlocked, so a later deployment copy can overwrite it. Each call
                            // also produces a new assembly instance, so a reload yields new,
                            // distinct types.
                            byte[] rawAssembly = File.ReadAllBytes(fsi);
                            Assembly ass = AppDomain.CurrentDomain.Load(rawAssembly);
                            VETraceHelper.WriteInDebug("<MacroManager> AssemblyName is loaded");
                            
                            // GetTypes throws ReflectionTypeLoadException when any type cannot be
                            // resolved, and that also reaches the rethrow below. IsSubclassOf
                            // matches direct and indirect subclasses but not VEMacroBase itself.
                            foreach (Type type in ass.GetTypes())
                            {
                                VETraceHelper.WriteInDebug(string.Format("<MacroManager>Type :{0}, {1}", type.FullName, type.AssemblyQualifiedName));
                                if (type.IsSubclassOf(typeof(VEMacroBase)))
                                {
                                    VETraceHelper.WriteInDebug(string.Format("<MacroManager>Inside If cond: Add type in macro list:{0}", type.FullName));
                                    types.Add(type);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            VETraceHelper.WriteException(e);
                            // Rethrowing makes a failure in any one macros DLL abort the loading
                            // of every remaining file.
                            throw;
                        }
                    }
                }
            }

            VETraceHelper.WriteInDebug(string.Format("Macro getType time={0} ", sw.Elapsed));
            foreach (Type type in types)
            {
                // Abstract subclasses are skipped. CreateInstance needs a public parameterless
                // constructor; if one is missing or it throws, the exception is not caught and
                // ends the load.
                if (!type.IsAbstract)
                {
                    object macroObj = Activator.CreateInstance(type);
                    VEMacroBase macro = (VEMacroBase)(macroObj);

                    // The first macro registered for an Id wins; a later one with the same Id is
                    // traced as an error and discarded. Which one comes first depends on file
                    // enumeration and type order within each assembly. On ReLoad the macros from
                    // the earlier load are still in the list, so reloaded ones with the same Ids
                    // are rejected here.
                    if (_macros.Exists(X => X.Id == macro.Id))
                    {
                        VETraceHelper.TraceError(string.Format("The macro manager find 2 macros has same id->{0} in dll ({1})",
                            macro.Id, macro.GetType().Assembly.CodeBase));
                    }
                    else
                    {
                        VETraceHelper.WriteInDebug(string.Format("Macro (Id:{0} Name:{1}) add in the MacroManager ", macro.Id, macro.Name));

                        _macros.Add(macro);
                    }
                }
            }

            // Subtracting X from Y sorts by descending Priority: priorities 1, 5 and 3 become 5,
            // 3, 1. List.Sort is not stable, so macros with equal priority keep no guaranteed
            // order.
            _macros.Sort((X, Y) => Y.Priority - X.Priority);
            // SetLanguage runs on every macro in the list after sorting, including those kept from
            // an earlier load.
            _macros.ForEach(X => X.SetLanguage());

            sw.Stop();
            VETraceHelper.WriteInDebug(string.Format("Macro loaded time={0} ", sw.Elapsed));
            #endregion /Load Dlls
        }

        private static bool UpdatedRequired(string orignalFile, string destinationFile)
        {
            bool update = true;            
            bool fileExist = false;
            
            try
            {                
                fileExist = File.Exists(orignalFile);
                if(!fileExist)
                {
                    update = false;
                    return false;
                }
                if (!File.Exists(destinationFile))
                {
                    return true;
                }

                FileVersionInfo originalVersion = FileVersionInfo.GetVersionInfo(orignalFile);
                FileVersionInfo destiationVersion = FileVersionInfo.GetVersionInfo(destinationFile);

                update = originalVersion.FileVersion != destiationVersion.FileVersion;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);                
                // If any check throws, the result falls back to whether the source was found: true
                // if File.Exists on it had already succeeded, false if the failure came before
                // that.
                update = fileExist;
            }

            return update;            
        }
        //--------------------------------------------------------------------------------------------------------
        //< public method
        //-------------------------------------------------------------------------------------------------------- 
        /// <summary>
        /// Reload the macros in Data folder
        /// </summary>
        public void ReLoad()
        {
            // LoadMacros appends to the existing list rather than clearing it. Afterwards every
            // macro in the list is told to change project, as happens on a project switch.
            LoadMacros();
            ChangeProject();
        }

        //--------------------------------------------------------------------------------------------------------
        //< static method
        //-------------------------------------------------------------------------------------------------------- 
        /// <summary>
        /// Gets the macros.
        /// </summary>
        /// <value>The macros.</value>
        public static List<VEMacroBase> Macros
        {
            get
            {
                // Returns the live list itself, not a copy. A caller that adds, removes or
                // reorders entries changes the set seen by ChangeProject and by every other
                // caller.
                return _macros;
            }
        }
        /// <summary>
        /// Changes the project.
        /// </summary>
        public static void ChangeProject()
        {
            // Calls each macro's ChangeProject in the priority order set by LoadMacros; an
            // exception from one macro stops the ones after it.
            Macros.ForEach(X => X.ChangeProject());
        }

        //--------------------------------------------------------------------------------------------------------
        //< internal method
        //--------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Tries the enable CLR.
        /// </summary>
        /// <param name="conn">The conn.</param>
        /// <returns><c>true</c> if ok; otherwise, <c>false</c>.</returns>
        internal static bool TryEnableCLR(SqlConnection conn)
        {            
            try
            {
                using (var cmd = conn.CreateCommand())
                {
                    // The configuration value is read as a scalar and converted to bool, so 1
                    // means enabled. A missing row gives null, which Convert.ToBoolean turns into
                    // false, and that triggers the enable step.
                    cmd.CommandText = "select value from sys.configurations where name = 'clr enabled'";
                    var result = cmd.ExecuteScalar();

                    bool enabled = Convert.ToBoolean(result);
                    if (!enabled)
                    {
                        // sp_configure only stages the new value; RECONFIGURE applies it. Both
                        // need server-level permission. A failure makes this method return false,
                        // and InstallSqlMacros then aborts.
                        cmd.CommandText = "sp_configure 'clr enabled', 1;";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "RECONFIGURE";
                        cmd.ExecuteNonQuery();
                    }
                }
                // True means CLR was already on or was switched on without error.
                return true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }            
        }

        /// <summary>
        /// Tries the enable clr strict security.
        /// </summary>
        /// <param name="conn">The conn.</param>
        /// <returns><c>true</c> if ok; otherwise, <c>false</c>.</returns>
        internal static bool TryEnableClrStrictSecurity(SqlConnection conn)
        {
            // Returns true only when this call changed the option from off to on, so the caller
            // knows to switch it back afterward. An error, or an option that was already on, gives
            // false.
            bool isModified = false;
            try
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "select value from sys.configurations where name = 'clr strict security'";
                    var result = cmd.ExecuteScalar();

                    bool enabled = Convert.ToBoolean(result);
                    if (!enabled)
                    {                       

                        // 'clr strict security' is an advanced option, so 'show advanced options'
                        // is turned on and applied first. That option stays on afterward, here and
                        // in DisableClrStrictSecurity.
                        cmd.CommandText = "EXEC sp_configure 'show advanced options', 1;";                        
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "RECONFIGURE";                        
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "EXEC sp_configure 'clr strict security', 1;";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "RECONFIGURE";
                        cmd.ExecuteNonQuery();

                        isModified = true;
                        VETraceHelper.Write("'clr strict security' option changed to 1");
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Errors are traced and swallowed; isModified stays false unless all four commands
                // succeeded.
                VETraceHelper.WriteException(ex);                   
            }
            return isModified;
        }

        /// <summary>
        /// Disables the clr strict security.
        /// </summary>
        /// <param name="conn">The conn.</param>
        internal static void DisableClrStrictSecurity(SqlConnection conn)
        {
            // Sets the option to 0 without reading its current value, so it belongs only after
            // TryEnableClrStrictSecurity has reported a change. Errors are traced and not
            // rethrown.
            try
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "EXEC sp_configure 'show advanced options', 1;";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "RECONFIGURE";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "EXEC sp_configure 'clr strict security', 0;";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "RECONFIGURE";
                    cmd.ExecuteNonQuery();                    
                    VETraceHelper.Write("'clr strict security' option changed to 0");
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Install SQL macros for a database..
        /// </summary>
        /// <param name="csProjet">The connexion string.</param>
        internal static bool InstallSqlMacros(string csProjet, string projectId, System.Version engineVersion, out Exception exceptionInfo)
        {
            // exceptionInfo stays null on success and holds the cause when false is returned. It
            // can also hold a traced error from a skipped file while the method still returns
            // true.
            exceptionInfo = null;
            bool macrosInstalled = true;
            // The control folder is per project under the context UI folder; it is created, with
            // its security set, on first use.
            string contextfolder = Path.Combine(VEFileSystemHelper.GetContextUIFolder(), projectId);
            if (!System.IO.Directory.Exists(contextfolder))
            {
                System.IO.Directory.CreateDirectory(contextfolder);
                VEFileSystemHelper.SetFolderSecurity(contextfolder);
            }
            string macrosControlFile = Path.Combine(contextfolder, engineVersion.ToString() + ".data");
            if (!File.Exists(macrosControlFile)) //No macros installed in for this engine version
            {
                #region Copy sql assembly file File
                // destinationFilePath is in the SQL plugin folder that is scanned further down;
                // sqlMacroFilePath is the copy shipped in the installation folder.
                string sqlMacroFileName = "Talmerex.VisualExpert.Macros.SqlMacros.dll";
                string macroSqlFolderSource = VEFileSystemHelper.GetSqlPlugingFolder();
                string destinationFilePath = Path.Combine(macroSqlFolderSource, sqlMacroFileName);
                

                string sqlMacroFilePath = Path.Combine(VEFileSystemHelper.GetFolderInstallation(), sqlMacroFileName);

                //1- Check macros file existance
                if (!File.Exists(sqlMacroFilePath) &&
                    !File.Exists(destinationFilePath)
                    )
                {
                    // Installation stops here only when neither the installation copy nor a
                    // previously deployed copy exists.
                    exceptionInfo = VETraceHelper.TraceError("Don't find the file {0} in destination folder", destinationFilePath);
                    return false;
                }

                // When the installation copy exists, it always replaces the deployed one with no
                // version comparison. The server-side version check further down decides whether
                // anything is actually reinstalled.
                if (File.Exists(sqlMacroFilePath))
                {
                    try
                    {
                        Console.WriteLine("------------------------------------------- >>>>>>>>>>>>>>>>>  Copy SqlMacro !!!");
                        if (!Directory.Exists(macroSqlFolderSource))
                            macroSqlFolderSource = VEFileSystemHelper.GetSqlPlugingFolder();
                        //
                        //avoid  old dll locked by special user rigths (5D_DB_ADMIN) to be replaced
                        if (File.Exists(destinationFilePath))
                        {
                            // If Delete or Copy throws, the catch below returns false before
                            // anything touches the database.
                            File.Delete(destinationFilePath);
                        }                      

                        File.Copy(sqlMacroFilePath, destinationFilePath, true);
                        VEFileSystemHelper.SetFileSecurity(destinationFilePath);
                    }
                    catch (Exception dllCopyException)
                    {
                        exceptionInfo = dllCopyException;
                        VETraceHelper.WriteException(dllCopyException);
                        return false;
                    }
                    finally { }
                }                
                #endregion /Copy sql assembly file

                #region Install SqlMacro in DB
                // One connection is opened for all server work. The CLR and trust helpers run on
                // it and rely on it already being open.
                using (SqlConnection conn = new SqlConnection(csProjet))
                {
                    conn.Open();

                    // CLR must be enabled before any assembly can run. If it cannot be confirmed
                    // or turned on, nothing is installed and the control file is not written, so
                    // the next call tries again.
                    if (!TryEnableCLR(conn))
                    {
                        exceptionInfo = VETraceHelper.TraceError("SqlServer is not enabled the CLR, plz execute this command: sp_configure 'clr enabled', 1; GO; RECONFIGURE; GO;");
                        return false;
                    }                    

                    // Snapshot of the user-defined assemblies already on the server, with version
                    // parts from ASSEMBLYPROPERTY. It is used to skip files that are not newer and
                    // to find the assembly to replace.
                    List<SqlMacro> assemblies = new List<SqlMacro>();
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = @"select Name, 
                                    ASSEMBLYPROPERTY (Name , 'VersionMajor') as VersionMajor, 
                                    ASSEMBLYPROPERTY (Name , 'VersionMinor') as VersionMinor,
                                    ASSEMBLYPROPERTY (Name , 'VersionBuild') as Build,  
                                    ASSEMBLYPROPERTY (Name , 'VersionRevision') as Revision,
                                    assembly_id from sys.assemblies where is_user_defined = 1";
                        using (var reader = cmd.ExecuteReader())
                        {

                            if (reader.HasRows)
                            {

                                while (reader.Read())
                                {
                                    SqlMacro sqlMacro = new SqlMacro();
                                    sqlMacro.Name = reader.GetString(0);

                                    var versionMajor = reader.GetInt32(1);
                                    var versionMinor = reader.GetInt32(2);
                                    var build = reader.GetInt32(3);
                                    var revision = reader.GetInt32(4);
                                    // The four parts form a Version that can be compared with the
                                    // file's AssemblyName version; for example, 2, 0, 1 and 0 give
                                    // 2.0.1.0.
                                    sqlMacro.Version = new System.Version(versionMajor, versionMinor, build, revision);
                                    sqlMacro.AssemblyId = reader.GetInt32(5);
                                    assemblies.Add(sqlMacro);
                                }
                            }
                        }
                    }

                    try
                    {
                        // The SQL plugin folder is ensured before it is enumerated; a failure to
                        // create it returns false with the traced exception.
                        if (!Directory.Exists(macroSqlFolderSource))
                        {
                            Directory.CreateDirectory(macroSqlFolderSource);
                            VEFileSystemHelper.SetFolderSecurity(macroSqlFolderSource);
                        }
                    }
                    catch(Exception createFolderException) 
                    {
                        exceptionInfo = VETraceHelper.WriteException(createFolderException);
                        return false;
                    }

                    // A second existence check returns false with a traced error if the folder is
                    // still absent.
                    if (!Directory.Exists(macroSqlFolderSource))
                    {
                        exceptionInfo = VETraceHelper.TraceError("The folder {0} doesn't exits", macroSqlFolderSource);
                        return false;
                    }

                    // Every file in the folder is visited; only those passing the prefix and
                    // extension test below go on to the version check.
                    foreach (var item in Directory.GetFiles(macroSqlFolderSource))
                    {
                        string name = Path.GetFileNameWithoutExtension(item);
                        // Only files whose names start with Talmerex (case-insensitive) and end in
                        // .dll or .exe are installed.
                        if (!name.ToUpperInvariant().StartsWith("TALMEREX") || !IsAssembly(item))
                        {
                            continue;
                        }

                        string asmFullPath = string.Empty;
                        //System-wide location of the binary file.
                        try
                        {
                            AssemblyName assName = AssemblyName.GetAssemblyName(item);                            
                            Version assVersion = assName.Version;
                            asmFullPath = item;                            
                            if (assemblies.Exists(X => X.Name == name && assVersion <= X.Version))
                            {
                                continue;
                            }                            
                        }
                        catch (Exception exp)
                        {
                            exceptionInfo = VETraceHelper.WriteException(exp);
                            continue;
                        }

                        // A server assembly with this name is older than the file at this point
                        // and must be dropped first; with none, the file is created fresh.
                        var editMacro = assemblies.FirstOrDefault(X => X.Name == name);

                        if (editMacro != null)
                        {
                            //Delete all dependent object
                            Dictionary<VESqlType, List<string>> dropingObj = new Dictionary<VESqlType, List<string>>();
                            // One empty list is created per VESqlType up front, so the dictionary
                            // indexer below never misses a key.
                            Enum.GetValues(typeof(VESqlType)).OfType<VESqlType>().ToList()
                                .ForEach(X => dropingObj.Add(X, new List<string>()));
                            using (SqlCommand cmd = conn.CreateCommand())
                            {
                                // SQL Server will not drop an assembly that modules still
                                // reference, so every object bound to this assembly_id is
                                // collected first. The id is passed as a parameter.
                                cmd.CommandText = "select * from sys.assembly_modules as AMS join sys.objects as objs on objs.object_id = AMS.object_id where assembly_id = @assemblyId";
                                cmd.Parameters.Add(new SqlParameter("assemblyId", editMacro.AssemblyId));
                                using (var depColReader = cmd.ExecuteReader())
                                {
                                    if (depColReader.HasRows)
                                    {
                                        while (depColReader.Read())
                                        {
                                            string type = depColReader.GetString(depColReader.GetOrdinal("type"));
                                            string objName = depColReader.GetString(depColReader.GetOrdinal("name"));
                                            // Function and procedure type codes are grouped into
                                            // two lists; objects of any other type are not
                                            // collected.
                                            switch (type)
                                            {
                                                case "FN":    //SQL_SCALAR_FUNCTION
                                                case "IF":    //SQL_INLINE_TABLE_VALUED_FUNCTION
                                                case "TF":    //SQL_TABLE_VALUED_FUNCTION
                                                case "FS":    //ASSEMBLY_SCALAR_FUNCTION
                                                case "FT":    //ASSEMBLY_TABLE_VALUED_FUNCTION
                                                    {
                                                        dropingObj[VESqlType.Function].Add(objName);
                                                        break;
                                                    }
                                                case "P":    //SQL_STORED_PROCEDURE
                                                case "PC":    //ASSEMBLY_STORED_PROCEDURE
                                                    {
                                                        dropingObj[VESqlType.Procedure].Add(objName);
                                                        break;
                                                    }
                                                default:
                                                    {
                                                        break;
                                                    }
                                            }
                                        }
                                    }
                                }
                            }
                            using (SqlCommand cmd = conn.CreateCommand())
                            {
                                string dropCmd = string.Empty;
                                // Each collected object is dropped by name in the dbo schema. Its
                                // name goes through EscapeIdentifier so that it stays one
                                // bracketed identifier.
                                foreach (var line in dropingObj)
                                {
                                    foreach (var obj in line.Value)
                                    {
                                        switch (line.Key)
                                        {
                                            case VESqlType.Function:
                                                dropCmd = string.Format("DROP FUNCTION [dbo].[{0}]", EscapeIdentifier(obj));
                                                break;
                                            case VESqlType.Procedure:
                                                dropCmd = string.Format("DROP PROCEDURE [dbo].[{0}]", EscapeIdentifier(obj));
                                                break;
                                        }
                                        cmd.CommandText = dropCmd;
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }

                            using (SqlCommand cmd = conn.CreateCommand())
                            {
                                // With its dependents gone, the old assembly is dropped so that
                                // the new bits can be created under the same name.
                                cmd.CommandText = string.Format("DROP ASSEMBLY [{0}]", EscapeIdentifier(name));
                                cmd.ExecuteNonQuery();
                            }
                        }

                        // Hex literal of the whole file, used both for the trust hash and for the
                        // CREATE ASSEMBLY statement.
                        string assemblybits = GetAssemblyBits(item);                        

                        bool strictSecurityChanged = false;
                        // On servers with major version 14 or higher, strict security is turned on
                        // if needed, and the assembly is registered as trusted before it is
                        // created. strictSecurityChanged records whether this run flipped the
                        // option.
                        if (IsSQL2017OrHigher(conn)) 
                        {
                            strictSecurityChanged = TryEnableClrStrictSecurity(conn);                           
                            AddAssemblyToTrustedAssemblies(conn, name, assemblybits);
                        }
                        try
                        {
                        
                        // Creates the assembly with dbo as owner and the SAFE permission set, from
                        // the hex literal. The name is escaped, and the hex is formatted directly
                        // into the batch.
                        const string createAsmFromHex = @"CREATE ASSEMBLY [{0}] AUTHORIZATION [dbo] FROM {1} WITH PERMISSION_SET = SAFE";
                        string createAsmCommand = string.Format(createAsmFromHex, EscapeIdentifier(name), assemblybits);

                        using (SqlCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandType = CommandType.Text;                            
                            cmd.CommandText = createAsmCommand;
                            cmd.ExecuteNonQuery();
                        }

                        // The same file is loaded into this process from its bytes so that its
                        // deploy scripts can be found by reflection.
                        Assembly ass = AppDomain.CurrentDomain.Load(File.ReadAllBytes(asmFullPath));

                        //Install DeployScript to deploy Sql macro function
                        foreach (var type in ass.GetTypes())
                        {
                            // GetFields with no flags returns public fields, both static and
                            // instance. Each field whose name ends in DeployScript is read as a
                            // string and run as one SQL batch, in the order reflection returns
                            // types and fields.
                            foreach (var field in type.GetFields())
                            {
                                if (!field.Name.EndsWith("DeployScript"))
                                    continue;
                                if (null != field)
                                {
                                    string cmdDeploy = (string)field.GetValue(string.Empty);
                                    using (SqlCommand cmd = conn.CreateCommand())
                                    {
                                        cmd.CommandType = CommandType.Text;
                                        cmd.CommandText = cmdDeploy;
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                        }

                        }
                        finally
                        {
                        if (strictSecurityChanged)
                        {
                            // Restores strict security only if this run turned it on, also when
                            // the create or a deploy script throws.
                            DisableClrStrictSecurity(conn);
                        }
                        }
                    }
                }
                #endregion /Install SqlMacro

                //Create the control file to avoid another install at next start of visual expert
                try
                {
                    // File.Create returns an open stream; disposing it at once leaves an empty
                    // file, and its existence alone marks this engine version as installed. A
                    // failure is only traced, so the installation repeats on the next call.
                    File.Create(macrosControlFile).Dispose();                    
                    VEFileSystemHelper.SetFileSecurity(macrosControlFile);
                }
                catch(Exception FileControlException)
                {
                    VETraceHelper.WriteException(FileControlException);
                }
                
                #region Post-actions
                macrosInstalled = true;
                #endregion Post-actions
            }
            return macrosInstalled;
        }
        //--------------------------------------------------------------------------------------------------------
        //< private method
        //--------------------------------------------------------------------------------------------------------
        private enum VESqlType { Function, Procedure }

        /// <summary>
        /// Doubles each closing bracket so that a value placed between [ and ] stays one
        /// identifier: a]b becomes a]]b, giving [a]]b]. Null is returned as null.
        /// </summary>
        private static string EscapeIdentifier(string value)
        {
            return value == null ? value : value.Replace("]", "]]");
        }

        /// <summary>
        /// Reads the major version from ServerVersion: 14.00.1000 gives 14 and true, and 13.0.5026
        /// gives 13 and false. int.Parse throws on a non-numeric first part, and that exception is
        /// not caught here.
        /// </summary>
        private static bool IsSQL2017OrHigher(SqlConnection conn)
        {
            bool isGreater = true;
            string[] versions = conn.ServerVersion.Split('.');

            if (versions.Count() > 0)
            {
                int sqlNumberVersion = int.Parse(versions.FirstOrDefault());
                //SQL2017 is version 14 
                //We check that database is greater than SQL2016
                if (sqlNumberVersion < 14)
                {
                    isGreater = false;
                }
                else
                {
                    isGreater = true;
                }
            }
            return isGreater;
        }

        private static void AddAssemblyToTrustedAssemblies(SqlConnection conn, string name, string binary)
        {
            try
            {
                // Looks for a row in sys.trusted_assemblies matching the SHA2_512 hash computed
                // over the formatted text. If one is found, it only sets TRUSTWORTHY ON for the
                // connection's database and returns.
                const string testAssemblyTrusted = @"DECLARE @Hash BINARY(64);
                                                                            set @Hash = HASHBYTES(N'SHA2_512','{0}');
                                                                            select Count(*)
                                                                            from sys.trusted_assemblies
                                                                            where CONVERT(BINARY(64),[hash]) = @Hash;";
                string testAssembly = string.Format(testAssemblyTrusted, binary);
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = testAssembly;
                    int count = Convert.ToInt32(cmd.ExecuteScalar());

                    if (count > 0)
                    {
                        const string setTrustworthy = @"ALTER DATABASE [{0}] 
                                                                        SET TRUSTWORTHY ON;";
                        string trustCmd = string.Format(setTrustworthy, EscapeIdentifier(conn.Database));
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = trustCmd;
                        cmd.ExecuteNonQuery();
                        return;
                    }
                }
            }
            catch (Exception ee)
            {
                // A failure in the check is traced, and control falls through to the add step.
                VETraceHelper.WriteException(ee);
            }

            try
            {
                // Sets TRUSTWORTHY ON and calls sp_add_trusted_assembly with the hash and the name
                // as CLR name. Quotes in the name are doubled so it stays one string literal, so
                // a'b becomes a''b, and the database name is bracket-escaped. Errors are traced
                // and swallowed, so CREATE ASSEMBLY is still attempted.
                const string addAssemblyTrustworthyCommand = @"ALTER DATABASE [{2}] 
                                                                        SET TRUSTWORTHY ON;

                                                    DECLARE @Hash BINARY(64),@ClrName NVARCHAR(4000)
                                                    SELECT @Hash = HASHBYTES(N'SHA2_512','{0}'),
	                                                       @ClrName = CONVERT(NVARCHAR(4000), '{1}')
                                                    EXEC sys.sp_add_trusted_assembly  @Hash, @ClrName";

                string insertTrustCmd = string.Format(addAssemblyTrustworthyCommand, binary,
                    name == null ? name : name.Replace("'", "''"), EscapeIdentifier(conn.Database));
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = insertTrustCmd;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }
        }

        /// <summary>
        /// Determines whether the specified file is a .NET assembly.
        /// </summary>
        /// <param name="sqlMacrosPath">The file to test.</param>
        /// <returns>
        /// 	<c>true</c> if the file is a .NET assembly; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsAssembly(string sqlMacrosPath)
        {
            // Tests only the extension, case-insensitively: a.Dll and b.EXE pass, while c.pdb
            // fails. The file's contents are not inspected.
            if (String.IsNullOrEmpty(sqlMacrosPath)) return false;
            string testPath = Path.GetExtension(sqlMacrosPath).ToUpperInvariant();
            return testPath == ".EXE" || testPath == ".DLL";
        }

        /// <summary>
        /// Builds a T-SQL binary literal: 0x followed by two uppercase hex digits per byte, read
        /// one byte at a time until ReadByte returns -1. Bytes 10 and 255 give 0x0AFF, and an empty
        /// file gives just 0x. The string is about twice as long as the file.
        /// </summary>
        private static string GetAssemblyBits(string assemblyPath)
        {
            StringBuilder binString = new StringBuilder();
            binString.Append("0x");
            using (FileStream fs = new FileStream(assemblyPath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                int bit = fs.ReadByte();
                while (bit > -1)
                {
                    binString.Append(bit.ToString("X2", CultureInfo.InvariantCulture));
                    bit = fs.ReadByte();
                }
            }
            return binString.ToString();
        }
        //--------------------------------------------------------------------------------------------------------
        //< Nested classes
        //--------------------------------------------------------------------------------------------------------    
        private class SqlMacro
        {
            public SqlMacro()
            {
            }
            /// <summary>
            /// Assembly name as stored in sys.assemblies; it is compared with the file name without
            /// its extension.
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// Server-side version built from the four ASSEMBLYPROPERTY parts.
            /// </summary>
            public Version Version { get; set; }
            /// <summary>
            /// The sys.assemblies id, used to find the modules that depend on this assembly before
            /// it is dropped.
            /// </summary>
            public int AssemblyId { get; set; }
        }
    }
}
