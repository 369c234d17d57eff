/*
 * Models the nodes of the target selection tree. A workspace or solution node reads its file in
 * its constructor and builds one target node per entry, and each target node loads its list of
 * library paths and a target object from its own file. Both node kinds share the interface, so the
 * tree, its template selector and its search code can read Location and set IsFound and IsExpanded
 * without knowing the kind. Location is the identity the control compares to find duplicates and
 * the edited target, so its exact text matters.
 */
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml.Linq;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;   

namespace Talmerex.VisualExpert.UI.UserControls.PowerBuilder
{
    public interface PBUI
    {
        string Location { get; set; }
        bool IsFound { get; set; }
        bool IsExpanded { get; set; }
    }

    /// <summary>
    /// Class definition for workspace and solution..
    /// </summary>
    public class WorkSpaceUI : ViewModelBase, PBUI
    {
        public WorkSpaceUI(string file)
        {
            Location = file;
            Targets = new ObservableCollection<TargetUI>();
            // A missing file yields a node with no targets and a null SourceType rather than an
            // error.
            if (!System.IO.File.Exists(file)) return;
            // The extension test ignores case, and anything other than .pbsln, not only .pbw, is
            // parsed as a text workspace.
            string ext = Path.GetExtension(file).ToLowerInvariant();
            if (ext == ".pbsln")
            {
                SourceType = "Solution";
                ReadPowerBuilderSolution(file);
            }
            else
            {
                SourceType = "Workspace";
                ReadPowerBuilderWorkspace(file);
            }
        }
        #region PowerBuilder reader (read Solution, Workspace, Project)
        
        public void ReadPowerBuilderWorkspace(string file)
        {
            string folder = Path.GetDirectoryName(file);

            bool foundTargets = false;

            foreach (string line in System.IO.File.ReadAllLines(file))
            {
                if (line.StartsWith("@end"))
                {
                    if (foundTargets) break;
                }
                else if (foundTargets)
                {
                    string trimmedLine = line.Trim();

                    int indexOf1 = trimmedLine.IndexOf("\"");
                    string targetfile = trimmedLine.Remove(0, indexOf1);
                    if (targetfile.StartsWith("\""))
                    {
                        targetfile = targetfile.Replace("\"", "").Replace(";","");
                    }

                    // Replace double backslash by single backslash.
                    targetfile = targetfile.Replace("\\\\", "\\");
                    // The joined path is not normalised, so a relative entry with ".." keeps it in
                    // Location, unlike solution entries.
                    string combinedFile = Path.Combine(folder, targetfile);
                    TargetUI target = new TargetUI(combinedFile);
                    Targets.Add(target);
                }
                else if (line.StartsWith("@begin Targets"))
                {
                    foundTargets = true;
                }
            }
        }
        /// <summary>
        /// Reads the XML solution format: each Project element under the root's Projects element
        /// contributes its Path attribute, resolved against the solution folder. Entries with no or
        /// blank Path are skipped; a missing Projects section throws, and so does a file that is
        /// not well-formed XML.
        /// </summary>
        public void ReadPowerBuilderSolution(string file)
        {
            string folder = Path.GetDirectoryName(file);

            // Use XDocument.Load to parse the XML file
            XDocument doc = XDocument.Load(file);

            // Find the <Projects> section
            var projectElements = doc.Root?.Element("Projects");
            if (projectElements == null)
                throw new InvalidDataException("Invalid .pbsln file. Missing <Projects> section.");

            foreach (var projectElement in projectElements.Elements("Project"))
            {
                string? path = projectElement.Attribute("Path")?.Value;
                if (string.IsNullOrWhiteSpace(path))
                {
                    continue;
                }
                path = path.Trim();
                path = path.Replace("\\\\", "\\");
                // GetFullPath resolves segments such as "..", so Location is an absolute,
                // normalised path.
                string combinedFile = Path.GetFullPath(Path.Combine(folder, path));
                TargetUI target = new TargetUI(combinedFile);
                Targets.Add(target);
            }
        }
        #endregion

        public string Location { get; set; }
        public string SourceType { get; set; }
        public ObservableCollection<TargetUI> Targets { get; set; }
        
        private bool isFound = false;
        public bool IsFound 
        {
            get
            {
                return isFound;
            }
            set 
            {
                // Notification is raised only on an actual change; setting the same value again
                // raises nothing.
                if (isFound != value)
                {
                    isFound = value;
                    this.OnPropertyChanged("IsFound");
                }
           }
           
        }

        private bool isExpanded = false;
        public bool IsExpanded
        {
            get
            {
                return isExpanded;
            }
            set
            {
                if (isExpanded != value)
                {
                    isExpanded = value;
                    this.OnPropertyChanged("IsExpanded");
                }
            }
        }
    }

    /// <summary>
    /// Class definition for target(.pbproj, .pbt)..
    /// </summary>
    public class TargetUI : ViewModelBase, PBUI
    {
        #region private variable
        private VESourceCodeLocationPBTarget _target;
        #endregion
        /// <summary>
        /// Loads the library list and builds the target object from the same path; the version text
        /// reported by GetPblList is discarded here, and the control stamps the version later from
        /// its own selection.
        /// </summary>
        public TargetUI(string pbtOrpbProjPath)
        {
            Location = pbtOrpbProjPath;
            var pbl = VESourceCodeLocationPBTarget.GetPblList(pbtOrpbProjPath, out string version);
            // Library paths stay plain strings; the template selector gives string rows the
            // library template.
            Pbls = new ObservableCollection<string>(pbl);
            _target = new VESourceCodeLocationPBTarget(pbtOrpbProjPath);
        }
        public ObservableCollection<string> Pbls { get; set; }
        public string Location { get; set; }
        public VESourceCodeLocationPBTarget Target
        {
            get
            {
                return _target;
            }
        }

       

        /// <summary>
        /// Marks the target for inclusion; unlike IsFound and IsExpanded it raises no change
        /// notification.
        /// </summary>
        public bool IsSelected { get; set; }
        
        private bool isFound = false;
        public bool IsFound
        {
            get
            {
                return isFound;
            }
            set
            {
                if (isFound != value)
                {
                    isFound = value;
                    this.OnPropertyChanged("IsFound");
                }
            }

        }

        private bool isExpanded = false;
        public bool IsExpanded
        {
            get
            {
                return isExpanded;
            }
            set
            {
                if (isExpanded != value)
                {
                    isExpanded = value;
                    this.OnPropertyChanged("IsExpanded");
                }
            }
        }
    }
}
