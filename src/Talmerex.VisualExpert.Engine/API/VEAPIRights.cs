/*
 * Computes which product features the license allows and what the current user may do on the
 * loaded project, and exposes the results as bindable flags. Notify sets them all: it reads the
 * license and project state from the engine and fills the Allow flags from the license, a sample
 * project or the edition defaults. It then derives the Can flags from the permission bits and
 * raises PropertyChanged. Until Notify has run, every flag keeps its default false. Notify must
 * run again after the license, the user or the loaded project changes.
 */
using System.ComponentModel;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Licence;

namespace Talmerex.VisualExpert.Engine.API
{
    public class VEAPIRights : System.ComponentModel.INotifyPropertyChanged
    {
        private VEEngine _engine;

        internal VEAPIRights(VEEngine engine)
        {
            _engine = engine;
        }

        /// <summary>
        /// Permission bits of the current user on the loaded project; Notify must set it before the
        /// Can flags are derived from it.
        /// </summary>
        private VEAPIPermission Rights { get; set; }

        public void Notify()
        {
            // Permission.
            License = _engine.LicenseManager.CurrentLicense;
            // Project values are reset first, so a call with no project loaded keeps nothing from
            // an earlier project.
            IsOwner = false;
            CurrentProjectIsSample = false;
            HasProjectLoaded = _engine.HasProjectLoaded;

            if (HasProjectLoaded)
            {
                CurrentProjectIsSample = _engine.CurrentProject.IsSample;
                IsOwner = _engine.Users.IsOwnerCurrentUser(_engine.CurrentProject.Id);
                Rights = _engine.Users.GetCurrentUserRights(_engine.CurrentProject.Id);

                // The background engine gets FullRights whatever is stored for the user.
                if (_engine.IsBackGroundEngine)
                {
                    Rights = VEAPIPermission.FullRights;
                }

                // An owner whose stored rights fall short of FullRights is upgraded, and the
                // upgrade is written back through Users, so Notify can change stored data as well
                // as these flags.
                if (Rights != VEAPIPermission.FullRights && IsOwner)
                {
                    var user = _engine.Users.GetCurrentUser();
                    _engine.Users.UpdateVEProjectPermission(VEAPIPermission.FullRights, user.Id, _engine.CurrentProject.Id);
                    Rights = VEAPIPermission.FullRights;
                }
            }
            else
            {
                // With no project, Rights is None, and the Can flags below are read from that.
                Rights = VEAPIPermission.None;
            }

            // Every Allow flag is reset, then one of three branches fills it: a license wins, then
            // a sample project, then the edition defaults. Without a license,
            // AllowUnlimitedSourceCode and IsTrial stay true, and AllowCompareCode and
            // AllowPerformance stay false.
            AllowGenerateDocumentation = false;
            AllowAnalyzeDotnetCode = false;
            AllowAnalyzePBCode = false;
            AllowAnalyzeTSQLCode = false;
            AllowAnalyzePLSQLCode = false;
            AllowUnlimitedSourceCode = true;
            AllowCompareCode = false;
            AllowPerformance = false;
            AllowCodeInspection = false;
            IsTrial = true;
            AllowUnlimitedMacroResult = false;
            AllowVirtualMachine = false;
            AllowWindowsServer = false;
            AllowCodeAnalysisHistory = false;
            AllowScheduler = false;
            AllowCICD = false;
            AllowSourceControl = false;
            AllowCollaborative = false;
            AllowWebConsole = false;

            // HasLicense reads the License assigned at the top of Notify, so that assignment must
            // come first.
            if (HasLicense)
            {
                AllowGenerateDocumentation = License.AllowGenerateDocumentation;
                AllowAnalyzeDotnetCode = License.AllowAnalyzeDotnetCode;
                AllowAnalyzePBCode = License.AllowAnalyzePBCode;
                AllowAnalyzeTSQLCode = License.AllowAnalyzeTSQLCode;
                AllowAnalyzePLSQLCode = License.AllowAnalyzePLSQLCode;
                AllowUnlimitedSourceCode = License.AllowUnlimitedSourceCode;
                AllowCompareCode = License.AllowCompareCode;
                AllowPerformance = License.AllowPerformance;
                AllowCodeInspection = License.AllowCodeInspection;
                IsTrial = License.IsTrial;
                AllowUnlimitedMacroResult = License.AllowUnlimitedMacroResult;
                AllowVirtualMachine = License.AllowVirtualMachine;
                AllowWindowsServer = License.AllowOSServer;
                AllowCodeAnalysisHistory = License.AllowCodeAnalysisHistory;
                AllowScheduler = License.AllowScheduler;
                AllowWebConsole = License.AllowWebConsole;
                AllowCICD = License.AllowCICD;
                AllowSourceControl = License.AllowSourceControl;
                AllowCollaborative = License.AllowCollaborative;
            }
            else if (CurrentProjectIsSample)
            {
                // Allow All Functions for Sample.
                AllowGenerateDocumentation = true;
                AllowAnalyzeDotnetCode = true;
                AllowAnalyzePBCode = true;
                AllowAnalyzeTSQLCode = true;
                AllowAnalyzePLSQLCode = true;
                AllowCodeInspection = true;
                AllowUnlimitedMacroResult = true;
                AllowVirtualMachine = true;
                AllowCodeAnalysisHistory = true;
                AllowWindowsServer = true;
                // Scheduler, CI/CD, source control and web console stay off for basic and trial
                // editions; collaboration stays off only for basic.
                AllowScheduler = !VEEditionTools.IsBasic && !VEEditionTools.IsTrial;
                AllowCICD = !VEEditionTools.IsBasic && !VEEditionTools.IsTrial;
                AllowSourceControl = !VEEditionTools.IsBasic && !VEEditionTools.IsTrial;
                AllowCollaborative = !VEEditionTools.IsBasic;
                AllowWebConsole = !VEEditionTools.IsBasic && !VEEditionTools.IsTrial;
            }
            else
            {
                // Non licensié.
                if (VEEditionTools.IsTrial)
                {
                    // fonctions trial.
                    if (VEEditionTools.Language == Talmerex.VisualExpert.Common.VELanguage.Pl_Sql)
                    {
                        // An unlicensed trial enables only the analyzer for its edition language,
                        // for example a SqlServer trial gets T-SQL alone; .NET analysis stays off
                        // for every trial.
                        AllowAnalyzePLSQLCode = true;
                    }
                    else if (VEEditionTools.Language == Talmerex.VisualExpert.Common.VELanguage.SqlServer)
                    {
                        AllowAnalyzeTSQLCode = true;
                    }
                    else if (VEEditionTools.Language == Talmerex.VisualExpert.Common.VELanguage.PowerBuilder)
                    {
                        AllowAnalyzePBCode = true;
                    }
                }
                else
                { 
                    // An unlicensed non-trial edition enables all four code analyzers.
                    AllowAnalyzeDotnetCode = true;
                    AllowAnalyzePBCode = true;
                    AllowAnalyzeTSQLCode = true;
                    AllowAnalyzePLSQLCode = true;
                }

                // Code inspection and virtual machine support are on for any unlicensed edition;
                // history and Windows server need a non-basic edition, and the remaining flags
                // follow the same edition rules as the sample branch.
                AllowCodeInspection = true;
                AllowVirtualMachine = true;
                AllowCodeAnalysisHistory = !VEEditionTools.IsBasic;
                AllowWindowsServer = !VEEditionTools.IsBasic;
                AllowScheduler = !VEEditionTools.IsBasic && !VEEditionTools.IsTrial;
                AllowCICD = !VEEditionTools.IsBasic && !VEEditionTools.IsTrial;
                AllowSourceControl = !VEEditionTools.IsBasic && !VEEditionTools.IsTrial;
                AllowCollaborative = !VEEditionTools.IsBasic;
                AllowWebConsole = !VEEditionTools.IsBasic && !VEEditionTools.IsTrial;
            }

            CanOpen = false;
            CanEdit = false;
            CanManageRights = false;
            CanAnalyze = false;
            CanExport = false;
            CanGenerateDocumentation = false;

            // Each Can flag is one permission bit of Rights; for a non-owner whose rights hold
            // only CanOpen, CanOpen is true and CanEdit, CanManageRights, CanAnalyze and CanExport
            // are false.
            CanOpen = Rights.HasFlag(VEAPIPermission.CanOpen);
            CanEdit = Rights.HasFlag(VEAPIPermission.CanEdit);
            CanManageRights = Rights.HasFlag(VEAPIPermission.CanManageRights);
            CanAnalyze = Rights.HasFlag(VEAPIPermission.CanAnalyze);
            // Ownership grants export even without the CanExport bit.
            CanExport = IsOwner || Rights.HasFlag(VEAPIPermission.CanExport);

            // on verifie la license et les permissions.
            CanGenerateDocumentation = AllowGenerateDocumentation && CanExport;

            // Documentation needs both the license feature and export rights, so a license that
            // allows it with no export right still gives false; a sample project overrides both to
            // true.
            if (CurrentProjectIsSample)
            {
                CanGenerateDocumentation = true;
            }

            // Listeners match on these strings, so each name must equal its property name exactly.
            OnPropertyChanged("HasLicense");

            OnPropertyChanged("AllowGenerateDocumentation");
            OnPropertyChanged("AllowAnalyzePBCode");
            OnPropertyChanged("AllowAnalyzeTSQLCode");
            OnPropertyChanged("AllowAnalyzePLSQLCode");
            OnPropertyChanged("AllowUnlimitedSourceCode");
            OnPropertyChanged("AllowCompareCode");
            OnPropertyChanged("AllowPerformance");
            OnPropertyChanged("AllowCodeInspection");
            OnPropertyChanged("IsTrial");
            OnPropertyChanged("AllowVirtualMachine");
            OnPropertyChanged("AllowWindowsServer");
            OnPropertyChanged("AllowCodeAnalysisHistory");
            OnPropertyChanged("AllowScheduler");
            OnPropertyChanged("AllowWebConsole");
            OnPropertyChanged("AllowCICD");
            OnPropertyChanged("AllowCollaborative");
            OnPropertyChanged("AllowSourceControl");

            OnPropertyChanged("CanOpen");
            OnPropertyChanged("CanEdit");
            OnPropertyChanged("CanManageRights");
            OnPropertyChanged("CanAnalyze");
            OnPropertyChanged("CanExport");
            OnPropertyChanged("CanGenerateDocumentation");
        }

        private bool HasProjectLoaded { get; set; }

        public bool IsOwner { get; private set; }

        public bool CanOpen { get; private set; }
        public bool CanEdit { get; private set; }
        public bool CanManageRights { get; private set; }
        public bool CanAnalyze { get; private set; }
        public bool CanExport { get; private set; }

        private bool canGenerateDocumentation;
        /// <summary>
        /// Unlike the other flags it has a public setter that raises PropertyChanged on each write,
        /// so its assignments in Notify already notify, and a value set from outside lasts until
        /// the next Notify.
        /// </summary>
        public bool CanGenerateDocumentation
        {
            get
            {
                return canGenerateDocumentation;
            }

            set
            {
                canGenerateDocumentation = value;
                OnPropertyChanged("CanGenerateDocumentation");
            }
        }

        public bool AllowPerformance { get; private set; }
        public bool AllowCompareCode { get; private set; }
        public bool AllowUnlimitedSourceCode { get; private set; }
        public bool AllowGenerateDocumentation { get; private set; }
        public bool AllowUnlimitedMacroResult { get; private set; }
        public bool AllowCodeInspection { get; private set; }
        public bool IsTrial { get; private set; }
        public bool AllowAnalyzeDotnetCode { get; private set; }
        public bool AllowAnalyzePBCode { get; private set; }
        public bool AllowAnalyzeTSQLCode { get; private set; }
        public bool AllowAnalyzePLSQLCode { get; private set; }
        public bool AllowAnalyzeVelog { get; private set; }
        public bool CurrentProjectIsSample { get; private set; }
        public bool AllowVirtualMachine { get; private set; }
        public bool AllowWindowsServer { get; private set; }
        public bool AllowCodeAnalysisHistory { get; private set; }
        public bool AllowScheduler { get; private set; }
        public bool AllowCICD { get; private set; }
        public bool AllowSourceControl { get; private set; }
        public bool AllowCollaborative { get; private set; }
        public bool AllowWebConsole { get; private set; }
        /// <summary>
        /// Computed from License, so it changes only when Notify reloads the license.
        /// </summary>
        public bool HasLicense
        {
            get
            {
                return License != null;
            }
        }

        private ILicence License { get; set; }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
