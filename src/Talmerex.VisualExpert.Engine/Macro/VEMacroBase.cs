/*
 * Abstract base for macros: a subclass supplies its query logic through the two GetResultCore
 * overloads, its icon through InitImg and its translated texts through SetLanguageCore, and this
 * base handles everything around those calls. GetResult stores the engine, connection string,
 * analysis id, project id and cancellation token on the instance before it dispatches. The SQL
 * helpers, table-name properties and query context read that stored state, and the result is then
 * trimmed according to the engine's trial status unless the project is a sample. Saved parameters
 * come from the database first; otherwise a per-macro file in JSON or binary form is read, copied
 * into the database and deleted. PrepareSQLQuery rewrites #Enum.Member placeholders in SQL text
 * using enum lookup tables that are built once in the static constructor.
 */
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Macro.Parameters;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Within this class only the Name setter raises PropertyChanged, so a binding sees no change
    /// notification when any other property is set.
    /// </summary>
    [System.ComponentModel.DefaultProperty("SetParam")]
    public abstract class VEMacroBase : DependencyObject, IVEMacro, IVEProgress, System.ComponentModel.INotifyPropertyChanged, IVEMacroBase
    {
        /// <summary>
        /// The constructor copies the caller's array into this list, so later changes to that array
        /// do not alter which item types CanSupportedVeItemBase accepts.
        /// </summary>
        private List<VEItemType> _supportedVEItems;
        /// <summary>
        /// Caps how many result nodes LimitResult keeps, counting nested children together with
        /// top-level items; the header item it inserts afterwards is not counted.
        /// </summary>
        public const int RESULT_LIMIT = 10;
        private string groupName;

        #region VEItemTypes Dictionary
        /// <summary>
        /// Maps each enum member name, as returned by ToString, to its integer value. The
        /// dictionaries use the default comparer, so member-name lookups in PrepareSQLQuery are
        /// case-sensitive.
        /// </summary>
        private static Dictionary<string, int> VEItemTypes;
        private static Dictionary<string, int> VELinkTypes;
        private static Dictionary<string, int> VEDisplayIconTypes;
        private static Dictionary<string, int> VEAttributeTypes;
        private static Dictionary<string, int> VELinkLocationTypes;
        #endregion

        /// <summary>
        /// Runs once per process before the first use of the type, so the five lookup tables are
        /// shared by every macro instance and every static PrepareSQLQuery call.
        /// </summary>
        static VEMacroBase()
        {
            VEItemTypes = typeof(VEItemType).GetEnumValues().Cast<VEItemType>().ToDictionary(t => t.ToString(), t => (int)t);
            VELinkTypes = typeof(VELinkType).GetEnumValues().Cast<VELinkType>().ToDictionary(t => t.ToString(), t => (int)t);
            VEDisplayIconTypes = typeof(VEDisplayIconType).GetEnumValues().Cast<VEDisplayIconType>().ToDictionary(t => t.ToString(), t => (int)t);
            VEAttributeTypes = typeof(VEAttributeType).GetEnumValues().Cast<VEAttributeType>().ToDictionary(t => t.ToString(), t => (int)t);
            VELinkLocationTypes = typeof(VELinkLocationType).GetEnumValues().Cast<VELinkLocationType>().ToDictionary(t => t.ToString(), t => (int)t);
        }
        /// <summary>
        /// Reads the global debug flag on every access instead of caching it, so switching debug
        /// mode affects Description immediately.
        /// </summary>
        private static bool CanDisplayDebug
        {
            get
            {
                bool retour = VEDebugConfig.IsDebugMode;
                return retour;
            }
        }

        /// <summary>
        /// Set only in the constructor, from the runtime type of the instance being built.
        /// </summary>
        public bool IsSupportedOnWeb { get; private set; }

        bool _ShowParametersEachTimeMacroCall = false;

        /// <summary>
        /// Not read anywhere in this class; it is exposed for callers that decide how many items a
        /// macro may receive.
        /// </summary>
        public bool IsSingleSelectionMacro { get; set; }

        /// <summary>
        /// Sets the defaults first; a subclass constructor runs after this one and can override any
        /// of them, such as Priority, Type or CanExecuteOnTheRoot. A new CancellationToken is the
        /// non-cancellable default token, so nothing is cancelled until GetResult supplies a real
        /// token.
        /// </summary>
        public VEMacroBase(string id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
        {
            ShowIfEmptyResult = true;
            Type = Talmerex.VisualExpert.Engine.Macro.MacroType.Result;
            ShowParametersEachTimeMacroCall = false;

            _macroType = macroType;
            _id = id;
            _name = Name;
            _supportedVEItems = new List<VEItemType>(SupportedVEItems);
            this.Parameters = Parameters;
            CanExecuteOnTheRoot = false; // par defaut un code ne peut etre lance sur une racine
            Priority = 300;
            CancelToken = new CancellationToken();
            TotalStepDefault = 1;
            GroupName = "<Undefined>";
            DefaultExecutionNodeType = ItemNodeType.Normal;
            // MacroHashCode is get-only and assigned only here, so it depends on the id alone and
            // stays fixed for the life of the instance and of its clones.
            MacroHashCode = VEHashManager.Instance.Compute(_id);
            SourceComparisonList = new List<VESourceComparison>();

            // Inside a base constructor the "is" checks already see the most-derived runtime type,
            // so a subclass implementing any of these interfaces is flagged as not supported on
            // the web.
            IsSupportedOnWeb = !(this is VEIFilterMacro
                                || this is VEIPBIDEMacro
                                || this is VEIPBLDependeciesForRootPblDiagramExecution
                                || this is VEIPBLCalledHierarchyDiagramExecution
                                || this is IVEMacroComparaison
                                || this is VEICalledHierarchyDiagramExecution
                                || this is VEIDiagramItemMacro
                                || this is VEIDataModelDiagramExecution
                                || this is VEIOpenExportFile);
        }

        /// <summary>
        /// The chained constructor runs first and sets every default, and the explicit name and
        /// description then overwrite the fields it left.
        /// </summary>
        public VEMacroBase(string id, string name, string Description, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            :this(id, macroType, SupportedVEItems, Parameters)
        {
            _name = name; _description = Description;
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the supported-types list, the result
        /// cache, the translation dictionary, SourceComparisonList and the cached image with the
        /// original. Only Parameters, when cloning succeeds, and the progress object are made
        /// separate here.
        /// </summary>
        public virtual VEMacroBase Clone()
        {
            VEMacroBase objMacro = (VEMacroBase)MemberwiseClone();
            try
            {
                // The macro with id "Search" keeps the same Parameters reference as the original.
                // If VECloneHelper throws for any other macro, the failure is logged and the clone
                // also keeps the shared reference.
                if (objMacro.Parameters != null && objMacro.Id != "Search")
                {
                    objMacro.Parameters = VECloneHelper.CloneObject(Parameters);
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Failed to clone " + objMacro.Id + " macro parameters");
                VETraceHelper.WriteException(ex);
            }

            // Without a fresh progress object, the clone and the original would report steps into
            // the same instance; the clone starts at TotalStepDefault steps.
            objMacro._progress = new VEProgressInfo();
            objMacro.Progress.TotalStep = TotalStepDefault;
            objMacro.CancelToken = this.CancelToken;
            return objMacro;
        }

        /// <summary>
        /// Because Clone shares this dictionary, clearing it here also clears the cache seen by the
        /// original and by every other clone of the same macro.
        /// </summary>
        public virtual void ResetCaching()
        {
            cachingMacroResult.Clear();
        }


        #region Macro Properties

        /// <summary>
        /// Defaults to 1 in the constructor; Clone copies it into the new progress object's
        /// TotalStep.
        /// </summary>
        protected int TotalStepDefault { get; set; }

        private string _description = string.Empty;

        private VEMacroType _macroType = VEMacroType.Generic;
        private string _id = string.Empty;
        private string _name = string.Empty;
        protected Dictionary<string, DocumentationResultItem> cachingMacroResult = new Dictionary<string, DocumentationResultItem>();
        /// <summary>
        /// Per-language names, descriptions and group names. The Name, Description and GroupName
        /// getters return the entry for the current language when one exists and is not null, and
        /// fall back to the plain fields otherwise.
        /// </summary>
        protected Dictionary<UserLanguage, MacroGlobalization> globalizationMacros = new Dictionary<UserLanguage, MacroGlobalization>();

        #endregion

        #region TremplateProperties

        public event ChangedExecution ExecutionHandler;
        #endregion
        /// <summary>
        /// Filled on the first read of Image and reused afterwards, so InitImg runs only once per
        /// instance.
        /// </summary>
        private ImageSource _imgCache = null;

        /// <summary>
        /// Empty unless a subclass adds types through DefaultExecutionTypes; while it is empty,
        /// InitDisplayMacro always leaves IsDefaultExecution false.
        /// </summary>
        private List<VEItemType> _defaultExecutionTypes = new List<VEItemType>();

        private IVEProgress _progress = new VEProgressInfo();

        #region Interface IVEMacro


        /// <summary>
        /// A translation entry for the current language wins over the groupName field, so the value
        /// written by SetLanguage is only returned when no such entry exists.
        /// </summary>
        public string GroupName
        {
            get
            {
                if (globalizationMacros.ContainsKey(VEUserLanguage.CurrentLanguage))
                {
                    MacroGlobalization macroGlobalization = globalizationMacros[VEUserLanguage.CurrentLanguage];
                    if(macroGlobalization != null)
                    {
                        return macroGlobalization.GroupName;
                    }
                }
                return groupName;
            }
            private set { 
                groupName  = value;
            }
        }

        public bool IsLongMacroExecution
        {
            get;
            protected set;
        }

        public bool CanNotExecuteOn64Bit
        {
            get;
            protected set;
        }

        public bool ShowIfEmptyResult { get; set; }
        /// <summary>
        /// Fills GroupName only in translation entries that already exist for the four languages;
        /// it adds no entries. The resource key is built from the macro type name, so a MacroType
        /// of Search reads the key "VEM_Search_MacroType". ResourceManager.GetString returns null
        /// for a missing key.
        /// </summary>
        private void PopulateMacroGroupName()
        {
            System.Resources.ResourceManager rmEngl = GetResourceManager(UserLanguage.EN);
            if (globalizationMacros.ContainsKey(UserLanguage.EN))
            {
                MacroGlobalization englishMacro = globalizationMacros[UserLanguage.EN];
                englishMacro.GroupName = rmEngl.GetString("VEM_" + Convert.ToString(this.MacroType) + "_MacroType");
            }

            System.Resources.ResourceManager rmFr = GetResourceManager(UserLanguage.FR);

            if (globalizationMacros.ContainsKey(UserLanguage.FR))
            {
                MacroGlobalization frenchMacro = globalizationMacros[UserLanguage.FR];
                frenchMacro.GroupName = rmFr.GetString("VEM_" + Convert.ToString(this.MacroType) + "_MacroType");
            }

            System.Resources.ResourceManager rmJp = GetResourceManager(UserLanguage.JA);

            if (globalizationMacros.ContainsKey(UserLanguage.JA))
            {
                MacroGlobalization japaneseMacro = globalizationMacros[UserLanguage.JA];
                japaneseMacro.GroupName = rmJp.GetString("VEM_" + Convert.ToString(this.MacroType) + "_MacroType");
            }

            System.Resources.ResourceManager rmSp = GetResourceManager(UserLanguage.ES);
            if (globalizationMacros.ContainsKey(UserLanguage.ES))
            {
                MacroGlobalization spanishMacro = globalizationMacros[UserLanguage.ES];
                spanishMacro.GroupName = rmSp.GetString("VEM_" + Convert.ToString(this.MacroType) + "_MacroType");
            }
        }

        /// <summary>
        /// Returns null for any language other than the four handled here; every caller in this
        /// class passes one of those four.
        /// </summary>
        private System.Resources.ResourceManager GetResourceManager(UserLanguage userLanguage)
        {
            System.Resources.ResourceManager rm = null;
            switch (userLanguage)
            {
                case (UserLanguage.EN):
                    rm = new System.Resources.ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.EnglishTranslation", typeof(Talmerex.VisualExpert.Engine.LanguageTranslationResources.EnglishTranslation).Assembly);
                    break;

                case (UserLanguage.FR):
                    rm = new System.Resources.ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.FrenchTranslation", typeof(Talmerex.VisualExpert.Engine.LanguageTranslationResources.FrenchTranslation).Assembly);
                    break;

                case (UserLanguage.JA):
                    rm = new System.Resources.ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.JapaneseTranslation", typeof(Talmerex.VisualExpert.Engine.LanguageTranslationResources.JapaneseTranslation).Assembly);
                    break;

                case (UserLanguage.ES):
                    rm = new System.Resources.ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.SpanishTranslation", typeof(Talmerex.VisualExpert.Engine.LanguageTranslationResources.SpanishTranslation).Assembly);
                    break;
            }
            return rm;
        }
        /// <summary>
        /// The order matters: the translation entries are filled first, then the fallback groupName
        /// is set for the current language, and SetLanguageCore runs last so a subclass can still
        /// override any of these values.
        /// </summary>
        public void SetLanguage()
        {
            PopulateMacroGroupName();
            switch (VEUserLanguage.CurrentLanguage)
            {
                  
                    case (UserLanguage.EN):
                    {
                        System.Resources.ResourceManager rm;
                        rm = new System.Resources.ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.EnglishTranslation", typeof(Talmerex.VisualExpert.Engine.LanguageTranslationResources.EnglishTranslation).Assembly);
                        GroupName = rm.GetString("VEM_" + Convert.ToString(this.MacroType) + "_MacroType");
                        break;
                    }
                case (UserLanguage.FR):
                    {
                        System.Resources.ResourceManager rm;
                        rm = new System.Resources.ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.FrenchTranslation", typeof(Talmerex.VisualExpert.Engine.LanguageTranslationResources.FrenchTranslation).Assembly);
                        GroupName = rm.GetString("VEM_" + Convert.ToString(this.MacroType) + "_MacroType");
                        break;
                    }
                case (UserLanguage.JA):
                    {
                        System.Resources.ResourceManager rm;
                        rm = new System.Resources.ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.JapaneseTranslation", typeof(Talmerex.VisualExpert.Engine.LanguageTranslationResources.JapaneseTranslation).Assembly);
                        GroupName = rm.GetString("VEM_" + Convert.ToString(this.MacroType) + "_MacroType");
                        break;
                    }
                case (UserLanguage.ES):
                    {
                        System.Resources.ResourceManager rm;
                        rm = new System.Resources.ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.SpanishTranslation", typeof(Talmerex.VisualExpert.Engine.LanguageTranslationResources.SpanishTranslation).Assembly);
                        GroupName = rm.GetString("VEM_" + Convert.ToString(this.MacroType) + "_MacroType");
                        break;
                    }
                default:
                    // For a language without a resource the fallback becomes, for example, "<Not
                    // Translated>Search" when the macro type is Search.
                    this.GroupName = "<Not Translated>" + this.MacroType.ToString();
                    break;
                }
                this.SetLanguageCore();
        }


        /// <summary>
        /// Called at the end of SetLanguage for subclass-specific translated texts.
        /// </summary>
        protected abstract void SetLanguageCore();

        /// <summary>
        /// GetResult calls this overload when the input list has zero or one item, so it receives
        /// null for an empty list.
        /// </summary>
        public abstract List<VEItemUI> GetResultCore(VEItemUI veitem);

        /// <summary>
        /// GetResult calls this overload only when the list holds two or more items.
        /// </summary>
        public abstract List<VEItemUI> GetResultCore(List<VEItemUI> veitems);

        private Assembly GetMacrosAssembly()
        {
            Assembly retour = null;

            string macrosFileName = "Talmerex.VisualExpert.Macros.dll";
            string filePathToCopy = Path.Combine(VEFileSystemHelper.GetFolderInstallation(), macrosFileName);

            // The copy overwrites any existing file in the plugin folder with the installation
            // copy before loading.
            if (File.Exists(filePathToCopy))
            {
                Console.WriteLine("------------------------------------------- >>>>>>>>>>>>>>>>>  Deploy macro in DataFolder !!!");
                string destinationFilePath = Path.Combine(VEFileSystemHelper.GetPlugingFolder(), macrosFileName);
                File.Copy(filePathToCopy, destinationFilePath, true);
                VEFileSystemHelper.SetFileSecurity(destinationFilePath);
            }

            // Find assemblies (load assembly) in macros directory and load it
            List<string> paths = new List<string>{VEFileSystemHelper.GetPlugingFolder()};

            foreach (string path in paths)
            {
                // Load all "Assembly.dll"
                foreach (var file in Directory.GetFiles(path))
                {
                    // The filter is a case-sensitive suffix test on the full path, so any file
                    // whose name ends in "Macros.dll" is loaded, not only the one copied above.
                    if (!new FileInfo(file).ToString().EndsWith("Macros.dll")) continue;

                    try
                    {
                        VETraceHelper.WriteInDebug(string.Format("<MacroManager> Load assembly path:{0}", file));
                        AssemblyName assemblyName = AssemblyName.GetAssemblyName(file);
                        VETraceHelper.WriteInDebug(string.Format("<MacroManager> Get Assembly Name:{0}", assemblyName.FullName));
                        byte[] assemblyBytes = System.IO.File.ReadAllBytes(file);
                        // Loading from a byte array leaves the file on disk unlocked. Because each
                        // file has its own try block, a file that fails to load is logged and the
                        // others are still tried.
                        Assembly assembly = AppDomain.CurrentDomain.Load(assemblyBytes);
                        VETraceHelper.WriteInDebug("<MacroManager> AssemblyName is loaded");
                    }
                    catch(Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                }
            }
            return retour;
        }
        #endregion

        #region Technical macro Implementation

        /// <summary>
        /// Empty in the base class; subclasses override it.
        /// </summary>
        public virtual void UseMacroForDocumentation()
        {
        }

        /// <summary>
        /// Recomputed from Id on every access instead of being stored.
        /// </summary>
        private string ParameterPathFile
        {
            get { return GetParameterPathFile(Id); }
        }

        /// <summary>
        /// Any failure to delete is logged and not rethrown.
        /// </summary>
        public void RemoveMacroParameterPathFile()
        {
            try
            {
                if (File.Exists(ParameterPathFile))
                {
                    File.Delete(ParameterPathFile);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        
        /// <summary>
        /// Every character that is not valid in a file name becomes '_'. For example, the id
        /// "Doc:Top" maps to "Doc_Top.data", and so does "Doc/Top", so two such ids share one file.
        /// </summary>
        public static string GetParameterPathFile(string macroId)
        {
            string parameterDirectory = VEFileSystemHelper.GetMacroParametersFolder();

            char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
            string macroFileName = macroId + ".data";
            macroFileName = new string(macroFileName.Select(c => invalidFileNameChars.Contains(c) ? '_' : c).ToArray());

            string retour = Path.Combine(parameterDirectory, macroFileName);
            return retour;
        }

        /// <summary>
        /// Any exception from the database call is logged and turned into null, which makes
        /// GetParameter fall back to the file. Engine must already be set, which GetParameter
        /// checks before it calls this method.
        /// </summary>
        private VEMacroSave GetParameterFromDB()
        {
            VEMacroSave retour = null;
            try
            {
                retour = this.Engine.Macro.GetMacroParameterFromDB(Engine.VESession.UserId, this.Id);
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return retour;
        }
        /// <summary>
        /// The lookup order is the database, then the file read as JSON, then the same file read as
        /// binary. A file that parses either way is written to the database and deleted, so later
        /// calls find the database copy. The method returns null when no source yields anything.
        /// </summary>
        public VEMacroSave GetParameter()
        {
            VEMacroSave retour = null;

            // Try to get parameter data from the database
            if (Engine != null)
            {
                retour = GetParameterFromDB();
                if (retour != null)
                {
                    return retour;
                }
            }

            string parameterFilePath = GetParameterPathFile(Id);
            if (!File.Exists(parameterFilePath))
            {
                return null;
            }
           
            // An I/O error here is not caught in this method; both LoadMacroParameters overloads
            // catch and log it.
            byte[] fileContentObj = File.ReadAllBytes(parameterFilePath);

            try
            {
                // A parse error is swallowed by the empty catch below. A JSON text that
                // deserializes to null also falls through to the binary attempt.
                string jsonString = System.Text.Encoding.UTF8.GetString(fileContentObj);
                VEMacroSave parsedMacroSave = Newtonsoft.Json.JsonConvert.DeserializeObject<VEMacroSave>(jsonString);
                if (parsedMacroSave != null)
                {
                    // If Engine is null, the save call throws inside
                    // SaveMacroParametersInDBAndDeleteFile, which logs the error and keeps the
                    // file; the parsed value is still returned.
                    SaveMacroParametersInDBAndDeleteFile(parsedMacroSave, parameterFilePath);
                    return parsedMacroSave;
                }
            }
            catch
            {
                // Not JSON, fall back to binary deserialization
            }

            try
            {
                VEMacroSave macroSaveObj = Talmerex.VisualExpert.Engine.Tools.VESerializeHelper.BinaryDeserialize<VEMacroSave>(fileContentObj);
                SaveMacroParametersInDBAndDeleteFile(macroSaveObj, parameterFilePath);

                return macroSaveObj;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Macro save format may have changed or parameters file is corrupted => remove it
                try
                {
                    // Deleting a file that cannot be read in either format means the next call
                    // returns null immediately, so the macro falls back to its default parameters.
                    File.Delete(parameterFilePath);

                }
                catch (Exception ex1)
                {
                    VETraceHelper.WriteException(ex1);
                }
            }

            return null;
        }

        /// <summary>
        /// The file is deleted only after the database save returns without throwing, because an
        /// exception jumps past the delete. With the default empty path File.Exists returns false,
        /// so nothing is deleted.
        /// </summary>
        private void SaveMacroParametersInDBAndDeleteFile(VEMacroSave macroSaveObj, string filePath = "")
        {
            try
            {
                this.Engine.Macro.SaveMacroParameters(macroSaveObj, this.Id);

                //Delete
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

            }
             catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Engine is assigned before GetParameter runs, so the database is consulted first; with no
        /// saved data the current parameters stay as they are.
        /// </summary>
        public virtual void LoadMacroParameters(VEEngine engine)
        {
            try
            {
                this.Engine = engine;
                VEMacroSave macroSaveObj = GetParameter();
                if (macroSaveObj == null)
                {
                    return;
                }
                // The saved flag is applied before the parameters are converted, so it is restored
                // even if the conversion fails and is only logged.
                ShowParametersEachTimeMacroCall = macroSaveObj.ShowParametersEachTimeMacroCall;
                SetMacroParamJSON(macroSaveObj);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Looks up parameters through GetParameter using this instance's Id and whatever Engine is
        /// already set; when Engine is null, only the file is consulted.
        /// </summary>
        public virtual void LoadMacroParameters(string macroId)
        {
            try
            {
                VEMacroSave macroSaveObj = GetParameter();
                if (macroSaveObj == null)
                {
                    return;
                }
                ShowParametersEachTimeMacroCall = macroSaveObj.ShowParametersEachTimeMacroCall;
                SetMacroParamJSON(macroSaveObj);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Overwrites any existing file for the id. GetParameter later reads this file and moves
        /// its contents into the database.
        /// </summary>
        internal static void SaveMacroParametersInFile(byte[] parameterData, string macroId)
        {
            string parameterFilePath = GetParameterPathFile(macroId);
            File.WriteAllBytes(parameterFilePath, parameterData);
            VEFileSystemHelper.SetFileSecurity(parameterFilePath);
        }


        /// <summary>
        /// Converts the stored parameters into the runtime type of the current Parameters, so the
        /// existing object serves as the template for the expected type. When the current
        /// Parameters is null, the stored object is taken as it is. A null stored value or a failed
        /// conversion leaves Parameters unchanged, and the error is logged.
        /// </summary>
        public void SetMacroParamJSON(VEMacroSave macroSaveObj)
        {
            try
            {
                if (macroSaveObj?.Parameters != null)
                {
                    Type expectedType = (this.Parameters)?.GetType();
                    if (expectedType != null)
                    {
                        // When Newtonsoft.Json deserializes into a property typed object it
                        // produces a JToken, such as a JObject, which ToObject converts into the
                        // expected type.
                        if (macroSaveObj.Parameters is Newtonsoft.Json.Linq.JToken token)
                        {
                            this.Parameters = token.ToObject(expectedType);
                        }
                        else if (expectedType.IsInstanceOfType(macroSaveObj.Parameters))
                        {
                            this.Parameters = macroSaveObj.Parameters;
                        }
                        else
                        {
                            // Fallback: convert through JSON
                            var json = JsonConvert.SerializeObject(macroSaveObj.Parameters);
                            this.Parameters = JsonConvert.DeserializeObject(json, expectedType);
                        }
                    }
                    else
                    {
                        this.Parameters = macroSaveObj.Parameters;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Both this method and SetParam replace the Parameters reference without copying the
        /// object.
        /// </summary>
        public void SetMacroParam(object objParam)
        {
            SetParam(objParam);
        }

        protected void SetParam(object macroParam)
        {
            Parameters = macroParam;
        }

        /// <summary>
        /// Does nothing when the parameters are null or do not implement IVEMacroParameters.
        /// </summary>
        public void CheckParameters()
        {
            if (this.Parameters != null && this.Parameters is IVEMacroParameters)
            {
                ((IVEMacroParameters)this.Parameters).CheckParameters();
            }
        }

        /// <summary>
        /// Replaced on every GetResult call. GetNewConnection checks it before opening, so
        /// subclasses that take connections through that method stop between queries once the token
        /// is cancelled.
        /// </summary>
        public CancellationToken CancelToken { get; set; }

        /// <summary>
        /// Null until LoadMacroParameters(VEEngine) or GetResult assigns it. LimitMacroResult,
        /// RestrictedTrialUserResult, GetVeItemById and ExecuteQueryContext all dereference it.
        /// </summary>
        protected VEEngine Engine { get; set; }
        #endregion

        #region Template macro Implementation

        protected List<VEItemType> DefaultExecutionTypes
        {
            get
            {
                return _defaultExecutionTypes;
            }
        }

        /// <summary>
        /// Recomputed by InitDisplayMacro for each item selection.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        public bool IsDefaultExecution
        {
            get;
            set;
        }


        [System.ComponentModel.Browsable(false)]
        public ItemNodeType DefaultExecutionNodeType { get; set; }

        [System.ComponentModel.Browsable(false)]
        public string MacroHashCode { get;  }

        // Contextual Menu
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        public bool IsContextMenu { get; set; }

        // Priority for Sorting
        [System.ComponentModel.Browsable(false)]
        public int Priority { get; set; }

        // Param Management
        [System.ComponentModel.Browsable(true)]
        public bool ShowParametersEachTimeMacroCall
        {
            get { return this._ShowParametersEachTimeMacroCall; }
            set { this._ShowParametersEachTimeMacroCall = value; }
        }

        // Parameter of Macro
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        public object Parameters 
        { 
            // Changed only by the constructor, SetParam, SetMacroParamJSON and Clone, where Clone
            // acts on the copy.
            get; private set; 
        }

        // Description of the macro
        [System.ComponentModel.Browsable(false)]
        public string Description
        {
            get
            {
                // In debug mode, translations are ignored and the result has the form
                // "<description> <full type name>", a newline, then the priority, for example
                // "Lists tables My.Ns.TableMacro" followed by a line "300".
                if (!IsDebugActivited)
                {
                    if (globalizationMacros.ContainsKey(VEUserLanguage.CurrentLanguage))
                    {
                        MacroGlobalization macroGlobalization = globalizationMacros[VEUserLanguage.CurrentLanguage];
                        if (macroGlobalization != null)
                        {
                            return macroGlobalization.Description;
                        }
                    }
                    return _description;
                }
                else
                    return _description + " " + this.GetType().FullName + Environment.NewLine + Priority.ToString();
            }
            protected set { _description = value; }
        }

        // ?, DISCOVERYCODE, DISCOVERYDATA, DOCUMENTATION, FILTER, INSPECTION, PURPOSE, SEARCH, OTHER
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        public VEMacroType MacroType { get { return _macroType; } }

        // Id of the macro
        [System.ComponentModel.Browsable(false)]
        public string Id { get { return _id; } }

        // Name of the macro
        [System.ComponentModel.Browsable(false)]
        public string Name
        {
            get
            {
                if (globalizationMacros.ContainsKey(VEUserLanguage.CurrentLanguage))
                {
                    MacroGlobalization macroGlobalization = globalizationMacros[VEUserLanguage.CurrentLanguage];
                    if (macroGlobalization != null)
                    {
                        return macroGlobalization.Name;
                    }
                }
                return _name;
            }

            // The comparison uses the getter, which returns the translated name when an entry
            // exists. A value equal to that translation is therefore not stored, and a stored
            // _name is not returned while the translation exists.
            protected set
            {
                if (this.Name == value)
                    return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        // Supported VEItemTypes
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        public List<VEItemType> SupportedVEItems { get { return _supportedVEItems; } }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        protected string ProjectCS { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        protected int AnalyseId { get; set; }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        protected int ProjectId { get; set; }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        public int CompareAnalyseId { get; set; }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        public bool CanExecuteOnTheRoot { get; set; }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        public List<VESourceComparison> SourceComparisonList { get; set; }

        /// <summary>
        /// Built from AnalyseId, which GetResult sets. For example, an AnalyseId of 42 gives
        /// "VeItem_42"; before any run it is 0 and gives "VeItem_0".
        /// </summary>
        protected string VeItemsTable
        {
            get
            {
                return "VeItem_" + AnalyseId.ToString();
            }
        }

        protected string VeAttributesTable
        {
            get
            {
                // The leading and trailing spaces let the name sit between SQL keywords without
                // extra spacing, for example " VeAttribute_42 ".
                return " VeAttribute_" + AnalyseId.ToString() + " ";
            }
        }

        protected string VeLinksTable
        {
            get
            {
                return " VeLink_" + AnalyseId.ToString() + " ";
            }
        }
        #endregion

        #region Interface IVEMacroPorgress
        /// <summary>
        /// The setter replaces the whole object; GetResult and Clone write to the backing field
        /// directly.
        /// </summary>
        public IVEProgress Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                _progress = value;
            }
        }

        /// <summary>
        /// The run state is stored on the instance before dispatching because the SQL helpers read
        /// ProjectCS, AnalyseId, ProjectId, Engine and CancelToken from fields rather than from
        /// arguments. A null veitems list or an engine without a current project throws here.
        /// </summary>
        public List<VEItemUI> GetResult(VEEngine engine, List<VEItemUI> veitems, string projectCS, int analyseId, CancellationToken cancel)
        {
            List<VEItemUI> veItemsResult;

            bool debug = false;
            CancelToken = cancel;
            ProjectCS = projectCS;
            AnalyseId = analyseId;
            // This reads engine.CurrentProject before this.Engine is assigned, so the engine
            // argument itself must carry a project.
            ProjectId = engine.CurrentProject.Id;
            this.Engine = engine;

            // context
            veItemsResult = new List<VEItemUI>();

           

            // execute macro
            if (1 < veitems.Count)
            {
                veItemsResult = GetResultCore(veitems);
            }
            else
            {
                veItemsResult = GetResultCore(veitems.FirstOrDefault());
            }

            bool IsSampleProject = this.Engine.CurrentProject.GetCurrentProject().IsSampleProject;

            // Results for a sample project are returned untrimmed whatever the trial status.
            if (!IsSampleProject)
            {
             veItemsResult = LimitMacroResult(veItemsResult);
            }

            // Marks progress complete by setting the current step equal to the total, for example
            // 1 of 1 with the default TotalStepDefault.
            this._progress.CurrentStep = this._progress.TotalStep;

            return veItemsResult;
        }

        /// <summary>
        /// Only macros with IsLimitedMacro set and a non-empty result are changed. Clear and Insert
        /// work in place, so the list returned by GetResultCore is changed too, while LimitResult
        /// returns a new list. Any status not listed here passes the result through unchanged, and
        /// an exception is logged and the list is returned as it stood.
        /// </summary>
        public virtual List<VEItemUI> LimitMacroResult(List<VEItemUI> veItemsResult)
        {
            try
            {
                switch (this.Engine.TrialStatus)
                {
                    // Within the first 30 days without a key: a result made of one
                    // NoPerformanceData item is left alone; macros that need a trial key are
                    // replaced by a single "Request Trial Key" item; the remaining limited macros
                    // are trimmed by LimitResult.
                    case VETrialStatus.NO_KEY_LESS_30DAYS:
                        bool NoKeyLessThirtyDaysItemNoPermormance = false;
                        if (veItemsResult.Count == 1)
                        {
                            NoKeyLessThirtyDaysItemNoPermormance = (veItemsResult[0].ItemNodeType == ItemNodeType.NoPerformanceData);
                        }
                       
                        if(0< veItemsResult.Count && IsLimitedMacro && !NoKeyLessThirtyDaysItemNoPermormance)
                        {
                            if (TrialLicenseRequiredToSeeResult())
                            {
                                veItemsResult.Clear();
                                VEItemUI item = new VEItemUI()
                                {
                                    DisplayIcon = VEDisplayIconType.New,
                                    ItemNodeType = ItemNodeType.NoResult,
                                    Name = "Request Trial Key",
                                    Type = VEItemType.Unknown,
                                };
                                veItemsResult.Insert(0,item);
                            }
                            else if (0 < veItemsResult.Count && IsLimitedMacro)
                            {
                                veItemsResult = LimitResult(veItemsResult);
                            }
                        }

                        break;
                    // After 30 days without a key, every non-empty limited result is replaced by
                    // the "Request Trial Key" item, whatever the macro type.
                    case VETrialStatus.NO_KEY_AFTER_30DAYS:
                        if (0 < veItemsResult.Count && IsLimitedMacro)
                        {
                            veItemsResult.Clear();
                            VEItemUI item = new VEItemUI()
                            {
                                DisplayIcon = VEDisplayIconType.New,
                                ItemNodeType = ItemNodeType.NoResult,
                                Name = "Request Trial Key",
                                Type = VEItemType.Unknown,
                            };
                            veItemsResult.Insert(0, item);
                        }

                        break;

                    // With an active trial key or in production, results are trimmed only when
                    // RestrictedTrialUserResult finds a missing right. In production LimitResult
                    // still labels the header "Limited Key" despite limitForTrial being true,
                    // because it checks the status first.
                    case VETrialStatus.TRIAL_KEY_ACTIVE:
                    case VETrialStatus.PRODUCTION:
                        if (0 < veItemsResult.Count && IsLimitedMacro)
                        {
                            if (RestrictedTrialUserResult())
                            {
                                veItemsResult = LimitResult(veItemsResult, true);
                            }
                        }
                        break;

                    // After 30 days, once a trial key has been used, the result is replaced by a
                    // single "Buy Product" item with its own node type.
                    case VETrialStatus.NO_KEY_AFTER_30DAYS_USED_TRIALKEY:
                        if (0 < veItemsResult.Count && IsLimitedMacro)
                        {
                            veItemsResult.Clear();
                            VEItemUI item = new VEItemUI()
                            {
                                DisplayIcon = VEDisplayIconType.New,
                                ItemNodeType = ItemNodeType.NoResultBuyProduct,
                                Name = "Buy Product",
                                Type = VEItemType.Unknown,
                            };
                            veItemsResult.Insert(0, item);
                        }
                        break;
                    // With an incompatible version, any non-empty limited result is replaced by a
                    // single "Not Compatible Version" item.
                    case VETrialStatus.NOT_COMPATIBLE_VERSION:
                        if (0 < veItemsResult.Count && IsLimitedMacro)
                        {
                            veItemsResult.Clear();
                            VEItemUI item = new VEItemUI()
                            {
                                DisplayIcon = VEDisplayIconType.New,
                                ItemNodeType = ItemNodeType.NotCompatibleVersion,
                                Name = "Not Compatible Version",
                                Type = VEItemType.Unknown,
                            };
                            veItemsResult.Insert(0, item);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return veItemsResult;
        }

        /// <summary>
        /// True for the two comparison macro types and for the two code inspection macro
        /// interfaces; every other macro returns false. LimitMacroResult uses it in the first 30
        /// days to decide between a replacement item and trimming.
        /// </summary>
        public bool TrialLicenseRequiredToSeeResult()
        {
            bool retour = false;
            try
            {
                switch (this.MacroType)
                {
                    case VEMacroType.CodeCompare:
                    case VEMacroType.CodeInspectionComparison:
                        retour = true;
                        break;
                }

                if (this is VEICodeInspectionIssueFoundExecution || this is VEICodeInspectionIssueForContainerExecution)
                {
                    // VEM_CodeInspection_Task => D2_CheckCodeInspection dans le client
                    retour = true;
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return retour;
        }

        /// <summary>
        /// The switch gives a result for the two comparison macro types, and the interface check
        /// after it overwrites that result for code inspection macros. In every case the result is
        /// true when the feature right is missing or when unlimited results are not allowed.
        /// </summary>
        public bool RestrictedTrialUserResult()
        {
            bool retour = false;
            try
            {
                switch (this.MacroType)
                {
                    case VEMacroType.CodeCompare:
                        retour = !Engine.Rights.AllowCompareCode || !Engine.Rights.AllowUnlimitedMacroResult;
                        break;
                    case VEMacroType.CodeInspectionComparison:
                        retour = !Engine.Rights.AllowPerformance || !Engine.Rights.AllowUnlimitedMacroResult;
                        break;
                    default:
                        retour = false;
                        break;
                }

                if (this is VEICodeInspectionIssueFoundExecution || this is VEICodeInspectionIssueForContainerExecution)
                {
                    // VEM_CodeInspection_Task => D2_CheckCodeInspection dans le client
                    retour = !Engine.Rights.AllowCodeInspection || !Engine.Rights.AllowUnlimitedMacroResult;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return retour;
        }

        /// <summary>
        /// Limit Result
        /// </summary>
        /// <param name="veItemsResult"></param>
        /// <param name="limitForTrial"></param>
        /// <returns></returns>
        private List<VEItemUI> LimitResult(List<VEItemUI> veItemsResult, bool limitForTrial = false)
        {
            try
            {
                List<VEItemUI> LimitVeItemsResult = new List<VEItemUI>();

                int counter = 0;
                foreach (VEItemUI item in veItemsResult)
                {
                    // The item is cloned before the limit check, and its kept children are added
                    // to the clone from the source item's VeItemChildren.
                    VEItemUI clonedItem = item.Clone() as VEItemUI;

                    // The top-level check is "counter >= RESULT_LIMIT" before counting, while
                    // children use IncreaseCounter, which counts first; both stop once ten nodes
                    // are kept.
                    if (counter >= RESULT_LIMIT)
                    {
                        counter++;
                        break;
                    }
                    counter++;

                    LimitVeItemsResult.Add(clonedItem);

                    UpdatedResult(clonedItem, item.VeItemChildren.ToList(), ref counter);
                }

                // From here on the method works on the new list, so the caller's original list
                // keeps its full contents.
                veItemsResult = LimitVeItemsResult;

                // The header depends on the status first and on the flag second: production gives
                // "Limited Key", a trial call gives "Limited Result For Trial", and any other case
                // gives "Limited Result".
                if (this.Engine.TrialStatus == VETrialStatus.PRODUCTION)
                {
                    VEItemUI item = new VEItemUI()
                    {
                        DisplayIcon = VEDisplayIconType.New,
                        ItemNodeType = ItemNodeType.LimitedKey,
                        Name = "Limited Key",
                        Type = VEItemType.Unknown,
                    };
                    veItemsResult.Insert(0, item);
                }
                else if (limitForTrial)
                {
                    VEItemUI item = new VEItemUI()
                    {
                        DisplayIcon = VEDisplayIconType.New,
                        ItemNodeType = ItemNodeType.LimitedResultForTrial,
                        Name = "Limited Result For Trial",
                        Type = VEItemType.Unknown,
                    };
                    veItemsResult.Insert(0, item);
                }
                else
                {
                    VEItemUI item = new VEItemUI()
                    {
                        DisplayIcon = VEDisplayIconType.New,
                        ItemNodeType = ItemNodeType.LimitedResult,
                        Name = "Limited Result",
                        Type = VEItemType.Unknown,
                    };
                    veItemsResult.Insert(0, item);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return veItemsResult;
        }

        /// <summary>
        /// A break here ends only the loop at this depth; the loops of the ancestors continue, but
        /// every later IncreaseCounter call also exceeds the limit, so no further node is added
        /// anywhere.
        /// </summary>
        public virtual void UpdatedResult(VEItemUI parent, List<VEItemUI> childrens, ref int counter)
        {
            foreach (VEItemUI item in childrens)
            {
                if (IncreaseCounter(ref counter, item.LinkType))
                    break;

                VEItemUI Clonedchild = item.Clone() as VEItemUI;
                parent.Children.Add(Clonedchild);

                UpdatedResult(Clonedchild, item.VeItemChildren.ToList(), ref counter);
            }
        }

        /// <summary>
        /// The counter is incremented before the comparison, so the call that raises it to 11
        /// returns true and that node is skipped.
        /// </summary>
        public bool IncreaseCounter(ref int counter, LinkInfo linkType)
        {
            counter++;
            if (counter > RESULT_LIMIT)
                return true;
            return false;
        }

        /// <summary>
        /// False unless a subclass sets it; while it is false, LimitMacroResult leaves results
        /// untouched under every trial status.
        /// </summary>
        public bool IsLimitedMacro { get; protected set; }

        public bool IsMacroResultTrimmed { get; protected set; }
        #endregion

        #region Helper
        /// <summary>
        /// IsDefaultExecution becomes true only when every item has one of the default types and
        /// the default node type. TrueForAll returns true for an empty list, so no selection at all
        /// counts as a default execution when types are configured.
        /// </summary>
        public virtual void InitDisplayMacro(List<VEItemUI> veItems)
        {
            IsDefaultExecution = false;
            if (0 < DefaultExecutionTypes.Count)
            {
                IsDefaultExecution = veItems.TrueForAll(X => (DefaultExecutionTypes.Contains(X.Type) && X.ItemNodeType == DefaultExecutionNodeType));

            }
        }

        /// <summary>
        /// Matches on item type alone; subclasses that override CanSupportedVeItem can add further
        /// conditions and still call this for the type test.
        /// </summary>
        protected bool CanSupportedVeItemBase(VEItemUI veItem)
        {
            return _supportedVEItems.Contains(veItem.Type);
        }

        public virtual bool CanSupportedVeItem(VEItemUI veItem)
        {
            return CanSupportedVeItemBase(veItem);
        }

        /// <summary>
        /// Empty in the base class; subclasses override it.
        /// </summary>
        public virtual void ChangeProject()
        {
            return;
        }

        /// <summary>
        /// Returns false in the base class; subclasses override it.
        /// </summary>
        public virtual bool CanGetVeItemContains(VEItemUI container)
        {
            return false;
        }
        #endregion

        #region SQL Helper
        [System.ComponentModel.Browsable(false)]
        public bool HasParameter
        {
            get
            {
                return this.Parameters != null;
            }
        }

        /// <summary>
        /// The cancellation check comes before Open, so a cancelled run throws
        /// OperationCanceledException without opening a connection. The caller owns the returned
        /// open connection and must dispose it. ProjectCS is only set after GetResult has run.
        /// </summary>
        public SqlConnection GetNewConnection()
        {
            SqlConnection connection = new SqlConnection(ProjectCS);
            this.CancelToken.ThrowIfCancellationRequested();
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Returns one entry per source code location, so a language appears once for each location
        /// that uses it. The list is empty when no project is loaded, and errors are logged rather
        /// than thrown.
        /// </summary>
        public List<VELanguage> GetCurrentProjectSourceCodeLanguages()
        {
            List<VELanguage> listLanguage = new List<VELanguage>();
            try
            {
                if (this.Engine.HasProjectLoaded && this.Engine.CurrentProject != null)
                {
                    listLanguage.AddRange(this.Engine.CurrentProject.GetAllSourceCodeLocations().Select(x => x.VELanguage));
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return listLanguage;
        }

        /// <summary>
        /// Create a veitem with the given name and type
        /// </summary>
        /// <param name="ItemName"></param>
        /// <param name="veItemType"></param>
        /// <returns></returns>
        protected VEItemUI CreateVeItem(string ItemName, VEItemType veItemType)
        {
            return CreateVeItem(ItemName, veItemType, string.Empty);
        }

        /// <summary>
        /// Produces a root-level item: every position is zero, the hierarchy id is "/", and there
        /// is an empty children collection ready for the caller to fill.
        /// </summary>
        protected VEItemUI CreateVeItem(string ItemName, VEItemType veItemType, string description)
        {
            VEItemUI veItem = new VEItemUI();
            veItem.Name = ItemName;
            veItem.Description = description;
            veItem.CharPositionInLine = 0;
            veItem.EndIndex = 0;
            veItem.HierarchyId = "/";
            veItem.LineNumber = 0;
            veItem.SourceCodeId = 0;
            veItem.StartIndex = 0;
            veItem.Type = veItemType;
            veItem.Children = new System.Collections.ObjectModel.ObservableCollection<VETreeviewItem>();

            return veItem;
        }

        /// <summary>
        /// Blocks the calling thread with a modal message box until the user closes it.
        /// </summary>
        protected void ShowNotImplemented()
        {
            System.Windows.MessageBox.Show("This macro is not Implemented yet !!");
        }

        protected bool IsDebugActivited
        {
            get
            {
                return CanDisplayDebug;
            }
        }

        /// <summary>
        /// OnLoad caching makes EndInit read the whole stream, so the image still works after the
        /// using block disposes the MemoryStream.
        /// </summary>
        protected BitmapImage Bitmap2BitmapImage(Bitmap bitmap)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                bitmap.Save(memory, ImageFormat.Png);
                memory.Position = 0;
                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.StreamSource = memory;
                bitmapImage.EndInit();

                return bitmapImage;
            }
        }

        /// <summary>
        /// The query context combines the engine's master database id with the ProjectId and
        /// AnalyseId stored by GetResult.
        /// </summary>
        public VEItemUI GetVeItemById(SqlConnection conn, string veItemId)
        {
            return VEMacroHelper.GetVeItemById(veItemId, new VEExecuteQueryContext(this.Engine.MasterDatabaseId,this.ProjectId,this.AnalyseId), conn, this.CancelToken);
        }

        /// <summary>
        /// For a CS_Method with modifier "public", return type "int", name "Add" and one parameter
        /// with modifier "ref", type "int" and name "a", the modifier becomes "public ", the return
        /// type becomes "int ", and the parameter list becomes "(ref int a)", giving "public
        /// function int Add(ref int a)". A CS_Event uses "event {return}{name}{params}", and any
        /// other item type gives an empty string.
        /// </summary>
        public string GeneratePrototype(SqlConnection conn, VEItemUI veitem, List<VEItemUI> parameters)
        {
            string prototype = string.Empty;
            string sModifier = veitem.GetAttribute(VEAttributeType.FunctionModifierSimpleName);
            string sReturnType = veitem.GetAttribute(VEAttributeType.MethodReturnTypeSimpleName);


            if (sModifier != null && sModifier.Length > 0) { sModifier = sModifier + " "; }
            if (sReturnType != null && sReturnType.Length > 0) { sReturnType = sReturnType + " "; }

            string paramList = "(";

            foreach (VEItemUI item in parameters)
            {
                string sParamName = item.Name;
                string sParamPassageMode = item.GetAttribute(VEAttributeType.TypeNameSimpleName);
                string sModifierParam = item.GetAttribute(VEAttributeType.ModifierSimpleName);
                string sParamType = item.GetAttribute(VEAttributeType.ParameterSignatureTypeSimpleName);

                // A parameter with any of its four values null is left out of the list entirely;
                // the passage mode is checked here but not written into the prototype.
                if (sParamName == null || sModifierParam == null || sParamPassageMode == null || sParamType == null)
                {
                    continue;
                }

                if (sModifierParam.Length > 0) { sModifierParam += " "; }

                paramList += string.Format("{0}{1} {2},", sModifierParam, sParamType, sParamName);
            }
            // Removes the comma left after the last parameter; with no usable parameters the list
            // is "()".
            paramList = paramList.TrimEnd(',');
            paramList += ")";

            switch (veitem.Type)
            {
                case VEItemType.CS_Event:
                    prototype = string.Format("event {0}{1}{2}", sReturnType, veitem.Name, paramList);
                    break;
                case VEItemType.CS_Method:
                    prototype = string.Format("{0}function {1}{2}{3}", sModifier, sReturnType, veitem.Name, paramList);
                    break;
                default:
                    return prototype;
            }

            return prototype;
        }
        #endregion



        /// <summary>
        /// Delegates to VEMacroHelper with the AnalyseId stored by the last GetResult call.
        /// </summary>
        public bool IsCodeRuleEnable(SqlConnection conn, string codeRuleParentId)
        {
            return VEMacroHelper.CodeRuleExist(this.AnalyseId, codeRuleParentId, conn, this.CancelToken);
        }

        public object Tag { get; set; }

        public MacroType Type { get; protected set; }

        #region IVEMacroBase Implementation
        public System.Drawing.Color Color
        {
            get;
            set;
        }

        int IVEMacroBase.CompareAnalyseId
        {
            get
            {
                return CompareAnalyseId;
            }
            set
            {
                CompareAnalyseId = value;
            }
        }

        /// <summary>
        /// Returns a new context on every read and throws while Engine is still null.
        /// </summary>
        public VEExecuteQueryContext ExecuteQueryContext
        {
            get
            {
                return new VEExecuteQueryContext(Engine.MasterDatabaseId, ProjectId, AnalyseId);
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        public ImageSource Image
        {
            // Clones made by Clone copy _imgCache, so a clone made after the first read shares the
            // same image.
            get
            {
                if (_imgCache == null)
                {
                    Bitmap bitmap = InitImg();
                    _imgCache = ToWpfBitmap(bitmap);
                }
                return _imgCache;
            }
        }

       /// <summary>
       /// Called at most once per instance, on the first read of Image.
       /// </summary>
       protected abstract Bitmap InitImg();

        [System.ComponentModel.Browsable(false)]
        public int CurrentStep { get; set; }
        [System.ComponentModel.Browsable(false)]
        public int TotalStep { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Int32Rect.Empty converts the whole bitmap, and FromEmptyOptions keeps its original size.
        /// </summary>
        public BitmapSource ToWpfBitmap(System.Drawing.Bitmap bitmap)
        {
            // this image needs to stay around for the lifetime of the WPF application - it must not be put within a using 
            BitmapSource destBitmap = Imaging.CreateBitmapSourceFromHBitmap(bitmap.GetHbitmap(), IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            return destBitmap;
        }
        #endregion // IVEMacroBase Implementation

        /// <summary>
        /// Add the support for parameter in sql script
        /// Exemple VEMacroBase.PrepareQuery("SELECT Id,Name FROM #target WHERE itemNodeType = #ItemNodeType AND #myParam='15';",new List<VEMacroBase.VEMacroSQLQueryParameter>(){ new VEMacroBase.VEMacroSQLQueryParameter("#ItemNodeType","5"), new VEMacroBase.VEMacroSQLQueryParameter("#myParam","15") });
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public string PrepareQuery(string query)
        {
            List<VEMacroSQLQueryParameter> parameters = new List<VEMacroSQLQueryParameter>();
            return null;
        }

        /// <summary>
        /// Prepare the query using the parameter
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static string PrepareSQLQuery(string query)
        {
            return PrepareSQLQuery(query, null);
        }
        /// <summary>
        /// Only spaces split the query into tokens, and only tokens containing '#' are examined,
        /// with surrounding commas and parentheses stripped. A token without a dot is treated as a
        /// named parameter; "#Enum.Member" is looked up in the matching table. For example, "Type =
        /// #VEItemType.CS_Method," has the trimmed token "#VEItemType.CS_Method", which becomes
        /// CS_Method's integer value followed by the comma. Unknown prefixes or members leave the
        /// token unchanged.
        /// </summary>
        public static string PrepareSQLQuery(string query, List<VEMacroSQLQueryParameter> parameters)
        {
            // True only for a non-null, non-empty list; otherwise named parameters are left in the
            // query as written.
            bool BadParameters = (parameters != null && 0 < parameters.Count);
            List<string> PotentialParameters = query.Split(' ').ToList()
                                            .FindAll(X => X.Contains("#"));
            foreach (string PotentialParam in PotentialParameters)
            {
                string modifiedParam = (string)PotentialParam.Clone();

                string trimmedParam = modifiedParam.Trim().Trim(',', '(', ')');

                string VEItemType = string.Empty;
                var tokenParts = trimmedParam.Split('.').ToList();
                if (tokenParts.Count < 2)
                {
                    if (BadParameters)
                    {
                        // The name is found case-insensitively, and String.Replace then
                        // substitutes every occurrence of Param.Name in the whole query, not only
                        // this token.
                        VEMacroSQLQueryParameter Param = parameters.Find(X => trimmedParam.Equals(X.Name, StringComparison.InvariantCultureIgnoreCase));

                        if (Param != null)
                        {
                            query = query.Replace(Param.Name, Param.Value);
                        }
                    }

                    continue;
                }

                int type = 0;
                // The prefix is compared case-insensitively, but the member name after the dot
                // must match the enum member's case exactly, because the lookup dictionaries use
                // the default comparer.
                if (tokenParts[0].Equals("#VEItemType", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (VEItemTypes.TryGetValue(tokenParts[1], out type))
                    {
                        VEItemType = Convert.ToString(type);
                    }
                }
                else if (tokenParts[0].Equals("#VELinkType", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (VELinkTypes.TryGetValue(tokenParts[1], out type))
                    {
                        VEItemType = Convert.ToString(type);
                    }
                }
                else if (tokenParts[0].Equals("#VEAttributeType", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (VEAttributeTypes.TryGetValue(tokenParts[1], out type))
                    {
                        VEItemType = Convert.ToString(type);
                    }
                }
                else if (tokenParts[0].Equals("#VEDisplayIconType", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (VEDisplayIconTypes.TryGetValue(tokenParts[1], out type))
                    {
                        VEItemType = Convert.ToString(type);
                    }
                }
                else if (tokenParts[0].Equals("#VELinkLocationType", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (VELinkLocationTypes.TryGetValue(tokenParts[1], out type))
                    {
                        VEItemType = Convert.ToString(type);
                    }
                }

                // The number replaces only the trimmed placeholder within the token, so any
                // punctuation around it, such as a comma or parenthesis, stays in place.
                if (!string.IsNullOrEmpty(VEItemType))
                {
                    modifiedParam = modifiedParam.Replace(trimmedParam, VEItemType);
                }

                query = query.ReplaceFirst(PotentialParam, modifiedParam);
            }
            return query;
        }


        /// <summary>
        /// Represents a parameter of a Sql Query
        /// </summary>
        public class VEMacroSQLQueryParameter
        {
            public string Name { get; set; }

            public string Value { get; set; }


            public VEMacroSQLQueryParameter(string ParamName, string ParamValue)
            {
                Name = ParamName;
                Value = ParamValue;
            }
        }

        /// <summary>
        /// Serializable so that older binary parameter files can still be read by GetParameter; the
        /// same shape is used for JSON files and for database storage. After JSON deserialization
        /// Parameters holds a JToken, which SetMacroParamJSON converts into the macro's own
        /// parameter type.
        /// </summary>
        [Serializable]
        public class VEMacroSave
        {
            public object Parameters
            {
                get;
                set;
            }

            public bool ShowParametersEachTimeMacroCall { get; set; }
        }
    }
}
