/*
 * Holds one on/off flag for each of fifteen licensed features for a features view to bind to. Each
 * setter stores the value and passes the property's name to the base class's OnPropertyChanged,
 * even when the value has not changed. InfoViewModel fills a new instance from the engine's
 * rights, or leaves the flags false when there is no engine or licence. Every flag starts false
 * because each backing field is a plain bool.
 */
using Talmerex.VisualExpert.UI.ViewModels;

namespace Talmerex.VisualExpert.UI.Resources
{
    public class KeyFeaturesViewModel : ViewModelBase
    {
        /// <summary>
        /// Field names follow the property names except isdotNetParser, which backs IsDotNetParser.
        /// The string passed to OnPropertyChanged must match the public property name exactly, or
        /// bound controls will not refresh.
        /// </summary>
        private bool isPowerBuilderParser;
        private bool isOracleParser;
        private bool isSQLServerParser;
        private bool isdotNetParser;
        private bool isDocumentGeneration;
        private bool isCompareCodeAllowed;
        private bool isDBPerformanceAllowed;        
        private bool isCodeInspectionAllowed;
        private bool isCodeAnalysisHistoryAllowed;
        private bool isSchedulerAllowed;
        private bool isWindowsServerAllowed;
        private bool isWebConsoleAllowed;
        private bool isCICDAllowed;
        private bool isCollaborativeFeatureAllowed;
        private bool isSourceControlAllowed;
        /// <summary>
        /// The four language flags (PowerBuilder, Oracle, SQL Server, .NET) are copied from the
        /// engine's AllowAnalyze rights in LoadUserDetails.
        /// </summary>
        public bool IsPowerBuilderParser
        {
            get
            {
                return this.isPowerBuilderParser;
            }
            set
            {
                this.isPowerBuilderParser = value;
                // The value is stored before the change is raised, so a handler that reads the
                // property sees the new value.
                this.OnPropertyChanged("IsPowerBuilderParser");
            }
        }
        public bool IsOracleParser
        {
            get
            {
                return this.isOracleParser;
            }
            set
            {
                this.isOracleParser = value;
                this.OnPropertyChanged("IsOracleParser");
            }
        }
        public bool IsSQLServerParser
        {
            get
            {
                return this.isSQLServerParser;
            }
            set
            {
                this.isSQLServerParser = value;
                this.OnPropertyChanged("IsSQLServerParser");
            }
        }
        public bool IsDotNetParser
        {
            get
            {
                return this.isdotNetParser;
            }
            set
            {
                this.isdotNetParser = value;
                this.OnPropertyChanged("IsDotNetParser");
            }
        }
        public bool IsDocumentGeneration
        {
            get
            {
                return this.isDocumentGeneration;
            }
            set
            {
                this.isDocumentGeneration = value;
                this.OnPropertyChanged("IsDocumentGeneration");
            }
        }
        /// <summary>
        /// The properties appear in a different order from the fields; the pairing is by name only.
        /// </summary>
        public bool IsDBPerformanceAllowed
        {
            get
            {
                return this.isDBPerformanceAllowed;
            }
            set
            {
                this.isDBPerformanceAllowed = value;
                this.OnPropertyChanged("IsDBPerformanceAllowed");
            }
        }
        public bool IsCompareCodeAllowed
        {
            get
            {
                return this.isCompareCodeAllowed;
            }
            set
            {
                this.isCompareCodeAllowed = value;
                this.OnPropertyChanged("IsCompareCodeAllowed");
            }
        }

        public bool IsCodeInspectionAllowed
        {
            get
            {
                return this.isCodeInspectionAllowed;
            }
            set
            {
                this.isCodeInspectionAllowed = value;
                this.OnPropertyChanged("IsCodeInspectionAllowed");
            }
        }

        public bool IsCodeAnalysisHistoryAllowed
        {
            get
            {
                return this.isCodeAnalysisHistoryAllowed;
            }
            set
            {
                this.isCodeAnalysisHistoryAllowed = value;
                this.OnPropertyChanged("IsCodeAnalysisHistoryAllowed");
            }
        }

        public bool IsSchedulerAllowed
        {
            get
            {
                return this.isSchedulerAllowed;
            }
            set
            {
                this.isSchedulerAllowed = value;
                this.OnPropertyChanged("IsSchedulerAllowed");
            }
        }

        public bool IsWindowsServerAllowed
        {
            get
            {
                return this.isWindowsServerAllowed;
            }
            set
            {
                this.isWindowsServerAllowed = value;
                this.OnPropertyChanged("IsWindowsServerAllowed");
            }
        }
        public bool IsWebConsoleAllowed
        {
            get
            {
                return this.isWebConsoleAllowed;
            }
            set
            {
                this.isWebConsoleAllowed = value;
                this.OnPropertyChanged("IsWebConsoleAllowed");
            }
        }

        /// <summary>
        /// This flag and the collaborative and source control flags are set only when a licence is
        /// present. BindOnlyStaticData leaves them at false by not assigning them.
        /// </summary>
        public bool IsCICDAllowed
        {
            get
            {
                return this.isCICDAllowed;
            }
            set
            {
                this.isCICDAllowed = value;
                this.OnPropertyChanged("IsCICDAllowed");
            }
        }

        public bool IsCollaborativeFeatureAllowed
        {
            get
            {
                return this.isCollaborativeFeatureAllowed;
            }
            set
            {
                this.isCollaborativeFeatureAllowed = value;
                this.OnPropertyChanged("IsCollaborativeFeatureAllowed");
            }
        }


        public bool IsSourceControlAllowed
        {
            get
            {
                return this.isSourceControlAllowed;
            }
            set
            {
                this.isSourceControlAllowed = value;
                this.OnPropertyChanged("IsSourceControlAllowed");
            }
        }
    }
}
