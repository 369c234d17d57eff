/*
 * Lets the user link a target location to a solution or workspace file (*.pbsln or *.pbw). The
 * dialog opens showing the target's current PbWorkspacePath. It offers a file picker that starts
 * in the target's folder. On OK it writes the chosen path back through SetWorkspacePath, but only
 * after ValidateWorkspace finds the target's file name in the workspace text. Browsing and
 * validation take place only when the supplied location is a VESourceCodeLocationPBTarget; any
 * other kind of location just closes on OK.
 */
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.IO;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for PBWorkspaceBrowser.xaml
    /// </summary>
    public partial class PBWorkspaceBrowser : Window, System.ComponentModel.INotifyPropertyChanged
    {
        private string workspacePath;
        public string WorkspacePath 
        { 
            get
            {
                return this.workspacePath;
            }
            set
            {
                this.workspacePath = value;
                OnPropertyChanged(propertyName: nameof(WorkspacePath));
   
            }
        }

        public VESourceCodeLocationBase SourceLocation { get; set; }
        public PBWorkspaceBrowser(VESourceCodeLocationBase sourceLocationBase)
        {
            InitializeComponent();

            this.SourceLocation = sourceLocationBase;
            // Only target locations carry a workspace path; for other kinds WorkspacePath starts
            // out null.
            if (SourceLocation is VESourceCodeLocationPBTarget)
            {
                VESourceCodeLocationPBTarget targetlocation = SourceLocation as VESourceCodeLocationPBTarget;
                this.WorkspacePath = targetlocation.PbWorkspacePath;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string initialDirectory = string.Empty;
                if (SourceLocation is VESourceCodeLocationPBTarget)
                {
                    VESourceCodeLocationPBTarget targetlocation = SourceLocation as VESourceCodeLocationPBTarget;
                    initialDirectory = Path.GetDirectoryName(targetlocation.PbTargetPath);
                    // A folder path that still holds ".." segments is not used, and the dialog
                    // then opens in its default folder.
                    if (initialDirectory.Contains("..")) 
                        initialDirectory = string.Empty;
                    var ofd = new Microsoft.Win32.OpenFileDialog();
                    ofd.Filter = "Solution or Workspace file (*.pbsln, *.pbw)|*.pbsln;*.pbw";
                    ofd.InitialDirectory = initialDirectory;
                    if (ofd.ShowDialog() == true)
                    {
                        this.WorkspacePath = ofd.FileName;
                    }
                }
               
            }
            catch (Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }
        }

        /// <summary>
        /// If validation fails the method returns without closing, so the user can pick another
        /// file.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (SourceLocation is VESourceCodeLocationPBTarget)
                {
                    VESourceCodeLocationPBTarget targetlocation = SourceLocation as VESourceCodeLocationPBTarget;
                    if (ValidateWorkspace(WorkspacePath, targetlocation.PbTargetPath))
                    {
                        targetlocation.SetWorkspacePath(WorkspacePath);
                        this.DialogResult = true;
                    }
                    else
                    {
                        return;
                    }
                   
                }

                // For a location that is not a target the window closes without setting
                // DialogResult.
                this.Close();
            }
            catch (Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }
        }

        /// <summary>
        /// The check is a plain substring test: for a target "C:\app\main.pbt" it passes when the
        /// workspace text contains "main.pbt" anywhere. An unreadable or missing workspace file is
        /// logged and counts as invalid.
        /// </summary>
        private bool ValidateWorkspace(string WorkspacePath, string targetPath)
        {
            bool isValid = false;
            try
            {
                var targetFileName = Path.GetFileName(targetPath);
                var workspaceText =  System.IO.File.ReadAllText(WorkspacePath);

                if (workspaceText.Contains(targetFileName))
                {
                    isValid = true;
                }

            }
            catch (Exception exp)
            {
                isValid = false;
                VETraceHelper.WriteException(exp);
            }
            return isValid;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName: propertyName));

        }
    }
}
