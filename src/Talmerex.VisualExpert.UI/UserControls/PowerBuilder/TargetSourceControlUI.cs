/*
 * View-model row for one PowerBuilder target or project file held in source control. Each
 * constructor builds the provider-specific location object from the connection type and fills Pbls
 * with the library list that object reports. The first constructor handles TFS and SVN; the second
 * takes a repository id and branch and handles AWS CodeCommit, sending every other type to Git.
 * IsFound and IsExpanded raise change notifications, so tree rows follow search marks and
 * expansion.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.UI.ViewModels;

namespace Talmerex.VisualExpert.UI.UserControls.PowerBuilder
{
    public class TargetSourceControlUI : ViewModelBase, PBSourceControlUI
    {

        /// <summary>
        /// Provider-specific location. The first constructor leaves it null, and Pbls null as well,
        /// when the connection type is neither TFS nor SVN.
        /// </summary>
        VESourceCodeLocationBase _target;
        public TargetSourceControlUI(string pbtSourceControlPath, VESourceControlConnection sourceControlConnection)
        {
            SourceControlLocation = pbtSourceControlPath;
            // The name without extension is used, so a path such as "$/Repo/App/app.pbt" gives
            // "app".
            string pbtName = System.IO.Path.GetFileNameWithoutExtension(pbtSourceControlPath);
            if (sourceControlConnection.ConnectionType == ConnectionType.TFS)
            {
                _target = new VESourceCodeLocationTFSPBTarget(pbtName, pbtSourceControlPath, sourceControlConnection);
                // GetPblList runs synchronously inside the constructor, so its cost and any
                // exception it throws fall on whoever creates the row.
                List<string> lst = (_target as VESourceCodeLocationTFSPBTarget).GetPblList(SourceControlLocation);
                Pbls = new ObservableCollection<string>(lst);
            }
            else if (sourceControlConnection.ConnectionType == ConnectionType.SVN)
            {
                _target = new VESourceCodeLocationSVNPBTarget(pbtName, pbtSourceControlPath, sourceControlConnection);
                List<string> lst = (_target as VESourceCodeLocationSVNPBTarget).GetPblList(SourceControlLocation);
                Pbls = new ObservableCollection<string>(lst);
            }

        }

        public TargetSourceControlUI(string pbtSourceControlPath, VESourceControlConnection sourceControlConnection, string repositoryId, string branchName)
        {
            SourceControlLocation = pbtSourceControlPath;
            string pbtName = System.IO.Path.GetFileNameWithoutExtension(pbtSourceControlPath);
            if (sourceControlConnection.ConnectionType == ConnectionType.AWS_CODE_COMMIT)
            {
                _target = new VESourceCodeLocationCodeCommitPBTarget(pbtName, pbtSourceControlPath, sourceControlConnection, repositoryId, branchName);
                List<string> lst = (_target as VESourceCodeLocationCodeCommitPBTarget).GetPblList(SourceControlLocation);
                Pbls = new ObservableCollection<string>(lst);
            }
            else
            {
                // Every connection type other than AWS CodeCommit takes this branch, not only Git.
                _target = new VESourceCodeLocationGitPBTarget(pbtName, pbtSourceControlPath, sourceControlConnection, repositoryId, branchName);
                List<string> lst = (_target as VESourceCodeLocationGitPBTarget).GetPblList(SourceControlLocation);
                Pbls = new ObservableCollection<string>(lst);
            }

        }

        public ObservableCollection<string> Pbls { get; set; }
        public VESourceCodeLocationBase Target { get { return _target; } }
        /// <summary>
        /// Plain property with no change notification. The TFS target control reads it to decide
        /// which targets it returns and saves.
        /// </summary>
        public bool IsSelected { get; set; }

        bool isFound;
        public bool IsFound 
        { 
            get
            {
                return isFound;
            }

            set
            {
                // Notifies only on a real change, so a search that assigns the same value again
                // raises no event.
                if(isFound != value)
                {
                    isFound = value;

                    OnPropertyChanged("IsFound");
                }
            }
        }

        bool isExpanded;
        public bool IsExpanded
        {
            get
            {
                return isExpanded;
            }

            set
            {
                // Also notifies only on change. The tree-list expansion helper writes here when a
                // grid node is toggled, and search sets it to open matching rows.
                if (isExpanded != value)
                {
                    isExpanded = value;

                    OnPropertyChanged("IsExpanded");
                }
            }
        }

        /// <summary>
        /// Full path given to the constructor. It serves as the row's identity in duplicate checks
        /// and when matching the target being edited.
        /// </summary>
        public string SourceControlLocation {get; private set; }
    }
}
