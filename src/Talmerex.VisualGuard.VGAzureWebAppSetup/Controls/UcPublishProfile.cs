/*
 * Lets the user pick a .PublishSettings file and deploys the package to an existing web app on a
 * background worker. ExecuteStep starts the worker, and DoWork freezes the controls on the UI
 * thread before calling PublishProfile. PublishProfile asks for confirmation, binds DeploymentArgs
 * from the package path, the profile path and an optional "/d", then calls DeployContentToOneSite.
 * Progress is reported at fixed points (10, 20, 50, 100) and drawn on the progress bar. On success
 * the destination URL becomes a clickable link and the parent form's publish button is disabled;
 * DoWork's finally block then re-enables the controls and resets the bar.
 */
using Microsoft.Web.Deployment;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Common.UI;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup.Controls
{
    /// <summary>
    /// Provides functionality to publish azure package to existing web app.
    /// </summary>
    public partial class ucPublishProfile : VGAzureControlBase
    {
        #region Private Fields

        /// <summary>
        /// Runs the deployment off the UI thread so the form stays responsive; it is created once
        /// and reused for every publish.
        /// </summary>
        private BackgroundWorker bWorker;

        #endregion

        #region Private Properties

        /// <summary>
        /// Trimmed path of the chosen settings file; an empty value means no file has been picked,
        /// which ValidateStep checks.
        /// </summary>
        private string PublishProfileValue { get { return this.txtPublishProfile.Text.Trim(); } }

        /// <summary>
        /// Contains the DeploymentArgs argument value.
        /// </summary>
        private string DeleteExistingArg
        {
            get
            {
                // Yields "/d" only while the box is ticked; null tells PublishProfile to bind two
                // arguments instead of three.
                if (this.chkDeleteExistingSite.Checked)
                    return "/d";
                else
                    return null;
            }
        }

        #endregion

        #region Constructor

        public ucPublishProfile()
        {
            InitializeComponent();

            this.bWorker = new BackgroundWorker();
            // Must be true, or every ReportProgress call in PublishProfile and UnFreezeControls
            // throws InvalidOperationException.
            this.bWorker.WorkerReportsProgress = true;
            this.bWorker.DoWork += bWorker_DoWork;
            this.bWorker.RunWorkerCompleted += bWorker_RunWorkerCompleted;
            this.bWorker.ProgressChanged += bWorker_ProgressChanged;
        }

        #endregion

        #region Private Methods

        #region BackgroundWorker Methods

        private void bWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            VGTrace.WriteInfo("Publish Profile - Worker Completed");
        }

        private void bWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised through the worker's synchronization context, so when the worker was started
            // from the UI thread the bar can be set directly here.
            this.pBarPublish.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the worker thread, so UI changes go through InvokeMethodSync or Invoke.
        /// Exceptions are caught here and shown, so RunWorkerCompleted only logs completion.
        /// </summary>
        private void bWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                VGTrace.WriteInfo("Publish Profile - Publishing Profile to Azure.");
                using (WaitCursor cursor = new WaitCursor())
                {
                    //Disables the controls on this form.
                    InvokeMethodSync(FreezeControls);

                    PublishProfile();
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //Unfreezes the controls on this form.   
                InvokeMethodSync(UnFreezeControls);
            }
        }

        #endregion

        #region Freeze / Unfreeze Controls Methods

        /// <summary>
        /// Disables controls of current user control.
        /// </summary>
        protected override void FreezeControls()
        {
            base.FreezeControls();

            this.chkDeleteExistingSite.Enabled = false;
            this.btnBrowsePublishProfile.Enabled = false;
        }

        /// <summary>
        /// Enables controls of current user control.
        /// </summary>
        protected override void UnFreezeControls()
        {
            this.chkDeleteExistingSite.Enabled = true;
            this.btnBrowsePublishProfile.Enabled = true;
            // Resets the progress bar to 0, so a cancelled or failed run leaves no partial
            // progress on screen.
            this.bWorker.ReportProgress(0);

            base.UnFreezeControls();
        }
        #endregion
        #region Publish Methods

        /// <summary>
        /// Browses the publish profile file from the system.
        /// Path of the browsed file will be added to txtPublishProfile.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowsePublishProfile_Click(object sender, EventArgs e)
        {
            try
            {
                // A cancelled dialog returns an empty string, which clears any previously chosen
                // path.
                string publishProfile = GetPublishProfile();
                this.txtPublishProfile.Text = publishProfile;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Gets the publish profile which needs to be browsed before publishing package to azure.
        /// </summary>
        /// <returns></returns>
        private string GetPublishProfile()
        {
            string path = string.Empty;

            // Reopens the dialog until the user cancels or picks a file whose extension ends in
            // "publishsettings", in any case. For example, "site.PublishSettings" is accepted,
            // while "site.xml" shows the warning and loops.
            while (true)
            {

                using (OpenFileDialog fileDialog = new OpenFileDialog())
                {
                    // Cleared on each pass, so cancelling after an invalid pick returns empty
                    // rather than the rejected path.
                    path = string.Empty;
                    fileDialog.Filter = "Publish Profile files (*.PublishSettings)|*.PublishSettings|All files (*.*)|*.*";
                    fileDialog.Title = "Please select pubish settings file downloaded from Azure Web App";
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        path = fileDialog.FileName;
                    }
                }

                if (String.IsNullOrEmpty(path) ||
                    Path.GetExtension(path).ToLower().EndsWith("publishsettings"))
                    break;

                VGTrace.WriteInfo("Invalid file selected to publish.");
                MessageBox.Show(String.Format("Invalid file selected to publish. Please select file with extension '{0}'.",
                    ".PublishSettings"), "Invalid File",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return path;
        }

        /// <summary>
        /// Publish profile to the selected azure web app. 
        /// </summary>
        private void PublishProfile()
        {
            try
            {
                base.ExecuteStep();

                // Answering No returns before any progress is reported, so the bar stays at 0 and
                // DoWork's finally block re-enables the controls.
                if (MessageBox.Show("Are you sure you want to publish with selected publish setting file?", "Confirm", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        return;

                this.bWorker.ReportProgress(10);

                VGTrace.WriteInfo("Publish Profile - Create and bind arguments.");

                DeploymentArgs args;
                // The order is fixed: package file, then profile path, then "/d" only when
                // deletion is requested. For example, {package, "C:\x.PublishSettings", "/d"}
                // binds with DeleteExistingFiles set.
                if (string.IsNullOrEmpty(this.DeleteExistingArg))
                    args = Args.Configuration.Configure<DeploymentArgs>().CreateAndBind(new string[] {
                    VGAzureCommon.AzurePackageFile,
                    this.PublishProfileValue });
                else
                    args = Args.Configuration.Configure<DeploymentArgs>().CreateAndBind(new string[] {
                    VGAzureCommon.AzurePackageFile,
                    this.PublishProfileValue,
                    this.DeleteExistingArg
                });

                this.bWorker.ReportProgress(20);

                WebDeployHelper _web_deploy_helper = new WebDeployHelper();

                this.bWorker.ReportProgress(50);

                PublishSettings publishSettings=null;
                VGTrace.WriteInfo("Publish Profile - Deploy Content to One Site.");
                // Blocks until deployment finishes, and publishSettings is filled through the out
                // parameter. Note that DeleteExistingFiles is passed negated to the helper.
                _web_deploy_helper.DeployContentToOneSite(
                    args.Folder,
                    args.PublishSettingsFile,
                    out publishSettings,
                    args.Password,
                    args.AllowUntrusted,
                    !args.DeleteExistingFiles,
                    args.TraceLevel,
                    args.WhatIf,
                    args.TargetPath,
                    args.UseChecksum,
                    args.AppOffline);

                VGTrace.WriteInfo("Publish Profile - Deployed Content.");

                // Invoke is needed because this code runs inside DoWork, not on the thread that
                // owns the label.
                this.lblDestinationAppUrl.Invoke(new MethodInvoker(delegate {
                    this.lblDestinationAppUrl.Text = "Congratulations! Site published to: ";
                }));

                this.lnkAppUrl.Invoke(new MethodInvoker(delegate {
                    // Uses the DestinationAppUrl read from the deployed settings, so the link
                    // shows where the content actually went.
                    this.lnkAppUrl.Text = publishSettings.DestinationAppUrl;
                }));


                this.bWorker.ReportProgress(100);

                // Runs only after a successful deploy; it requires the control to be hosted on
                // frmMain, since DisablePublish casts ParentForm to that type.
                InvokeMethodSync(DisablePublish);

            }
            catch (Exception)
            {
                // Restore the user interface.
                InvokeMethodSync(UnFreezeControls);
                // Rethrows after restoring the UI, so DoWork's catch block still logs the error
                // and shows it to the user.
                throw;
            }
        }

        /// <summary>
        /// Disables the setup publish button on frmMain which processes package publish on azure web app.
        /// </summary>
        private void DisablePublish()
        {
            ((frmMain)this.ParentForm).DisablePublishButton();
        }

        #endregion

        #endregion

        #region Control Overrides

        /// <summary>
        /// Starts publishing the azure package to the selected web app.
        /// </summary>
        public override void ExecuteStep()
        {
            VGTrace.WriteInfo("Publish Profile - Execute Step.");
            // RunWorkerAsync throws InvalidOperationException if a publish is already running, so
            // this step must not be started twice at once.
            bWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Validates user interface for required fields.
        /// </summary>
        public override void ValidateStep()
        {
            // Uses the trimmed path, so a value made only of spaces counts as empty.
            VGAzureCommon.CheckNullReference(this.PublishProfileValue, "PublishProfile");
        }

        #endregion

        /// <summary>
        /// The link text is the destination URL set after publishing. Opening it hands the text to
        /// the shell, and any failure is only traced.
        /// </summary>
        private void lnkAppUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                this.lnkAppUrl.LinkVisited = true;
                Process.Start(this.lnkAppUrl.Text.Trim());
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Freezes only the actual step control object.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="mode">Freeze mode.</param>
        public override void OnProcessFreeze(object sender, VGAzureWebAppSetup.FreezeControlMode mode)
        {
            base.OnProcessFreeze(sender, mode);
        }
    }
}
