using System.Collections.Generic;
using System.Threading;

using Talmerex.VisualExpert.Common.Parser;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Classe container pour l'ensemble des données d'initialisation de l'analyse
    /// </summary>
    public class AnalyzeSetup
    {
        /// <summary>
        /// Racine de l'analyse
        /// </summary>
        public IVEItem AnalyzeRoot { get; set; }

        /// <summary>
        /// Root node of the analysis
        /// </summary>
        public VEParserItemBase AnalyzeRootBase { get; set; }

        /// <summary>
        /// Root node of the dependancy dll since 19.0
        /// </summary>
        public VEParserItemBase DLLRootNode { get; set; }

        /// <summary>
        /// Paramètres SqlServer
        /// </summary>
        public SqlServerSetup SqlServerInfo { get; set; }

        /// <summary>
        /// Each language setup may be null when that language is not analysed.
        /// </summary>
        public CSharpSetup CSharpSetupInfo { get; set; }

        public PowerBuilderSetup PowerBuilderInfo { get; set; }

        public OracleSetup OracleInfo { get; set; }

        /// <summary>
        /// Paramètres divers (répertoires d'analyse, etc)
        /// </summary>
        public CommonSetup CommonInfo { get; set; }

        /// <summary>
        /// Exception setup information
        /// </summary>
        public ExceptionSetup ExceptionInfo { get; set; }

        /// <summary>
        /// Code Rule setup information
        /// </summary>
        public CodeRuleSetup CodeRuleInfo { get; set; }

        public TaskManagers TaskManagerType { get; set; }

        public List<VELanguage> LanguagesPriority { get; set; }

        /// <summary>
        /// The size of a processing batch; it defaults to 100 through the constructors.
        /// </summary>
        public int BatchSize { get; set; }

        public ISourceCodeProvider SourceCodeProvider { get; set; }

        public IVEProgressInformationReporter ProgressReporter { get; set; }

        /// <summary>
        /// Not set by either constructor, so it stays CancellationToken.None unless assigned
        /// afterwards.
        /// </summary>
        public CancellationToken TasksCancellationToken { get; set; }

        /// <summary>
        /// Constructeur pour l'analyse en V24 avec IVEItem
        /// </summary>
        /// <param name="applicationRootItem"></param>
        /// <param name="languagesPriority"></param>
        /// <param name="taskManager"></param>
        /// <param name="csharpInfo"></param>
        /// <param name="sqlserverInfo"></param>
        /// <param name="powerBuilderInfo"></param>
        /// <param name="oracleInfo"></param>
        /// <param name="commonInfo"></param>
        /// <param name="sourceCodeProvider"></param>
        /// <param name="progressReporter"></param>
        /// <param name="batchSize"></param>
        public AnalyzeSetup(IVEItem applicationRootItem, List<VELanguage> languagesPriority, TaskManagers taskManager, CSharpSetup csharpInfo, SqlServerSetup sqlserverInfo, PowerBuilderSetup powerBuilderInfo, OracleSetup oracleInfo, CommonSetup commonInfo, ISourceCodeProvider sourceCodeProvider, IVEProgressInformationReporter progressReporter, int batchSize = 100)
        {
            // This constructor fills only AnalyzeRoot, so AnalyzeRootBase stays null.
            AnalyzeRoot = applicationRootItem;
            LanguagesPriority = languagesPriority;
            TaskManagerType = taskManager;
            CSharpSetupInfo = csharpInfo;
            SqlServerInfo = sqlserverInfo;
            PowerBuilderInfo = powerBuilderInfo;
            OracleInfo = oracleInfo;
            CommonInfo = commonInfo;
            // A fresh, empty rule setup is created so that PBLs is never null after construction.
            CodeRuleInfo = new CodeRuleSetup();
            SourceCodeProvider = sourceCodeProvider;
            ProgressReporter = progressReporter;
            BatchSize = batchSize;
        }

        /// <summary>
        /// Constructeur pour l'analyse en V25 avec l'API Roslyn
        /// </summary>
        /// <param name="applicationRootItem"></param>
        /// <param name="languagesPriority"></param>
        /// <param name="taskManager"></param>
        /// <param name="csharpInfo"></param>
        /// <param name="sqlserverInfo"></param>
        /// <param name="powerBuilderInfo"></param>
        /// <param name="oracleInfo"></param>
        /// <param name="commonInfo"></param>
        /// <param name="sourceCodeProvider"></param>
        /// <param name="progressReporter"></param>
        /// <param name="batchSize"></param>
        public AnalyzeSetup(VEParserItemBase applicationRootItem, List<VELanguage> languagesPriority, TaskManagers taskManager, CSharpSetup csharpInfo, SqlServerSetup sqlserverInfo, PowerBuilderSetup powerBuilderInfo, OracleSetup oracleInfo, CommonSetup commonInfo, ISourceCodeProvider sourceCodeProvider, IVEProgressInformationReporter progressReporter, int batchSize = 100)
        {
            // This constructor fills only AnalyzeRootBase, so AnalyzeRoot stays null.
            AnalyzeRootBase = applicationRootItem;
            LanguagesPriority = languagesPriority;
            TaskManagerType = taskManager;
            CSharpSetupInfo = csharpInfo;
            SqlServerInfo = sqlserverInfo;
            PowerBuilderInfo = powerBuilderInfo;
            OracleInfo = oracleInfo;
            CommonInfo = commonInfo;
            CodeRuleInfo = new CodeRuleSetup();
            SourceCodeProvider = sourceCodeProvider;
            ProgressReporter = progressReporter;
            BatchSize = batchSize;
        }

        /// <summary>
        /// These stay false or null until set after construction.
        /// </summary>
        public bool EnableCodeRulesAnalysis { get; set; }
        public bool IsEnabledGlobalCodeRules { get; set; }
        public VEParserItemBase CodeRuleRootNode { get; set; }
    }
}
