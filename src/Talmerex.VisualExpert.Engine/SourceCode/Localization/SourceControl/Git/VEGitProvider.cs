/*
 * Defines the abstract contract for a Git-backed source control provider: testing a connection,
 * listing repositories and branches, browsing a repository tree and downloading items as streams
 * or into files and folders. Every operation is abstract, so concrete subclasses supply all
 * behaviour, while this class holds the selected repository and branch identifiers and the
 * connection object shared by those operations.
 */
using System.Collections.Generic;
using System.IO;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git
{
    public abstract class VEGitProvider
    {
        /// <summary>
        /// Publicly settable with no validation here, so callers may assign or replace the
        /// repository and branch at any time.
        /// </summary>
        public string RepositoryId { get; set; }
        public string BranchName { get; set; }

        /// <summary>
        /// Readable by callers but assignable only by this class or a subclass, so a concrete
        /// provider controls when the connection is recorded.
        /// </summary>
        public VESourceControlConnection SourceControlConnection { get; protected set; }

        /// <summary>
        /// Each implementation must assign the out message before returning, as C# requires for out
        /// parameters, alongside the boolean result.
        /// </summary>
        public abstract bool CheckConnection(out string message);

        /// <summary>
        /// Get the root to browse
        /// </summary>
        public abstract VESourceControlItem GetRepositoryStructure(VESourceControlConnection sourceControlConnection);

        /// <summary>
        /// Overloaded: this form returns the content as a Stream, while the next writes it to the
        /// given file path.
        /// </summary>
        public abstract Stream DownloadItem(VESourceControlItem sourceControlItem);

        public abstract void DownloadItem(VESourceControlItem sourceControlItem, string filePath);

        public abstract VEGitSourceControlItem GetItem(string file);

        public abstract List<VEGitSourceControlItem> GetAllRepositories();
        
        public abstract List<VESourceControlItem> GetAllBranchesForRepository(VESourceControlItem repositoryItem);

        /// <summary>
        /// Get all *.pbt file in the directory 
        /// </summary>
        public abstract List<VESourceControlItem> GetPBTarget(VESourceControlConnection sourceControlConnection);

        /// <summary>
        /// Get the root to browse
        /// With new connection mode: get repo from ID
        /// </summary>
        public abstract VESourceControlItem GetRepositoryStructureV2(VESourceControlConnection sourceControlConnection);
      
        /// <summary>
        /// V2
        /// </summary>
        public abstract void ExploreOnDemand(VESourceControlItem parentNode);
        /// <summary>
        /// Returns nothing, like ExploreOnDemand, so any explored children must reach callers
        /// through the node or provider state.
        /// </summary>
        public abstract void ExploreAllChild(VESourceControlItem parentNode);

        /// <summary>
        /// Takes a destination folder, unlike the DownloadItem overload, which takes a single file
        /// path.
        /// </summary>
        public abstract void DownloadFiles(VESourceControlItem sourceControlItem, string folderPath);
    }
}
